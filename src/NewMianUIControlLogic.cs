/*
 * Loads the main-screen HUD pieces on demand. Each Load method first asks the singleton owner to
 * register the caller's callback under a numeric key, and asks UIManager to load a prefab
 * asynchronously only when that call returns false. The completion lambda parents the instance
 * under one of the owner's anchor roots, resets its local transform and sets how it starts out
 * visible. It then renames it, adds its logic component and stores it in that anchor's dictionary
 * under the same key. Last, it passes the instance to InvokeLoadCallBack.
 */
using System.Linq;
using ProtoBuf.Meta;
using UnityEngine;
using YH;



public partial class NewMianUIControlLogic : ComponentBase
{
    private sealed partial class UILoader
    {
        /// <summary>
        /// Unity's parent setter keeps the child's world position, rotation and scale, so the three
        /// local values are reset afterwards to line the instance up with the root's origin at unit
        /// scale. Any position a loader wants instead must be set after this call.
        /// </summary>
        private static void AttachToRoot(GameObject instGo, Transform root)
        {
            Transform trans = instGo.transform;
            trans.parent = root;
            trans.localPosition = Vector3.zero;
            trans.localRotation = Quaternion.identity;
            trans.localScale = Vector3.one;
        }

        /// <summary>
        /// Loads the notice panel under the bottom-right anchor, together with two optional child
        /// widgets found inside that prefab.
        /// </summary>
        internal void LoadNoticeUI(NewMianUIControlLogic.LoadCallBack delfunc)
        {
            // A true result from AddCallBackFunc ends the method without requesting a load, so the
            // prefab load and the dictionary insert below happen only on a false result. The key
            // 583 must match the one used for Add and InvokeLoadCallBack in the lambda.
            if (NewMianUIControlLogic.Instance.AddCallBackFunc(583, delfunc))
            {
                return;
            }
            UIManager.LoadUIPrefab("NewUI/MainUIControl/BottomRight/NoticeUI", new PrefabLoadTask.OnPrefabLoadDelegate((GameObject instGo, object arg1, object arg2, object arg3) =>
            {
                // The owner is read from Instance again when the load completes, not captured when
                // the request is made, so the lambda works on whatever instance is current at that
                // moment.
                NewMianUIControlLogic owner = NewMianUIControlLogic.Instance;
                AttachToRoot(instGo, owner.m_BottomRightRoot.transform);
                instGo.SetActive(owner.defaultVisible);
                owner.ResetObjName(instGo);
                owner.m_BottomRightDict.Add(583, instGo);

                // Both children are optional: Transform.Find returns null when the path is
                // missing, and the null checks then skip the component, the dictionary entry and
                // the hide step for that child.
                Transform autoEquip = instGo.transform.Find("AutoEquipUI");
                if (autoEquip != null)
                {
                    owner.CheckAndAddComp<AutoEquipLogic>(autoEquip.gameObject, true, null);
                    // The child gets its own key, 91, in the same bottom-right dictionary as its
                    // parent. It is hidden right after registration whatever defaultVisible says.
                    owner.m_BottomRightDict.Add(91, autoEquip.gameObject);
                    autoEquip.gameObject.SetActive(false);
                }

                Transform bossAttention = instGo.transform.Find("BossAttentionUI");
                if (bossAttention != null)
                {
                    owner.CheckAndAddComp<WorldBossAttentionUILogic>(bossAttention.gameObject, true, null);
                    owner.m_BottomRightDict.Add(240, bossAttention.gameObject);
                    bossAttention.gameObject.SetActive(false);
                }

                // The callback runs only after the parent and any children are registered, so a
                // callback can already look up keys 583, 91 and 240.
                owner.InvokeLoadCallBack(583, instGo);
            }), NewMianUIControlLogic.Instance.m_BottomRightRoot);
        }

