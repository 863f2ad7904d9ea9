/*
 * Holds the server-sent activity schedule as a flat set of public fields: DateTime window ends,
 * int activity base ids and settings, and one optional nested ChongJiActivityData. It has no
 * methods, so nothing pairs a window with its id or checks one against the other; every link
 * between them is by field name only.
 */
using System;

namespace Shark
{
    /// <summary>
    /// The activity settings the game server sends: time windows and the activity base ids they belong to.
    /// Plain data, set by whoever fills it; a window left unset (both ends DateTime.MinValue) is closed.
    /// </summary>
    public class ServerConfig
    {
        /// <summary>
        /// Unassigned fields hold DateTime.MinValue. Most windows are a Start/End or
        /// StartTime/EndTime pair, but IapGiftEndTime and NewIapGiftEndTime have no start field,
        /// CardRankActivity pairs a StartTime with a ContinueTime, XianShiQiangGou pairs an
        /// OpenTime with an EndTime, and ServerOpenDate is a single point.
        /// </summary>
        public DateTime ActivityAllPeopleEnd, ActivityAllPeopleStart, ActivityAppleEndTime, ActivityAppleStartTime,
            ActivityEggEndTime, ActivityEggStartTime, ActivityFireWorksEnd, ActivityFireWorksStart,
            ActivityPrayEndTime, ActivityPrayStartTime, ActivityRankEnd, ActivityRankStart, ActivityRechargeEnd,
            ActivityRechargeStart, ActivityTreasureHuntEnd, ActivityTreasureHuntStart, BaiWanJiJieEndTime,
            BaiWanJiJieEndTime2, BaiWanJiJieStartTime, BaiWanJiJieStartTime2, CardRankActivityContinueTime,
            CardRankActivityStartTime, CardTreasureHuntEndTime, CardTreasureHuntStartTime, ChickenLittleEndTime,
            ChickenLittleStartTime, DZGDrawEndTime, DZGDrawStartTime, DailyRechargeEnd, DailyRechargeStart,
            ExpAddEndTime, ExpAddEndTime2, ExpAddStartTime, ExpAddStartTime2, FesCarnivalEndTime,
            FesCarnivalStartTime, FesRandomShopEndTime, FesRandomShopStartTime, FestivalDropEnd, FestivalDropEnd2,
            FestivalDropEnd3, FestivalDropStart, FestivalDropStart2, FestivalDropStart3, FestivalMonsterEnd,
            FestivalMonsterStart, FestivalShopEnd, FestivalShopEnd2, FestivalShopEnd3, FestivalShopStart,
            FestivalShopStart2, FestivalShopStart3, FestivalSignInEnd, FestivalSignInEnd2, FestivalSignInStart,
            FestivalSignInStart2, IapGiftEndTime, JianBaoGeEndTime, JianBaoGeStartTime, LingYuanGouEnd,
            LingYuanGouStart, LuckyRollEndTime, LuckyRollStartTime, MarryPerfectLoverEnd, MarryPerfectLoverStart,
            NewIapGiftEndTime, NiuDanJiEndTime, NiuDanJiStartTime, OneConsumeEndTime, OneConsumeStartTime,
            OneRechargeEndTime, OneRechargeStartTime, QiYuanBaoGeEndTime, QiYuanBaoGeStartTime, ServerOpenDate,
            StarWishEndTime, StarWishStartTime, TianXingBaoGeEndTime, TianXingBaoGeStartTime, TotalConsumeEndTime,
            TotalConsumeStartTime, TotalRechargeEndTime, TotalRechargeStartTime, TreasurePlaceEndTime,
            TreasurePlaceStartTime, XianShiQiangGouEndTime, XianShiQiangGouOpenTime, YunGouEndTime, YunGouStartTime;
        /// <summary>
        /// Each int is 0 until assigned, and nothing here separates a server-sent 0 from an unset
        /// one.
        /// </summary>
        public int AllPeopleActivityBaseId, ChickenLittleId, DZGDrawActivityBaseId, ExpAddActivityId, ExpAddActivityId2,
            FesCarnicalActBaseId, FesDropActivityBaseId, FesDropActivityBaseId2, FesDropActivityBaseId3,
            FesMonsterActivityBaseId, FesRandomShopActivityBaseId, FesShopActivityBaseId, FesShopActivityBaseId2,
            FesShopActivityBaseId3, FireWorkActivityBaseId, JianActivityBaseId, JiuTianActivityBaseId,
            LuckyRollRefreshType, NiuDanJiActivityBaseId, OneConsumeActivityBaseId, OneRechargeActivityBaseId,
            RankActivityBaseId, RechargeActivityBaseId, SignInActivityBaseId, SignInActivityBaseId2, StarWishId,
            TianXingActivityBaseId, TotalConsumeActivityBaseId, TotalRechargeActivityBaseId, XianShiActivityBaseId;
        /// <summary>The level-rush gift activity; null while the server has sent none.</summary>
        public ChongJiActivityData ChongJiActivity;
    }

    /// <summary>
    /// EndTime is in ticks, so new DateTime(EndTime) turns it back into a date only when it is
    /// non-negative; new DateTime(-1) throws ArgumentOutOfRangeException, so the negative no-end
    /// value has to be tested before converting.
    /// </summary>
    public class ChongJiActivityData
    {
        /// <summary>End time in DateTime ticks; negative when there is none.</summary>
        public long EndTime;
    }
}
