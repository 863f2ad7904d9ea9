/*
 * Drives prefabs loaded from the test's Resources copy the way a player would and checks what the
 * UI shows, sends, logs and lays out. The lucky-roll milestone row is built from small tables and
 * mission values, and clicking claim must put a request on a loopback socket. The resonance panel
 * is opened through UIManager at several levels. It shows one frame after ShowUI and is then
 * reused when opened again. The hold-to-repeat trigger is stepped frame by frame against the
 * engine's once-a-second update. The main UI must load every panel into its region and run
 * callbacks that were waiting on the load.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using Message;
using Shark;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class UITests
    {
        // ---- lucky-roll milestone row ----

        static GameObject MilestoneRow(int claimedMask, int consumed)
        {
            // Each row is built on a freshly started game, so the tables below are the only data
            // it sees.
            GameManager gm = TestGame.Start();
            TestGame.Table<Tab_LuckyRollMission>("ID\tScoreLimit", "3\t50");
            TestGame.Table<Tab_SYHXianYuShengHuiBase>("Id\tStartWordLevelMd", "26\t0");
            // The award row ties the pieces together: XianYuId 26 matches the base row, AwardIdex
            // 7 matches the bonus row and DicId 100 matches the dictionary text.
            TestGame.Table<Tab_SYHXianYuShengHuiAward>("Id\tXianYuId\tParm\tParmSec\tLevelLimit\tDicId\tAwardIdex",
                "1\t26\t50\t0\t0\t100\t7");
            // Four rewards, two valid: -1 and a zero count are skipped.
            TestGame.Table<Tab_SYHBonusByStage>("Id\tItemID\tItemID\tItemID\tItemID\tItemNum\tItemNum\tItemNum\tItemNum",
                "7\t1001\t-1\t1002\t1003\t2\t5\t0\t1");
            TestGame.Table<Tab_CommonItem>("Id\tName\tIcon", "1001\tSword\tico_sword", "1002\tShield\tico_shield", "1003\tGem\tico_gem");
            TestGame.Table<Tab_StrDictionary>("ID\tText", "100\tMilestone 50");
            Missions missions = gm.MissionManager.Missions;
            missions.SetMissionDataById(EMissionDataId.EM_DADIAN_NOTDEAL_CHECK, claimedMask);
            // claimedMask and consumed decide which of the three stage markers the row shows.
            missions.SetMissionDataById(EMissionDataId.EM_DADIAN_CONSUME_ONLY, consumed);

            GameObject row = Object.Instantiate(Resources.Load<GameObject>("NewUI/LuckyRoll/LuckyRollMissionItemNew"));
            row.GetComponent<LuckyRollMissionItemNew>().InitReward(DataInstance<Tab_LuckyRollMission>.Instance.GetDataById(3));
            return row;
        }

        /// <summary>
        /// Find returns null for a missing path, so a renamed child fails here with a
        /// NullReferenceException.
        /// </summary>
        static string Label(Transform t, string path)
        {
            return t.Find(path).GetComponent<UILabel>().text;
        }

        [Fact]
        public void MilestoneRowShowsValidRewardsAndClaimSendsTheRequest()
        {
            // Mask 0 and 50 consumed meets the ScoreLimit of 50 with nothing claimed, so the claim
            // button shows.
            GameObject row = MilestoneRow(0, 50);
            Transform grid = row.transform.Find("Grid");
            var shown = new List<string>();
            for (int i = 0; i < grid.childCount; ++i)
            {
                Transform slot = grid.GetChild(i);
                if (slot.gameObject.activeSelf)
                {
                    shown.Add(Label(slot, "Name") + "/" + Label(slot, "Icon") + "x" + Label(slot, "Count") + "@" + slot.localPosition.y);
                }
            }
            // Only two slots are active, and the second sits at -200 directly under the first, so
            // skipped rewards leave no gaps.
            Assert.Equal(new[] { "Sword/ico_swordx2@0", "Gem/ico_gemx1@-200" }, shown);
            Assert.Equal("Milestone 50", row.transform.Find("Dic").GetComponent<UILabel>().text);
            Assert.Equal(new[] { true, false, false },
                new[] { row.transform.Find("LingQuBtn").gameObject.activeSelf, row.transform.Find("YiLingQu").gameObject.activeSelf,
                    row.transform.Find("NoLingQu").gameObject.activeSelf });

            var logs = new List<string>();
            // The handler collects every log line so the sound request can be checked by its text.
            Application.LogCallback onLog = (string text, string stack, LogType type) => logs.Add(text);
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // The handler is removed in finally so that later tests do not keep appending to this
            // list.
            Application.logMessageReceived += onLog;
            try
            {
                NetworkSystem.Instance.ConnectToServer("localhost", ((IPEndPoint)listener.LocalEndpoint).Port);
                using (TcpClient server = listener.AcceptTcpClient())
                {
                    row.transform.Find("LingQuBtn").GetComponent<UIButton>().OnClick();
                    // The click must log the sound request before anything is read from the
                    // socket.
                    Assert.Contains("PlaySound 22021 volume 1", logs);

                    // Without the 5000 ms ReceiveTimeout, a click that sent nothing would block
                    // ReadFrame.
                    server.ReceiveTimeout = 5000;
                    int id;
                    byte[] body;
                    Assert.True(NetWorkHelper.ReadFrame(server.GetStream(), out id, out body));
                    var ask = (CG_TimeLimitActivity_Ask)MessageDispatch.Deserialize(MessageDispatch.GetMsgType(id), body);
                    // 26 and 3 match the base row and the mission row id set up in MilestoneRow.
                    Assert.Equal(new[] { 26, 1, 3 }, new[] { ask.TimeLimitActivityId, ask.ReqType, ask.SelectIndex });
                }
            }
            finally
            {
                Application.logMessageReceived -= onLog;
                // Closing the connection here keeps the next test from starting with this socket
                // open.
                NetWorkHelper.Instance.Close();
                listener.Stop();
            }
        }

        // Stage 0 (not enough consumed) and stage 2 (bit 3 of the claimed mask) show their own marker;
        // claimed rows sort after the others.
        [Theory]
        [InlineData(0, 49, "NoLingQu", 3)]
        [InlineData(8, 50, "YiLingQu", 2003)]
        public void MilestoneRowShowsOnlyTheMarkerOfItsStage(int claimedMask, int consumed, string marker, int sort)
        {
            GameObject row = MilestoneRow(claimedMask, consumed);
            foreach (string name in new[] { "LingQuBtn", "YiLingQu", "NoLingQu" })
            {
                Assert.Equal(name == marker, row.transform.Find(name).gameObject.activeSelf);
            }
            // The expected sort keys are 3 and 2003 for row id 3.
            Assert.Equal(sort, row.GetComponent<LuckyRollMissionItemNew>().Sort);
        }

        // ---- resonance attribute panel (UI 626) ----

        [Fact]
        public void ResonancePanelShowsEachTierAndCloseButtonClosesIt()
        {
            GameManager gm = TestGame.Start();
            // The three tiers begin at LvSum 0, 100 and 200, and 1250 in AttrValue is displayed as
            // 12.5%, a hundredth of a percent per unit.
            TestGame.Table<Tab_DiamondGongZhenAll>("Id\tLvSum\tAttrId\tAttrValue\tAttrId\tAttrValue\tAttrId\tAttrValue",
                "1\t0\t1\t0\t2\t0\t3\t0", "2\t100\t1\t1250\t2\t300\t3\t100", "3\t200\t1\t2000\t2\t600\t3\t200");
            TestGame.Table<Tab_StrDictionary>("ID\tText", "25725\tOff", "30110025\tTier", "30110026\tLevel",
                "1\tAtk", "2\tDef", "3\tHp");
            // Level 50 falls in the first tier, since 0 ≤ 50 < 100.
            gm.PlayerDataPool.InlayData.GongZhenAllLevel = 50;
            UIManager.ShowUI(626);
            // ShowUI loads on the next engine frame, so the panel only exists after a step.
            Assert.Null(UIManager.GetUI(626));
            TestGame.Frames(1);
            Transform panel = UIManager.GetUI(626).transform;
            Transform cur = panel.Find("OldAttrInfo"), next = panel.Find("NewAttrInfo");

            // Tier 1: the raw level only, the next tier moved up.
            Assert.Equal("Off", Label(cur, "TopLabel"));
            Assert.True(cur.Find("TopLabel").GetComponent<UILabel>().color == new Color(0xFF / 255f, 0x62 / 255f, 0x5B / 255f));
            // The level line joins the text of dictionary entry 30110026 with the raw level.
            Assert.Equal("Level+50", Label(cur, "Attr1"));
            Assert.False(cur.Find("Attr2").gameObject.activeSelf || cur.Find("Attr3").gameObject.activeSelf || cur.Find("RealLabel").gameObject.activeSelf);
            // With only one current line shown, the preview moves up to y -180; with all lines it
            // sits at -260.
            Assert.Equal(new Vector3(-258, -180, 0), next.localPosition);
            Assert.Equal(new[] { "Tier+100", "Atk+12.5%", "Def+3%", "Hp+1%" },
                new[] { Label(next, "TopLabel"), Label(next, "Attr1"), Label(next, "Attr2"), Label(next, "Attr3") });

            // The close button closes UI 626; opened again, the panel shows the middle tier.
            panel.Find("CloseBtn").GetComponent<UIButton>().OnClick();
            Assert.False(panel.gameObject.activeSelf);
            // 150 falls in the middle tier, which now becomes the current tier.
            gm.PlayerDataPool.InlayData.GongZhenAllLevel = 150;
            UIManager.ShowUI(626);
            // Reopening reuses the same panel object, so cur and next still refer to live
            // children.
            Assert.True(panel.gameObject.activeSelf);
            Assert.True(cur.Find("TopLabel").GetComponent<UILabel>().color == new Color(0x34 / 255f, 0xBA / 255f, 0x45 / 255f));
            Assert.Equal(new[] { "Tier+100", "Atk+12.5%", "Def+3%", "Hp+1%", "Level+150" },
                new[] { Label(cur, "TopLabel"), Label(cur, "Attr1"), Label(cur, "Attr2"), Label(cur, "Attr3"), Label(cur, "RealLabel") });
            Assert.True(cur.Find("Attr2").gameObject.activeSelf && cur.Find("Attr3").gameObject.activeSelf && cur.Find("RealLabel").gameObject.activeSelf);
            Assert.Equal(new Vector3(-258, -260, 0), next.localPosition);
            Assert.Equal("Tier+200", Label(next, "TopLabel"));

            // The last tier: nothing to preview.
            UIManager.CloseUI(626);
            gm.PlayerDataPool.InlayData.GongZhenAllLevel = 250;
            UIManager.ShowUI(626);
            // 250 is past the top tier's LvSum of 200, so there is no next tier to preview.
            Assert.False(next.gameObject.activeSelf);
            Assert.Equal(new[] { "Tier+200", "Atk+20%", "Level+250" },
                new[] { Label(cur, "TopLabel"), Label(cur, "Attr1"), Label(cur, "RealLabel") });

            // Back below the last tier, the next tier shows again.
            UIManager.CloseUI(626);
            gm.PlayerDataPool.InlayData.GongZhenAllLevel = 150;
            UIManager.ShowUI(626);
            // Hiding the preview must not persist across openings.
            Assert.True(next.gameObject.activeSelf);
        }

        // ---- hold-to-repeat ----

        [Fact]
        public void HoldFiresAfterTheDelayThenRepeatsUntilRelease()
        {
            TestGame.Start();
            RepeatPressEventTrigger trigger = new GameObject("Button").AddComponent<RepeatPressEventTrigger>();
            int presses = 0, releases = 0;
            trigger.onPress.AddListener(() => ++presses);
            trigger.onRelease.AddListener(() => ++releases);

            // The update timer ticks once a second (every 30 frames); held 0.1 s at the first tick.
            TestGame.Frames(27);
            // The hold starts three frames before the timer's tick at frame 30.
            trigger.OnPointerDown();
            TestGame.Frames(3);
            // At that tick the hold is only 0.1 s old, so nothing fires yet.
            Assert.Equal(0, presses);
            TestGame.Frames(30);
            // The next tick fires the first press.
            Assert.Equal(1, presses);
            TestGame.Frames(60);
            // After the first press, each later tick fires one more press.
            Assert.Equal(3, presses);

            trigger.OnPointerUp();
            TestGame.Frames(60);
            // Releasing fires onRelease once, and the ticks after it add no presses.
            Assert.Equal(new[] { 3, 1 }, new[] { presses, releases });

            // invokeOnce: one fire per hold.
            trigger.invokeOnce = true;
            trigger.OnPointerDown();
            TestGame.Frames(90);
            // With invokeOnce set, three ticks held give a single press.
            Assert.Equal(4, presses);
            // Leaving the button counts as a release, and a new hold fires again.
            trigger.OnPointerExit();
            trigger.OnPointerDown();
            TestGame.Frames(60);
            Assert.Equal(new[] { 5, 2 }, new[] { presses, releases });
        }

        // ---- main UI panels ----

        [Fact]
        public void MainUILoadsEachPanelIntoItsRegionThenRunsTheWaitingCallbacks()
        {
            TestGame.Start();
            GameObject main = Object.Instantiate(Resources.Load<GameObject>("NewUI/MainUIControl/MainUIControl"));
            NewMianUIControlLogic ui = main.GetComponent<NewMianUIControlLogic>();
            // Instantiating the prefab sets the static Instance to the new component.
            Assert.Same(ui, NewMianUIControlLogic.Instance);

            // Asked while the start's load is under way: waits for that load, and sees the panel set up.
            var seen = new List<string>();
            // The callback records the panel's name, its parent and whether the AutoEquipUI child
            // is active at that moment.
            ui.GetPanel(583, go => seen.Add(go.name + " under " + go.transform.parent.name
                + " autoEquip " + go.transform.Find("AutoEquipUI").gameObject.activeSelf));
            Assert.Empty(seen);
            TestGame.Frames(1);
            // The waiting callback runs after one frame, with the panel already under its region
            // and the child hidden.
            Assert.Equal(new[] { "NoticeUI under BottomRight autoEquip False" }, seen);

            // key, region, name, shown (defaultVisible, or hidden at start)
            var panels = new (int, string, string, bool)[]
            {
                (583, "BottomRight", "NoticeUI", true), (91, "BottomRight", "AutoEquipUI", false),
                (240, "BottomRight", "BossAttentionUI", false), (906, "BottomRight", "BottomRightMenu", true),
                (203, "Top", "Target_Player", false), (219, "Top", "Target_Boss", false),
                (851, "Top", "Target_OfflineCompetition", false), (356, "Top", "Target_Ladder", false),
                (206, "TopLeft", "PlayerInfoBoard", true), (207, "TopRight", "MiniMapRoot", true),
                (205, "TopRight", "PhoneInfo", true), (191, "Center", "CollectItemIcon", true),
                (193, "Center", "EventQueue", true), (196, "Center", "ProgressBar", true),
                (307, "Center", "MissionBottomDesc", true), (339, "Center", "StoryPaoPao", true),
                (475, "Center", "PassiveSkillPanelRoot", true), (453, "Center", "KuaFuActivityUI", false),
            };
            foreach (var (key, region, name, shown) in panels)
            {
                GameObject panel = null;
                // Once the loads are done, GetPanel calls back synchronously, so panel is set
                // before the assertion.
                ui.GetPanel(key, go => panel = go);
                Assert.Equal((name, shown), (panel.name, panel.activeSelf));
                // Panels 91 and 240 sit one level deeper, inside another panel; 91 is the
                // AutoEquipUI child of the notice panel.
                Transform regionRoot = key == 91 || key == 240 ? panel.transform.parent.parent : panel.transform.parent;
                Assert.Same(main.transform.Find(region), regionRoot);
                // Every panel but the notice panel itself gets its logic.
                Assert.Equal(key != 583, panel.GetComponent<ComponentBase>() != null);
            }
            // One load per panel: the waiting request started none.
            Assert.Equal(2, main.transform.Find("BottomRight").childCount);

            Transform kuaFu = main.transform.Find("Center/KuaFuActivityUI"), ladder = main.transform.Find("Top/Target_Ladder");
            // The KuaFu and Ladder panels start at m_TopOut, while Target_Boss stays at zero.
            Assert.Equal(ui.m_TopOut, kuaFu.localPosition);
            Assert.Equal(ui.m_TopOut, ladder.localPosition);
            Assert.Equal(Vector3.zero, main.transform.Find("Top/Target_Boss").localPosition);
            Assert.Same(main.transform.Find("Center/ProgressBar").gameObject, ui.m_progressBarGo);
            Assert.Same(kuaFu.Find("Left/Tween").GetComponent<TweenPosition>(), ui.m_KuaFuActivityLeftTween);
            // Each KuaFu tween runs from zero to an offset of 640 sideways or 360 vertically,
            // matching its edge: left, top right, bottom and bottom right.
            Assert.Equal(new[] { Vector3.zero, new Vector3(-640, 0, 0), Vector3.zero, new Vector3(0, 360, 0),
                    Vector3.zero, new Vector3(0, -360, 0), Vector3.zero, new Vector3(640, 0, 0) },
                new[] { ui.m_KuaFuActivityLeftTween.from, ui.m_KuaFuActivityLeftTween.to,
                    ui.m_KuaFuActivityTopRightTween.from, ui.m_KuaFuActivityTopRightTween.to,
                    ui.m_KuaFuActivityBottomTween.from, ui.m_KuaFuActivityBottomTween.to,
                    ui.m_KuaFuActivityBottomRightTween.from, ui.m_KuaFuActivityBottomRightTween.to });
        }
    }
}