        /// <summary>
        /// Loads the bottom-right menu under key 906. It starts with the owner's default visibility
        /// and has BottomRightMenuLogic attached.
        /// </summary>
        internal void LoadBottomRightMenu(NewMianUIControlLogic.LoadCallBack delfunc)
        {
            if (NewMianUIControlLogic.Instance.AddCallBackFunc(906, delfunc))
            {
                return;
            }
            UIManager.LoadUIPrefab("NewUI/MainUIControl/BottomRight/BottomRightMenu", new PrefabLoadTask.OnPrefabLoadDelegate((GameObject instGo, object arg1, object arg2, object arg3) =>
            {
                NewMianUIControlLogic owner = NewMianUIControlLogic.Instance;
                AttachToRoot(instGo, owner.m_BottomRightRoot.transform);
                instGo.SetActive(owner.defaultVisible);
                owner.ResetObjName(instGo);
                owner.CheckAndAddComp<BottomRightMenuLogic>(instGo, true, null);
                owner.m_BottomRightDict.Add(906, instGo);
                owner.InvokeLoadCallBack(906, instGo);
            }), NewMianUIControlLogic.Instance.m_BottomRightRoot);
        }

        /// <summary>
        /// Loads the target frame for another player into the top anchor under key 203. Unlike the
        /// default-visible widgets, it always starts hidden.
        /// </summary>
        internal void LoadTargetPlayer(NewMianUIControlLogic.LoadCallBack delfunc)
        {
            if (NewMianUIControlLogic.Instance.AddCallBackFunc(203, delfunc))
            {
                return;
            }
            UIManager.LoadUIPrefab("NewUI/MainUIControl/Top/Target_Player", new PrefabLoadTask.OnPrefabLoadDelegate((GameObject instGo, object arg1, object arg2, object arg3) =>
            {
                NewMianUIControlLogic owner = NewMianUIControlLogic.Instance;
                AttachToRoot(instGo, owner.m_TopRoot.transform);
                owner.ResetObjName(instGo);
                owner.CheckAndAddComp<TargetInfoBoardLogic_Other>(instGo, true, null);
                owner.m_TopDict.Add(203, instGo);
                // Hiding comes after the component is added and the object is registered, so the
                // panel is already in m_TopDict under 203 while inactive.
                instGo.SetActive(false);
                owner.InvokeLoadCallBack(203, instGo);
            }), NewMianUIControlLogic.Instance.m_TopRoot);
        }

        /// <summary>
        /// Loads the boss target frame under key 219 in the top anchor. The component is added
        /// before renaming here; like the player frame, it ends hidden before the callback runs.
        /// </summary>
        internal void LoadTargetBoss(NewMianUIControlLogic.LoadCallBack delfunc)
        {
            if (NewMianUIControlLogic.Instance.AddCallBackFunc(219, delfunc))
            {
                return;
            }
            UIManager.LoadUIPrefab("NewUI/MainUIControl/Top/Target_Boss", new PrefabLoadTask.OnPrefabLoadDelegate((GameObject instGo, object arg1, object arg2, object arg3) =>
            {
                NewMianUIControlLogic owner = NewMianUIControlLogic.Instance;
                AttachToRoot(instGo, owner.m_TopRoot.transform);
                owner.CheckAndAddComp<TargerInfoBossLogic>(instGo, true, null);
                owner.ResetObjName(instGo);
                owner.m_TopDict.Add(219, instGo);
                instGo.SetActive(false);
                owner.InvokeLoadCallBack(219, instGo);
            }), NewMianUIControlLogic.Instance.m_TopRoot);
        }

