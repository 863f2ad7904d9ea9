/*
 * Works out lucky-roll mission states and the red-point flag from player mission-data values and
 * config tables. Both stage methods return 2 when the ID's bit is set in a record value, 1 when
 * progress meets the target and 0 otherwise. The right-mission target comes from the award row
 * chosen by GetBonusStageByMissionId. CheckLuckyRollRedPoint first requires function-open bit 587
 * and a time inside the server-configured window. It then checks item count, right missions and
 * daily missions in that order, stopping at the first one that is true.
 */
using Shark;
using System;
using System.Collections.Generic;

/// <summary>
/// 幸运轮盘数据
/// </summary>
public class LuckyRollNewData
{
    public bool IsOpenUI = false;

    private List<Tab_SYHXianYuShengHuiAward> cacheAwardLst;

    public LuckyRollNewData()
    { }

    public int GetRightMissionStage(int id)
    {
        // A set record bit for this ID gives stage 2 no matter what the progress is.
        if (false == GetTreasureRecordRight(id))
        {
            return 2;
        }

        int right = GetRightMissionRecordCount();

        Tab_SYHXianYuShengHuiAward data = GetBonusStageByMissionId(id);

        // Stage 1 needs an award row and a recorded count of at least its Parm; for example, a
        // count of 500 against a Parm of 300 gives 1. If no row is found, the result is 0.
        if (null != data && right >= data.Parm)
        {
            return 1;
        }
        return 0;
    }

    private bool GetTreasureRecordRight(int index)
    {
        // C# takes the shift count modulo 32 for int, so an index of 32 tests the same bit as
        // index 0.
        if ((GameManager.gameManager.MissionManager.Missions.GetMissionDataById(EMissionDataId.EM_DADIAN_NOTDEAL_CHECK) & (1 << index)) == 0)
        {
            return true;
        }
        return false;
    }

    public int GetRightMissionRecordCount()
    {
        return GameManager.gameManager.MissionManager.Missions.GetMissionDataById(EMissionDataId.EM_DADIAN_CONSUME_ONLY);
    }

    public Tab_SYHXianYuShengHuiAward GetBonusStageByMissionId(int id)
    {
        Tab_SYHXianYuShengHuiAward award = null;

        Tab_LuckyRollMission info = Shark.DataInstance<Tab_LuckyRollMission>.Instance.GetDataById(id);
        if (info == null)
        {
            return award;
        }

        // A ScoreLimit above 0 limits candidates to rows whose Parm equals it; 0 or below accepts
        // any Parm.
        int scoreLimit = info.ScoreLimit;

        int xianyuID = 26;
        Tab_SYHXianYuShengHuiBase based = Shark.DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById(xianyuID);
        if (based == null)
        {
            return award;
        }

        // This progress value comes from the mission-data slot named by the base row's
        // StartWordLevelMd and is compared against each row's LevelLimit.
        int mission = GameManager.gameManager.MissionManager.Missions.GetMissionDataById((EMissionDataId)based.StartWordLevelMd);
        List<Tab_SYHXianYuShengHuiAward> lst = Shark.DataInstance<Tab_SYHXianYuShengHuiAward>.Instance.ListData;
        int randType = GameManager.gameManager.ServerCfg.LuckyRollRefreshType;
        // Scans the rows in table order and keeps the last match whose LevelLimit the value
        // reaches. The first match above the value stops the scan. For example, with limits 10,
        // 20, 30 and a value of 25, the row with 20 is returned. If the first match is already too
        // high, the result is null.
        for (int i = 0, imax = lst.Count; i < imax; i++)
        {
            Tab_SYHXianYuShengHuiAward item = lst[i];
            if (scoreLimit > 0 && scoreLimit != item.Parm) continue;
            if (item.ParmSec != randType) continue;
            if (item.XianYuId == xianyuID)
            {
                if (null != based)
                {
                    if (mission < item.LevelLimit)
                    {
                        break;
                    }
                }
                award = item;
            }
        }

        return award;
    }

    public int GetDailyMissionStage(int id)
    {
        if (false == GetTreasureRecordDaily(id))
        {
            return 2;
        }


        int cur = 0;
        Tab_LuckyRollDailyMissions info = Shark.DataInstance<Tab_LuckyRollDailyMissions>.Instance.GetDataById(id);

        if (null != info)
        {
            int curNum = 0;
            // Type 23 reads activity points, 22 reads recharge and 24 reads consumption. Any other
            // type leaves curNum at 0, so it reaches stage 1 only when TypeParam is 0 or below.
            if (info.LogicType == 23)
            {
                curNum = GetDailyActivityVitatly();
            }
            else if (info.LogicType == 22)
            {
                curNum = GetDailyRecharge();
            }
            else if (info.LogicType == 24)
            {
                curNum = GetDailyConsume();
            }

            if (curNum >= info.TypeParam)
            {
                cur = 1;
            }
        }
        return cur;
    }

