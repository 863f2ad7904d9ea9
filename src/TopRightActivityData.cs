/********************************************************************
	created:	4:8:2015   10:53
	file base:	TopRightActivityData
	file ext:	cs
	
	purpose:	右上角活动数据
*********************************************************************/

using System;
using System.Collections.Generic;
using System.Text;
using Shark;
using UnityEngine;

/// <summary>
/// Decides, for the top-right activity entries, whether each activity is open now and whether
/// several reward or progress panels should be shown. It reads shared game state through
/// GameManager.gameManager: the Tab_ActivityBase table, ServerCfg time windows, mission data and
/// player data. IsActivityOpenById routes a base id to one per-activity check. Most of those checks
/// first require the table row and IsActOpenByFunc (level, function-unlock, recharge and schedule
/// gates), then test their own window against ServerTimeHelper.GetCurDateTime. The class keeps no
/// state of its own, so each result follows what the managers and server config hold at call time,
/// and GetResidueTime formats a remaining time for display.
/// </summary>
public class TopRightActivityData
{
    /// <summary>
    /// Looked up on every access rather than cached, so it follows whichever ActivityTimeManager
    /// the player data pool holds at that moment. Only the group-33 check in JugleHasYunYingAct
    /// uses it.
    /// </summary>
    private ActivityTimeManager ActivityTimeManage
    {
        get
        {
            return GameManager.gameManager.PlayerDataPool.ActivityTimeManager;
        }
    }

    public TopRightActivityData()
    {
        CleanUp();
    }

    public void CleanUp()
    {
    }

    /// <summary>
    /// Shared gate applied by most open checks below. It starts from true, so an id with no
    /// Tab_ActivityBase row passes, and each configured condition can only turn it false. Example:
    /// JoinLimitType 0, JoinLimit 60, FunctionBaseID 0, RechargeJudgment 100 and OpenTimeType 3
    /// give true only when level is at least 60 and accumulated recharge is at least 100. There is
    /// no time check, because 3 is not in the listed set.
    /// </summary>
    public bool IsActOpenByFunc(int id)
    {
        bool result = true;
        Tab_ActivityBase tab_ActivityBase = DataInstance<Tab_ActivityBase>.Instance.GetDataById(id);
        if (tab_ActivityBase != null)
        {
            if (tab_ActivityBase.JoinLimitType == 0)
            {
                // A plain assignment is enough here because result is still true at this point;
                // every later condition combines with &&.
                result = (GameManager.gameManager.PlayerDataPool.AttrData.Level >= tab_ActivityBase.JoinLimit);
            }
            if (tab_ActivityBase.FunctionBaseID > 0)
            {
                // FunctionBaseID is used as a bit index into the player's FunctionOpen flag bytes,
                // so the activity also needs that function unlocked.
                result = (result && BitOperator.GetBitFlag(GameManager.gameManager.PlayerDataPool.FunctionOpen, tab_ActivityBase.FunctionBaseID));
            }
            if (tab_ActivityBase.RechargeJudgment > 0)
            {
                // The accumulated recharge total is kept in mission data and must reach the row's
                // RechargeJudgment threshold.
                int missionDataById = GameManager.gameManager.MissionManager.Missions.GetMissionDataById(EMissionDataId.EMID_Accumulative_Recharge);
                result = (result && missionDataById >= tab_ActivityBase.RechargeJudgment);
            }
            // OpenTimeType -1 skips the schedule check entirely. Of the other values, only 0, 1,
            // 2, 5, 6 and 8 defer to ActivityUtils.IsActivityTime, so any other type passes on the
            // earlier gates alone.
            if (-1 != tab_ActivityBase.OpenTimeType)
            {
                if (0 == tab_ActivityBase.OpenTimeType
                    || 1 == tab_ActivityBase.OpenTimeType
                    || 2 == tab_ActivityBase.OpenTimeType
                    || 5 == tab_ActivityBase.OpenTimeType
                    || 6 == tab_ActivityBase.OpenTimeType
                    || 8 == tab_ActivityBase.OpenTimeType)
                {
                    result = (result && ActivityUtils.IsActivityTime(id));
                }
            }
        }
        return result;
    }

    // 通过activityBaseId，获取活动是否开启状态
    public bool IsActivityOpenById(int baseId)
    {
        // An id matching none of the branches below leaves this false.
        bool result = false;

        // A missing table row stops here before any per-activity method runs, including the
        // branches whose methods do not repeat the row check.
        if (DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId) == null)
        {
            return result;
        }

        // Fixed literal ids are tested first. The three ServerCfg-driven ids further down are
        // reached only when baseId matched none of the literals above them, so a configured id
        // that equals one of those literals is handled by the literal branch.
        if (baseId == 1002)
        {// 运势购
            result = IsOpenActYunGou(baseId);
        }
        else if (baseId == 1003
            || baseId == 1004
            || baseId == 1005
            || baseId == 1006
            || baseId == 1007
            || baseId == 1008)
        {// 运营活动
            // All six ids share one check, which matches the id against the configured base id of
            // each running operation event.
            result = JugleHasYunYingAct(baseId);
        }
        else if (baseId == 1012)
        {
            result = IsOpenActDailyRecharge(baseId);
        }
        else if (baseId == 1060)
        {// 限时特惠
            result = IsOpenActLimitSpecialDiscount(baseId);
        }
        else if (baseId == 1061)
        {// 返利购
            result = IsOpenActPurchaseRestitut(baseId);
        }
        else if (baseId == 1100)
        {// 太古遗宝
            result = IsOpenActTaiGuYiBao(baseId);
        }
        else if (baseId == 1200)
        {// 乾坤夺宝
            result = IsOpenActQianKunDuoBao(baseId);
        }
        else if (baseId == 1300)
        {// 卡牌寻宝
            result = IsOpenActCardTreasureHunt(baseId);
        }
        else if (baseId == 1301)
        {// 卡牌排名
            result = IsOpenActCardRank(baseId);
        }
        else if (baseId == 1400)
        {// 天作之合
            result = IsOpenActMarryPerfectLover(baseId);
        }
        else if (baseId == 1500)
        {// 寻宝活动
            result = IsOpenActTreasureHunt(baseId);
        }
        else if (baseId == 1501)
        {// 鸡仔大放送
            result = IsOpenActChickenLittle(baseId);
        }
        else if (baseId == 1700)
        {// 星河祈愿
            result = IsOpenActStarWish(baseId);
        }
        else if (baseId == 2002)
        {// 幸运掷骰子
            result = IsOpenActLuckyRoll(baseId);
        }
        else if (baseId == 2100)
        {// 特惠礼包
            result = IsOpenActIapGift(baseId);
        }
        else if (baseId >= 2101 && baseId <= 2150)
        {
            // Every id in the inclusive range 2101 to 2150 goes to the same check, which repeats
            // the range test itself.
            result = IsOpenActDaZhiGou(baseId);
        }
        else if (baseId == 2200)
        {// 每日特惠
            result = IsOpenActMeiRiTeHui(baseId);
        }
        else if (baseId == 2300)
        {// 奇缘宝阁
            result = IsOpenActQiYuanBaoGe(baseId);
        }
        else if (baseId == 2301)
        {// 全民夺宝
            result = IsOpenActAllPeopleTreasure(baseId);
        }
        else if (baseId == 2801)
        {// 限时秒杀
            result = IsOpenActXianShiMiaoSha(baseId);
        }
        else if (baseId == 2803)
        {// 限时特卖
            result = IsOpenActXianShiTeMai(baseId);
        }
        else if (baseId == 2805)
        {// 精品特惠
            result = IsOpenActJingPinTeHui(baseId);
        }
        else if (baseId == 2806)
        {// 感恩回馈
            result = IsOpenActGanEnHuiKui(baseId);
        }
        else if (baseId == 2901 || baseId == 2902)
        {
            // Both ids share the same daily cut-off check.
            result = IsOpenActJuBaoPen(baseId);
        }
        else if  (baseId == 3001)
        {
            result = IsOpenActBaiWanJiJie(baseId);
        }
        else if (baseId == 3004)
        {
            result = IsOpenActBaiWanJiJie2(baseId);
        }
        else if (baseId == 3101)
        {
            result = IsOpenActZaDan(baseId);
        }
        else if (baseId == 3102)
        {
            result = IsOpenActApple(baseId);
        }
        else if (baseId == 3103)
        {
            result = IsOpenActPray(baseId);
        }
        else if (baseId == GameManager.gameManager.ServerCfg.JianActivityBaseId)
        {
            // These ids are read from ServerCfg at call time rather than being fixed values.
            result = IsOpenActJianBaoGe(baseId);
        }
        else if (baseId == GameManager.gameManager.ServerCfg.NiuDanJiActivityBaseId)
        {
            result = IsOpenActNiuDanJi(baseId);
        }
        else if (baseId == GameManager.gameManager.ServerCfg.DZGDrawActivityBaseId)
        {
            result = IsOpenActDAZDraw(baseId);
        }
        else if (baseId == 3107)
        {
            result = IsOpenConPur(baseId);
        }
        else if (baseId == 3307)
        {
            // This id skips IsActOpenByFunc and relies on XianShiMiaoSha2Enter's own entry
            // condition once the row check above has passed.
            result = XianShiMiaoSha2Enter.CheckEnterCondition();
        }
        else if (baseId == 3308) {
            result = IsOpenActNewIapGift(baseId);
        }

