using UnityEngine;

public class AdvanceLevelMenu : MonoBehaviour {
	public UIButtonPlayAnimation uIButtonPlayAnimation;
	public WinLevel winLevel;
	public UIPanel panel1;
	public UIPanel panel2;
	public UIPanel panel3;
	public UIPanel panel4;
	
	// Use this for initialization
	public virtual void Start () {
	// Only panel1 animates on start. It needs an Animation holding the clip "MenuPanelRightEnter".
	panel1.animation.Play("MenuPanelRightEnter");
	}
	// Update is called once per frame
	public virtual void Update () {
	
	}
}
