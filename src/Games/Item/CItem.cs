/*
 * Represents one inventory item on the client: a state holder built from a server item message
 * (SMDComItem for ordinary items, SMDEquipItem for equipment) or refilled in place through
 * InitComItem/InitEquipItem and reset with CleanUp. Static rows from the Tab_CommonItem,
 * Tab_CommonItemDataAboutSex and Tab_EquipAttr tables are keyed by the item id and cached in
 * fields; the lazy getters refill those caches, and changing ItemId clears them. Most query
 * methods go through GetCommonItemTab and fall back to -1, false or an empty string when no row
 * exists. GetCombatValue turns the equipment row's attributes and the packed artifact entries into
 * a score using Tab_AttrPowerBase ratios, filtered by the player's attack type, and caches it in
 * PowerValue.
 */
using System;
using Shark;
using UnityEngine;
using System.Collections.Generic;
namespace Games.Item
{
    public class CItem
    {
        private bool m_ShowGetPath = true;
        /// <summary>
        /// -1 means "no item"; every table lookup in this class requires a value above zero.
        /// </summary>
        private int m_nItemId;
        /// <summary>
        /// -1 by default; StartCount treats any value of zero or below as an item with no server
        /// instance and reads the star count from the table.
        /// </summary>
        public long m_nItemGuid;
        public bool BindFlag;
        public int m_nItemCount;
        /// <summary>
        /// GetTmpItemRemainTime treats a positive value as a server time and subtracts the current
        /// server time from it; -1 makes that method return -1.
        /// </summary>
        private long m_nItemData;
        /// <summary>
        /// -1 until GetExAttrPower stores a computed value; reset to -1 whenever the item is
        /// reloaded or cleaned.
        /// </summary>
        private int m_ExAttrCombatValue;
        /// <summary>
        /// Each entry packs an attribute id and a value: the id is the entry modulo 10000 (modulo
        /// 1000 for ShenZhuang items in GetCombatValue) and the value is the entry divided by
        /// 10000. It comes from MyListPool and is non-null only for items built from equipment
        /// data.
        /// </summary>
        private List<int> m_ArtifactAttrList;
        /// <summary>
        /// Negative means IsTimeOut never reports expiry; otherwise it is compared with
        /// ServerTimeHelper.CurServerTime.
        /// </summary>
        private long m_ActiveTime = -1;
        /// <summary>
        /// -1 when unset; StartCount returns it for server-owned equipment and for non-equipment
        /// items.
        /// </summary>
        private int m_nStarCount;
        private int m_DealCD;
        /// <summary>
        /// Filled with the whole ItemAttr value cast to int, the same number whose last decimal
        /// digit sets IsConsumption.
        /// </summary>
        private int m_nItemUseCount;
        /// <summary>
        /// True when the last decimal digit of the message's ItemAttr is non-zero.
        /// </summary>
        private bool IsConsumption;
        /// <summary>
        /// Allocated from MyListPool only by the SMDEquipItem constructor, where it is left empty;
        /// null otherwise.
        /// </summary>
        private List<Tab_EquipSetStone> m_StoneHoles;
        /// <summary>
        /// Cached Tab_CommonItem row for m_nItemId; GetCommonItemTab reloads it when null.
        /// </summary>
        public Tab_CommonItem m_vItemInfo;
        public Tab_EquipAttr m_vEquipInfo;
        private Tab_CommonItemDataAboutSex m_vItemSexInfo;
        /// <summary>
        /// Set when the common row's ClassID is 6; IsDiamond returns this flag.
        /// </summary>
        public bool m_bIsDiamond;
        public int ShenBingLevel;
        public int BaoShiLevel;
        public int ShenQiLvl;
        public int WuHunLvl;
        private int m_CuiLianLevel;
        /// <summary>
        /// Cached combat score from GetCombatValue; 0 means not yet computed.
        /// </summary>
        private int PowerValue;