        return result;
    }

    // 运势购
    public bool IsOpenActYunGou(int baseId)
    {
        // Each open check repeats the row lookup, so it returns false for an unknown id even when
        // called directly instead of through IsActivityOpenById.
        if (DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId) == null)
        {
            return false;
        }

        if (!IsActOpenByFunc(baseId))
        {
            return false;
        }

        DateTime now = ServerTimeHelper.GetCurDateTime();
        ServerConfig cfgData = GameManager.gameManager.ServerCfg;
        DateTime YunGouStart = cfgData.YunGouStartTime;
        DateTime YunGouEnd = cfgData.YunGouEndTime;

        // The window is half-open: open at exactly YunGouStartTime, closed from exactly
        // YunGouEndTime.
        if (now >= YunGouStart && now < YunGouEnd)
        {
            return true;
        }

        return false;
    }

    // 运营活动
    public bool JugleHasYunYingAct(int ActivityBaseId)
    {
        // Returns true when the id is the configured base id of any operation event whose window
        // contains the current time.
        if (DataInstance<Shark.Tab_ActivityBase>.Instance.GetDataById(ActivityBaseId) == null)
        {
            return false;
        }

        if (!IsActOpenByFunc(ActivityBaseId))
        {
            return false;
        }

        ServerConfig CfgData = GameManager.gameManager.ServerCfg;
        DateTime Now = ServerTimeHelper.GetCurDateTime();
        bool bReturn = false;

        // The do/while(false) gives a single exit. Each block tests a half-open [start, end)
        // window from ServerCfg together with the base id that event is configured to use, and the
        // first match breaks out with true. Every match yields the same result, so the order of
        // the blocks changes only how many are evaluated, not the outcome.
        do
        {
            if (Now >= CfgData.ActivityRechargeStart && Now < CfgData.ActivityRechargeEnd && CfgData.RechargeActivityBaseId == ActivityBaseId)
            {
                bReturn = true;
                break;
            }
            if (Now >= CfgData.ActivityFireWorksStart && Now < CfgData.ActivityFireWorksEnd && CfgData.FireWorkActivityBaseId == ActivityBaseId)
            {
                bReturn = true;
                break;
            }
            if (Now >= CfgData.ActivityAllPeopleStart && Now < CfgData.ActivityAllPeopleEnd && CfgData.AllPeopleActivityBaseId == ActivityBaseId)
            {
                bReturn = true;
                break;
            }
            if (Now >= CfgData.ActivityRankStart && Now < CfgData.ActivityRankEnd && CfgData.RankActivityBaseId == ActivityBaseId)
            {
                bReturn = true;
                break;
            }
            if (Now >= CfgData.TreasurePlaceStartTime && Now < CfgData.TreasurePlaceEndTime && CfgData.JiuTianActivityBaseId == ActivityBaseId)
            {
                bReturn = true;
                break;
            }
            if (Now >= CfgData.OneRechargeStartTime && Now < CfgData.OneRechargeEndTime && CfgData.OneRechargeActivityBaseId == ActivityBaseId)
            {
                bReturn = true;
                break;
            }
            if (Now >= CfgData.OneConsumeStartTime && Now < CfgData.OneConsumeEndTime && CfgData.OneConsumeActivityBaseId == ActivityBaseId)
            {
                bReturn = true;
                break;
            }
            if (Now >= CfgData.TotalRechargeStartTime && Now < CfgData.TotalRechargeEndTime && CfgData.TotalRechargeActivityBaseId == ActivityBaseId)
            {
                bReturn = true;
                break;
            }
            if (Now >= CfgData.TotalConsumeStartTime && Now < CfgData.TotalConsumeEndTime && CfgData.TotalConsumeActivityBaseId == ActivityBaseId)
            {
                bReturn = true;
                break;
            }
            if (Now >= CfgData.TianXingBaoGeStartTime && Now < CfgData.TianXingBaoGeEndTime && CfgData.TianXingActivityBaseId == ActivityBaseId)
            {
                bReturn = true;
                break;
            }
            if (Now >= CfgData.XianShiQiangGouOpenTime && Now < CfgData.XianShiQiangGouEndTime && CfgData.XianShiActivityBaseId == ActivityBaseId)
            {
                bReturn = true;
                break;
            }
            if (Now >= CfgData.FestivalSignInStart && Now < CfgData.FestivalSignInEnd && CfgData.SignInActivityBaseId == ActivityBaseId)
            {
                bReturn = true;
                break;
            }
            // Some events have second and third slots. Each slot is checked on its own window and
            // its own base id field, independently of the first.
            if (Now >= CfgData.FestivalSignInStart2 && Now < CfgData.FestivalSignInEnd2 && CfgData.SignInActivityBaseId2 == ActivityBaseId)
            {
                bReturn = true;
                break;
            }
            if (Now >= CfgData.FestivalMonsterStart && Now < CfgData.FestivalMonsterEnd && CfgData.FesMonsterActivityBaseId == ActivityBaseId)
            {
                bReturn = true;
                break;
            }
            if (Now >= CfgData.FestivalDropStart && Now < CfgData.FestivalDropEnd && CfgData.FesDropActivityBaseId == ActivityBaseId)
            {
                bReturn = true;
                break;
            }
            if (Now >= CfgData.FestivalDropStart2 && Now < CfgData.FestivalDropEnd2 && CfgData.FesDropActivityBaseId2 == ActivityBaseId)
            {
                bReturn = true;
                break;
            }
            if (Now >= CfgData.FestivalDropStart3 && Now < CfgData.FestivalDropEnd3 && CfgData.FesDropActivityBaseId3 == ActivityBaseId)
            {
                bReturn = true;
                break;
            }
            if (Now >= CfgData.FestivalShopStart && Now < CfgData.FestivalShopEnd && CfgData.FesShopActivityBaseId == ActivityBaseId)
            {
                bReturn = true;
                break;
            }
            if (Now >= CfgData.FestivalShopStart2 && Now < CfgData.FestivalShopEnd2 && CfgData.FesShopActivityBaseId2 == ActivityBaseId)
            {
                bReturn = true;
                break;
            }
            if (Now >= CfgData.FestivalShopStart3 && Now < CfgData.FestivalShopEnd3 && CfgData.FesShopActivityBaseId3 == ActivityBaseId)
            {
                bReturn = true;
                break;
            }
            if (Now >= CfgData.FesCarnivalStartTime && Now < CfgData.FesCarnivalEndTime && CfgData.FesCarnicalActBaseId == ActivityBaseId)
            {
                bReturn = true;
                break;
            }
            if (Now >= CfgData.FesRandomShopStartTime && Now < CfgData.FesRandomShopEndTime && CfgData.FesRandomShopActivityBaseId == ActivityBaseId)
            {
                bReturn = true;
                break;
            }
            // The ExpAdd slots compare against ExpAddActivityId fields instead of an
            // ActivityBaseId field, but they play the same role here.
            if (Now >= CfgData.ExpAddStartTime && Now < CfgData.ExpAddEndTime && CfgData.ExpAddActivityId == ActivityBaseId)
            {
                bReturn = true;
                break;
            }
            if (Now >= CfgData.ExpAddStartTime2 && Now < CfgData.ExpAddEndTime2 && CfgData.ExpAddActivityId2 == ActivityBaseId)
            {
                bReturn = true;
                break;
            }
            // These three events also have direct branches in IsActivityOpenById. Here they are
            // reached only when this method is called directly or through ids 1003 to 1008.
            if (Now >= CfgData.JianBaoGeStartTime && Now < CfgData.JianBaoGeEndTime && CfgData.JianActivityBaseId == ActivityBaseId)
            {
                bReturn = true;
                break;
            }
            if (Now >= CfgData.NiuDanJiStartTime && Now < CfgData.NiuDanJiEndTime && CfgData.NiuDanJiActivityBaseId == ActivityBaseId)
            {
                bReturn = true;
                break;
            }
            if (Now >= CfgData.DZGDrawStartTime && Now < CfgData.DZGDrawEndTime && CfgData.DZGDrawActivityBaseId == ActivityBaseId)
            {
                bReturn = true;
                break;
            }
            // The last case comes from ActivityTimeManager instead of ServerCfg: group 33 must be
            // open, and its activity base id must equal the id asked about.
            if (ActivityTimeManage.GetOpenActivityByGroup(33) && ActivityBaseId == ActivityTimeManage.GetActivityABId(33))
            {
                bReturn = true;
                break;
            }
        }
        while (false);

        return bReturn;
    }

    // 每日充值
    public bool IsOpenActDailyRecharge(int baseId)
    {
        Tab_ActivityBase ActivityBase = DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId);
        if (ActivityBase == null)
        {
            return false;
        }

        if (!IsActOpenByFunc(baseId))
        {
            return false;
        }

        ServerConfig CfgData = GameManager.gameManager.ServerCfg;
        DateTime Now = ServerTimeHelper.GetCurDateTime();

        // Beyond the shared gates, openness is just the half-open DailyRecharge window from
        // ServerCfg.
        if (Now >= CfgData.DailyRechargeStart && Now < CfgData.DailyRechargeEnd)
        {
            return true;
        }

        return false;
    }

    // 限时特惠
    public bool IsOpenActLimitSpecialDiscount(int baseId)
    {
        if (DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId) == null)
        {
            return false;
        }

        if (!IsActOpenByFunc(baseId))
        {
            return false;
        }

        // Open if any time-limited bag row reports open through
        // LimitSpecialDiscount.CheckOpenState. An empty table yields false.
        List<Tab_TimeLimitBag> BagList = DataInstance<Tab_TimeLimitBag>.Instance.ListData;
        for (int i = 0; i < BagList.Count; i++)
        {
            if (LimitSpecialDiscount.CheckOpenState(BagList[i]))
            {
                return true;
            }
        }

        return false;
    }

    // 返利购
    public bool IsOpenActPurchaseRestitut(int baseId)
    {
        if (DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId) == null)
        {
            return false;
        }

        if (!IsActOpenByFunc(baseId))
        {
            return false;
        }

        DateTime Now = ServerTimeHelper.GetCurDateTime();

        ServerConfig CfgData = GameManager.gameManager.ServerCfg;
        DateTime LingYuanGouStart = CfgData.LingYuanGouStart;
        DateTime LingYuanGouEnd = CfgData.LingYuanGouEnd;
        // The rebate purchase uses the LingYuanGou start and end fields as its half-open window.
        if (Now >= LingYuanGouStart && Now < LingYuanGouEnd)
        {
            return true;
        }

        return false;
    }

    // 太古遗宝
    public bool IsOpenActTaiGuYiBao(int baseId)
    {
        if (DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId) == null) {
            return false;
        }

        if (!IsActOpenByFunc(baseId))
        {
            return false;
        }

        // A negative end time means no running event, so the DateTime conversion below is never
        // reached with it.
        if (GameManager.gameManager.PlayerDataPool.TaiGuRelicEndTime < 0)
        {
            return false;
        }

        // The value is multiplied by 10000 because one DateTime tick is 100 ns, which turns a
        // millisecond count into ticks from DateTime's zero point. For example, 1000 ms becomes
        // 10000000 ticks, one second.
        DateTime endTime = new DateTime(GameManager.gameManager.PlayerDataPool.TaiGuRelicEndTime * 10000);
        DateTime now = ServerTimeHelper.GetCurDateTime();
        // The end time is inclusive here. The event also closes before then once
        // CheckTaiGuYiBaoItemIsSellOut reports nothing left to buy.
        if (endTime >= now && !CheckTaiGuYiBaoItemIsSellOut())
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Returns true (sold out) unless at least one shop entry still has purchases left and has not
    /// expired. An empty TaiGuRelicData list, or entries whose shop row is missing, count as sold
    /// out. Example: LimitBuyNum 3 with BuyCount 3 leaves 0, so that entry is skipped. BuyCount 1
    /// leaves 2, and if that entry's valid time is not yet past, the result becomes false.
    /// </summary>
    private bool CheckTaiGuYiBaoItemIsSellOut()
    {
        bool result = true;

        // The do/while(false) wraps the loop; the break on the first remaining item leaves the for
        // loop, after which the block ends.
        do
        {
            for (int i = 0; i < GameManager.gameManager.PlayerDataPool.TaiGuRelicData.Count; i++)
            {
                Tab_TaiGuRelicShopItem cfgTaiGuItem = DataInstance<Tab_TaiGuRelicShopItem>.Instance.GetDataById(GameManager.gameManager.PlayerDataPool.TaiGuRelicData[i].TabId);

                // 发现有些物品没被卖出去
                if (cfgTaiGuItem != null
                    && (cfgTaiGuItem.LimitBuyNum - GameManager.gameManager.PlayerDataPool.TaiGuRelicData[i].BuyCount > 0))
                {
                    // 还有时间
                    DateTime endTime = new DateTime(GameManager.gameManager.PlayerDataPool.TaiGuRelicData[i].ItemValidTime * 10000);
                    DateTime now = ServerTimeHelper.GetCurDateTime();
                    // ItemValidTime goes through the same millisecond-to-tick conversion as the
                    // event end time, and reaching that exact moment still counts as valid.
                    if (endTime >= now)
                    {
                        result = false;
                        break;
                    }
                }
            }
        }
        while (false);

        return result;
    }

    // 乾坤夺宝
    public bool IsOpenActQianKunDuoBao(int baseId)
    {
        if (DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId) == null)
        {
            return false;
        }

        if (!IsActOpenByFunc(baseId))
        {
            return false;
        }

        // The event needs QianKunDuoBao data to have arrived; with null data it reports closed.
        GC_QianKunDuoBao cmdData = GameManager.gameManager.PlayerDataPool.QianKunDuoBaoData;
        // ActContinueTime divided by 10000 is compared with ServerTimeHelper.CurServerTime, so the
        // stored value is 10000 times the unit CurServerTime uses. For example, 50000 compares as
        // 5.
        if (cmdData != null && (cmdData.ActContinueTime / 10000) > ServerTimeHelper.CurServerTime)
        {
            // The reward total comes from row 1 of Tab_QianKunDuoBaoBase. The event stays open
            // while the player's reward list is shorter than that: 4 of 6 taken keeps it open, and
            // 6 of 6 closes it.
            int RewCount = DataInstance<Tab_QianKunDuoBaoBase>.Instance.GetDataById(1).RewItemListList.Count;
            if (cmdData.DuoBaoData.RewList.Count < RewCount)
            {
                return true;
            }
        }

        return false;
    }

    // 卡牌寻宝
    public bool IsOpenActCardTreasureHunt(int baseId)
    {
        if (DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId) == null) {
            return false;
        }

        if (!IsActOpenByFunc(baseId))
        {
            return false;
        }

        DateTime now = ServerTimeHelper.GetCurDateTime();
        ServerConfig cfgData = GameManager.gameManager.ServerCfg;
        DateTime startTime = cfgData.CardTreasureHuntStartTime;
        DateTime endTime = cfgData.CardTreasureHuntEndTime;
        // Open from CardTreasureHuntStartTime inclusive up to but not including
        // CardTreasureHuntEndTime.
        if (now >= startTime && now < endTime)
        {
            return true;
        }

        return false;
    }

    // 卡牌排名
    public bool IsOpenActCardRank(int baseId)
    {
        if (DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId) == null)
        {
            return false;
        }

        if (!IsActOpenByFunc(baseId))
        {
            return false;
        }

        // Once the card ranking reward flag is set, the entry closes even inside its window.
        if (GameManager.gameManager.MissionManager.Missions.GetMissionFlagById(EMissionFlagId.EMFID_CardRanking_Rew))
        {
            return false;
        }

        DateTime now = ServerTimeHelper.GetCurDateTime();
        ServerConfig cfgData = GameManager.gameManager.ServerCfg;
        DateTime startTime = cfgData.CardRankActivityStartTime;
        // CardRankActivityContinueTime is used as the absolute end of the half-open window.
        DateTime endTime = cfgData.CardRankActivityContinueTime;
        if (now >= startTime && now < endTime)
        {
            return true;
        }

        return false;
    }

    // 天作之合
    public bool IsOpenActMarryPerfectLover(int baseId)
    {
        if (DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId) == null)
        {
            return false;
        }

        if (!IsActOpenByFunc(baseId))
        {
            return false;
        }

        DateTime now = ServerTimeHelper.GetCurDateTime();
        ServerConfig cfgData = GameManager.gameManager.ServerCfg;
        DateTime startTime = cfgData.MarryPerfectLoverStart;
        DateTime endTime = cfgData.MarryPerfectLoverEnd;
        // The wedding event uses the MarryPerfectLover start and end fields as a half-open window.
        if (now >= startTime && now < endTime)
        {
            return true;
        }

        return false;
    }

    // 寻宝活动
    public bool IsOpenActTreasureHunt(int baseId)
    {
        if (DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId) == null) {
            return false;
        }

        if (!IsActOpenByFunc(baseId))
        {
            return false;
        }

        DateTime now = ServerTimeHelper.GetCurDateTime();
        ServerConfig cfgData = GameManager.gameManager.ServerCfg;
        DateTime startTime = cfgData.ActivityTreasureHuntStart;
        DateTime endTime = cfgData.ActivityTreasureHuntEnd;
        // The treasure hunt is open on its start instant and closed on its end instant.
        if (now >= startTime && now < endTime)
        {
            return true;
        }

        return false;
    }

    // 鸡仔大放送
    public bool IsOpenActChickenLittle(int baseId)
    {
        if (DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId) == null) {
            return false;
        }

        if (!IsActOpenByFunc(baseId))
        {
            return false;
        }

        DateTime now = ServerTimeHelper.GetCurDateTime();
        ServerConfig cfgData = GameManager.gameManager.ServerCfg;
        DateTime startTime = cfgData.ChickenLittleStartTime;
        DateTime endTime = cfgData.ChickenLittleEndTime;
        // Besides the window, the id asked about must equal ChickenLittleId, so only the
        // configured id is reported open.
        if (now >= startTime && now < endTime && cfgData.ChickenLittleId == baseId)
        {
            return true;
        }

        return false;
    }

    // 星河祈愿
    public bool IsOpenActStarWish(int baseId)
    {
        if (DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId) == null) {
            return false;
        }

        if (!IsActOpenByFunc(baseId))
        {
            return false;
        }

        DateTime now = ServerTimeHelper.GetCurDateTime();
        ServerConfig cfgData = GameManager.gameManager.ServerCfg;
        DateTime startTime = cfgData.StarWishStartTime;
        // One day is added to StarWishEndTime, so the last configured day stays open. An end at
        // 00:00 on some day keeps the event open until 00:00 of the following day.
        DateTime endTime = cfgData.StarWishEndTime.AddDays(1);
        if (now >= startTime && now < endTime && cfgData.StarWishId == baseId)
        {
            return true;
        }

        return false;
    }

    // 幸运摇骰子
    public bool IsOpenActLuckyRoll(int baseId)
    {
        if (DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId) == null) {
            return false;
        }

        if (!IsActOpenByFunc(baseId))
        {
            return false;
        }

        DateTime now = ServerTimeHelper.GetCurDateTime();
        ServerConfig cfgData = GameManager.gameManager.ServerCfg;
        DateTime startTime = cfgData.LuckyRollStartTime;
        DateTime endTime = cfgData.LuckyRollEndTime;
        // The lucky roll window is half-open, like the other ServerCfg windows.
        if (now >= startTime && now < endTime)
        {
            return true;
        }

        return false;
    }

    // 特惠礼包
    public bool IsOpenActIapGift(int baseId)
    {
        if (DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId) == null) {
            return false;
        }

        if (!IsActOpenByFunc(baseId))
        {
            return false;
        }

        // IapGiftEndTime has no start counterpart, so any time before it counts as open once the
        // gates pass.
        if (GameManager.gameManager.ServerCfg.IapGiftEndTime.Ticks < 0)
        {
            return false;
        }

        DateTime endTime = GameManager.gameManager.ServerCfg.IapGiftEndTime;
        DateTime now = ServerTimeHelper.GetCurDateTime();
        if (now < endTime)
        {
            return true;
        }

        return false;
    }

    // 大直购
    public bool IsOpenActDaZhiGou(int baseId)
    {
        // The range test is repeated, so direct callers outside 2101 to 2150 get false without a
        // table lookup.
        if (baseId >= 2101 && baseId <= 2150)
        {
            Tab_ActivityBase ActivityBase = DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId);
            if (ActivityBase == null)
            {
                return false;
            }

            if (!IsActOpenByFunc(baseId))
            {
                return false;
            }

            // Open only while ActivityDaZhiGouData reports this id's event as running and its item
            // has not yet been bought.
            bool IsActOpen = GameManager.gameManager.PlayerDataPool.ActivityDaZhiGouData.IsOpenActivityByBaseId(baseId);
            bool IsItemBought = GameManager.gameManager.PlayerDataPool.ActivityDaZhiGouData.IsBought(baseId);
            if (IsActOpen && !IsItemBought)
            {
                return true;
            }
        }

        return false;
    }

    // 每日特惠
    public bool IsOpenActMeiRiTeHui(int baseId)
    {
        if (DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId) == null)
        {
            return false;
        }

        if (!IsActOpenByFunc(baseId))
        {
            return false;
        }

        // The server opening moment is truncated to midnight, so the window is counted in whole
        // days regardless of the opening hour.
        DateTime nDate = new DateTime(GameManager.gameManager.ServerCfg.ServerOpenDate.Year, GameManager.gameManager.ServerCfg.ServerOpenDate.Month, GameManager.gameManager.ServerCfg.ServerOpenDate.Day);
        int nDay = 7;
        DateTime new7Date = nDate.AddDays(nDay);
        DateTime Now = ServerTimeHelper.GetCurDateTime();

        // The window runs from 00:01 on the opening day up to, but not including, 00:00 seven days
        // later. For example, a server opened at 15:00 on day D shows it from D 00:01 until D+7
        // 00:00.
        if (new7Date >= Now)
        {
            DateTime nOpenDate = nDate.AddMinutes(1);
            // 新7天的时间
            if (Now >= nOpenDate && Now < new7Date)
            {
                return true;
            }
        }

        return false;
    }

    // 奇缘宝阁
    public bool IsOpenActQiYuanBaoGe(int baseId)
    {
        if (DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId) == null)
        {
            return false;
        }

        if (!IsActOpenByFunc(baseId))
        {
            return false;
        }

        // Besides the shared gates, function 592 must be unlocked, using its UnlockParam as the
        // bit index into FunctionOpen. If row 592 is missing, this extra gate is skipped.
        Tab_FunctionBase qiYuanBaoGeModule = DataInstance<Tab_FunctionBase>.Instance.GetDataById(592);
        byte[] FunctionFlag = GameManager.gameManager.PlayerDataPool.FunctionOpen;
        if (qiYuanBaoGeModule != null
            && !BitOperator.GetBitFlag(FunctionFlag, qiYuanBaoGeModule.UnlockParam))
        {
            return false;
        }

        DateTime now = ServerTimeHelper.GetCurDateTime();
        ServerConfig cfgData = GameManager.gameManager.ServerCfg;
        DateTime startTime = cfgData.QiYuanBaoGeStartTime;
        DateTime endTime = cfgData.QiYuanBaoGeEndTime;
        if (now >= startTime && now < endTime)
        {
            return true;
        }

        return false;
    }

    // 全民夺宝
    public bool IsOpenActAllPeopleTreasure(int baseId)
    {
        if (DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId) == null)
        {
            return false;
        }

        if (!IsActOpenByFunc(baseId))
        {
            return false;
        }

        DateTime now = ServerTimeHelper.GetCurDateTime();
        ServerConfig cfgData = GameManager.gameManager.ServerCfg;
        DateTime startTime = cfgData.LuckyRollStartTime;
        DateTime endTime = cfgData.LuckyRollEndTime;
        if (now >= startTime && now < endTime)
        {
            return true;
        }

        return false;
    }

    // 限时秒杀
    public bool IsOpenActXianShiMiaoSha(int baseId)
    {
        if (DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId) == null)
        {
            return false;
        }

        // The limited-time flash sale does not apply IsActOpenByFunc. Openness comes from
        // ActivityUtils.IsXianshiActOopen for the MiaoSha kind, and the entry closes once the sale
        // item is bought.
        bool IsActOpen = ActivityUtils.IsXianshiActOopen(baseId, (int)ESYHXianShiKindType.EKT_MiaoSha);
        bool IsItemBought = GameManager.gameManager.PlayerDataPool.XianShiMiaoShaData.IsBought();
        if (IsActOpen && !IsItemBought)
        {
            return true;
        }

        return false;
    }

    // 限时特卖
    public bool IsOpenActXianShiTeMai(int baseId)
    {
        if (DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId) == null)
        {
            return false;
        }

        // As with the other limited-time kinds, only the table row and IsXianshiActOopen for the
        // TeMai kind decide.
        if (ActivityUtils.IsXianshiActOopen(baseId, (int)ESYHXianShiKindType.EKT_TeMai))
        {
            return true;
        }

        return false;
    }

    // 精品特惠
    public bool IsOpenActJingPinTeHui(int baseId)
    {
        if (DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId) == null)
        {
            return false;
        }

        // The boutique discount kind is decided the same way, with EKT_JingPinTeHui as the kind.
        if (ActivityUtils.IsXianshiActOopen(baseId, (int)ESYHXianShiKindType.EKT_JingPinTeHui))
        {
            return true;
        }

        return false;
    }

    // 感恩回馈
    public bool IsOpenActGanEnHuiKui(int baseId)
    {
        if (DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId) == null)
        {
            return false;
        }

        // The thanksgiving kind is decided the same way, with EKT_GanEnHuiKui as the kind.
        if (ActivityUtils.IsXianshiActOopen(baseId, (int)ESYHXianShiKindType.EKT_GanEnHuiKui))
        {
            return true;
        }

        return false;
    }

    // 聚宝盆
    public bool IsOpenActJuBaoPen(int baseId)
    {
        Tab_ActivityBase ActivityBase = DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId);
        if (ActivityBase == null)
        {
            return false;
        }

        if (!IsActOpenByFunc(ActivityBase.ID))
        {
            return false;
        }

        // 凌晨0点开始
        DateTime now = ServerTimeHelper.GetCurDateTime();
        // Closed only during the last minute before midnight, from 23:59:00 to 23:59:59; every
        // other minute of the day returns true.
        if (now.Hour == 23 && now.Minute >= 59 && now.Hour < 24)
        {
            return false;
        }

        return true;
    }

    // 百万纪节
    public bool IsOpenActBaiWanJiJie(int baseId)
    {
        if (DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId) == null) {
            return false;
        }

        if (!IsActOpenByFunc(baseId))
        {
            return false;
        }

        DateTime now = ServerTimeHelper.GetCurDateTime();
        ServerConfig cfgData = GameManager.gameManager.ServerCfg;
        DateTime startTime = cfgData.BaiWanJiJieStartTime;
        DateTime endTime = cfgData.BaiWanJiJieEndTime;

        bool ret = (now >= startTime && now < endTime);

        // Beyond the configured window, the first minute of each day is excluded. At 00:00:30,
        // openTime is 00:01, so the result is false; at 00:01:00 it is true.
        DateTime openTime = new DateTime(now.Year, now.Month, now.Day).AddMinutes(1);
        if (ret && now >= openTime)
        {
            return true;
        }

        return false;
    }

    // 百万纪节2
    public bool IsOpenActBaiWanJiJie2(int baseId)
    {
        if (DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId) == null) {
            return false;
        }

        if (!IsActOpenByFunc(baseId))
        {
            return false;
        }

        DateTime now = ServerTimeHelper.GetCurDateTime();
        ServerConfig cfgData = GameManager.gameManager.ServerCfg;
        DateTime startTime = cfgData.BaiWanJiJieStartTime2;
        DateTime endTime = cfgData.BaiWanJiJieEndTime2;

        bool ret = (now >= startTime && now < endTime);

        // Same first-minute rule as IsOpenActBaiWanJiJie, applied to the second set of window
        // fields.
        DateTime openTime = new DateTime(now.Year, now.Month, now.Day).AddMinutes(1);
        if (ret && now >= openTime)
        {
            return true;
        }

        return false;
    }

    // 砸蛋
    public bool IsOpenActZaDan(int baseId)
    {
        if (DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId) == null)
        {
            return false;
        }

        if (!IsActOpenByFunc(baseId))
        {
            return false;
        }

        DateTime now = ServerTimeHelper.GetCurDateTime();
        ServerConfig cfgData = GameManager.gameManager.ServerCfg;
        DateTime startTime = cfgData.ActivityEggStartTime;
        DateTime endTime = cfgData.ActivityEggEndTime;
        // The egg-smashing event uses the ActivityEgg start and end fields as a half-open window.
        if (now >= startTime && now < endTime)
        {
            return true;
        }

        return false;
    }

    // 摘苹果
    public bool IsOpenActApple(int baseId)
    {
        if (DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId) == null)
        {
            return false;
        }

        if (!IsActOpenByFunc(baseId))
        {
            return false;
        }

        DateTime now = ServerTimeHelper.GetCurDateTime();
        ServerConfig cfgData = GameManager.gameManager.ServerCfg;
        DateTime startTime = cfgData.ActivityAppleStartTime;
        DateTime endTime = cfgData.ActivityAppleEndTime;
        // The apple event uses the ActivityApple start and end fields as a half-open window.
        if (now >= startTime && now < endTime)
        {
            return true;
        }

        return false;
    }

    // 祈福树
    public bool IsOpenActPray(int activityBaseId)
    {
        if (DataInstance<Tab_ActivityBase>.Instance.GetDataById(activityBaseId) == null)
        {
            return false;
        }

        if (!IsActOpenByFunc(activityBaseId))
        {
            return false;
        }

        DateTime now = ServerTimeHelper.GetCurDateTime();
        ServerConfig cfgData = GameManager.gameManager.ServerCfg;
        DateTime startTime = cfgData.ActivityPrayStartTime;
        DateTime endTime = cfgData.ActivityPrayEndTime;
        // The prayer tree uses the ActivityPray start and end fields as a half-open window.
        if (now >= startTime && now < endTime)
        {
            return true;
        }

        return false;
    }

    // 剑宝阁
    public bool IsOpenActJianBaoGe(int baseId)
    {
        if (DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId) == null)
        {
            return false;
        }

        if (!IsActOpenByFunc(baseId))
        {
            return false;
        }

        // Mission data EMID_JianBaoGe_ShowId holds the row id to look up in Tab_SYHJianBaoGe;
        // without a matching row the entry is closed.
        int idx = GameManager.gameManager.MissionManager.Missions.GetMissionDataById(Shark.EMissionDataId.EMID_JianBaoGe_ShowId);
        Tab_SYHJianBaoGe cf = DataInstance<Tab_SYHJianBaoGe>.Instance.GetDataById(idx);
        if (cf == null)
        {
            return false;
        }

        // The row's LevelLimit is compared with the server level, not the player's own level.
        if (GameManager.gameManager.PlayerDataPool.ServerLevel < cf.LevelLimit)
        {
            return false;
        }

        DateTime now = ServerTimeHelper.GetCurDateTime();
        ServerConfig cfgData = GameManager.gameManager.ServerCfg;
        DateTime startTime = cfgData.JianBaoGeStartTime;
        DateTime endTime = cfgData.JianBaoGeEndTime;
        // The time window is checked last, after the row and level conditions.
        if (now >= startTime && now < endTime)
        {
            return true;
        }

        return false;
    }

    // 扭蛋机
    public bool IsOpenActNiuDanJi(int baseId)
    {
        if (DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId) == null)
        {
            return false;
        }

        if (!IsActOpenByFunc(baseId))
        {
            return false;
        }

        // The NiuDanJi show id in mission data must map to an existing Tab_SYHNiuDanJi row before
        // the window is checked.
        int nCumCid = GameManager.gameManager.MissionManager.Missions.GetMissionDataById(EMissionDataId.EMID_NiuDanJi_ShowId);
        if (DataInstance<Tab_SYHNiuDanJi>.Instance.GetDataById(nCumCid) == null)
        {
            return false;
        }

        DateTime now = ServerTimeHelper.GetCurDateTime();
        ServerConfig cfgData = GameManager.gameManager.ServerCfg;
        DateTime startTime = cfgData.NiuDanJiStartTime;
        DateTime endTime = cfgData.NiuDanJiEndTime;
        if (now >= startTime && now < endTime)
        {
            return true;
        }

        return false;
    }

    //夺宝奇兵
    public bool IsOpenActDAZDraw(int baseId)
    {
        if (DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId) == null)
        {
            return false;
        }

        if (!IsActOpenByFunc(baseId))
        {
            return false;
        }

        DateTime now = ServerTimeHelper.GetCurDateTime();
        ServerConfig cfgData = GameManager.gameManager.ServerCfg;
        DateTime startTime = cfgData.DZGDrawStartTime;
        DateTime endTime = cfgData.DZGDrawEndTime;
        // The draw event uses the DZGDraw start and end fields, the same fields JugleHasYunYingAct
        // checks for its slot.
        if (now >= startTime && now < endTime)
        {
            return true;
        }

        return false;
    }

    // 连续购买
    public bool IsOpenConPur(int baseId)
    {
        if (DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId) == null) 
        {
            return false;
        }

        if (!IsActOpenByFunc(baseId))
        {
            return false;
        }

        DateTime now = ServerTimeHelper.GetCurDateTime();
        // The window is today's 00:00 to the next 00:00, which always contains now, so the result
        // depends only on the row and IsActOpenByFunc.
        DateTime startTime = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0);
        DateTime endTime = startTime.AddDays(1);
        if (now >= startTime && now < endTime)
        {
            return true;
        }

        return false;
    }

    // 冲级超值礼包
    public bool IsOpenActChongJiGift(int baseId)
    {
        if (DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId) == null)
        {
            return false;
        }

        if (!IsActOpenByFunc(baseId))
        {
            return false;
        }

        // Null ChongJiActivity data or a negative EndTime both count as closed.
        if (GameManager.gameManager.ServerCfg.ChongJiActivity == null || GameManager.gameManager.ServerCfg.ChongJiActivity.EndTime < 0)
        {
            return false;
        }

        // Unlike the TaiGu times, EndTime is passed as raw ticks with no conversion. The end
        // moment itself still counts as open.
        DateTime endTime = new DateTime(GameManager.gameManager.ServerCfg.ChongJiActivity.EndTime);
        DateTime now = ServerTimeHelper.GetCurDateTime();
        if (endTime >= now)
        {
            return true;
        }

        return false;
    }

    // 特惠礼包2
    public bool IsOpenActNewIapGift(int baseId)
    {
        if (DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId) == null) 
        {
            return false;
        }

        if (!IsActOpenByFunc(baseId))
        {
            return false;
        }

        if (GameManager.gameManager.ServerCfg.NewIapGiftEndTime.Ticks < 0)
        {
            return false;
        }

        DateTime endTime = GameManager.gameManager.ServerCfg.NewIapGiftEndTime;
        DateTime now = ServerTimeHelper.GetCurDateTime();
        // Same end-only rule as IsOpenActIapGift, read from NewIapGiftEndTime.
        if (now < endTime)
        {
            return true;
        }
        return false;
    }

    // 幸屿竞速
    public bool IsOpenActXingYuRacing(int baseId)
    {
        if (DataInstance<Tab_ActivityBase>.Instance.GetDataById(baseId) == null) 
        {
            return false;
        }

        if (!IsActOpenByFunc(baseId))
        {
            return false;
        }
        
        // The time rule is left to XingYuRacingManager.CheckFuncOpenTime, called with false.
        return GameManager.gameManager.XingYuRacingManager.CheckFuncOpenTime(false);
    }

    /// <summary>
    /// The open-server panel stays visible from server opening until the opening day's midnight
    /// plus nDay days. nDay is 9 unless client config 8002 has a Param above 9: Param 12 gives 12
    /// days, while Param 5 still gives 9.
    /// </summary>
    public bool IsOpenKaiFuPanel()
    {
        DateTime nDate = new DateTime(GameManager.gameManager.ServerCfg.ServerOpenDate.Year, GameManager.gameManager.ServerCfg.ServerOpenDate.Month, GameManager.gameManager.ServerCfg.ServerOpenDate.Day);

        Tab_ClientConfig clientCfg = DataInstance<Tab_ClientConfig>.Instance.GetDataById(8002);
        int nDay = 9;

        if (clientCfg.Param > 9)
        {
            nDay = clientCfg.Param;
        }

        nDate = nDate.AddDays(nDay);
        DateTime Now = ServerTimeHelper.GetCurDateTime();
        TimeSpan timeSpanB = nDate - Now;

        // TotalDays >= 0 keeps the panel shown up to and including that midnight moment.
        if (timeSpanB.TotalDays >= 0)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// True only when every present gift row from 700 to 702 is both reachable and claimed. Missing
    /// rows are skipped, so if none exist the result is true.
    /// </summary>
    public bool IsGetAllNewShouChongReward()
    {
        int progress = GameManager.gameManager.MissionManager.Missions.GetMissionDataById((EMissionDataId)EMissionClearId.EMCID_NewPlayerFirstReche);
        for (int i = 700; i <= 702; i++)
        {
            Tab_OperationActivityGift giftCfg = DataInstance<Tab_OperationActivityGift>.Instance.GetDataById(i);
            if (giftCfg != null)
            {
                bool can = false;
                if (giftCfg.ID == 700)
                {
                    // Gift 700 needs any first-recharge progress at all; the others need progress
                    // of at least their Param.
                    can = progress > 0;
                }
                else
                {
                    can = (progress >= giftCfg.Param);
                }

                // Claim bits start at bit 1: gift 700 uses bit 1, 701 uses bit 2 and 702 uses bit
                // 3, so a mask value of 14 means all three are claimed.
                bool gotReward = ((GameManager.gameManager.MissionManager.Missions.GetMissionDataById(EMissionDataId.EMID_ShouChongReward) & (1 << (giftCfg.ID - 700 + 1))) > 0);
                if (!can) return false;
                if (!gotReward) return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Shown when no data has arrived, or until the entry at index 6 of VipHaoliData.Data has its
    /// Reward set.
    /// </summary>
    public bool IsShowVipHaoli()
    {
        SMDVipHaoliData VipHaoliData = GameManager.gameManager.PlayerDataPool.VipHaoliData;
        if (VipHaoliData == null || !VipHaoliData.Data[6].Reward)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// The row's MDId picks which mission data entry to read, and a value of zero or below means
    /// shown. A missing row 42003 hides it.
    /// </summary>
    public bool IsShowForeverVIP()
    {
        Tab_RMB tableConfig = DataInstance<Tab_RMB>.Instance.GetDataById(42003);
        if (tableConfig != null)
        {
            int missionData = GameManager.gameManager.MissionManager.Missions.GetMissionDataById((EMissionDataId)tableConfig.MDId);
            if (missionData <= 0)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Shown once the inherit section id has reached or passed the number of Tab_TheInherit rows
    /// and the player is level 500 or above.
    /// </summary>
    public bool IsShowShenWangZhanJia()
    {
        List<Tab_TheInherit> TheInheritConfigList = DataInstance<Tab_TheInherit>.Instance.ListData;
        if (GameManager.gameManager.PlayerDataPool.InheritData.SectionId >= TheInheritConfigList.Count
            && GameManager.Instance.PlayerDataPool.AttrData.Level >= 500)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Mission data for EMCID_SevenDays packs two values: the last two decimal digits are the day
    /// count, and the rest is the last recorded day in the same form as nowYearMonthDay below. For
    /// example, stored 12345607 gives 7 days and a recorded value of 123456.
    /// </summary>
    public int GetSevenMaxDays()
    {
        int nDays = GameManager.gameManager.MissionManager.Missions.GetMissionDataById((EMissionDataId)EMissionClearId.EMCID_SevenDays) % 100;
        
        DateTime nowTime = ServerTimeHelper.GetCurDateTime();
        // Year*10000 + Month*100 + Day modulo 1000000 keeps the year's last two digits in front of
        // MMDD, matching the packed format so the two can be compared as integers.
        int nowYearMonthDay = ((nowTime.Year * 10000 + nowTime.Month * 100 + nowTime.Day) % 1000000);

        // Integer division drops the day count. A recorded value of 0 means nothing recorded yet,
        // which blocks the extra day below.
        int nLastYearMonthDay = GameManager.gameManager.MissionManager.Missions.GetMissionDataById((EMissionDataId)EMissionClearId.EMCID_SevenDays) / 100;
        if (nowYearMonthDay > nLastYearMonthDay && nLastYearMonthDay > 0)//还没领取，第二天自动加一天
        {
            nDays += 1;
        }
        return nDays;
    }

    /// <summary>
    /// The red point shows while any day index below GetSevenMaxDays() has its claim bit clear in
    /// EMID_OperationReward, checking the first 14 bits. Example: max days 3 with bits 0 and 1 set
    /// (value 3) leaves bit 2 clear, and 2 &lt; 3, so the result is true.
    /// </summary>
    public bool SevenDaysRedPoint()
    {
        if (!BitOperator.GetBitFlag(GameManager.gameManager.PlayerDataPool.FunctionOpen, 162))//7日礼活动未开启
        {
            return false;
        }

        bool isGotAllReward = false;

        List<Tab_OperationActivityList> ActListCfg = DataInstance<Tab_OperationActivityList>.Instance.ListData;

        for (int i = 0; i < ActListCfg.Count; i++)
        {
            if (ActListCfg[i].GiftType == 0)//充值礼包
            {
                int nRegisterDay = GameManager.gameManager.MissionManager.Missions.GetMissionDataById(
                    (EMissionDataId)EMissionClearId.EMCID_SevenDays) % 100;
                int nFlagBit = GameManager.gameManager.MissionManager.Missions.GetMissionDataById(EMissionDataId.EMID_OperationReward);

                // The bit scan runs only when a GiftType 0 row exists; rows of other types are
                // ignored.
                for (int j = 0; j < 14; j++)
                {
                    if (!BitOperator.GetBitFlag(nFlagBit, j) && j < GetSevenMaxDays() && j < 14)
                    {
                        return true;
                    }
                }
            }
        }

        // Reached when no unclaimed day below the limit was found, and returns false here.
        return isGotAllReward;
    }

    /// <summary>
    /// Normalises the endless-tower progress before comparing. The value 1 becomes 101, and any
    /// value whose last two digits exceed 8 moves to entry 01 of the next hundred. Example: 11909
    /// becomes 12001, still below 12008, so the UI is shown; 12008 or higher hides it.
    /// </summary>
    public bool IsShowTowerUI()
    {
        //第8层开启爬塔功能
        int nGridLevel = GameManager.gameManager.MissionManager.Missions.GetMissionDataById((EMissionDataId)EMissionClearId.EMCID_Endless);
        if (nGridLevel == 1)
        {
            nGridLevel = 101;
        }

        if (nGridLevel % 100 > 8)
        {
            nGridLevel = (nGridLevel / 100 + 1) * 100 + 1;
        }

        if (nGridLevel < 12008)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Shown when first-recharge mission data is above zero and bits 1 to 3 of EMID_RechargeMore
    /// are not all set. For example, mask 6 lacks bit 3, so it is shown, while mask 14 hides it.
    /// </summary>
    public bool IsShowRechargeMore()
    {
        bool isCanGetAllReward = true;
        for (int i = 1; i <= 3; i++)
        {
            if ((GameManager.gameManager.MissionManager.Missions.GetMissionDataById(EMissionDataId.EMID_RechargeMore) & (1 << i)) <= 0)
            {
                isCanGetAllReward = false;
                break;
            }
        }

        if (GameManager.gameManager.MissionManager.Missions.GetMissionDataById((EMissionDataId)EMissionClearId.EMCID_NewPlayerFirstReche) > 0 && !isCanGetAllReward)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// nResidueTime is an absolute moment on Unity's Time.time clock, in seconds. A moment already
    /// reached returns an empty string.
    /// </summary>
    public string GetResidueTime(double nResidueTime)
    {
        string NewResidueTime = "";
        double dTemp = nResidueTime - Time.time;
        if (dTemp <= 0)
        {
            return NewResidueTime;
        }

        // 活动剩余时间  大于一天按天显示 大于一个小时按小时显示 其他都按分钟显示
        if ((dTemp / 60 / 60) > 24)
        {
            // Casting before dividing truncates to whole days, so 90000 seconds gives 1 day.
            // Exactly 24 hours does not pass the > 24 test and falls to the hour branch.
            int nDay = (int)dTemp / 60 / 60 / 24;
            // Pooled builder; ToString is taken before Recycle, so the builder is not read after
            // it is handed back.
            StringBuilder nBuilder = MyStrBuilder.Get();
            nBuilder.Append(nDay);
            nBuilder.Append(Utils.Day);

            string ret = nBuilder.ToString();
            MyStrBuilder.Recycle(nBuilder);
            NewResidueTime = ret;
        }
        else
        {
            //1个小时 50秒 按1小时显示
            StringBuilder nBuilder = MyStrBuilder.Get();
            // Above one hour, 3720 seconds is 62 minutes, shown as 1 hour then 02 minutes with the
            // zero pad. Exactly 3600 seconds falls to the seconds branch and shows as 60 minutes
            // 00 seconds.
            if ((dTemp / 60 / 60) > 1)
            {
                int TotalMin = (int)dTemp / 60;
                int Hour = TotalMin / 60;
                int Min = TotalMin % 60;
                if (Hour > 0)
                {
                    nBuilder.Append(Hour);
                    nBuilder.Append(Utils.Hour);
                    if (Min < 10)
                    {
                        nBuilder.Append("0");
                    }
                    nBuilder.Append(Min);
                    nBuilder.Append(Utils.Minute);
                }
                else
                {
                    nBuilder.Append(Min);
                    nBuilder.Append(Utils.Minute);
                }
            }
            else
            {
                // Up to one hour, 125 seconds shows as 2 minutes 05 seconds. Under a minute, for
                // example 42 seconds, only the seconds are shown.
                int TotalSec = (int)dTemp;
                int Minute = TotalSec / 60;
                int Sec = TotalSec % 60;
                if (Minute > 0)
                {
                    nBuilder.Append(Minute);
                    nBuilder.Append(Utils.Minute);
                    if (Sec < 10)
                    {
                        nBuilder.Append("0");
                    }
                    nBuilder.Append(Sec);
                    nBuilder.Append(Utils.Second);
                }
                else
                {
                    nBuilder.Append(Sec);
                    nBuilder.Append(Utils.Second);
                }
            }

            string ret = nBuilder.ToString();
            MyStrBuilder.Recycle(nBuilder);
            NewResidueTime = ret;
        }

        return NewResidueTime;
    }
}
