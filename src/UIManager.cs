using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loads UI prefabs and opens/closes the UIs known by id.
/// </summary>
public static class UIManager
{
    /// <summary>
    /// Prefab path of each UI opened by id.
    /// </summary>
    private static readonly Dictionary<int, string> s_UIPaths = new Dictionary<int, string>
    {
        { 626, "NewUI/DiaGongZhenAttr/DiaGongZhenAttr" },
    };

    private static readonly Dictionary<int, GameObject> s_OpenedUI = new Dictionary<int, GameObject>();
    private static readonly HashSet<int> s_Opening = new HashSet<int>();

    /// <summary>
    /// Loads the prefab at path on a later frame, puts an instance under parent and hands it to cb
    /// with the three args.
    /// </summary>
    public static void LoadUIPrefab(string path, PrefabLoadTask.OnPrefabLoadDelegate cb, GameObject parent,
        object arg1 = null, object arg2 = null, object arg3 = null)
    {
        new PrefabLoadTask(path, cb, parent, arg1, arg2, arg3).Start();
    }

    /// <summary>
    /// Shows the UI with this id: the one already made is activated again, else it is loaded (on a
    /// later frame).
    /// </summary>
    public static void ShowUI(int uiId)
    {
        GameObject go;
        if (s_OpenedUI.TryGetValue(uiId, out go) && go != null)
        {
            go.SetActive(true);
            return;
        }
        string path;
        if (!s_UIPaths.TryGetValue(uiId, out path))
        {
            Debug.LogError("UIManager: unknown UI " + uiId);
            return;
        }
        if (!s_Opening.Add(uiId))
        {
            return;
        }
        LoadUIPrefab(path, (GameObject instGo, object arg1, object arg2, object arg3) =>
        {
            s_Opening.Remove(uiId);
            s_OpenedUI[uiId] = instGo;
        }, null);
    }

    /// <summary>
    /// Hides the UI with this id; ShowUI shows it again.
    /// </summary>
    public static void CloseUI(int uiId)
    {
        GameObject go;
        if (s_OpenedUI.TryGetValue(uiId, out go) && go != null)
        {
            go.SetActive(false);
        }
    }

    /// <summary>
    /// The UI with this id once it is loaded, else null.
    /// </summary>
    public static GameObject GetUI(int uiId)
    {
        GameObject go;
        s_OpenedUI.TryGetValue(uiId, out go);
        return go;
    }
}

/// <summary>
/// One prefab load: completes on the next frame.
/// </summary>
public class PrefabLoadTask
{
    public delegate void OnPrefabLoadDelegate(GameObject instGo, object arg1, object arg2, object arg3);

    private readonly string m_Path;
    private readonly OnPrefabLoadDelegate m_Callback;
    private readonly GameObject m_Parent;
    private readonly object m_Arg1;
    private readonly object m_Arg2;
    private readonly object m_Arg3;

    public PrefabLoadTask(string path, OnPrefabLoadDelegate cb, GameObject parent, object arg1, object arg2, object arg3)
    {
        m_Path = path;
        m_Callback = cb;
        m_Parent = parent;
        m_Arg1 = arg1;
        m_Arg2 = arg2;
        m_Arg3 = arg3;
    }

    public void Start()
    {
        EngineLoop.OnFrame(Complete);
    }

    private void Complete()
    {
        EngineLoop.RemoveFrame(Complete);
        GameObject prefab = Resources.Load<GameObject>(m_Path);
        if (prefab == null)
        {
            Debug.LogError("PrefabLoadTask: no prefab at " + m_Path);
            return;
        }
        GameObject instGo = m_Parent != null ? Object.Instantiate(prefab, m_Parent.transform) : Object.Instantiate(prefab);
        if (m_Callback != null)
        {
            m_Callback(instGo, m_Arg1, m_Arg2, m_Arg3);
        }
    }
}