        public int ItemId
        {
            get
            {
                return this.m_nItemId;
            }
            set
            {
                // Only a real change of id drops the cached rows and derived scores, so the lazy
                // getters reload them for the new id; assigning the same id keeps everything.
                if (this.m_nItemId != value)
                {
                    this.m_vItemInfo = null;
                    this.m_vItemSexInfo = null;
                    this.m_vEquipInfo = null;
                    this.m_bIsDiamond = false;
                    this.m_ExAttrCombatValue = -1;
                    this.PowerValue = 0;
                }
                this.m_nItemId = value;
                // Runs after the store, so an invalid id is still kept; the check only logs.
                CheckItemIdVaild(this.m_nItemId);
            }
        }
        public long ItemGuid
        {
            get
            {
                return this.m_nItemGuid;
            }
            set
            {
                this.m_nItemGuid = value;
            }
        }
        public int ItemCount
        {
            get
            {
                return this.m_nItemCount;
            }
            set
            {
                this.m_nItemCount = value;
            }
        }
        public long ItemData
        {
            get
            {
                return this.m_nItemData;
            }
            set
            {
                this.m_nItemData = value;
            }
        }
        public int ItemDealCD
        {
            get
            {
                return this.m_DealCD;
            }
            set
            {
                this.m_DealCD = value;
            }
        }
        public bool ItemShowGetPath
        {
            get
            {
                return this.m_ShowGetPath;
            }
            set
            {
                this.m_ShowGetPath = value;
            }
        }
        public bool EquipShowGetPath = false;
        public int CuiLianLevel
        {
            get
            {
                return this.m_CuiLianLevel;
            }
            set
            {
                this.m_CuiLianLevel = value;
            }
        }
        public int ItemUseCount
        {
            get
            {
                return this.m_nItemUseCount;
            }
            set
            {
                this.m_nItemUseCount = value;
            }
        }
        public List<Tab_EquipSetStone> StoneHoles
        {
            get
            {
                return this.m_StoneHoles;
            }
        }
        /// <summary>
        /// Builds an empty item holding the same sentinel values CleanUp restores: id, guid, data,
        /// star count and active time at -1, count 0, and no cached rows or lists.
        /// </summary>
        public CItem()
        {
            this.m_nItemId = -1;
            this.m_nItemGuid = -1L;
            this.BindFlag = false;
            this.m_nItemCount = 0;
            this.m_nItemData = -1L;
            this.m_ExAttrCombatValue = -1;
            this.m_vItemInfo = null;
            this.m_vEquipInfo = null;
            this.m_vItemSexInfo = null;
            this.m_ArtifactAttrList = null;
            this.m_ActiveTime = -1L;
            this.m_StoneHoles = null;
            this.m_nStarCount = -1;
            this.m_DealCD = 0;
            this.m_ShowGetPath = true;	
         	this.IsConsumption = false;
         	this.ShenBingLevel = 0;
         	this.BaoShiLevel = 0;
            this.m_nItemUseCount = 0;
            this.m_bIsDiamond = false;
            m_CuiLianLevel = 0;
        }
        /// <summary>
        /// Logs a message for ids of zero or below, but only in the Unity editor or a development
        /// build; release builds skip it, and it never throws or changes state.
        /// </summary>
        private void CheckItemIdVaild(int itemId)
        {
            if (EnvUtils.IsUnity_Editor() || EnvUtils.IsDEVELOPMENT_BUILD())
            {
                if (itemId <= 0)
                {
                    UnityEngine.Debug.Log("CheckItemIdVaild ItemId <= 0");
                }
            }
        }
        /// <summary>
        /// Builds an ordinary (non-equipment) item. The common and sex-specific rows are loaded at
        /// once, while the equipment row, artifact list and stone holes stay null; the expiry time
        /// comes from the message's DeletTime.
        /// </summary>
        public CItem(SMDComItem nItem)
        {
            this.m_nItemId = nItem.ItemId;
            CheckItemIdVaild(this.m_nItemId);
            this.m_nItemGuid = nItem.ItemGuid;
            this.BindFlag = nItem.ItemBind;
            this.m_nItemCount = nItem.ItemCount;
            this.m_nItemData = nItem.ItemData;
            this.m_ExAttrCombatValue = -1;
            this.m_vItemInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(this.m_nItemId);

            // A missing row leaves m_bIsDiamond at its default false.
            if (this.m_vItemInfo != null && this.m_vItemInfo.ClassID == 6)
            {
                this.m_bIsDiamond = true;
            }
            this.m_vItemSexInfo = DataInstance<Tab_CommonItemDataAboutSex>.Instance.GetDataById(this.m_nItemId);
            this.m_vEquipInfo = null;
            this.m_ArtifactAttrList = null;
            this.m_ActiveTime = nItem.DeletTime;
            this.m_StoneHoles = null;
            this.m_nStarCount = -1;
            this.m_DealCD = nItem.ItemDealCd;
            this.m_ShowGetPath = true;
            // Example: ItemAttr 23 gives 23 % 10 = 3, so IsConsumption is true and m_nItemUseCount
            // becomes 23; ItemAttr 40 gives 0, so IsConsumption is false and the use count is 40.
            if (nItem.ItemAttr % 10L == 0L)
            {
                this.IsConsumption = false;
            }
            else
            {
                this.IsConsumption = true;
            }
            this.ShenBingLevel = 0;
            this.BaoShiLevel = 0;
            // The cast keeps only the low 32 bits of the long ItemAttr.
            this.m_nItemUseCount = (int)nItem.ItemAttr;
            CuiLianLevel = nItem.CuiLianLevel;
        }
        /// <summary>
        /// Builds an equipment item with a count fixed at 1. All three table rows are loaded, both
        /// pooled lists are taken, the stone-hole list stays empty, and up to six packed artifact
        /// entries are copied from the message in slot order.
        /// </summary>
        public CItem(SMDEquipItem nEquip)
        {
            this.m_nItemId = nEquip.ItemId;
            CheckItemIdVaild(this.m_nItemId);
            this.m_nItemGuid = nEquip.ItemGuid;
            this.BindFlag = nEquip.ItemBind;
            this.m_nItemData = nEquip.ItemData;
            this.m_nItemCount = 1;
            this.m_DealCD = nEquip.ItemDealCd;
            this.m_ShowGetPath = true;
            this.m_ExAttrCombatValue = -1;
            this.m_vItemInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(this.m_nItemId);
            if (this.m_vItemInfo != null && this.m_vItemInfo.ClassID == 6)
            {
                this.m_bIsDiamond = true;
            }
            this.m_vItemSexInfo = DataInstance<Tab_CommonItemDataAboutSex>.Instance.GetDataById(this.m_nItemId);
            this.m_vEquipInfo = DataInstance<Tab_EquipAttr>.Instance.GetDataById(this.m_nItemId);
            // Lists come from MyListPool; CleanUp hands the artifact list back to the pool.
            this.m_ArtifactAttrList = MyListPool<int>.Get();
            this.m_StoneHoles = MyListPool<Tab_EquipSetStone>.Get();
            this.m_nStarCount = nEquip.StarCount;
            this.m_ActiveTime = nEquip.ActiveTime;
            this.IsConsumption = false;
            // Only positive entries are kept, so the list holds between 0 and 6 entries and empty
            // slots leave no gaps.
            if (nEquip.AttrAndValue1 > 0)
            {
                this.m_ArtifactAttrList.Add(nEquip.AttrAndValue1);
            }
            if (nEquip.AttrAndValue2 > 0)
            {
                this.m_ArtifactAttrList.Add(nEquip.AttrAndValue2);
            }
            if (nEquip.AttrAndValue3 > 0)
            {
                this.m_ArtifactAttrList.Add(nEquip.AttrAndValue3);
            }
            if (nEquip.AttrAndValue4 > 0)
            {
                this.m_ArtifactAttrList.Add(nEquip.AttrAndValue4);
            }
            if (nEquip.AttrAndValue5 > 0)
            {
                this.m_ArtifactAttrList.Add(nEquip.AttrAndValue5);
            }
            if (nEquip.AttrAndValue6 > 0)
            {
                this.m_ArtifactAttrList.Add(nEquip.AttrAndValue6);
            }
            // The Specified flags tell an absent field from a real zero; an absent level is stored
            // as 0.
            if (nEquip.ShenBingLevelSpecified)
            {
                this.ShenBingLevel = nEquip.ShenBingLevel;
            }
            else
            {
                this.ShenBingLevel = 0;
            }
            if (nEquip.BaoShiLevelSpecified)
            {
                this.BaoShiLevel = nEquip.BaoShiLevel;
            }
            else
            {
                this.BaoShiLevel = 0;
            }
        }
        /// <summary>
        /// Refills an existing instance with an ordinary item, mirroring the SMDComItem constructor
        /// so pooled CItem objects can be reused. PowerValue and the diamond flag are cleared first
        /// because the instance may still hold a previous item's values. ActiveTime is set to -1
        /// here, so IsTimeOut reports false for items filled this way.
        /// </summary>
        public void InitComItem(SMDComItem nItem)
        {
            this.m_nItemId = nItem.ItemId;
            CheckItemIdVaild(this.m_nItemId);
            this.m_nItemGuid = nItem.ItemGuid;
            this.BindFlag = nItem.ItemBind;
            this.m_nItemCount = nItem.ItemCount;
            this.m_nItemData = nItem.ItemData;
            this.m_ExAttrCombatValue = -1;
            this.m_bIsDiamond = false;
            this.PowerValue = 0;
            this.m_vItemInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(this.m_nItemId);
            if (this.m_vItemInfo != null && this.m_vItemInfo.ClassID == 6)
            {
                this.m_bIsDiamond = true;
            }
            this.m_vItemSexInfo = DataInstance<Tab_CommonItemDataAboutSex>.Instance.GetDataById(this.m_nItemId);
            this.m_vEquipInfo = null;
            this.m_ArtifactAttrList = null;
            this.m_StoneHoles = null;
            this.m_nStarCount = -1;
            this.m_DealCD = nItem.ItemDealCd;
            this.m_ShowGetPath = true;
            this.m_ActiveTime = -1L;
            // Same rule as the constructor: a non-zero last decimal digit of ItemAttr marks the
            // item as a consumption item.
            if (nItem.ItemAttr % 10L == 0L)
            {
                this.IsConsumption = false;
            }
            else
            {
                this.IsConsumption = true;
            }
            this.m_nItemUseCount = (int)nItem.ItemAttr;
            CuiLianLevel = nItem.CuiLianLevel;
        }
        /// <summary>
        /// Refills an existing instance with an equipment item, mirroring the SMDEquipItem
        /// constructor. It clears the cached score and diamond flag, reloads all three rows, takes
        /// a fresh pooled artifact list and copies the positive AttrAndValue entries in slot order.
        /// </summary>
        public void InitEquipItem(SMDEquipItem nEquip)
        {
            this.m_nItemId = nEquip.ItemId;
            CheckItemIdVaild(this.m_nItemId);
            this.m_nItemGuid = nEquip.ItemGuid;
            this.BindFlag = nEquip.ItemBind;
            this.m_nItemData = nEquip.ItemData;
            this.m_nItemCount = 1;
            this.m_DealCD = nEquip.ItemDealCd;
            this.m_ShowGetPath = true;
            this.m_ExAttrCombatValue = -1;
            this.m_bIsDiamond = false;
            this.PowerValue = 0;
            this.m_vItemInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(this.m_nItemId);
            if (this.m_vItemInfo != null && this.m_vItemInfo.ClassID == 6)
            {
                this.m_bIsDiamond = true;
            }
            this.m_vItemSexInfo = DataInstance<Tab_CommonItemDataAboutSex>.Instance.GetDataById(this.m_nItemId);
            this.m_vEquipInfo = DataInstance<Tab_EquipAttr>.Instance.GetDataById(this.m_nItemId);
            this.m_ArtifactAttrList = MyListPool<int>.Get();
            this.m_nStarCount = nEquip.StarCount;

            this.IsConsumption = false;
            if (nEquip.AttrAndValue1 > 0)
            {
                this.m_ArtifactAttrList.Add(nEquip.AttrAndValue1);
            }
            if (nEquip.AttrAndValue2 > 0)
            {
                this.m_ArtifactAttrList.Add(nEquip.AttrAndValue2);
            }
            if (nEquip.AttrAndValue3 > 0)
            {
                this.m_ArtifactAttrList.Add(nEquip.AttrAndValue3);
            }
            if (nEquip.AttrAndValue4 > 0)
            {
                this.m_ArtifactAttrList.Add(nEquip.AttrAndValue4);
            }
            if (nEquip.AttrAndValue5 > 0)
            {
                this.m_ArtifactAttrList.Add(nEquip.AttrAndValue5);
            }
            if (nEquip.AttrAndValue6 > 0)
            {
                this.m_ArtifactAttrList.Add(nEquip.AttrAndValue6);
            }
            this.m_ActiveTime = nEquip.ActiveTime;            
        }
        /// <summary>
        /// Returns the artifact list to MyListPool and restores the constructor's sentinel values,
        /// so the instance can be filled again through InitComItem or InitEquipItem. Afterwards
        /// IsValid returns false because the id is -1.
        /// </summary>
        public void CleanUp()
        {
            this.m_nItemId = -1;
            this.m_nItemGuid = -1L;
            this.BindFlag = false;
            this.m_nItemCount = 0;
            this.m_nItemData = -1L;
            this.m_ExAttrCombatValue = -1;
            this.m_vItemInfo = null;
            this.m_vItemSexInfo = null;
            this.m_vEquipInfo = null;
            // The list is recycled before the field is nulled so the pool gets the reference back.
            MyListPool<int>.Recycle(this.m_ArtifactAttrList);
            this.m_ArtifactAttrList = null;
            this.m_nStarCount = -1;
            this.m_DealCD = 0;
            this.m_ShowGetPath = true;
            this.m_ActiveTime = -1L;
            this.IsConsumption = false;
            this.m_nItemUseCount = 0;
            this.m_bIsDiamond = false;
            this.m_CuiLianLevel = 0;
            PowerValue = 0;
        }
        /// <summary>
        /// Needs a positive id and an existing Tab_CommonItem row; as a side effect
        /// GetCommonItemTab may load and cache that row.
        /// </summary>
        public bool IsValid()
        {
            return this.m_nItemId > 0 && this.GetCommonItemTab != null;
        }
        /// <summary>
        /// Lazily loads the common row once per id. A missing row stays null and is looked up again
        /// on the next call; an id of zero or below clears the cache and returns null.
        /// </summary>
        public Tab_CommonItem GetCommonItemTab
        {
            get
            {
                if (this.m_nItemId > 0)
                {
                    if (null == this.m_vItemInfo)
                    {
                        this.m_vItemInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(this.m_nItemId);
                    }
                    return this.m_vItemInfo;
                }
                this.m_vItemInfo = null;
                return null;
            }
        }
        /// <summary>
        /// Same lazy pattern as GetCommonItemTab, for the sex-specific icon row used by GetIcon.
        /// </summary>
        public Tab_CommonItemDataAboutSex GetCommonItemDataAboutSexTab
        {
            get
            {
                if (this.m_nItemId > 0)
                {
                    if (null == this.m_vItemSexInfo)
                    {
                        this.m_vItemSexInfo = DataInstance<Tab_CommonItemDataAboutSex>.Instance.GetDataById(this.m_nItemId);
                    }
                    return this.m_vItemSexInfo;
                }
                this.m_vItemSexInfo = null;
                return null;
            }
        }
        /// <summary>
        /// Returns the cached equipment row first. Otherwise it looks the row up only for a
        /// positive id whose common row has ClassID 4, logging an error when that row is missing;
        /// every other case caches and returns null.
        /// </summary>
        public Tab_EquipAttr GetEquipAttrTab
        {
            get
            {
                // The cache can be trusted without checking the id because the ItemId setter,
                // InitComItem and CleanUp clear it.
                if (null != this.m_vEquipInfo)
                {
                    return this.m_vEquipInfo;
                }
                if (this.m_nItemId > 0)
                {
                    if (this.GetCommonItemTab != null && this.GetCommonItemTab.ClassID == 4)
                    {
                        this.m_vEquipInfo = DataInstance<Tab_EquipAttr>.Instance.GetDataById(this.m_nItemId);
                        if (this.m_vEquipInfo == null)
                        {
                            LogModule.ErrorLog("Tab_EquipAttr±í ID Îª " + this.m_nItemId + "µÄÊý¾Ý²»´æÔÚ£¡ÇëÑÏ¸ñ¼ì²éTXT¡¢EXCELÏà¹ØÎÄ¼þ£¡", new object[0]);
                        }
                    }
                    else
                    {
                        this.m_vEquipInfo = null;
                    }
                }
                else
                {
                    this.m_vEquipInfo = null;
                }
                return this.m_vEquipInfo;
            }
        }
        /// <summary>
        /// Returns the live list, not a copy; it is null for items not built from equipment data.
        /// </summary>
        public List<int> ArtifactAttrList
        {
            get
            {
                return this.m_ArtifactAttrList;
            }
        }
        /// <summary>
        /// For ClassID 4 items with no server guid the star count comes from the equipment table;
        /// otherwise the stored value is returned. Example: guid -1 gives Tab_EquipAttr.StarCount,
        /// while guid 12345 gives the m_nStarCount received from the server.
        /// </summary>
        public int StartCount
        {
            get
            {
                // Uses the cached row when present and falls back to the lazy getter only when it
                // is null.
                Tab_CommonItem tab_CommonItem = this.m_vItemInfo;
                if (tab_CommonItem == null)
                {
                    tab_CommonItem = this.GetCommonItemTab;
                }
                // When no row exists the error is logged and the stored star count is still
                // returned.
                if (tab_CommonItem == null)
                {
                    LogModule.ErrorLog("找不到的 item id: " + this.m_nItemId, new object[0]);
                    return this.m_nStarCount;
                }
                if (tab_CommonItem.ClassID == 4)
                {
                    if (this.m_nItemGuid <= 0L)
                    {
                        if (this.m_vEquipInfo != null)
                        {
                            return this.m_vEquipInfo.StarCount;
                        }
                        return this.GetEquipAttrTab.StarCount;
                    }
                    else
                    {
                        return this.m_nStarCount;
                    }
                }
                else
                {
                    return this.m_nStarCount;
                }
            }
            set
            {
                this.m_nStarCount = value;
            }
        }
        public long ActiveTime
        {
            get
            {
                return this.m_ActiveTime;
            }
            set
            {
                this.m_ActiveTime = value;
            }
        }
        /// <summary>
        /// After GetCommonItemTab returns non-null, m_vItemInfo holds that same row, which is why
        /// this and the other query methods read the field directly.
        /// </summary>
        public int SortId()
        {
            int result = -1;
            if (this.GetCommonItemTab != null)
            {
                result = this.m_vItemInfo.SortId;
            }
            return result;
        }
        /// <summary>
        /// Repeats the lazy load of GetCommonItemTab inline, then reports true only for ClassID 4;
        /// false when the row is missing.
        /// </summary>
        public bool IsEquipMent()
        {
            bool result = false;
            if (this.m_vItemInfo == null)
            {
                if (this.m_nItemId > 0)
                {
                    if (null == this.m_vItemInfo)
                    {
                        this.m_vItemInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(this.m_nItemId);
                    }
                }
                else
                {
                    this.m_vItemInfo = null;
                }
            }

            if (this.m_vItemInfo != null)
            {
                result = (this.m_vItemInfo.ClassID == 4);
            }
            return result;
        }
        /// <summary>
        /// Three specific item ids always count; every other item uses the table's IsDestory flag,
        /// and a missing row gives false.
        /// </summary>
        public bool IsConsumble()
        {
            if (this.GetCommonItemTab != null)
            {
                if (this.m_vItemInfo.Id == 109260001 || this.m_vItemInfo.Id == 109260002 || this.m_vItemInfo.Id == 109260003)
                {
                    return true;
                }
                return this.m_vItemInfo.IsDestory;
            }
            return false;
        }