        /// <summary>
        /// Loads the offline-competition target frame from a prefab outside the MainUIControl
        /// folder, but still parents it to the top anchor under key 851 and starts it hidden.
        /// </summary>
        internal void LoadOfflineCompetitionTarget(NewMianUIControlLogic.LoadCallBack delfunc)
        {
            if (NewMianUIControlLogic.Instance.AddCallBackFunc(851, delfunc))
            {
                return;
            }
            UIManager.LoadUIPrefab("NewUI/OfflineCompetition/Target_OfflineCompetition", new PrefabLoadTask.OnPrefabLoadDelegate((GameObject instGo, object arg1, object arg2, object arg3) =>
            {
                NewMianUIControlLogic owner = NewMianUIControlLogic.Instance;
                AttachToRoot(instGo, owner.m_TopRoot.transform);
                owner.CheckAndAddComp<OfflineCompetitionTargetUILogic>(instGo, true, null);
                owner.ResetObjName(instGo);
                owner.m_TopDict.Add(851, instGo);
                instGo.SetActive(false);
                owner.InvokeLoadCallBack(851, instGo);
            }), NewMianUIControlLogic.Instance.m_TopRoot);
        }

        /// <summary>
        /// Loads the ladder target frame under key 356. It is hidden and moved to the owner's
        /// m_TopOut position rather than left at the root origin.
        /// </summary>
        internal void LoadLadderTarget(NewMianUIControlLogic.LoadCallBack delfunc)
        {
            if (NewMianUIControlLogic.Instance.AddCallBackFunc(356, delfunc))
            {
                return;
            }
            UIManager.LoadUIPrefab("NewUI/MainUIControl/Top/Target_Ladder", new PrefabLoadTask.OnPrefabLoadDelegate((GameObject instGo, object arg1, object arg2, object arg3) =>
            {
                NewMianUIControlLogic owner = NewMianUIControlLogic.Instance;
                AttachToRoot(instGo, owner.m_TopRoot.transform);
                owner.ResetObjName(instGo);
                owner.CheckAndAddComp<LadderTargetUILogic>(instGo, true, null);
                owner.m_TopDict.Add(356, instGo);
                instGo.SetActive(false);
                // This must follow AttachToRoot, which sets localPosition to zero; doing it
                // earlier would have that offset overwritten.
                instGo.transform.localPosition = owner.m_TopOut;
                owner.InvokeLoadCallBack(356, instGo);
            }), NewMianUIControlLogic.Instance.m_TopRoot);
        }

        /// <summary>
        /// Loads the player info board into the top-left anchor under key 206, visible according to
        /// the owner's default.
        /// </summary>
        internal void LoadPlayerInfoBoard(NewMianUIControlLogic.LoadCallBack delfunc)
        {
            if (NewMianUIControlLogic.Instance.AddCallBackFunc(206, delfunc))
            {
                return;
            }
            UIManager.LoadUIPrefab("NewUI/MainUIControl/TopLeft/PlayerInfoBoard", new PrefabLoadTask.OnPrefabLoadDelegate((GameObject instGo, object arg1, object arg2, object arg3) =>
            {
                NewMianUIControlLogic owner = NewMianUIControlLogic.Instance;
                AttachToRoot(instGo, owner.m_TopLeftRoot.transform);
                instGo.SetActive(owner.defaultVisible);
                owner.ResetObjName(instGo);
                owner.CheckAndAddComp<PlayerInfoBoardLogic>(instGo, true, null);
                owner.m_TopLeftDict.Add(206, instGo);
                owner.InvokeLoadCallBack(206, instGo);
            }), NewMianUIControlLogic.Instance.m_TopLeftRoot);
        }

        /// <summary>
        /// Loads the minimap root into the top-right anchor under key 207 and attaches
        /// MiniMapControlLogic.
        /// </summary>
        internal void LoadMiniMap(NewMianUIControlLogic.LoadCallBack delfunc)
        {
            if (NewMianUIControlLogic.Instance.AddCallBackFunc(207, delfunc))
            {
                return;
            }
            UIManager.LoadUIPrefab("NewUI/MainUIControl/TopRight/MiniMapRoot", new PrefabLoadTask.OnPrefabLoadDelegate((GameObject instGo, object arg1, object arg2, object arg3) =>
            {
                NewMianUIControlLogic owner = NewMianUIControlLogic.Instance;
                AttachToRoot(instGo, owner.m_TopRightRoot.transform);
                instGo.SetActive(owner.defaultVisible);
                owner.ResetObjName(instGo);
                owner.CheckAndAddComp<MiniMapControlLogic>(instGo, true, null);
                owner.m_TopRightDict.Add(207, instGo);
                owner.InvokeLoadCallBack(207, instGo);
            }), NewMianUIControlLogic.Instance.m_TopRightRoot);
        }