    private bool GetTreasureRecordDaily(int index)
    {
        // Same bit test as GetTreasureRecordRight, but on the daily record value, so daily IDs
        // have their own claimed bits.
        if ((GameManager.gameManager.MissionManager.Missions.GetMissionDataById(EMissionDataId.EM_DADIAN_DAY_CONSUME_NOTDEAL_CHECK) & (1 << index)) == 0)
        {
            return true;
        }
        return false;
    }

    public int GetDailyActivityVitatly()
    {
        int missionVal = GameManager.gameManager.MissionManager.Missions.GetMissionDataById(EMissionDataId.EM_DailyActivity);
        // The value packs a day stamp in the thousands and the count in the last three digits; for
        // example, 123045 gives stamp 123 and count 45. A stale stamp returns 0, and a stamp of 0
        // is treated as current.
        int checkTime = missionVal / 1000;
        //记录的刷新日期没变
        if (TimeCheckHelp.CheckRefreshTime(checkTime, ERefreshType.RERESH_DAY) == checkTime || checkTime == 0)
        {
            return (missionVal % 1000);
        }
        return 0;
    }

    public int GetDailyRecharge()
    {
        int lastTime = GameManager.gameManager.MissionManager.Missions.GetMissionDataById(EMissionDataId.EM_VIP_PAY_RECORD_GOLD_TIME);
        // The stored amount counts only when its time equals the current daily refresh time;
        // otherwise it returns 0.
        int time = TimeCheckHelp.CheckRefreshTime(0, ERefreshType.RERESH_FOURSETTIME_DAY);
        if (lastTime != time)
        {
            return 0;
        }
        return GameManager.gameManager.MissionManager.Missions.GetMissionDataById(EMissionDataId.EM_VIP_PAY_RECORD_GOLD);
    }

    public int GetDailyConsume()
    {
        // Returns the stored value as it is, with no refresh-date check.
        return GameManager.gameManager.MissionManager.Missions.GetMissionDataById(EMissionDataId.EM_DAY_CONSUME);
    }

    public bool CheckLuckyRollRedPoint()
    {
        if (false == BitOperator.GetBitFlag(GameManager.gameManager.PlayerDataPool.FunctionOpen, 587))
        {
            return false;
        }

        ServerConfig config = GameManager.gameManager.ServerCfg;
        DateTime currTime = ServerTimeHelper.GetCurDateTime();
        // The window includes the start time and excludes the end time.
        if (currTime >= config.LuckyRollStartTime && currTime < config.LuckyRollEndTime)
        {
            if (CheckItemRedPoint())
            {
                return true;
            }
            if (CheckRightMissionRedPoint())
            {
                return true;
            }
            if (CheckDailyMissionRedPoint())
            {
                return true;
            }
        }

        return false;
    }

    public bool CheckItemRedPoint()
    {
        Tab_ClientConfig client = DataInstance<Tab_ClientConfig>.Instance.GetDataById(3400);
        if (client != null)
        {
            int haveNum = GameManager.gameManager.PlayerDataPool.BackPack.GetItemCountByDataId(client.Param);
            // The red point shows when the backpack holds at least 8 of the item named by the
            // Param of client config 3400.
            if (haveNum >= 8)
            {
                return true;
            }
        }
        return false;
    }

    public bool CheckRightMissionRedPoint()
    {
        List<Tab_LuckyRollMission> missionLst = DataInstance<Tab_LuckyRollMission>.Instance.ListData;
        for (int j = 0; j < missionLst.Count; j++)
        {
            Tab_LuckyRollMission mission = missionLst[j];
            if (null != mission)
            {
                // Only claimable missions (stage 1) light the red point; claimed or unreached ones
                // do not.
                if (1 == GetRightMissionStage(mission.ID))
                {
                    return true;
                }
            }
        }

        return false;
    }

    public bool CheckDailyMissionRedPoint()
    {
        List<Tab_LuckyRollDailyMissions> dailyMissionLst = DataInstance<Tab_LuckyRollDailyMissions>.Instance.ListData;
        for (int i = 0; i < dailyMissionLst.Count; i++)
        {
            Tab_LuckyRollDailyMissions mission = dailyMissionLst[i];
            if (null != mission)
            {
                if (1 == GetDailyMissionStage(mission.ID))
                {
                    return true;
                }
            }
        }
        return false;
    }
}
