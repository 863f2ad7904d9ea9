/*
 * Exercises LuckyRollNewData, which combines mission data, the award tables, server config and the
 * bag. It reports milestone and daily stages, the award row for a milestone, and the red point.
 * Start fixes the server clock at Now, so day stamps written as yymmdd (250615 for Now) count as
 * today. It also writes the tables, opens the event window a day either side of Now and sets
 * function bit 587. Each test then writes mission data through Set and asserts; stages read 0 for
 * not reached, 1 for reached and 2 once the claimed bit is set.
 */
using System;
using Games.Item;
using Shark;
using Xunit;

namespace Game.Tests
{
    public class LuckyRollTests
    {
        /// <summary>
        /// Fixed so that date stamps in mission data can be written as constants.
        /// </summary>
        static readonly DateTime Now = new DateTime(2025, 6, 15, 12, 0, 0);
        /// <summary>
        /// Matches StartWordLevelMd of base row 26, the row the award rows name by XianYuId, so the
        /// value written here is the level compared with LevelLimit.
        /// </summary>
        const EMissionDataId StartLevelMd = (EMissionDataId)50;

        GameManager gm;
        LuckyRollNewData data;

        void Set(EMissionDataId id, int value)
        {
            gm.MissionManager.Missions.SetMissionDataById(id, value);
        }

        // Milestone 1 asks for Parm 100, milestone 2 has no score limit; the award rows are marked by DicId.
        void Start()
        {
            gm = TestGame.Start();
            data = gm.PlayerDataPool.LuckyRollNewData;
            ServerTimeHelper.SetServerTime(Now);
            TestGame.Table<Tab_LuckyRollMission>("ID\tScoreLimit", "1\t100", "2\t0");
            TestGame.Table<Tab_SYHXianYuShengHuiBase>("ID\tStartWordLevelMd", "26\t50");
            TestGame.Table<Tab_SYHXianYuShengHuiAward>("ID\tXianYuId\tParm\tParmSec\tLevelLimit\tDicId",
                "1\t26\t100\t0\t0\t1",
                "2\t26\t100\t0\t20\t2",
                "3\t26\t200\t0\t0\t3",
                "4\t26\t100\t1\t0\t4",
                "5\t25\t100\t0\t0\t5",
                "6\t26\t100\t0\t40\t6",
                "7\t26\t100\t0\t30\t7");
            TestGame.Table<Tab_LuckyRollDailyMissions>("ID\tLogicType\tTypeParam", "1\t23\t50", "2\t22\t600", "3\t24\t300", "4\t99\t1");
            TestGame.Table<Tab_ClientConfig>("ID\tParam", "3400\t77");
            gm.ServerCfg.LuckyRollStartTime = Now.AddDays(-1);
            gm.ServerCfg.LuckyRollEndTime = Now.AddDays(1);
            // Sets bit 587 (byte 73, bit 3); without it the red point stays off.
            gm.PlayerDataPool.FunctionOpen[587 / 8] |= 1 << (587 % 8);
        }

        [Fact]
        public void ReachedMilestoneShowsClaimableStageAndRedPoint()
        {
            Start();
            Set(EMissionDataId.EM_DADIAN_CONSUME_ONLY, 100);
            // Level 25 keeps rows 1 and 2 (LevelLimit 20) and stops at row 6 (LevelLimit 40), so
            // the award is DicId 2.
            Set(StartLevelMd, 25);

            Assert.Equal(1, data.GetRightMissionStage(1));
            Assert.Equal(2, data.GetBonusStageByMissionId(1).DicId);
            Assert.True(data.CheckLuckyRollRedPoint());
        }

        [Fact]
        public void RightMissionStageIsShortReachedOrClaimed()
        {
            Start();
            Set(EMissionDataId.EM_DADIAN_CONSUME_ONLY, 99);
            Assert.Equal(0, data.GetRightMissionStage(1));
            Assert.Equal(0, data.GetRightMissionStage(9));   // no milestone row, so no award
            Set(EMissionDataId.EM_DADIAN_CONSUME_ONLY, 100);
            Assert.Equal(1, data.GetRightMissionStage(1));
            // Bit 1, matching milestone id 1, marks that milestone as claimed.
            Set(EMissionDataId.EM_DADIAN_NOTDEAL_CHECK, 1 << 1);
            Assert.Equal(2, data.GetRightMissionStage(1));
        }