        /// <summary>
        /// Loads the phone info widget under key 205. The instance is parented to, and stored with,
        /// the top-right anchor and dictionary, and the same root is passed to LoadUIPrefab.
        /// </summary>
        internal void LoadPhoneInfo(NewMianUIControlLogic.LoadCallBack delfunc)
        {
            if (NewMianUIControlLogic.Instance.AddCallBackFunc(205, delfunc))
            {
                return;
            }
            UIManager.LoadUIPrefab("NewUI/MainUIControl/BottomLeft/PhoneInfo", new PrefabLoadTask.OnPrefabLoadDelegate((GameObject instGo, object arg1, object arg2, object arg3) =>
            {
                NewMianUIControlLogic owner = NewMianUIControlLogic.Instance;
                AttachToRoot(instGo, owner.m_TopRightRoot.transform);
                instGo.SetActive(owner.defaultVisible);
                owner.ResetObjName(instGo);
                owner.CheckAndAddComp<PhoneInfoLogic>(instGo, true, null);
                owner.m_TopRightDict.Add(205, instGo);
                owner.InvokeLoadCallBack(205, instGo);
            }), NewMianUIControlLogic.Instance.m_TopRightRoot);
        }

        /// <summary>
        /// Loads the collect item icon into the center anchor under key 191 and attaches
        /// GroupPointCollectLogic.
        /// </summary>
        internal void LoadCollectItemIcon(NewMianUIControlLogic.LoadCallBack delfunc)
        {
            if (NewMianUIControlLogic.Instance.AddCallBackFunc(191, delfunc))
            {
                return;
            }
            UIManager.LoadUIPrefab("NewUI/MainUIControl/Center/CollectItemIcon", new PrefabLoadTask.OnPrefabLoadDelegate((GameObject instGo, object arg1, object arg2, object arg3) =>
            {
                NewMianUIControlLogic owner = NewMianUIControlLogic.Instance;
                AttachToRoot(instGo, owner.m_CenterRoot.transform);
                instGo.SetActive(owner.defaultVisible);
                owner.ResetObjName(instGo);
                owner.CheckAndAddComp<GroupPointCollectLogic>(instGo, true, null);
                owner.m_CenterDict.Add(191, instGo);
                owner.InvokeLoadCallBack(191, instGo);
            }), NewMianUIControlLogic.Instance.m_CenterRoot);
        }

        /// <summary>
        /// Loads the event queue into the center anchor under key 193 and attaches
        /// EventQueueUILogic.
        /// </summary>
        internal void LoadEventQueue(NewMianUIControlLogic.LoadCallBack delfunc)
        {
            if (NewMianUIControlLogic.Instance.AddCallBackFunc(193, delfunc))
            {
                return;
            }
            UIManager.LoadUIPrefab("NewUI/MainUIControl/Center/EventQueue", new PrefabLoadTask.OnPrefabLoadDelegate((GameObject instGo, object arg1, object arg2, object arg3) =>
            {
                NewMianUIControlLogic owner = NewMianUIControlLogic.Instance;
                AttachToRoot(instGo, owner.m_CenterRoot.transform);
                instGo.SetActive(owner.defaultVisible);
                owner.ResetObjName(instGo);
                owner.CheckAndAddComp<EventQueueUILogic>(instGo, true, null);
                owner.m_CenterDict.Add(193, instGo);
                owner.InvokeLoadCallBack(193, instGo);
            }), NewMianUIControlLogic.Instance.m_CenterRoot);
        }

