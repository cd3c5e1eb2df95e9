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
		bool levelWin1 = true;
		if (scoreManager.levelWin == levelWin1)
			myParticles.Play();
	}
	
	public virtual void  Main()
	{
	}
}