        [Fact]
        public void AwardScanKeepsLastFittingRowAndStopsAtFirstHigherLevelLimit()
        {
            Start();
            // At level 35, rows 1 and 2 fit and row 6's LevelLimit 40 ends the scan. Milestone 2
            // also takes row 3 (Parm 200) but skips row 4 (ParmSec 1) and row 5 (XianYuId 25).
            Set(StartLevelMd, 35);
            Assert.Equal(2, data.GetBonusStageByMissionId(1).DicId);   // row 6 stops the scan before row 7
            Assert.Equal(3, data.GetBonusStageByMissionId(2).DicId);   // no score limit: any Parm
            Set(StartLevelMd, 10);
            Assert.Equal(1, data.GetBonusStageByMissionId(1).DicId);
            // Refresh type 1 switches the match to rows with ParmSec 1, which leaves row 4.
            gm.ServerCfg.LuckyRollRefreshType = 1;
            Assert.Equal(4, data.GetBonusStageByMissionId(1).DicId);
            Assert.Null(data.GetBonusStageByMissionId(9));
            // With the base table emptied, the start level cannot be found and no award is
            // returned.
            TestGame.Table<Tab_SYHXianYuShengHuiBase>("ID\tStartWordLevelMd");
            Assert.Null(data.GetBonusStageByMissionId(1));
        }

        [Fact]
        public void DailyStageCountsEachLogicTypeForTheCurrentDayOnly()
        {
            Start();
            // 250615 * 1000 + 50 is today's stamp with an activity of 50, which meets TypeParam 50
            // of logic type 23.
            Set(EMissionDataId.EM_DailyActivity, 250615 * 1000 + 50);
            Assert.Equal(1, data.GetDailyMissionStage(1));
            Set(EMissionDataId.EM_DailyActivity, 250614 * 1000 + 50);   // stamped yesterday
            Assert.Equal(0, data.GetDailyMissionStage(1));
            Set(EMissionDataId.EM_DailyActivity, 50);                   // no stamp yet
            Assert.Equal(1, data.GetDailyMissionStage(1));

            // Logic type 22 needs the pay amount plus a separate stamp equal to today.
            Set(EMissionDataId.EM_VIP_PAY_RECORD_GOLD, 600);
            Set(EMissionDataId.EM_VIP_PAY_RECORD_GOLD_TIME, 250614);
            Assert.Equal(0, data.GetDailyMissionStage(2));
            Set(EMissionDataId.EM_VIP_PAY_RECORD_GOLD_TIME, 250615);
            Assert.Equal(1, data.GetDailyMissionStage(2));

            Set(EMissionDataId.EM_DAY_CONSUME, 299);
            Assert.Equal(0, data.GetDailyMissionStage(3));
            Set(EMissionDataId.EM_DAY_CONSUME, 300);
            Assert.Equal(1, data.GetDailyMissionStage(3));
            Assert.Equal(0, data.GetDailyMissionStage(4));   // unknown logic type counts nothing

            // Bit 3, the mission id as with milestones, marks daily mission 3 as claimed.
            Set(EMissionDataId.EM_DADIAN_DAY_CONSUME_NOTDEAL_CHECK, 1 << 3);
            Assert.Equal(2, data.GetDailyMissionStage(3));
        }

        [Fact]
        public void RedPointNeedsFunctionAndWindowThenAnyReadyPart()
        {
            Start();
            Assert.False(data.CheckLuckyRollRedPoint());
            // Item 77 comes from ClientConfig 3400. Seven in the bag do not light the red point,
            // but a second stack bringing the total to 8 does, so stacks are summed.
            gm.PlayerDataPool.BackPack.Items.Add(new CItem { ItemId = 77, ItemCount = 7 });
            Assert.False(data.CheckLuckyRollRedPoint());
            gm.PlayerDataPool.BackPack.Items.Add(new CItem { ItemId = 77, ItemCount = 1 });
            Assert.True(data.CheckLuckyRollRedPoint());

            gm.PlayerDataPool.BackPack.Items.Clear();
            // With the bag empty, a reached daily stage lights the red point as well.
            Set(EMissionDataId.EM_DAY_CONSUME, 300);
            Assert.True(data.CheckLuckyRollRedPoint());
            gm.ServerCfg.LuckyRollEndTime = Now;   // the end is outside the window
            Assert.False(data.CheckLuckyRollRedPoint());
            gm.ServerCfg.LuckyRollEndTime = Now.AddDays(1);
            // Clearing byte 73 drops bit 587, which turns the red point off even though the daily
            // stage is still reached.
            gm.PlayerDataPool.FunctionOpen[587 / 8] = 0;
            Assert.False(data.CheckLuckyRollRedPoint());
        }
    }
}