        /// <summary>
        /// Loads the progress bar under key 196. Besides the dictionary entry, the instance is also
        /// kept in owner.m_progressBarGo for direct access.
        /// </summary>
        internal void LoadProgressBar(NewMianUIControlLogic.LoadCallBack delfunc)
        {
            if (NewMianUIControlLogic.Instance.AddCallBackFunc(196, delfunc))
            {
                return;
            }
            UIManager.LoadUIPrefab("NewUI/MainUIControl/Center/ProgressBar", new PrefabLoadTask.OnPrefabLoadDelegate((GameObject instGo, object arg1, object arg2, object arg3) =>
            {
                NewMianUIControlLogic owner = NewMianUIControlLogic.Instance;
                AttachToRoot(instGo, owner.m_CenterRoot.transform);
                instGo.SetActive(owner.defaultVisible);
                // The field is set before ResetObjName, the component add and the callback, so
                // anything those trigger can already see the reference.
                owner.m_progressBarGo = instGo;
                owner.ResetObjName(instGo);
                owner.CheckAndAddComp<ProgressBarLogic>(instGo, true, null);
                owner.m_CenterDict.Add(196, instGo);
                owner.InvokeLoadCallBack(196, instGo);
            }), NewMianUIControlLogic.Instance.m_CenterRoot);
        }

        /// <summary>
        /// Loads the mission description strip under key 307. The instance is parented to the
        /// center anchor and stored in the center dictionary.
        /// </summary>
        internal void LoadMissionBottomDesc(NewMianUIControlLogic.LoadCallBack delfunc)
        {
            if (NewMianUIControlLogic.Instance.AddCallBackFunc(307, delfunc))
            {
                return;
            }
            UIManager.LoadUIPrefab("NewUI/MainUIControl/Bottom/MissionBottomDesc", new PrefabLoadTask.OnPrefabLoadDelegate((GameObject instGo, object arg1, object arg2, object arg3) =>
            {
                NewMianUIControlLogic owner = NewMianUIControlLogic.Instance;
                AttachToRoot(instGo, owner.m_CenterRoot.transform);
                instGo.SetActive(owner.defaultVisible);
                owner.ResetObjName(instGo);
                owner.CheckAndAddComp<MissionBottomDesc>(instGo, true, null);
                owner.m_CenterDict.Add(307, instGo);
                owner.InvokeLoadCallBack(307, instGo);
            }), NewMianUIControlLogic.Instance.m_CenterRoot);
        }

        /// <summary>
        /// Loads the story bubble widget into the center anchor under key 339 and attaches
        /// StroyPaoPaoLogic.
        /// </summary>
        internal void LoadStoryPaoPao(NewMianUIControlLogic.LoadCallBack delfunc)
        {
            if (NewMianUIControlLogic.Instance.AddCallBackFunc(339, delfunc))
            {
                return;
            }
            UIManager.LoadUIPrefab("NewUI/MainUIControl/Center/StoryPaoPao", new PrefabLoadTask.OnPrefabLoadDelegate((GameObject instGo, object arg1, object arg2, object arg3) =>
            {
                NewMianUIControlLogic owner = NewMianUIControlLogic.Instance;
                AttachToRoot(instGo, owner.m_CenterRoot.transform);
                instGo.SetActive(owner.defaultVisible);
                owner.ResetObjName(instGo);
                owner.CheckAndAddComp<StroyPaoPaoLogic>(instGo, true, null);
                owner.m_CenterDict.Add(339, instGo);
                owner.InvokeLoadCallBack(339, instGo);
            }), NewMianUIControlLogic.Instance.m_CenterRoot);
        }

