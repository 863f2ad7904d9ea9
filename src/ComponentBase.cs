using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// How often a component's Update runs through its update timer; the value is the period in milliseconds.
/// </summary>
public enum UpdateTimerType
{
    OneThousand = 1000,
}

/// <summary>
/// The project's component base. The engine calls Awake, OnEnable and OnDestroy; Update runs only
/// through the timer made by CreateUpdateTimer.
/// </summary>
public class ComponentBase : MonoBehaviour
{
    private UpdateTimer m_UpdateTimer;

    public virtual void Awake()
    {
    }

    public virtual void OnEnable()
    {
    }

    public virtual void OnDestroy()
    {
        if (m_UpdateTimer != null)
        {
            EngineLoop.RemoveFrame(m_UpdateTimer.OnFrame);
            m_UpdateTimer = null;
        }
    }

    public virtual void Update()
    {
    }

    /// <summary>
    /// The AttributeList on this object (its inspector lists).
    /// </summary>
    public AttributeList GetAttrList()
    {
        return gameObject.GetComponent<AttributeList>();
    }

    /// <summary>
    /// The T on go, else a T added to go.
    /// </summary>
    public T CheckAndAddComp<T>(GameObject go) where T : Component, new()
    {
        T comp = go.GetComponent<T>();
        if (comp == null)
        {
            comp = go.AddComponent<T>();
        }
        return comp;
    }

    public T CheckAndAddComp<T>(GameObject go, bool flag, object arg) where T : Component, new()
    {
        return CheckAndAddComp<T>(go);
    }

    /// <summary>
    /// Runs Update every period named by timerType, counted on the engine's frames, while the
    /// object is active.
    /// </summary>
    public void CreateUpdateTimer(UpdateTimerType timerType)
    {
        if (m_UpdateTimer != null)
        {
            EngineLoop.RemoveFrame(m_UpdateTimer.OnFrame);
        }
        m_UpdateTimer = new UpdateTimer(this, (int)timerType / 1000f);
        EngineLoop.OnFrame(m_UpdateTimer.OnFrame);
    }

    private sealed class UpdateTimer
    {
        private readonly ComponentBase m_Owner;
        private readonly float m_Period;
        private float m_Elapsed;

        public UpdateTimer(ComponentBase owner, float period)
        {
            m_Owner = owner;
            m_Period = period;
        }

        public void OnFrame()
        {
            if (m_Owner == null)
            {
                // Destroyed, and its OnDestroy override did not stop the timer.
                EngineLoop.RemoveFrame(OnFrame);
                return;
            }
            m_Elapsed += Time.deltaTime;
            // The small margin keeps float sums of frame times (30 x 1/30) from missing a period.
            if (m_Elapsed + 0.0001f < m_Period)
            {
                return;
            }
            m_Elapsed -= m_Period;
            if (m_Owner.enabled && m_Owner.gameObject.activeInHierarchy)
            {
                m_Owner.Update();
            }
        }
    }
}

/// <summary>
/// The inspector lists of a UI prefab: the objects, buttons and labels its logic binds by index.
/// </summary>
public class AttributeList : MonoBehaviour
{
    public List<GameObject> m_lstGameObj = new List<GameObject>();
    public List<UIButton> m_lstUIButton = new List<UIButton>();
    public List<UILabel> m_lstLabel = new List<UILabel>();
}
