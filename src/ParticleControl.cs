/*
 * Keeps the attached particle system stopped and empty from Start. Once ScoreManager reports the
 * level won, it calls Play on every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class ParticleControl : MonoBehaviour
{
	private ParticleSystem myParticles;
	public ScoreManager scoreManager;
	public virtual void  Start()
	{
		myParticles = (ParticleSystem) GetComponent(typeof(ParticleSystem));
		myParticles.Stop();
		myParticles.Clear();
	}
	
	public virtual void  Update()
	{
		if (scoreManager.levelWin)
			myParticles.Play();
	}
	
	public virtual void  Main()
	{
	}
}