        /// <summary>
        /// Loads the passive skill panel under key 475 from its own prefab folder and places it
        /// under the center anchor.
        /// </summary>
        internal void LoadPassiveSkillPanel(NewMianUIControlLogic.LoadCallBack delfunc)
        {
            if (NewMianUIControlLogic.Instance.AddCallBackFunc(475, delfunc))
            {
                return;
            }
            UIManager.LoadUIPrefab("NewUI/PassiveSkillPanel/PassiveSkillPanelRoot", new PrefabLoadTask.OnPrefabLoadDelegate((GameObject instGo, object arg1, object arg2, object arg3) =>
            {
                NewMianUIControlLogic owner = NewMianUIControlLogic.Instance;
                AttachToRoot(instGo, owner.m_CenterRoot.transform);
                instGo.SetActive(owner.defaultVisible);
                owner.ResetObjName(instGo);
                owner.CheckAndAddComp<PassiveSkillPanelLogic>(instGo, true, null);
                owner.m_CenterDict.Add(475, instGo);
                owner.InvokeLoadCallBack(475, instGo);
            }), NewMianUIControlLogic.Instance.m_CenterRoot);
        }

        /// <summary>
        /// Loads the cross-server activity overlay under key 453. It starts hidden at m_TopOut, and
        /// four slide tweens are cached on the owner for its edge groups.
        /// </summary>
        internal void LoadKuaFuActivityUI(NewMianUIControlLogic.LoadCallBack delfunc)
        {
            if (NewMianUIControlLogic.Instance.AddCallBackFunc(453, delfunc))
            {
                return;
            }
            UIManager.LoadUIPrefab("NewUI/MainUIControl/Center/KuaFuActivityUI", new PrefabLoadTask.OnPrefabLoadDelegate((GameObject instGo, object arg1, object arg2, object arg3) =>
            {
                NewMianUIControlLogic owner = NewMianUIControlLogic.Instance;
                AttachToRoot(instGo, owner.m_CenterRoot.transform);
                owner.CheckAndAddComp<KuaFuActivityUILogic>(instGo, true, null);
                owner.ResetObjName(instGo);
                owner.m_CenterDict.Add(453, instGo);
                instGo.SetActive(false);
                // Done after AttachToRoot for the same reason as in the ladder loader: the attach
                // step zeroes localPosition.
                instGo.transform.localPosition = owner.m_TopOut;

                // These four paths are required, unlike the optional children in the notice panel.
                // A missing child makes Find return null, and GetComponent on it throws before the
                // callback at the end is reached.
                owner.m_KuaFuActivityLeftTween = instGo.transform.Find("Left/Tween").GetComponent<TweenPosition>();
                owner.m_KuaFuActivityTopRightTween = instGo.transform.Find("TopRight/Tween").GetComponent<TweenPosition>();
                owner.m_KuaFuActivityBottomTween = instGo.transform.Find("Bottom/Tween").GetComponent<TweenPosition>();
                owner.m_KuaFuActivityBottomRightTween = instGo.transform.Find("BottomRight/Tween").GetComponent<TweenPosition>();

                // Each group starts at its own local origin and moves outward toward its named
                // side. Left moves 640 units along -x, bottom-right 640 along +x, top-right 360
                // along +y and bottom 360 along -y. The from and to values are set here in code.
                owner.m_KuaFuActivityLeftTween.from = Vector3.zero;
                owner.m_KuaFuActivityLeftTween.to = new Vector3(-640f, 0f, 0f);
                owner.m_KuaFuActivityTopRightTween.from = Vector3.zero;
                owner.m_KuaFuActivityTopRightTween.to = new Vector3(0f, 360f, 0f);
                owner.m_KuaFuActivityBottomTween.from = Vector3.zero;
                owner.m_KuaFuActivityBottomTween.to = new Vector3(0f, -360f, 0f);
                owner.m_KuaFuActivityBottomRightTween.from = Vector3.zero;
                owner.m_KuaFuActivityBottomRightTween.to = new Vector3(640f, 0f, 0f);

                // The callback runs only after all four tweens have their endpoints, so code
                // reacting to key 453 can play them at once.
                owner.InvokeLoadCallBack(453, instGo);
            }), NewMianUIControlLogic.Instance.m_CenterRoot);
        }
    }

    /// <summary>
    /// Callback signature for every loader. It receives the loaded instance after it has been
    /// parented, configured and stored in its anchor's dictionary.
    /// </summary>
    public delegate void LoadCallBack(GameObject instGo);
}
