using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace Shark
{
    public enum ERefreshType
    {
        RERESH_DAY,                 // a new day at midnight
        RERESH_FOURSETTIME_DAY,     // a new day at 04:00
    }

    /// <summary>
    /// The kinds of limited-time sale; each kind is the activity group of its sales in ActivityTimeManager.
    /// </summary>
    public enum ESYHXianShiKindType
    {
        EKT_MiaoSha = 1,
        EKT_TeMai,
        EKT_JingPinTeHui,
        EKT_GanEnHuiKui,
    }

    public static class TimeCheckHelp
    {
        /// <summary>
        /// The refresh stamp (yymmdd of the refresh day) now lies in: lastTime while that is still the current
        /// one, else the current one. A changed result means a refresh has happened since lastTime.
        /// </summary>
        public static int CheckRefreshTime(int lastTime, ERefreshType type)
        {
            DateTime day = ServerTimeHelper.GetCurDateTime().AddHours(type == ERefreshType.RERESH_FOURSETTIME_DAY ? -4 : 0);
            int cur = (day.Year * 10000 + day.Month * 100 + day.Day) % 1000000;
            return lastTime < cur ? cur : lastTime;
        }
    }

    /// <summary>
    /// One activity of the server's schedule: its group, its Tab_ActivityBase id and its window [StartTime, EndTime).
    /// </summary>
    public class ActivityTimeInfo
    {
        public int Group;
        public int ActivityBaseId;
        public DateTime StartTime, EndTime;
    }

    /// <summary>
    /// The activity schedule and the time-limited bags on offer, as the server sends them (plain data).
    /// </summary>
    public class ActivityTimeManager
    {
        public List<ActivityTimeInfo> Activities = new List<ActivityTimeInfo>();
        /// <summary>Tab_TimeLimitBag id -> end of its offer.</summary>
        public Dictionary<int, DateTime> TimeLimitBagEndTime = new Dictionary<int, DateTime>();

        /// <summary>The first activity open now that matches, or null.</summary>
        public ActivityTimeInfo GetOpenActivity(Predicate<ActivityTimeInfo> match)
        {
            DateTime now = ServerTimeHelper.GetCurDateTime();
            return Activities.Find(info => now >= info.StartTime && now < info.EndTime && match(info));
        }

        public bool GetOpenActivityByGroup(int group)
        {
            return GetOpenActivity(info => info.Group == group) != null;
        }

        /// <summary>The base id of the group's activity open now, or -1.</summary>
        public int GetActivityABId(int group)
        {
            ActivityTimeInfo open = GetOpenActivity(info => info.Group == group);
            return open == null ? -1 : open.ActivityBaseId;
        }
    }

    public static class ActivityUtils
    {
        private static ActivityTimeManager Manager { get { return GameManager.gameManager.PlayerDataPool.ActivityTimeManager; } }

        /// <summary>Whether the activity is inside its scheduled window now.</summary>
        public static bool IsActivityTime(int id)
        {
            return Manager.GetOpenActivity(info => info.ActivityBaseId == id) != null;
        }

        /// <summary>Whether the limited-time sale of this kind running now is this activity.</summary>
        public static bool IsXianshiActOopen(int baseId, int kind)
        {
            return Manager.GetOpenActivity(info => info.ActivityBaseId == baseId && info.Group == kind) != null;
        }
    }

    public static class LimitSpecialDiscount
    {
        /// <summary>Whether the bag is on offer now (the server sent it and its end has not passed).</summary>
        public static bool CheckOpenState(Tab_TimeLimitBag bag)
        {
            DateTime end;
            return GameManager.gameManager.PlayerDataPool.ActivityTimeManager.TimeLimitBagEndTime.TryGetValue(bag.Id, out end)
                && ServerTimeHelper.GetCurDateTime() < end;
        }
    }

    public static class XianShiMiaoSha2Enter
    {
        private const int ActivityBaseId = 3307;

        /// <summary>The entry shows when the activity passes the shared gate and is inside its window.</summary>
        public static bool CheckEnterCondition()
        {
            return new TopRightActivityData().IsActOpenByFunc(ActivityBaseId) && ActivityUtils.IsActivityTime(ActivityBaseId);
        }
    }

    /// <summary>
    /// The racing event's open window as the server sends it.
    /// </summary>
    public class XingYuRacingManager
    {
        public DateTime OpenTime, CloseTime;

        /// <summary>Whether now is inside [OpenTime, CloseTime); logs a tip when closed and showTip.</summary>
        public bool CheckFuncOpenTime(bool showTip)
        {
            DateTime now = ServerTimeHelper.GetCurDateTime();
            bool open = now >= OpenTime && now < CloseTime;
            if (!open && showTip)
            {
                Debug.Log("XingYuRacing is not open now");
            }
            return open;
        }
    }

    /// <summary>
    /// A pool of StringBuilders: Get hands out an empty one, Recycle takes it back.
    /// </summary>
    public static class MyStrBuilder
    {
        private static readonly Stack<StringBuilder> s_Pool = new Stack<StringBuilder>();

        public static StringBuilder Get()
        {
            return s_Pool.Count > 0 ? s_Pool.Pop() : new StringBuilder();
        }

        public static void Recycle(StringBuilder builder)
        {
            builder.Length = 0;
            s_Pool.Push(builder);
        }
    }

    /// <summary>One item of the TaiGu relic shop: its Tab_TaiGuRelicShopItem id, how many were bought, valid until (ms).</summary>
    public class TaiGuRelicItem
    {
        public int TabId;
        public int BuyCount;
        public long ItemValidTime;
    }

    /// <summary>The DaZhiGou (direct purchase) activities open for the player and those already bought, by base id.</summary>
    public class ActivityDaZhiGouData
    {
        public HashSet<int> OpenBaseIds = new HashSet<int>();
        public HashSet<int> BoughtBaseIds = new HashSet<int>();

        public bool IsOpenActivityByBaseId(int baseId)
        {
            return OpenBaseIds.Contains(baseId);
        }

        public bool IsBought(int baseId)
        {
            return BoughtBaseIds.Contains(baseId);
        }
    }

    /// <summary>The flash sale's purchase state.</summary>
    public class XianShiMiaoShaData
    {
        public bool Bought;

        public bool IsBought()
        {
            return Bought;
        }
    }

    /// <summary>The inherit progress: the number of sections passed.</summary>
    public class InheritData
    {
        public int SectionId;
    }
}
