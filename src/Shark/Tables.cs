/*
 * Declares the row shapes as public fields with no constructors or logic, so each field keeps its
 * type default (0, 0f, false or null) until the loader assigns it. None of the List<int> fields
 * has an initializer, so a list that is never filled stays null rather than empty. Several classes
 * declare no fields at all.
 */
using System.Collections.Generic;

namespace Shark
{
    // The rows of the data tables (one class per file under Resources/Tables, see DataInstance<T>),
    // with the fields the game reads. A List<int> field XList is filled from the columns named X.

    public class Tab_ActivityBase
    {
        public int ID;
        public int JoinLimitType;
        public int JoinLimit;
        public int FunctionBaseID;
        public int RechargeJudgment;
        public int OpenTimeType;
    }

    public class Tab_AttrPowerBase
    {
        public float Ratio;
    }

    public class Tab_AuctionItem
    {
    }

    public class Tab_BagTreasure
    {
        public int VipLimit;
        public int LevelLimit;
        public int LimitType;
    }

    public class Tab_ClientConfig
    {
        public int Param;
    }

    public class Tab_CommonItem
    {
        /// <summary>
        /// Tab_CommonItem, like Tab_TimeLimitBag, spells its key Id, while the other row classes
        /// here that have a key spell it ID; C# treats the two names as different fields.
        /// </summary>
        public int Id;
        public string Name;
        public string Icon;
        public int ClassID;
        public int SubClassID;
        public int SortId;
        public int Quality;
        public int DecomposeId;
        public int MinLevelRequire;
        public int MaxLevelRequire;
        public int MinAdvRequire;
        public int MaxAdvRequire;
        public int MenPaiRequire;
        public int SystemRemind;
        public int UseParam;
        public int SellPrice;
        public int UseLogicId;
        public int ExistTime;
        public int MaxStackSize;
        public int CooldownId;
        public bool IsDestory;
        public bool IsRareItem;
        public bool CanThrow;
        public bool IsAuctionItem;
    }

    public class Tab_CommonItemDataAboutSex
    {
        public string MenIcon;
        public string WomenIcon;
    }

    public class Tab_DiamondGongZhenAll
    {
        public int LvSum;
        /// <summary>
        /// The two lists are separate objects, and nothing here keeps their lengths equal.
        /// </summary>
        public List<int> AttrIdList;
        public List<int> AttrValueList;
    }

    public class Tab_EquipAttr
    {
        public int Component;
        public int StarCount;
        public int JieLvl;
        public int RMBAttribute;
        public bool IsShenZhuang;
        /// <summary>
        /// Six fixed attribute slots, 0 to 5, each made of an ID field and a Value field rather
        /// than a list.
        /// </summary>
        public int Attribute0ID;
        public int Attribute0Value;
        public int Attribute1ID;
        public int Attribute1Value;
        public int Attribute2ID;
        public int Attribute2Value;
        public int Attribute3ID;
        public int Attribute3Value;
        public int Attribute4ID;
        public int Attribute4Value;
        public int Attribute5ID;
        public int Attribute5Value;
    }

    public class Tab_EquipExchange
    {
    }

    public class Tab_EquipFavPoint
    {
        public bool Lock;
    }

    public class Tab_EquipSetStone
    {
    }

    public class Tab_FunctionBase
    {
        public int UnlockParam;
    }

    public class Tab_LuckyRollDailyMissions
    {
        public int ID;
        public int LogicType;
        public int TypeParam;
    }

    public class Tab_LuckyRollMission
    {
        public int ID;
        public int ScoreLimit;
    }

    public class Tab_OccupationBase
    {
        public int RoleBaseId;
    }

    public class Tab_OperationActivityGift
    {
        public int ID;
        public int Param;
    }

    public class Tab_OperationActivityList
    {
        public int GiftType;
    }

    public class Tab_QianKunDuoBaoBase
    {
        /// <summary>
        /// By the naming rule above, this list is filled from the columns named RewItemList; the
        /// field name adds one more List to that column name.
        /// </summary>
        public List<int> RewItemListList;
    }

    public class Tab_RMB
    {
        public int MDId;
    }

    public class Tab_RoleBaseAttr
    {
        public int AttackType;
    }

    public class Tab_SYHBonusByStage
    {
        /// <summary>
        /// Filled from the columns named ItemID and ItemNum respectively; as separate lists,
        /// nothing here ties their lengths together.
        /// </summary>
        public List<int> ItemIDList;
        public List<int> ItemNumList;
    }

    public class Tab_SYHJianBaoGe
    {
        public int LevelLimit;
    }

    public class Tab_SYHNiuDanJi
    {
    }

    public class Tab_SYHXianYuShengHuiAward
    {
        public int XianYuId;
        public int Parm;
        public int ParmSec;
        public int LevelLimit;
        public int DicId;
        public int AwardIdex;
    }

    public class Tab_SYHXianYuShengHuiBase
    {
        public int StartWordLevelMd;
    }

    public class Tab_TaiGuRelicShopItem
    {
        public int LimitBuyNum;
    }

    public class Tab_TheInherit
    {
    }

    public class Tab_TimeLimitBag
    {
        public int Id;
    }
}
