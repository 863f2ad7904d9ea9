/*
 * Checks TopRightActivityData's open, show and red-point rules against tables, server config,
 * player data and mission values. Start writes an ActivityBase table in which every listed id
 * passes the shared gate, and it fixes the server clock. Each test then sets only the config
 * fields or data that the rule under test reads. Tests move the clock with ServerTimeHelper or
 * change one value at a time, so each assertion isolates a single boundary.
 */
using System;
using Shark;
using Xunit;

namespace Game.Tests
{
    public class TopRightActivityTests
    {
        /// <summary>
        /// The fixed moment is noon, so today's midnight lies twelve hours earlier; the star wish
        /// and midnight tests rely on this.
        /// </summary>
        static readonly DateTime Now = new DateTime(2025, 6, 15, 12, 0, 0);
        /// <summary>
        /// The column order here is the order of the five values that Start appends to each row.
        /// </summary>
        const string ActivityHeader = "ID\tJoinLimitType\tJoinLimit\tFunctionBaseID\tRechargeJudgment\tOpenTimeType";

        GameManager gm;
        ServerConfig cfg;
        /// <summary>
        /// xUnit builds a new class instance for each test, so top, gm and cfg never carry over
        /// between tests.
        /// </summary>
        readonly TopRightActivityData top = new TopRightActivityData();

        // Every listed activity row passes the shared gate (no level, function, recharge or schedule check).
        void Start(DateTime now, params string[] activityRows)
        {
            gm = TestGame.Start();
            cfg = gm.ServerCfg;
            ServerTimeHelper.SetServerTime(now);
            string[] lines = new string[activityRows.Length + 1];
            lines[0] = ActivityHeader;
            for (int i = 0; i < activityRows.Length; i++)
            {
                // For example "2002" becomes "2002\t1\t0\t0\t0\t-1": JoinLimitType 1, zero limits
                // and OpenTimeType -1.
                lines[i + 1] = activityRows[i] + "\t1\t0\t0\t0\t-1";
            }
            TestGame.Table<Tab_ActivityBase>(lines);
        }

        void Set(EMissionDataId id, int value)
        {
            // Mission data is the store that the recharge total, seven-day progress and tower
            // level are read from.
            gm.MissionManager.Missions.SetMissionDataById(id, value);
        }

        void Schedule(int group, int baseId, DateTime start, DateTime end)
        {
            gm.PlayerDataPool.ActivityTimeManager.Activities.Add(new ActivityTimeInfo { Group = group, ActivityBaseId = baseId, StartTime = start, EndTime = end });
        }

        [Fact]
        public void LuckyRollActivityIsOpenInsideItsWindow()
        {
            Start(Now, "2002");
            cfg.LuckyRollStartTime = Now.AddDays(-1);
            cfg.LuckyRollEndTime = Now.AddDays(1);
            Assert.True(top.IsActivityOpenById(2002));
        }

        [Fact]
        public void SharedGateChecksOnlyWhatTheRowAsksFor()
        {
            Start(Now);
            TestGame.Table<Tab_ActivityBase>(ActivityHeader,
                "1\t0\t50\t0\t0\t-1", "2\t1\t50\t0\t0\t-1", "3\t1\t0\t30\t0\t-1", "4\t1\t0\t0\t100\t-1", "5\t1\t0\t0\t0\t0", "6\t1\t0\t0\t0\t3");
            Assert.True(top.IsActOpenByFunc(99));   // no row
            // Row 1 has JoinLimitType 0 with a JoinLimit of 50, and at level 1 it is closed.
            Assert.False(top.IsActOpenByFunc(1));
            gm.PlayerDataPool.AttrData.Level = 50;
            // Level 50 opens it, so the level limit is inclusive.
            Assert.True(top.IsActOpenByFunc(1));
            gm.PlayerDataPool.AttrData.Level = 1;
            Assert.True(top.IsActOpenByFunc(2));    // level limit only for JoinLimitType 0
            Assert.False(top.IsActOpenByFunc(3));
            // FunctionOpen packs eight function flags per byte: function 30 is bit 6 of byte 3.
            gm.PlayerDataPool.FunctionOpen[30 / 8] |= 1 << (30 % 8);
            Assert.True(top.IsActOpenByFunc(3));
            Set(EMissionDataId.EMID_Accumulative_Recharge, 99);
            // A recharge of 99 against a RechargeJudgment of 100 stays closed, and exactly 100
            // opens, so this check is inclusive too.
            Assert.False(top.IsActOpenByFunc(4));
            Set(EMissionDataId.EMID_Accumulative_Recharge, 100);
            Assert.True(top.IsActOpenByFunc(4));
            Assert.False(top.IsActOpenByFunc(5));   // scheduled type, nothing scheduled
            Assert.True(top.IsActOpenByFunc(6));    // type 3 has no schedule check
            // A group 0 schedule for base id 5 that covers now satisfies OpenTimeType 0.
            Schedule(0, 5, Now.AddHours(-1), Now.AddHours(1));
            Assert.True(top.IsActOpenByFunc(5));
        }

