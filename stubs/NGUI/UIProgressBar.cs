// Stand-in for the NGUI UI toolkit: progress bars, sliders and grids, which hold values only.
using UnityEngine;

public class UIProgressBar : UIWidgetContainer
{
    public float value;
}

public class UISlider : UIProgressBar { }

public class UIWidgetContainer : MonoBehaviour { }

public class UIGrid : UIWidgetContainer { }
