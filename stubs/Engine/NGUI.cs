// Stand-in for the NGUI library (global namespace), written for this project: the widgets and events the code uses.
using System.Collections.Generic;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public Color color = new Color(1f, 1f, 1f, 1f);
}

public class UILabel : UIWidget
{
    public string text = "";
}

/// <summary>Lays out its active children, in order, one cell apart downwards.</summary>
public class UIGrid : MonoBehaviour
{
    public float cellWidth = 200f;
    public float cellHeight = 200f;

    public void Reposition()
    {
        int i = 0;
        for (int c = 0; c < transform.childCount; c++)
        {
            Transform child = transform.GetChild(c);
            if (child.gameObject.activeSelf) child.localPosition = new Vector3(0f, -i++ * cellHeight, 0f);
        }
    }
}

public class UIButton : MonoBehaviour
{
    public List<EventDelegate> onClick = new List<EventDelegate>();

    /// <summary>The click: runs onClick, as NGUI does, only for an enabled button on an active object.</summary>
    public void OnClick()
    {
        if (enabled && gameObject.activeInHierarchy) EventDelegate.Execute(onClick);
    }
}

public class EventDelegate
{
    public delegate void Callback();

    readonly Callback m_Callback;

    public EventDelegate(Callback call) { m_Callback = call; }

    public void Execute() { m_Callback?.Invoke(); }

    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        foreach (EventDelegate d in list.ToArray()) d?.Execute();
    }
}

public class TweenPosition : MonoBehaviour
{
    public Vector3 from;
    public Vector3 to;
}