        [Fact]
        public void WindowsAreHalfOpenAndTiedToTheirIds()
        {
            Start(Now, "1002", "1003", "1004", "1700");
            Assert.False(top.IsActivityOpenById(1));   // no row
            cfg.YunGouStartTime = Now;
            cfg.YunGouEndTime = Now.AddDays(1);
            // A start equal to now counts as open.
            Assert.True(top.IsActivityOpenById(1002));
            cfg.YunGouStartTime = Now.AddDays(-1);
            cfg.YunGouEndTime = Now;
            // An end equal to now counts as closed, so the window is start-inclusive and
            // end-exclusive.
            Assert.False(top.IsActivityOpenById(1002));

            cfg.ActivityRechargeStart = Now.AddDays(-1);
            cfg.ActivityRechargeEnd = Now.AddDays(1);
            cfg.RechargeActivityBaseId = 1003;
            Assert.True(top.IsActivityOpenById(1003));
            // The recharge window opens only the id named by RechargeActivityBaseId; 1004 needs
            // its own group 33 schedule.
            Assert.False(top.IsActivityOpenById(1004));
            Schedule(33, 1004, Now.AddDays(-1), Now.AddDays(1));
            Assert.True(top.IsActivityOpenById(1004));

            // Star wish keeps its end date open for one more day.
            cfg.StarWishStartTime = Now.AddDays(-3);
            cfg.StarWishEndTime = Now.Date;
            cfg.StarWishId = 1700;
            // With the end at today's midnight and now at noon, the activity is still open.
            Assert.True(top.IsActivityOpenById(1700));
            cfg.StarWishEndTime = Now.Date.AddDays(-1);
            Assert.False(top.IsActivityOpenById(1700));

            // The racing check reads the manager's own open and close times, not ServerConfig.
            gm.XingYuRacingManager.OpenTime = Now.AddHours(-1);
            gm.XingYuRacingManager.CloseTime = Now.AddHours(1);
            Assert.True(top.IsOpenActXingYuRacing(1002));
            gm.XingYuRacingManager.CloseTime = Now;
            // A close time equal to now closes it, as with the other windows.
            Assert.False(top.IsOpenActXingYuRacing(1002));
        }

        [Fact]
        public void FirstMinuteAfterMidnightIsClosed()
        {
            DateTime midnight = Now.Date;
            // Thirty seconds past midnight sits inside the first minute, so both activities must
            // be closed there.
            Start(midnight.AddSeconds(30), "3001", "2200");
            cfg.BaiWanJiJieStartTime = midnight.AddDays(-1);
            cfg.BaiWanJiJieEndTime = midnight.AddDays(1);
            // The server opened at nine, later than the clock, which shows that 2200 does not need
            // a full day since opening to show.
            cfg.ServerOpenDate = midnight.AddHours(9);
            Assert.False(top.IsActivityOpenById(3001));
            Assert.False(top.IsActivityOpenById(2200));
            ServerTimeHelper.SetServerTime(midnight.AddMinutes(1));
            Assert.True(top.IsActivityOpenById(3001));
            Assert.True(top.IsActivityOpenById(2200));
            // Seven days after midnight falls past the offer's run, counted from the server open
            // day.
            ServerTimeHelper.SetServerTime(midnight.AddDays(7));   // the daily offer runs seven days
            Assert.False(top.IsActivityOpenById(2200));
        }

