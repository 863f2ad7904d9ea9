/*
 * Turns a held pointer into repeated onPress events: OnPointerDown starts timing, Update fires
 * onPress once after the first-press delay and then whenever the repeat interval has passed, and
 * OnPointerUp or OnPointerExit stops repeating, clears the state and fires onRelease.
 */
using UnityEngine;
using UnityEngine.Events;

public class RepeatPressEventTrigger : ComponentBase
{
    public bool invokeOnce;
    bool hadInvoke;
    public float m_frameInterval;
    public float m_firstPressTimeDelay;

    bool m_isFirstPress = false;
    bool isPointerDown;
    float recordTime;
    public UnityEvent onPress;
    public UnityEvent onRelease;

    public override void Awake()
    {
        // These assignments replace any values set in the Inspector, so the delays are 0.3 s and
        // 0.01 s.
        m_frameInterval = 0.01f;
        m_firstPressTimeDelay = 0.3f;
        onPress = new UnityEvent();
        onRelease = new UnityEvent();

        CreateUpdateTimer(UpdateTimerType.OneThousand);
    }

    public override void Update()
    {
        // With invokeOnce set, nothing more fires after the first onPress until a release clears
        // hadInvoke.
        if (invokeOnce && hadInvoke) {
            return;
        }
        if (isPointerDown)
        {
            if (m_isFirstPress)
            {
                // Example: a press at t=1.0 fires onPress on the first Update after t=1.3.
                if (Time.time - recordTime > m_firstPressTimeDelay)
                {
                    recordTime = Time.time;
                    onPress.Invoke();

                    hadInvoke = true;
                    m_isFirstPress = false;
                    return;
                }
            }
            else
            {
                // Because recordTime resets on each fire, repeats come at most once per Update
                // call.
                if (Time.time - recordTime > m_frameInterval)
                {
                    recordTime = Time.time;
                    onPress.Invoke();
                    hadInvoke = true;
                }
            }
        }
    }

    public void OnPointerDown()
    {
        isPointerDown = true;
        m_isFirstPress = true;
        recordTime = Time.time;
    }
    public void OnPointerUp()
    {
        isPointerDown = false;
        m_isFirstPress = false;
        hadInvoke = false;
        onRelease.Invoke();
    }
    public void OnPointerExit()
    {
        isPointerDown = false;
        m_isFirstPress = false;
        hadInvoke = false;
        onRelease.Invoke();
    }
}
