using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The main UI: its five screen regions and the panels loaded into them, each kept under its key.
/// </summary>
public partial class NewMianUIControlLogic : ComponentBase
{
    public static NewMianUIControlLogic Instance { get; private set; }

    /// <summary>
    /// Whether panels without a fixed start state are shown when their load completes.
    /// </summary>
    public bool defaultVisible = true;

    /// <summary>
    /// Where parked panels wait: one 720-high screen above the center, out of view.
    /// </summary>
    public Vector3 m_TopOut = new Vector3(0f, 720f, 0f);

    private GameObject m_BottomRightRoot;
    private GameObject m_TopRoot;
    private GameObject m_TopLeftRoot;
    private GameObject m_TopRightRoot;
    private GameObject m_CenterRoot;

    private readonly Dictionary<int, GameObject> m_BottomRightDict = new Dictionary<int, GameObject>();
    private readonly Dictionary<int, GameObject> m_TopDict = new Dictionary<int, GameObject>();
    private readonly Dictionary<int, GameObject> m_TopLeftDict = new Dictionary<int, GameObject>();
    private readonly Dictionary<int, GameObject> m_TopRightDict = new Dictionary<int, GameObject>();
    private readonly Dictionary<int, GameObject> m_CenterDict = new Dictionary<int, GameObject>();

    public GameObject m_progressBarGo;
    public TweenPosition m_KuaFuActivityLeftTween;
    public TweenPosition m_KuaFuActivityTopRightTween;
    public TweenPosition m_KuaFuActivityBottomTween;
    public TweenPosition m_KuaFuActivityBottomRightTween;

    /// <summary>
    /// Callbacks waiting for a load under way, by key; a key is here only while its load runs.
    /// </summary>
    private readonly Dictionary<int, List<LoadCallBack>> m_LoadCallBacks = new Dictionary<int, List<LoadCallBack>>();

    private readonly Dictionary<int, Action<LoadCallBack>> m_Loaders = new Dictionary<int, Action<LoadCallBack>>();

    public override void Awake()
    {
        Instance = this;
        m_BottomRightRoot = transform.Find("BottomRight").gameObject;
        m_TopRoot = transform.Find("Top").gameObject;
        m_TopLeftRoot = transform.Find("TopLeft").gameObject;
        m_TopRightRoot = transform.Find("TopRight").gameObject;
        m_CenterRoot = transform.Find("Center").gameObject;

        UILoader loader = new UILoader();
        m_Loaders.Add(583, loader.LoadNoticeUI);
        m_Loaders.Add(906, loader.LoadBottomRightMenu);
        m_Loaders.Add(203, loader.LoadTargetPlayer);
        m_Loaders.Add(219, loader.LoadTargetBoss);
        m_Loaders.Add(851, loader.LoadOfflineCompetitionTarget);
        m_Loaders.Add(356, loader.LoadLadderTarget);
        m_Loaders.Add(206, loader.LoadPlayerInfoBoard);
        m_Loaders.Add(207, loader.LoadMiniMap);
        m_Loaders.Add(205, loader.LoadPhoneInfo);
        m_Loaders.Add(191, loader.LoadCollectItemIcon);
        m_Loaders.Add(193, loader.LoadEventQueue);
        m_Loaders.Add(196, loader.LoadProgressBar);
        m_Loaders.Add(307, loader.LoadMissionBottomDesc);
        m_Loaders.Add(339, loader.LoadStoryPaoPao);
        m_Loaders.Add(475, loader.LoadPassiveSkillPanel);
        m_Loaders.Add(453, loader.LoadKuaFuActivityUI);

        foreach (int uiId in m_Loaders.Keys)
        {
            GetPanel(uiId, null);
        }
    }

    /// <summary>
    /// Hands the panel registered under uiId to delfunc at once when it is loaded; else starts its
    /// loader (or joins the load under way), and delfunc gets the panel when the load completes.
    /// </summary>
    public void GetPanel(int uiId, LoadCallBack delfunc)
    {
        GameObject go = FindPanel(uiId);
        if (go != null)
        {
            if (delfunc != null)
            {
                delfunc(go);
            }
            return;
        }
        Action<LoadCallBack> load;
        if (m_Loaders.TryGetValue(uiId, out load))
        {
            load(delfunc);
        }
        else
        {
            Debug.LogWarning("NewMianUIControlLogic: no panel " + uiId);
        }
    }

    private GameObject FindPanel(int uiId)
    {
        GameObject go;
        if (m_BottomRightDict.TryGetValue(uiId, out go) || m_TopDict.TryGetValue(uiId, out go)
            || m_TopLeftDict.TryGetValue(uiId, out go) || m_TopRightDict.TryGetValue(uiId, out go)
            || m_CenterDict.TryGetValue(uiId, out go))
        {
            return go;
        }
        return null;
    }

    /// <summary>
    /// Adds delfunc to the callbacks of uiId's load. True when that load is already under way (the
    /// caller starts none); false when the caller starts it now.
    /// </summary>
    private bool AddCallBackFunc(int uiId, LoadCallBack delfunc)
    {
        List<LoadCallBack> waiting;
        bool underWay = m_LoadCallBacks.TryGetValue(uiId, out waiting);
        if (!underWay)
        {
            waiting = new List<LoadCallBack>();
            m_LoadCallBacks.Add(uiId, waiting);
        }
        if (delfunc != null)
        {
            waiting.Add(delfunc);
        }
        return underWay;
    }

    /// <summary>
    /// Ends uiId's load: hands go to every callback that waited for it.
    /// </summary>
    private void InvokeLoadCallBack(int uiId, GameObject go)
    {
        List<LoadCallBack> waiting;
        if (!m_LoadCallBacks.TryGetValue(uiId, out waiting))
        {
            return;
        }
        m_LoadCallBacks.Remove(uiId);
        for (int i = 0; i < waiting.Count; ++i)
        {
            waiting[i](go);
        }
    }

    /// <summary>
    /// Drops the "(Clone)" the engine appends to an instance's name.
    /// </summary>
    private void ResetObjName(GameObject go)
    {
        go.name = go.name.Replace("(Clone)", string.Empty);
    }
}