        [Fact]
        public void OffersCloseWhenSoldOutOrBought()
        {
            Start(Now, "1100", "1200", "2101", "2801");
            TestGame.Table<Tab_TaiGuRelicShopItem>("ID\tLimitBuyNum", "1\t2");
            // Ticks divided by 10000 give milliseconds, the unit these end and valid times are
            // compared in.
            gm.PlayerDataPool.TaiGuRelicEndTime = Now.AddDays(1).Ticks / 10000;
            Assert.False(top.IsActivityOpenById(1100));   // nothing on sale counts as sold out
            TaiGuRelicItem item = new TaiGuRelicItem { TabId = 1, BuyCount = 1, ItemValidTime = Now.AddDays(1).Ticks / 10000 };
            gm.PlayerDataPool.TaiGuRelicData.Add(item);
            // One bought out of the table's LimitBuyNum of 2 leaves the offer open.
            Assert.True(top.IsActivityOpenById(1100));
            item.BuyCount = 2;
            Assert.False(top.IsActivityOpenById(1100));
            item.BuyCount = 1;
            item.ItemValidTime = Now.AddDays(-1).Ticks / 10000;
            // An expired item no longer counts as on sale, so the offer closes even though it is
            // not sold out.
            Assert.False(top.IsActivityOpenById(1100));
            gm.PlayerDataPool.TaiGuRelicEndTime = -1;
            item.ItemValidTime = Now.AddDays(1).Ticks / 10000;
            // An end time of -1 closes the offer even when a valid item is on sale.
            Assert.False(top.IsActivityOpenById(1100));

            // Both RewItemList columns feed the reward list, 5 and 6, and the offer stays open
            // until both are in RewList.
            TestGame.Table<Tab_QianKunDuoBaoBase>("ID\tRewItemList\tRewItemList", "1\t5\t6");
            gm.PlayerDataPool.QianKunDuoBaoData = new GC_QianKunDuoBao { ActContinueTime = Now.AddDays(1).Ticks, DuoBaoData = new SMDQianKunDuoBaoData() };
            gm.PlayerDataPool.QianKunDuoBaoData.DuoBaoData.RewList.Add(5);
            Assert.True(top.IsActivityOpenById(1200));
            gm.PlayerDataPool.QianKunDuoBaoData.DuoBaoData.RewList.Add(6);
            Assert.False(top.IsActivityOpenById(1200));

            gm.PlayerDataPool.ActivityDaZhiGouData.OpenBaseIds.Add(2101);
            Assert.True(top.IsActivityOpenById(2101));
            gm.PlayerDataPool.ActivityDaZhiGouData.BoughtBaseIds.Add(2101);
            // Being open is not enough; a bought base id closes it.
            Assert.False(top.IsActivityOpenById(2101));

            // The flash sale needs a schedule in the EKT_MiaoSha group and closes once Bought is
            // set.
            Schedule((int)ESYHXianShiKindType.EKT_MiaoSha, 2801, Now.AddHours(-1), Now.AddHours(1));
            Assert.True(top.IsActivityOpenById(2801));
            gm.PlayerDataPool.XianShiMiaoShaData.Bought = true;
            Assert.False(top.IsActivityOpenById(2801));
        }

        [Fact]
        public void SevenDaysCountTodayOnceAndShowUnclaimedDays()
        {
            Start(Now);
            Set((EMissionDataId)EMissionClearId.EMCID_SevenDays, 25061403);
            // The value 25061403 gives 4 days.
            Assert.Equal(4, top.GetSevenMaxDays());
            Set((EMissionDataId)EMissionClearId.EMCID_SevenDays, 25061503);
            // The value 25061503 gives 3.
            Assert.Equal(3, top.GetSevenMaxDays());
            Set((EMissionDataId)EMissionClearId.EMCID_SevenDays, 3);
            // A plain 3 with nothing in the higher digits also gives 3.
            Assert.Equal(3, top.GetSevenMaxDays());

            TestGame.Table<Tab_OperationActivityList>("ID\tGiftType", "1\t1", "2\t0");
            // The reward mask 0b011 covers the two table rows yet still leaves a red point once
            // the function opens, and 0b111 clears it.
            Set(EMissionDataId.EMID_OperationReward, 0b011);
            Assert.False(top.SevenDaysRedPoint());   // function 162 closed
            // Function 162 is bit 2 of byte 20.
            gm.PlayerDataPool.FunctionOpen[162 / 8] |= 1 << (162 % 8);
            Assert.True(top.SevenDaysRedPoint());
            Set(EMissionDataId.EMID_OperationReward, 0b111);
            Assert.False(top.SevenDaysRedPoint());
        }

        [Fact]
        public void TowerShowsUntilSection120Step8()
        {
            Start(Now);
            foreach (int level in new[] { 1, 11909, 12007 })
            {
                Set((EMissionDataId)EMissionClearId.EMCID_Endless, level);
                // Every level up to 12007 shows the tower.
                Assert.True(top.IsShowTowerUI());
            }
            foreach (int level in new[] { 12008, 12009 })
            {
                Set((EMissionDataId)EMissionClearId.EMCID_Endless, level);
                // From 12008 upward the tower is hidden.
                Assert.False(top.IsShowTowerUI());
            }
        }

        [Fact]
        public void ResidueTimeShowsDaysHoursOrMinutes()
        {
            Start(Now);
            // Zero gives an empty string.
            Assert.Equal("", top.GetResidueTime(0));
            // 200000.7 s is about 2.31 days, shown as whole days only.
            Assert.Equal("2天", top.GetResidueTime(200000.7));
            // 5430 s is 1 h 30 min 30 s; the seconds are dropped.
            Assert.Equal("1小时30分", top.GetResidueTime(5430));
            // Minutes are padded to two digits.
            Assert.Equal("1小时05分", top.GetResidueTime(3900));
            // Exactly 3600 s uses the minute-and-second form, so hours appear only above one hour.
            Assert.Equal("60分00秒", top.GetResidueTime(3600));
            // 125.9 s shows as 2 min 05 s; the fraction is dropped.
            Assert.Equal("2分05秒", top.GetResidueTime(125.9));
            Assert.Equal("45秒", top.GetResidueTime(45));
        }
    }
}
