// Stand-in for NGUI, the UI library the scripts were written with: the widgets they use, with just
// the members they read and write. Nothing is drawn.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public Color color;
}

public class UILabel : UIWidget
{
	public string text = "";
}

public class UIButton : MonoBehaviour
{
	public bool isEnabled = true;
	public Color defaultColor;
}

public class UIPanel : MonoBehaviour { }

public class UISlider : MonoBehaviour
{
	public Transform foreground;
}

public class UIButtonPlayAnimation : MonoBehaviour { }