        /// <summary>
        /// When the row is not cached it reloads it and recomputes the flag; otherwise it returns
        /// the flag set by a constructor or an Init method.
        /// </summary>
        public bool IsDiamond()
        {
            if (m_nItemId > 0 && null == this.m_vItemInfo)
            {
                this.m_vItemInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(this.m_nItemId);
                this.m_bIsDiamond = (this.m_vItemInfo != null && this.m_vItemInfo.ClassID == 6);
            }

            return m_bIsDiamond;
        }

        /// <summary>
        /// True only for SubClassID 30; false when the row is missing.
        /// </summary>
        public bool IsMaterial()
        {
            bool result = false;
            if (this.GetCommonItemTab != null)
            {
                result = (this.m_vItemInfo.SubClassID == 30);
            }
            return result;
        }
        /// <summary>
        /// Example under the rule below: a weapon of quality 2 is rare, while an item in any other
        /// equipment slot at quality 2 is not.
        /// </summary>
        public bool IsRareItem()
        {            
            if (null == this.GetCommonItemTab)
            {
                return false;
            }
            // Non-equipment items use the table's rare flag. For equipment, the weapon slot (2)
            // counts as rare from quality 2 upward, and every other slot from quality 3 upward.
            if (GetCommonItemTab.ClassID != 4)
            {
                return GetCommonItemTab.IsRareItem;
            }
            else
            {
                if (GetEquipAttrTab.Component != (int)EquipPos.EP_WEAPON)
                {
                    if (this.GetCommonItemTab.Quality < 3)
                    {
                        return false;
                    }
                    return true;
                }
                else
                {
                    if (this.GetCommonItemTab.Quality < 2)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// An item can be decomposed when its row has a positive DecomposeId.
        /// </summary>
        public bool CanDecompose()
        {
            bool result = false;
            if (this.GetCommonItemTab != null)
            {
                result = (this.m_vItemInfo.DecomposeId > 0);
            }
            return result;
        }
        /// <summary>
        /// True only for ClassID 16.
        /// </summary>
        public bool IsMountEquipMent()
        {
            bool result = false;
            if (this.GetCommonItemTab != null)
            {
                result = (this.m_vItemInfo.ClassID == 16);
            }
            return result;
        }
        /// <summary>
        /// True only for ClassID 9.
        /// </summary>
        public bool IsZhenFaItem()
        {
            bool result = false;
            if (this.GetCommonItemTab != null)
            {
                result = (this.m_vItemInfo.ClassID == 9);
            }
            return result;
        }

        /// <summary>
        /// Returns the same MinLevelRequire field as GetMinLevelRequire, or -1 without a row.
        /// </summary>
        public int GetEquipLevel()
        {
            int result = -1;
            if (this.GetCommonItemTab != null)
            {
                result = this.m_vItemInfo.MinLevelRequire;
            }
            return result;
        }
        /// <summary>
        /// Reads JieLvl from the equipment row; -1 when the item is not ClassID 4 or the row is
        /// missing.
        /// </summary>
        public int GetEquipStep()
        {
            int result = -1;
            if (this.GetEquipAttrTab != null)
            {
                result = this.m_vEquipInfo.JieLvl;
            }
            return result;
        }

        /// <summary>
        /// Decides whether an attribute id counts toward the score. For weapon, stuff and stone
        /// slots, id 1 counts only when the player's attack type is 0 and id 2 only when it is 1;
        /// other ids and all other slots always count. It reads m_vEquipInfo directly, so callers
        /// must have loaded the equipment row first.
        /// </summary>
        public bool CanAddCombatForAttack(int nAttrId)
        {
            int nAtkType = 0;
            switch (m_vEquipInfo.Component)
            {
                case (int)EquipPos.EP_WEAPON:
                case (int)EquipPos.EP_STUFF:
                case (int)EquipPos.EP_STONE:
                    {
                        // The attack type comes from the player's MenPai through
                        // Tab_OccupationBase and then Tab_RoleBaseAttr; without an occupation row
                        // it stays 0, so id 2 is excluded.
                        Tab_OccupationBase tabOccupation = DataInstance<Tab_OccupationBase>.Instance.GetDataById(GameManager.gameManager.PlayerDataPool.m_AttrData.m_MenPai);

                        if (tabOccupation != null)
                        {
                            Tab_RoleBaseAttr tabRole = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(tabOccupation.RoleBaseId);
                            nAtkType = tabRole.AttackType;
                        }

                        // Example: with attack type 1, attribute id 1 returns false and id 2
                        // returns true.
                        if (nAttrId == 1 && nAtkType != 0)
                        {
                            return false;

                        }
                        if (nAttrId == 2 && nAtkType != 1)
                        {
                            return false;
                        }

                        return true;
                    }
                default:
                    return true;
            }
        }
        /// <summary>
        /// Returns -1 when there is no equipment row. Otherwise it adds Ratio times Value for each
        /// of the six base attribute slots whose id is non-negative, allowed by
        /// CanAddCombatForAttack and found in Tab_AttrPowerBase, then adds the packed artifact
        /// entries. Example: Ratio 1.5 with value 100 adds 150.
        /// </summary>
        public int GetCombatValue()
        {
            // The score is cached after the first positive result. CleanUp, Init and a new ItemId
            // reset it to 0, so a result of zero or below is recomputed on every call.
            if (PowerValue > 0)
                return PowerValue;

            Tab_EquipAttr equipAttrTab = this.GetEquipAttrTab;
            if (equipAttrTab == null)
            {
                return -1;
            }
            float combatValue = 0f;
            if (equipAttrTab.Attribute0ID >= 0 && CanAddCombatForAttack(equipAttrTab.Attribute0ID))
            {
                Tab_AttrPowerBase attrPower = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(equipAttrTab.Attribute0ID);
                if (attrPower != null)
                {
                    combatValue += attrPower.Ratio * equipAttrTab.Attribute0Value;
                }
            }
            if (equipAttrTab.Attribute1ID >= 0 && CanAddCombatForAttack(equipAttrTab.Attribute1ID))
            {
                Tab_AttrPowerBase attrPower = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(equipAttrTab.Attribute1ID);
                if (attrPower != null)
                {
                    combatValue += attrPower.Ratio * equipAttrTab.Attribute1Value;
                }
            }
            if (equipAttrTab.Attribute2ID >= 0 && CanAddCombatForAttack(equipAttrTab.Attribute2ID))
            {
                Tab_AttrPowerBase attrPower = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(equipAttrTab.Attribute2ID);
                if (attrPower != null)
                {
                    combatValue += attrPower.Ratio * equipAttrTab.Attribute2Value;
                }
            }
            if (equipAttrTab.Attribute3ID >= 0 && CanAddCombatForAttack(equipAttrTab.Attribute3ID))
            {
                Tab_AttrPowerBase attrPower = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(equipAttrTab.Attribute3ID);
                if (attrPower != null)
                {
                    combatValue += attrPower.Ratio * equipAttrTab.Attribute3Value;
                }
            }
            if (equipAttrTab.Attribute4ID >= 0 && CanAddCombatForAttack(equipAttrTab.Attribute4ID))
            {
                Tab_AttrPowerBase attrPower = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(equipAttrTab.Attribute4ID);
                if (attrPower != null)
                {
                    combatValue += attrPower.Ratio * equipAttrTab.Attribute4Value;
                }
            }
            if (equipAttrTab.Attribute5ID >= 0 && CanAddCombatForAttack(equipAttrTab.Attribute5ID))
            {
                Tab_AttrPowerBase attrPower = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(equipAttrTab.Attribute5ID);
                if (attrPower != null)
                {
                    combatValue += attrPower.Ratio * equipAttrTab.Attribute5Value;
                }
            }
            // The id is decoded with modulo 1000 for ShenZhuang items and modulo 10000 for the
            // rest. Example: entry 352021 gives id 21 for ShenZhuang but id 2021 otherwise, and
            // value 35 in both cases.
            if (this.m_ArtifactAttrList != null && equipAttrTab != null)
            {
                if (equipAttrTab.IsShenZhuang)
                {
                    for (int i = 0; i < this.m_ArtifactAttrList.Count; i++)
                    {
                        int nArtifactAttrID = this.m_ArtifactAttrList[i] % 1000;
                        if (CanAddCombatForAttack(nArtifactAttrID))
                        {
                            Tab_AttrPowerBase attrPower = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(nArtifactAttrID);
                            if (attrPower != null)
                            {
                                // The integer division runs before the multiplication, so only the
                                // whole-number value part is weighted.
                                combatValue += attrPower.Ratio * (this.m_ArtifactAttrList[i] / 10000);
                            }
                        }
                    }
                }
                else
                {
                    for (int j = 0; j < this.m_ArtifactAttrList.Count; j++)
                    {
                        int nArtifactAttrID = this.m_ArtifactAttrList[j] % 10000;
                        if (CanAddCombatForAttack(nArtifactAttrID))
                        {
                            Tab_AttrPowerBase attrPower = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(nArtifactAttrID);
                            if (attrPower != null)
                            {
                                combatValue += attrPower.Ratio * (this.m_ArtifactAttrList[j] / 10000);
                            }
                        }
                    }
                }
            }
            // Convert.ToInt32 rounds the float to the nearest integer, with ties going to the even
            // number.
            PowerValue = Convert.ToInt32(combatValue);
            return PowerValue;
        }

        /// <summary>
        /// Scores only the artifact entries, always decoding the id with modulo 10000, and stores
        /// the result in m_ExAttrCombatValue. It recomputes on every call; when the list is null it
        /// returns the stored value, which is -1 after a reload.
        /// </summary>
        public int GetExAttrPower()
        {
            float exAttrPower = 0f;
            if (this.m_ArtifactAttrList != null)
            {
                for (int i = 0; i < this.m_ArtifactAttrList.Count; i++)
                {
                    int nArtifactAttrID = this.m_ArtifactAttrList[i] % 10000;
                    if (CanAddCombatForAttack(nArtifactAttrID))
                    {
                        Tab_AttrPowerBase attrPower = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(nArtifactAttrID);
                        if (attrPower != null)
                        {
                            exAttrPower += attrPower.Ratio * (this.m_ArtifactAttrList[i] / 10000);
                        }
                    }
                }
                // The cast truncates toward zero, unlike the rounding in GetCombatValue.
                m_ExAttrCombatValue = (int)exAttrPower;
            }

            return m_ExAttrCombatValue;
        }

        public int GetEquipAttrAndValue(int nJingJieLvl, int nQualityId, int attrType)
        {
            return 0;
        }

        /// <summary>
        /// Like the requirement getters below, it returns -1 when the item has no common row.
        /// </summary>
        public int GetMenPaiRequire()
        {
            int result = -1;
            if (this.GetCommonItemTab != null)
            {
                result = this.m_vItemInfo.MenPaiRequire;
            }
            return result;
        }
        public int GetMinLevelRequire()
        {
            int result = -1;
            if (this.GetCommonItemTab != null)
            {
                result = this.m_vItemInfo.MinLevelRequire;
            }
            return result;
        }
        public int GetMaxLevelRequire()
        {
            int result = -1;
            if (this.GetCommonItemTab != null)
            {
                result = this.m_vItemInfo.MaxLevelRequire;
            }
            return result;
        }
        public int GetMinAdvRequire()
        {
            int result = -1;
            if (this.GetCommonItemTab != null)
            {
                result = this.m_vItemInfo.MinAdvRequire;
            }
            return result;
        }
        public int GetMaxAdvRequire()
        {
            int result = -1;
            if (this.GetCommonItemTab != null)
            {
                result = this.m_vItemInfo.MaxAdvRequire;
            }
            return result;
        }
        /// <summary>
        /// True when the row's SystemRemind is positive.
        /// </summary>
        public bool IsNeedAddRemind()
        {
            bool result = false;
            if (this.GetCommonItemTab != null)
            {
                result = (this.m_vItemInfo.SystemRemind > 0);
            }
            return result;
        }

        /// <summary>
        /// Only items whose UseParam is 292 are checked, against the Tab_BagTreasure row with the
        /// same id; every other item passes.
        /// </summary>
        public bool IsMeetSpecialConditions()
        {
            bool isMet = true;
            if (this.GetCommonItemTab != null && this.m_vItemInfo.UseParam == 292)
            {
                Tab_BagTreasure treasureItem = DataInstance<Tab_BagTreasure>.Instance.GetDataById(this.m_vItemInfo.Id);
                // Passes when all three limits are negative, or when any positive limit is met:
                // VIP level at least VipLimit, level at least LevelLimit, or a positive LimitType
                // with mission data MDID_ENTERSIDETREASURE above 0. Example: VipLimit 3 with the
                // other two at -1 fails at VIP 2 and passes at VIP 3. A limit of 0 is neither
                // unset nor a requirement, so all three at 0 fails.
                if (treasureItem.VipLimit < 0 && treasureItem.LevelLimit < 0 && treasureItem.LimitType < 0 || treasureItem.VipLimit > 0 && GameManager.gameManager.PlayerDataPool.VipLvl >= treasureItem.VipLimit || treasureItem.LevelLimit > 0 && GameManager.gameManager.PlayerDataPool.AttrData.Level >= treasureItem.LevelLimit || treasureItem.LimitType > 0 && GameManager.gameManager.MissionManager.Missions.GetMissionDataById(EMissionDataId.MDID_ENTERSIDETREASURE) > 0)
                {
                    isMet = true;
                }
                else
                {
                    isMet = false;
                }
            }
            return isMet;
        }
        /// <summary>
        /// With a sex-specific row, Sex 1 picks MenIcon and any other value picks WomenIcon;
        /// without one it uses the common Icon. It returns an empty string when there is no common
        /// row.
        /// </summary>
        public string GetIcon()
        {
            string result = string.Empty;
            if (this.GetCommonItemTab != null)
            {
                if (this.GetCommonItemDataAboutSexTab != null)
                {
                    if (GameManager.Instance.PlayerDataPool.AttrData.Sex == 1)
                    {
                        result = this.m_vItemSexInfo.MenIcon;
                    }
                    else
                    {
                        result = this.m_vItemSexInfo.WomenIcon;
                    }
                }
                else
                {
                    result = this.m_vItemInfo.Icon;
                }
            }
            return result;
        }
        /// <summary>
        /// Returns an empty string when there is no common row.
        /// </summary>
        public string GetName()
        {
            string result = string.Empty;
            if (this.GetCommonItemTab != null)
            {
                result = this.m_vItemInfo.Name;
            }
            return result;
        }
        /// <summary>
        /// ClassID is the value tested throughout this class (4, 6, 9, 16); -1 without a row.
        /// </summary>
        public int GetClass()
        {
            int result = -1;
            if (this.GetCommonItemTab != null)
            {
                result = this.m_vItemInfo.ClassID;
            }
            return result;
        }
        public int GetSubClass()
        {
            int result = -1;
            if (this.GetCommonItemTab != null)
            {
                result = this.m_vItemInfo.SubClassID;
            }
            return result;
        }
        /// <summary>
        /// -1 without a row; GetTipQualityBg passes that -1 on to TipsManager unchanged.
        /// </summary>
        public int GetQuality()
        {
            if (this.GetCommonItemTab != null)
            {
                return this.m_vItemInfo.Quality;
            }
            return -1;
        }
        public string GetTipQualityBg()
        {
            int nItemQualityId = this.GetQuality();
            return Singleton<TipsManager>.Instance.GetQualityBg(nItemQualityId);
        }

        /// <summary>
        /// Sellable only with a positive SellPrice.
        /// </summary>
        public bool CanSell()
        {
            bool result = false;
            if (this.GetCommonItemTab != null)
            {
                result = (this.m_vItemInfo.SellPrice > 0);
            }
            return result;
        }
        /// <summary>
        /// Only a UseLogicId of exactly -1 marks an item as unusable; any other value counts as
        /// usable.
        /// </summary>
        public bool CanUse()
        {
            bool result = false;
            if (this.GetCommonItemTab != null)
            {
                result = (this.m_vItemInfo.UseLogicId != -1);
            }
            return result;
        }
        public bool CanThrow()
        {
            bool result = false;
            if (this.GetCommonItemTab != null)
            {
                result = this.m_vItemInfo.CanThrow;
            }
            return result;
        }
        /// <summary>
        /// True only for a valid ClassID 4 item whose guid is found in the player's equip pack.
        /// </summary>
        public bool IsPlayerEquiped()
        {
            if (!this.IsValid())
            {
                return false;
            }
            if (!this.IsEquipMent())
            {
                return false;
            }
            PlayerEquipPack equipPack = GameManager.gameManager.PlayerDataPool.EquipPack;
            return equipPack.GetItemByGuid(this.ItemGuid) != null;
        }
        /// <summary>
        /// An ExistTime of -1 means the item has no time limit.
        /// </summary>
        public bool IsTimeLimitItem()
        {
            bool result = false;
            if (this.GetCommonItemTab != null)
            {
                result = (this.m_vItemInfo.ExistTime != -1);
            }
            return result;
        }
        /// <summary>
        /// Returns the table's ExistTime multiplied by 60, clamped at 0. Example: 30 gives 1800 and
        /// -1 gives 0. It depends only on the table, not on this instance's ActiveTime.
        /// </summary>
        public int GetLeftTime()
        {
            int result = 0;
            if (this.GetCommonItemTab != null)
            {
                result = this.m_vItemInfo.ExistTime * 60;
                if (result < 0)
                {
                    result = 0;
                }
            }
            return result;
        }

        /// <summary>
        /// A negative ActiveTime never expires; otherwise the item expires once ActiveTime is
        /// strictly before the current server time, so equality has not timed out yet.
        /// </summary>
        public bool IsTimeOut()
        {
            if (this.ActiveTime < 0L)
            {
                return false;
            }
            return this.ActiveTime < ServerTimeHelper.CurServerTime;
        }

        /// <summary>
        /// Uses exact equality with MaxStackSize, so a count above the maximum does not report
        /// full.
        /// </summary>
        public bool IsItemFull()
        {
            bool result = false;
            if (this.GetCommonItemTab != null)
            {
                if (this.m_nItemCount == this.GetCommonItemTab.MaxStackSize)
                {
                    result = true;
                }
            }
            return result;
        }
        /// <summary>
        /// The cooldown methods below delegate to the player's CoolDownData, keyed by the row's
        /// CooldownId, and return 0 or false when the item has no row.
        /// </summary>
        public int GetItemCDTime()
        {
            int result = 0;
            if (this.GetCommonItemTab != null)
            {
                result = GameManager.gameManager.PlayerDataPool.CoolDownData.GetCdTime(this.GetCommonItemTab.CooldownId);
            }
            return result;
        }
        public long GetItemCDStartTime()
        {
            long result = 0L;
            if (this.GetCommonItemTab != null)
            {
                result = GameManager.gameManager.PlayerDataPool.CoolDownData.GetCdStartTime(this.GetCommonItemTab.CooldownId);
            }
            return result;
        }
        public long GetItemCDTimeLeft()
        {
            long result = 0L;
            if (this.GetCommonItemTab != null)
            {
                result = GameManager.gameManager.PlayerDataPool.CoolDownData.GetCdTimeLeft(this.GetCommonItemTab.CooldownId);
            }
            return result;
        }
        public long GetItemCDTimeElapsed()
        {
            long result = 0L;
            if (this.GetCommonItemTab != null)
            {
                result = GameManager.gameManager.PlayerDataPool.CoolDownData.GetCdTimeElapsed(this.GetCommonItemTab.CooldownId);
            }
            return result;
        }
        public bool GetItemIsCD()
        {
            bool result = false;
            if (this.GetCommonItemTab != null)
            {
                // Returns CoolDownData.WhetherOutCd as given.
                result = GameManager.gameManager.PlayerDataPool.CoolDownData.WhetherOutCd(this.GetCommonItemTab.CooldownId);
            }
            return result;
        }
        /// <summary>
        /// Example: ItemData 1000 at server time 900 gives 100; the result goes negative after that
        /// time and is -1 when ItemData is zero or below.
        /// </summary>
        public long GetTmpItemRemainTime()
        {
            long result = -1L;
            if (this.ItemData > 0L)
            {
                result = this.ItemData - ServerTimeHelper.CurServerTime;
            }
            return result;
        }

        public bool GetIsConsumption()
        {
            return IsConsumption;
        }

        public void SetIsConsumption(bool value)
        {
            this.IsConsumption = value;
        }
        /// <summary>
        /// Bound items are never auctionable. Otherwise the row must have IsAuctionItem set;
        /// ClassID 4 items then qualify directly, while other classes also need a Tab_AuctionItem
        /// row for the same id.
        /// </summary>
        public bool IsCanAuction()
        {
            if (this.BindFlag)
            {
                return false;
            }
            Tab_CommonItem commItemTab = this.GetCommonItemTab;
            if (commItemTab != null && commItemTab.IsAuctionItem)
            {
                if (commItemTab.ClassID == 4)
                {
                    return true;
                }
                else
                {
                    Tab_AuctionItem tabAuction = DataInstance<Tab_AuctionItem>.Instance.GetDataById(this.ItemId);
                    if (null != tabAuction)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Checks the player's backpack and then the equip pack by guid, for any item class.
        /// </summary>
        public bool IsMyEquip()
        {
            if (GameManager.gameManager.PlayerDataPool.BackPack.GetItemByGuid(ItemGuid) != null)
            {
                return true;
            }
            if (GameManager.gameManager.PlayerDataPool.EquipPack.GetItemByGuid(ItemGuid) != null)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 判断装备有效时间（指守护装备）
        /// </summary>
        /// <returns></returns>
        public bool IsShouHuTimeOut()
        {
            if (this.IsEquipMent())
            {
                // Only partner-slot equipment can time out here. Because the test is ActiveTime
                // minus server time above zero, an ActiveTime of -1 counts as timed out, unlike
                // IsTimeOut.
                if (this.GetEquipAttrTab.Component == (int)EquipPos.EP_PARTNER)
                {
                    if (this.ActiveTime - ServerTimeHelper.CurServerTime > 0L)
                        return false;
                    else
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Reads Tab_EquipAttr directly by id instead of through the cached GetEquipAttrTab; true
        /// only for ClassID 4 rows flagged IsShenZhuang.
        /// </summary>
        public bool IsShenZhuangEquipMent()
        {
            bool result = false;
            if (this.GetCommonItemTab != null && this.m_vItemInfo.ClassID == 4)
            {
                Tab_EquipAttr EquipTab = DataInstance<Tab_EquipAttr>.Instance.GetDataById(this.m_vItemInfo.Id);
                if (EquipTab != null && EquipTab.IsShenZhuang)
                {
                    result = true;
                }
            }
            return result;
        }
        /// <summary>
        /// Rejects the item when either row is missing, when it is not ClassID 4, when its slot has
        /// no Tab_EquipFavPoint row or that row is locked, when it is ShenZhuang, or when its
        /// MenPai requirement does not match the player. It then accepts the item if any one of the
        /// four criteria below holds.
        /// </summary>
        public bool IsCollectionEquipMent()
        {
            if (GetCommonItemTab == null)
                return false;
            if (GetEquipAttrTab == null)
                return false;
            if (m_vItemInfo.ClassID != 4)
                return false;
            Tab_EquipFavPoint favPoint = DataInstance<Tab_EquipFavPoint>.Instance.GetDataById(m_vEquipInfo.Component);
            if (favPoint == null)
                return false;
            if (favPoint.Lock)//守护自己可以装备所以不限制
                return false;
            if (m_vEquipInfo.IsShenZhuang)//神装可以分解所以不限制
                return false;
            // MenPai values are compared after integer division by 10. Example: requirement 23 and
            // player 21 both give 2 and match, while requirement 31 gives 3 and rejects.
            if (this.m_vItemInfo.MenPaiRequire > 0 && this.m_vItemInfo.MenPaiRequire / 10 != GameManager.gameManager.PlayerDataPool.AttrData.MenPai / 10)
                return false;

            bool rmb = this.m_vEquipInfo.RMBAttribute >= 0;//只要是人民币的装备可收藏
            // Example: a weapon-slot item of quality 3 meets this criterion; a stuff-slot item of
            // quality 2 does not.
            bool quality = (m_vEquipInfo.Component == (int)EquipPos.EP_STUFF || m_vEquipInfo.Component == (int)EquipPos.EP_STONE || m_vEquipInfo.Component == (int)EquipPos.EP_WEAPON) && (m_vItemInfo.Quality >= 3);//武器二手及以上可收藏 (任务武器不限制品阶 策划需求)
            bool quality2 = (m_vEquipInfo.Component == 1 || m_vEquipInfo.Component == 4 || m_vEquipInfo.Component == 5 || m_vEquipInfo.Component == 6 || m_vEquipInfo.Component == 7) && (m_vItemInfo.Quality >= 6);//玄器及以上可收藏
            bool jieLevel = this.m_vEquipInfo.JieLvl >= 16;//只要大于飞升不限制品阶(可收藏)
            if (rmb || quality || quality2 || jieLevel)//符合其中一条则可收藏
                return true;
            return false;
        }
        public bool IsShenZhuangStrengthenEquip()//神装强化装备
        {
            // True only for non-ShenZhuang ClassID 4 equipment outside the weapon, stuff and stone
            // slots with RMBAttribute exactly -1, quality 5, table star count 3 and JieLvl of at
            // least 16.
            if (this.GetCommonItemTab != null && this.m_vItemInfo.ClassID == 4)
            {
                Tab_EquipAttr tabEquip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(this.m_vItemInfo.Id);
                if (tabEquip == null) return false;
                if (tabEquip.IsShenZhuang == true) return false;
                if (tabEquip.Component == (int)EquipPos.EP_WEAPON || tabEquip.Component == (int)EquipPos.EP_STUFF || tabEquip.Component == (int)EquipPos.EP_STONE) return false;
                if (tabEquip.RMBAttribute != -1) return false;
                if (this.m_vItemInfo.Quality == 5 && tabEquip.StarCount == 3 && tabEquip.JieLvl >= 16) return true;

            }
            return false;
        }

        /// <summary>
        /// True when the equipment row is ShenZhuang with a positive RMBAttribute; the slot is not
        /// checked.
        /// </summary>
        public bool IsHongMengWeapon()
        {
            if (GetEquipAttrTab == null)
                return false;
            if (GetEquipAttrTab.IsShenZhuang && GetEquipAttrTab.RMBAttribute > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The item must have both rows and sit outside the weapon, stuff, stone and partner slots.
        /// Then the function-open bit for its kind must be set (275 for ShenZhuang, 274 otherwise),
        /// and a Tab_EquipExchange row must exist for the derived config id.
        /// </summary>
        public bool IsCanExchange()
        {
            if (GetCommonItemTab == null || GetEquipAttrTab == null)
                return false;

            if (this.GetEquipAttrTab.Component == (int)EquipPos.EP_WEAPON ||
                this.GetEquipAttrTab.Component == (int)EquipPos.EP_STUFF ||
                this.GetEquipAttrTab.Component == (int)EquipPos.EP_STONE ||
                this.GetEquipAttrTab.Component == (int)EquipPos.EP_PARTNER) return false;

            int iclass = -1;
            if (this.GetEquipAttrTab.IsShenZhuang)
            {
                if (!BitOperator.GetBitFlag(GameManager.gameManager.PlayerDataPool.FunctionOpen, 275))
                    return false;

                if (this.GetEquipAttrTab.RMBAttribute > 0)
                    iclass = 21;
                else
                    iclass = 20;
            }
            else
            {
                if (!BitOperator.GetBitFlag(GameManager.gameManager.PlayerDataPool.FunctionOpen, 274))
                    return false;

                if (this.GetEquipAttrTab.RMBAttribute > 0)
                    iclass = 11;
                else
                    iclass = 10;
            }
            if (iclass < 0)
                return false;

            // Example: class 10, JieLvl 16, quality 5 and star 3 give 10*100000 + 16*1000 + 5*100
            // + 3 = 1016503. The fields stay separate only while the star count is under 100, the
            // quality under 10 and JieLvl under 100. It uses the instance's m_nStarCount, not
            // StartCount.
            int configId = iclass * 100000 + this.GetEquipAttrTab.JieLvl * 1000 + this.GetCommonItemTab.Quality * 100 + this.m_nStarCount;

            if (DataInstance<Tab_EquipExchange>.Instance.GetDataById(configId) != null)
                return true;

            return false;
        }
    }
}
