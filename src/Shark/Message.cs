/*
 * Defines the protobuf-net contracts for messages numbered 716 through 758. CG_ classes carry
 * requests and GC_ classes carry replies or pushes, and most Ask classes are followed by a Ret one
 * number higher. Every scalar member follows one pattern: a public backing field, a ProtoMember
 * property whose setter also raises a private HasVal flag, and a read-only XxxSpecified property
 * that protobuf-net checks before writing the member. Repeated members are List instances created
 * when the object is built. Each message object keeps its own flags and lists, and no two
 * instances share state.
 */
using System;
namespace Shark {
	/// <summary>
	///神炉合成请求
	/// </summary>
    [MessageAttribute(716)]
    [global::ProtoBuf.ProtoContract()]
	public class CG_NewCompound_Ask
	{
		/// <summary>
		/// A new instance has every HasVal flag false, so no scalar reports as specified until its
		/// property setter runs. The setter runs when caller code assigns it, or when protobuf-net
		/// assigns the attributed property while reading.
		/// </summary>
		public CG_NewCompound_Ask(){}
		/// <summary>
		/// Writing _ItemId directly stores the value but leaves ItemIdHasVal false, so
		/// ItemIdSpecified stays false. Assign through ItemId whenever the value must count as set.
		/// </summary>
		public int _ItemId;
        /// <summary>
        /// Tag 1 is the wire identity. TwosComplement writes the int as a plain varint, so an id of
        /// -1 costs ten bytes, where a ZigZag encoding would use one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemId
        {
            get { return _ItemId; }
            // The setter is the only code that raises the flag. Assigning 0 still marks the field
            // as set, so an explicit zero stays distinct from a value never assigned.
            set { _ItemId = value; ItemIdHasVal = true;}
        }
		private bool ItemIdHasVal = false;
		/// <summary>
		/// Comparing a non-nullable int with null is always true in C#, so this result follows
		/// ItemIdHasVal alone. It is false on a new object and true after any assignment through
		/// ItemId.
		/// </summary>
		public bool ItemIdSpecified { get {return ItemId != null && ItemIdHasVal; } }

        /// <summary>
        /// Tag 4 is declared between tags 1 and 2. Peers match fields by number, not by declaration
        /// order, so moving this member is harmless, but changing the number stops older peers from
        /// recognising it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"MaterialEquip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<long> MaterialEquip = new System.Collections.Generic.List<long>();

		/// <summary>
		/// IsAllCompound is optional (IsRequired false), while IsEquipCompound beside it is
		/// required. Leaving IsAllCompound unassigned keeps IsAllCompoundSpecified false, so the
		/// request simply omits tag 2.
		/// </summary>
		public bool _IsAllCompound;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"IsAllCompound", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsAllCompound
        {
            get { return _IsAllCompound; }
            set { _IsAllCompound = value; IsAllCompoundHasVal = true;}
        }
		private bool IsAllCompoundHasVal = false;
		public bool IsAllCompoundSpecified { get {return IsAllCompound != null && IsAllCompoundHasVal; } }

        public bool _IsEquipCompound;
        /// <summary>
        /// Assign IsEquipCompound through the property even when the value is false. Otherwise its
        /// flag stays down and IsEquipCompoundSpecified reports it as unset.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"IsEquipCompound", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsEquipCompound
        {
            get { return _IsEquipCompound; }
            set { _IsEquipCompound = value; IsEquipCompoundHasVal = true;}
        }
		private bool IsEquipCompoundHasVal = false;
		public bool IsEquipCompoundSpecified { get {return IsEquipCompound != null && IsEquipCompoundHasVal; } }

        public bool _IsPeiShiCompound;
        /// <summary>
        /// With MaterialEquip at tag 4 and this member at tag 5, the request uses tags 1 to 5 with
        /// no gap, even though the declarations are out of order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"IsPeiShiCompound", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsPeiShiCompound
        {
            get { return _IsPeiShiCompound; }
            set { _IsPeiShiCompound = value; IsPeiShiCompoundHasVal = true;}
        }
		private bool IsPeiShiCompoundHasVal = false;
		public bool IsPeiShiCompoundSpecified { get {return IsPeiShiCompound != null && IsPeiShiCompoundHasVal; } }

	}
    /// <summary>
	///神炉合成返回
	/// </summary>
    [MessageAttribute(717)]
    [global::ProtoBuf.ProtoContract()]
	public class GC_NewCompound_Ret
	{
		/// <summary>
		/// Shares the names ItemId, IsEquipCompound and IsPeiShiCompound with CG_NewCompound_Ask
		/// and adds Result. IsPeiShiCompound sits at tag 4 here but at tag 5 in the request, so
		/// matching names do not mean matching wire layouts.
		/// </summary>
		public GC_NewCompound_Ret(){}
		public int _ItemId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; ItemIdHasVal = true;}
        }
		private bool ItemIdHasVal = false;
		public bool ItemIdSpecified { get {return ItemId != null && ItemIdHasVal; } }

		/// <summary>
		/// A false Result with ResultSpecified true is still a set value. That lets a reader tell
		/// an explicit false apart from a message that never carried tag 2.
		/// </summary>
		public bool _Result;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool Result
        {
            get { return _Result; }
            set { _Result = value; ResultHasVal = true;}
        }
		private bool ResultHasVal = false;
		public bool ResultSpecified { get {return Result != null && ResultHasVal; } }

        public bool _IsEquipCompound;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"IsEquipCompound", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsEquipCompound
        {
            get { return _IsEquipCompound; }
            set { _IsEquipCompound = value; IsEquipCompoundHasVal = true;}
        }
		private bool IsEquipCompoundHasVal = false;
		public bool IsEquipCompoundSpecified { get {return IsEquipCompound != null && IsEquipCompoundHasVal; } }

        public bool _IsPeiShiCompound;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"IsPeiShiCompound", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsPeiShiCompound
        {
            get { return _IsPeiShiCompound; }
            set { _IsPeiShiCompound = value; IsPeiShiCompoundHasVal = true;}
        }
		private bool IsPeiShiCompoundHasVal = false;
		public bool IsPeiShiCompoundSpecified { get {return IsPeiShiCompound != null && IsPeiShiCompoundHasVal; } }

	}
    /// <summary>
	///打造寻宝物品请求
	/// </summary>
    [MessageAttribute(718)]
    [global::ProtoBuf.ProtoContract()]
	public class CG_TreasureItem_Ask
	{
		/// <summary>
		/// Holds one int selector, Type, at tag 1. CG_OutTreasureWarehouse_Ask and
		/// CG_OpenTreasureItemPanel_Ask also put Type at tag 1, but each class is its own contract
		/// and is decoded on its own.
		/// </summary>
		public CG_TreasureItem_Ask(){}
		public int _Type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; TypeHasVal = true;}
        }
		private bool TypeHasVal = false;
		public bool TypeSpecified { get {return Type != null && TypeHasVal; } }

	}
    /// <summary>
	///打造寻宝物品返回
	/// </summary>
    [MessageAttribute(719)]
    [global::ProtoBuf.ProtoContract()]
	public class GC_TreasureItem_Ret
	{
		/// <summary>
		/// ItemId (tag 1) and ItemCount (tag 6) are independent repeated lists, and nothing in the
		/// class ties their lengths together. Code reading them side by side must check both Count
		/// values before indexing: with three ids and two counts, ItemCount[2] would throw.
		/// </summary>
		public GC_TreasureItem_Ret(){}
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> ItemId = new System.Collections.Generic.List<int>();

        /// <summary>
        /// EquipItem is a repeated embedded message at tag 3. Each SMDEquipItem is written as its
        /// own length-delimited entry, and an empty list writes nothing for this tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"EquipItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<SMDEquipItem> EquipItem = new System.Collections.Generic.List<SMDEquipItem>();

		public int _RetType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"RetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RetType
        {
            get { return _RetType; }
            set { _RetType = value; RetTypeHasVal = true;}
        }
		private bool RetTypeHasVal = false;
		public bool RetTypeSpecified { get {return RetType != null && RetTypeHasVal; } }

		/// <summary>
		/// AddTreasureMoney (tag 4) and AddRuneMoney (tag 5) each keep their own flag. Setting only
		/// one of them leaves the other's Specified property false.
		/// </summary>
		public int _AddTreasureMoney;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"AddTreasureMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AddTreasureMoney
        {
            get { return _AddTreasureMoney; }
            set { _AddTreasureMoney = value; AddTreasureMoneyHasVal = true;}
        }
		private bool AddTreasureMoneyHasVal = false;
		public bool AddTreasureMoneySpecified { get {return AddTreasureMoney != null && AddTreasureMoneyHasVal; } }

		public int _AddRuneMoney;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"AddRuneMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AddRuneMoney
        {
            get { return _AddRuneMoney; }
            set { _AddRuneMoney = value; AddRuneMoneyHasVal = true;}
        }
		private bool AddRuneMoneyHasVal = false;
		public bool AddRuneMoneySpecified { get {return AddRuneMoney != null && AddRuneMoneyHasVal; } }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> ItemCount = new System.Collections.Generic.List<int>();

        /// <summary>
        /// TreasureValue at tag 7 is the only optional scalar in this reply, so its flag alone
        /// decides whether tag 7 appears. GC_OpenTreasureItemPanel_Ret carries a field of the same
        /// name, but at tag 1 and required.
        /// </summary>
        public int _TreasureValue;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"TreasureValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TreasureValue
        {
            get { return _TreasureValue; }
            set { _TreasureValue = value; TreasureValueHasVal = true; }
        }
        private bool TreasureValueHasVal = false;
        public bool TreasureValueSpecified { get { return TreasureValue != null && TreasureValueHasVal; } }
    }
    /// <summary>
	///打开寻宝仓库请求
	/// </summary>
    [MessageAttribute(720)]
    [global::ProtoBuf.ProtoContract()]
	public class CG_OpenTreasureWarehouse_Ask
	{
		/// <summary>
		/// Has no members, so its serialized body is empty. Only the class and its message number
		/// set it apart from other messages.
		/// </summary>
		public CG_OpenTreasureWarehouse_Ask(){}
	}
    /// <summary>
	///打开寻宝仓库返回
	/// </summary>
    [MessageAttribute(721)]
    [global::ProtoBuf.ProtoContract()]
	public class GC_OpenTreasureWarehouse_Ret
	{
		/// <summary>
		/// Item and Record are built empty. If a decoded message has no tag 1 or tag 2 entries, the
		/// lists stay empty rather than null, so callers can loop over them without a null check.
		/// </summary>
		public GC_OpenTreasureWarehouse_Ret(){}
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<SMDTreasureWarehouse> Item = new System.Collections.Generic.List<SMDTreasureWarehouse>();

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Record", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<SMDTreasureRecord> Record = new System.Collections.Generic.List<SMDTreasureRecord>();

    }
    /// <summary>
	///出仓请求
	/// </summary>
    [MessageAttribute(722)]
    [global::ProtoBuf.ProtoContract()]
	public class CG_OutTreasureWarehouse_Ask
	{
		/// <summary>
		/// Type (tag 1) and GuidId (tag 2) are flagged separately. Assigning only Type leaves
		/// GuidIdSpecified false, even though both are marked required.
		/// </summary>
		public CG_OutTreasureWarehouse_Ask(){}
		public int _Type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; TypeHasVal = true;}
        }
		private bool TypeHasVal = false;
		public bool TypeSpecified { get {return Type != null && TypeHasVal; } }

		/// <summary>
		/// GuidId is a long sent as a two's-complement varint. Non-negative ids up to 127 fit in
		/// one byte, and any negative id takes ten.
		/// </summary>
		public long _GuidId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"GuidId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long GuidId
        {
            get { return _GuidId; }
            set { _GuidId = value; GuidIdHasVal = true;}
        }
		private bool GuidIdHasVal = false;
		public bool GuidIdSpecified { get {return GuidId != null && GuidIdHasVal; } }

	}
    /// <summary>
	///打开寻宝物品界面请求
	/// </summary>
    [MessageAttribute(723)]
    [global::ProtoBuf.ProtoContract()]
	public class CG_OpenTreasureItemPanel_Ask
	{
		/// <summary>
		/// Uses the same single-member layout as CG_TreasureItem_Ask, with Type at tag 1.
		/// </summary>
		public CG_OpenTreasureItemPanel_Ask(){}
		public int _Type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; TypeHasVal = true;}
        }
		private bool TypeHasVal = false;
		public bool TypeSpecified { get {return Type != null && TypeHasVal; } }

	}
    /// <summary>
	///打开寻宝物品界面返回
	/// </summary>
    [MessageAttribute(724)]
    [global::ProtoBuf.ProtoContract()]
	public class GC_OpenTreasureItemPanel_Ret
	{
		/// <summary>
		/// TreasureValue here is required at tag 1. GC_TreasureItem_Ret holds a same-named optional
		/// value at tag 7, so the two must not be treated as one layout.
		/// </summary>
		public GC_OpenTreasureItemPanel_Ret(){}
		public int _TreasureValue;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TreasureValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TreasureValue
        {
            get { return _TreasureValue; }
            set { _TreasureValue = value; TreasureValueHasVal = true;}
        }
		private bool TreasureValueHasVal = false;
		public bool TreasureValueSpecified { get {return TreasureValue != null && TreasureValueHasVal; } }

	}
    /// <summary>
	///打开寻宝商店请求
	/// </summary>
    [MessageAttribute(725)]
    [global::ProtoBuf.ProtoContract()]
	public class CG_OpenTreasureShopPanel_Ask
	{
		/// <summary>
		/// An empty request, like CG_OpenTreasureWarehouse_Ask; nothing is written for its body.
		/// </summary>
		public CG_OpenTreasureShopPanel_Ask(){}
	}
    /// <summary>
	///打开寻宝商店返回
	/// </summary>
    [MessageAttribute(726)]
    [global::ProtoBuf.ProtoContract()]
	public class GC_OpenTreasureShopPanel_Ret
	{
		/// <summary>
		/// The reply carries one int, TreasureMoney, at tag 1. Reading a message that lacks the tag
		/// leaves the property at 0 with TreasureMoneySpecified false.
		/// </summary>
		public GC_OpenTreasureShopPanel_Ret(){}
		public int _TreasureMoney;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TreasureMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TreasureMoney
        {
            get { return _TreasureMoney; }
            set { _TreasureMoney = value; TreasureMoneyHasVal = true;}
        }
		private bool TreasureMoneyHasVal = false;
		public bool TreasureMoneySpecified { get {return TreasureMoney != null && TreasureMoneyHasVal; } }

	}
    /// <summary>
	///跳转转职请求
	/// </summary>
    [MessageAttribute(727)]
    [global::ProtoBuf.ProtoContract()]
	public class CG_SkipChangeJob_Ask
	{
		/// <summary>
		/// ChangeJobLevel is the only member. The next message number, 728, is another request
		/// rather than a reply to this one.
		/// </summary>
		public CG_SkipChangeJob_Ask(){}
		public int _ChangeJobLevel;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ChangeJobLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ChangeJobLevel
        {
            get { return _ChangeJobLevel; }
            set { _ChangeJobLevel = value; ChangeJobLevelHasVal = true;}
        }
		private bool ChangeJobLevelHasVal = false;
		public bool ChangeJobLevelSpecified { get {return ChangeJobLevel != null && ChangeJobLevelHasVal; } }

	}
    /// <summary>
	///进入下一转职阶段请求
	/// </summary>
    [MessageAttribute(728)]
    [global::ProtoBuf.ProtoContract()]
	public class CG_NextChangeJobStage_Ask
	{
		/// <summary>
		/// MissionId at tag 1 is the only member. The following number, 729, starts a different
		/// request and reply pair.
		/// </summary>
		public CG_NextChangeJobStage_Ask(){}
		public int _MissionId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MissionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MissionId
        {
            get { return _MissionId; }
            set { _MissionId = value; MissionIdHasVal = true;}
        }
		private bool MissionIdHasVal = false;
		public bool MissionIdSpecified { get {return MissionId != null && MissionIdHasVal; } }

	}
    /// <summary>
	/// 清除副本CD请求
	/// </summary>
    [MessageAttribute(729)]
    [global::ProtoBuf.ProtoContract()]
	public class CG_ClearCopySceneCD_Ask
	{
		/// <summary>
		/// CopySceneId at tag 1 names the target. The reply, GC_ClearCopySceneCD_Ret at 730,
		/// carries no fields.
		/// </summary>
		public CG_ClearCopySceneCD_Ask(){}
		public int _CopySceneId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CopySceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CopySceneId
        {
            get { return _CopySceneId; }
            set { _CopySceneId = value; CopySceneIdHasVal = true;}
        }
		private bool CopySceneIdHasVal = false;
		public bool CopySceneIdSpecified { get {return CopySceneId != null && CopySceneIdHasVal; } }

	}
    /// <summary>
	/// 清除副本CD请求返回
	/// </summary>
    [MessageAttribute(730)]
    [global::ProtoBuf.ProtoContract()]
	public class GC_ClearCopySceneCD_Ret
	{
		/// <summary>
		/// Has no members, so receiving message 730 is the whole content; there is nothing to read
		/// from the body.
		/// </summary>
		public GC_ClearCopySceneCD_Ret(){}
	}
    /// <summary>
	///装备符石
	/// </summary>
    [MessageAttribute(731)]
    [global::ProtoBuf.ProtoContract()]
	public class CG_EquipRune_Ask
	{
		/// <summary>
		/// Guid (tag 1) and Pos (tag 2) are flagged separately, so both must be assigned through
		/// their properties for both Specified properties to read true.
		/// </summary>
		public CG_EquipRune_Ask(){}
		public long _Guid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; GuidHasVal = true;}
        }
		private bool GuidHasVal = false;
		/// <summary>
		/// Inside this class the simple name Guid refers to this long property. Code here that
		/// needs the System type of that name must qualify it, despite the using directive.
		/// </summary>
		public bool GuidSpecified { get {return Guid != null && GuidHasVal; } }

		public int _Pos;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Pos
        {
            get { return _Pos; }
            set { _Pos = value; PosHasVal = true;}
        }
		private bool PosHasVal = false;
		public bool PosSpecified { get {return Pos != null && PosHasVal; } }

	}
    /// <summary>
	///装备符石返回
	/// </summary>
    [MessageAttribute(732)]
    [global::ProtoBuf.ProtoContract()]
	public class GC_EquipRune_Ret
	{
		/// <summary>
		/// Holds the same two values as CG_EquipRune_Ask but with the tags swapped: Pos is tag 1
		/// and Guid is tag 2. Bytes from one class read as the other would land in the wrong
		/// fields.
		/// </summary>
		public GC_EquipRune_Ret(){}
		public int _Pos;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Pos
        {
            get { return _Pos; }
            set { _Pos = value; PosHasVal = true;}
        }
		private bool PosHasVal = false;
		public bool PosSpecified { get {return Pos != null && PosHasVal; } }

		public long _Guid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; GuidHasVal = true;}
        }
		private bool GuidHasVal = false;
		public bool GuidSpecified { get {return Guid != null && GuidHasVal; } }

	}
    /// <summary>
	///装备至尊符石
	/// </summary>
    [MessageAttribute(733)]
    [global::ProtoBuf.ProtoContract()]
	public class CG_EquipSpecialRune_Ask
	{
		/// <summary>
		/// Guid at tag 1 and Type at tag 2 are both required, in the same order as
		/// GC_EquipSpecialRune_Ret.
		/// </summary>
		public CG_EquipSpecialRune_Ask(){}
		public long _Guid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; GuidHasVal = true;}
        }
		private bool GuidHasVal = false;
		public bool GuidSpecified { get {return Guid != null && GuidHasVal; } }

		public int _Type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; TypeHasVal = true;}
        }
		private bool TypeHasVal = false;
		public bool TypeSpecified { get {return Type != null && TypeHasVal; } }

	}
    /// <summary>
	///装备至尊符石返回
	/// </summary>
    [MessageAttribute(734)]
    [global::ProtoBuf.ProtoContract()]
	public class GC_EquipSpecialRune_Ret
	{
		/// <summary>
		/// Uses the same tag layout as CG_EquipSpecialRune_Ask, with Guid at 1 and Type at 2, so
		/// the two bodies line up field for field.
		/// </summary>
		public GC_EquipSpecialRune_Ret(){}
		public long _Guid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; GuidHasVal = true;}
        }
		private bool GuidHasVal = false;
		public bool GuidSpecified { get {return Guid != null && GuidHasVal; } }

		public int _Type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; TypeHasVal = true;}
        }
		private bool TypeHasVal = false;
		public bool TypeSpecified { get {return Type != null && TypeHasVal; } }

	}
    /// <summary>
	///卸载至尊符石
	/// </summary>
    [MessageAttribute(735)]
    [global::ProtoBuf.ProtoContract()]
	public class CG_DemountSpecialRune_Ask
	{
		/// <summary>
		/// Identifies the target by Type alone at tag 1; no Guid is sent.
		/// </summary>
		public CG_DemountSpecialRune_Ask(){}
		public int _Type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; TypeHasVal = true;}
        }
		private bool TypeHasVal = false;
		public bool TypeSpecified { get {return Type != null && TypeHasVal; } }

	}
    /// <summary>
	///卸载至尊符石返回
	/// </summary>
    [MessageAttribute(736)]
    [global::ProtoBuf.ProtoContract()]
	public class GC_DemountSpecialRune_Ret
	{
		/// <summary>
		/// Returns only Type at tag 1, with the same shape as the request.
		/// </summary>
		public GC_DemountSpecialRune_Ret(){}
		public int _Type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; TypeHasVal = true;}
        }
		private bool TypeHasVal = false;
		public bool TypeSpecified { get {return Type != null && TypeHasVal; } }

	}
    /// <summary>
	///卸载符石
	/// </summary>
    [MessageAttribute(737)]
    [global::ProtoBuf.ProtoContract()]
	public class CG_DemountRune_Ask
	{
		/// <summary>
		/// Addresses the rune by Pos at tag 1, not by Guid.
		/// </summary>
		public CG_DemountRune_Ask(){}
		public int _Pos;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Pos
        {
            get { return _Pos; }
            set { _Pos = value; PosHasVal = true;}
        }
		private bool PosHasVal = false;
		public bool PosSpecified { get {return Pos != null && PosHasVal; } }

	}
    /// <summary>
	///卸载符石返回
	/// </summary>
    [MessageAttribute(738)]
    [global::ProtoBuf.ProtoContract()]
	public class GC_DemountRune_Ret
	{
		/// <summary>
		/// Returns Pos at tag 1, with the same layout as CG_DemountRune_Ask.
		/// </summary>
		public GC_DemountRune_Ret(){}
		public int _Pos;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Pos
        {
            get { return _Pos; }
            set { _Pos = value; PosHasVal = true;}
        }
		private bool PosHasVal = false;
		public bool PosSpecified { get {return Pos != null && PosHasVal; } }

	}
    /// <summary>
	///分解符石
	/// </summary>
    [MessageAttribute(739)]
    [global::ProtoBuf.ProtoContract()]
	public class CG_DecomposeRune_Ask
	{
		/// <summary>
		/// With an empty RuneList nothing is written, so a request carrying no ids has an empty
		/// body.
		/// </summary>
		public CG_DecomposeRune_Ask(){}
        /// <summary>
        /// IsPacked is not set, so each long goes on the wire as its own tag-1 varint entry. Three
        /// ids produce three tagged entries.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"RuneList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<long> RuneList = new System.Collections.Generic.List<long>();

    }
    /// <summary>
	///分解符石返回
	/// </summary>
    [MessageAttribute(740)]
    [global::ProtoBuf.ProtoContract()]
	public class GC_DecomposeRune_Ret
	{
		/// <summary>
		/// RuneList (tag 1) and Exp (tag 2) travel together. Exp keeps its own flag, while the list
		/// needs none because an empty list simply writes nothing.
		/// </summary>
		public GC_DecomposeRune_Ret(){}
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"RuneList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<long> RuneList = new System.Collections.Generic.List<long>();

		/// <summary>
		/// Exp is a signed int. A negative value would be written as a ten-byte varint under
		/// TwosComplement.
		/// </summary>
		public int _Exp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Exp
        {
            get { return _Exp; }
            set { _Exp = value; ExpHasVal = true;}
        }
		private bool ExpHasVal = false;
		public bool ExpSpecified { get {return Exp != null && ExpHasVal; } }

	}
    /// <summary>
	///升级符石
	/// </summary>
    [MessageAttribute(741)]
    [global::ProtoBuf.ProtoContract()]
	public class CG_LevelUpRune_Ask
	{
		/// <summary>
		/// Index at tag 1 is the only member; the reply echoes the same tag and adds Level.
		/// </summary>
		public CG_LevelUpRune_Ask(){}
		public int _Index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; IndexHasVal = true;}
        }
		private bool IndexHasVal = false;
		public bool IndexSpecified { get {return Index != null && IndexHasVal; } }

	}
    /// <summary>
	///升级符石返回
	/// </summary>
    [MessageAttribute(742)]
    [global::ProtoBuf.ProtoContract()]
	public class GC_LevelUpRune_Ret
	{
		/// <summary>
		/// Index keeps tag 1 as in the request, and Level adds tag 2. Each has its own Specified
		/// property.
		/// </summary>
		public GC_LevelUpRune_Ret(){}
		public int _Index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; IndexHasVal = true;}
        }
		private bool IndexHasVal = false;
		public bool IndexSpecified { get {return Index != null && IndexHasVal; } }

		public int _Level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; LevelHasVal = true;}
        }
		private bool LevelHasVal = false;
		public bool LevelSpecified { get {return Level != null && LevelHasVal; } }

	}
    /// <summary>
	///进阶符石
	/// </summary>
    [MessageAttribute(743)]
    [global::ProtoBuf.ProtoContract()]
	public class CG_JieUpRune_Ask
	{
		/// <summary>
		/// Same single-member layout as CG_LevelUpRune_Ask, but under message 743.
		/// </summary>
		public CG_JieUpRune_Ask(){}
		public int _Index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; IndexHasVal = true;}
        }
		private bool IndexHasVal = false;
		public bool IndexSpecified { get {return Index != null && IndexHasVal; } }

	}
    /// <summary>
	///进阶符石返回
	/// </summary>
    [MessageAttribute(744)]
    [global::ProtoBuf.ProtoContract()]
	public class GC_JieUpRune_Ret
	{
		/// <summary>
		/// Index (tag 1) and Jie (tag 2) are scalars, and DelRuneList (tag 3) is a repeated long
		/// that stays empty when no entries are sent.
		/// </summary>
		public GC_JieUpRune_Ret(){}
		public int _Index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; IndexHasVal = true;}
        }
		private bool IndexHasVal = false;
		public bool IndexSpecified { get {return Index != null && IndexHasVal; } }

		public int _Jie;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Jie", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Jie
        {
            get { return _Jie; }
            set { _Jie = value; JieHasVal = true;}
        }
		private bool JieHasVal = false;
		public bool JieSpecified { get {return Jie != null && JieHasVal; } }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"DelRuneList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<long> DelRuneList = new System.Collections.Generic.List<long>();

    }
    /// <summary>
    /// 获得新符石
    /// </summary>
    [MessageAttribute(745)]
    [global::ProtoBuf.ProtoContract()]
    public class GC_GetNewRune
    {
        /// <summary>
        /// List (tag 1) and AllList (tag 2) hold the same element type at different tags, so an
        /// entry decodes into whichever list its tag names. Under protobuf merge rules, decoding a
        /// second message into the same instance appends to both lists instead of replacing them.
        /// </summary>
        public GC_GetNewRune() { }
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"List", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<SMDRuneDataUnit> List = new System.Collections.Generic.List<SMDRuneDataUnit>();

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"AllList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<SMDRuneDataUnit> AllList = new System.Collections.Generic.List<SMDRuneDataUnit>();

        public bool _IsNoTip;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"IsNoTip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsNoTip
        {
            get { return _IsNoTip; }
            set { _IsNoTip = value; IsNoTipHasVal = true; }
        }
        private bool IsNoTipHasVal = false;
        /// <summary>
        /// IsNoTip is a required bool. As with the other flags, assigning false through the
        /// property still marks it set.
        /// </summary>
        public bool IsNoTipSpecified { get { return IsNoTip != null && IsNoTipHasVal; } }
    }
    /// <summary>
    /// 解锁符石孔
    /// </summary>
    [MessageAttribute(746)]
    [global::ProtoBuf.ProtoContract()]
    public class GC_UnLockRuneHole
    {
        /// <summary>
        /// Has no members; the body is empty and message 746 itself carries the meaning.
        /// </summary>
        public GC_UnLockRuneHole() { }
    }
    /// <summary>
    /// 合成符石
    /// </summary>
    [MessageAttribute(747)]
    [global::ProtoBuf.ProtoContract()]
    public class GC_ComposeRune
    {
        /// <summary>
        /// RuneUnit is an embedded message (tag 1) rather than a scalar. RemoveList (tag 2) and Exp
        /// (tag 3) follow the usual list and flag patterns.
        /// </summary>
        public GC_ComposeRune() { }
        public SMDRuneDataUnit _RuneUnit;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"RuneUnit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SMDRuneDataUnit RuneUnit
        {
            get { return _RuneUnit; }
            set { _RuneUnit = value; RuneUnitHasVal = true; }
        }
        private bool RuneUnitHasVal = false;
        /// <summary>
        /// Here the null test matters, because RuneUnit is a reference type. Assigning null through
        /// the setter raises RuneUnitHasVal, yet RuneUnitSpecified stays false, so tag 1 is not
        /// written.
        /// </summary>
        public bool RuneUnitSpecified { get { return RuneUnit != null && RuneUnitHasVal; } }

        /// <summary>
        /// RemoveList holds longs at tag 2 and starts empty, so a compose result with nothing
        /// removed sends no tag-2 entries.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"RemoveList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<long> RemoveList = new System.Collections.Generic.List<long>();

        public int _Exp;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Exp
        {
            get { return _Exp; }
            set { _Exp = value; ExpHasVal = true; }
        }
        private bool ExpHasVal = false;
        public bool ExpSpecified { get { return Exp != null && ExpHasVal; } }
    }
    /// <summary>
    /// 增加聚魂
    /// </summary>
    [MessageAttribute(748)]
    [global::ProtoBuf.ProtoContract()]
    public class GC_AddNewJuHun
    {
        /// <summary>
        /// The body is one repeated embedded list at tag 1. An empty list writes nothing, giving an
        /// empty body.
        /// </summary>
        public GC_AddNewJuHun() { }
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"List", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<SMDJuHunDataUnit> List = new System.Collections.Generic.List<SMDJuHunDataUnit>();
    }
    /// <summary>
    /// 穿戴聚魂
    /// </summary>
    [MessageAttribute(749)]
    [global::ProtoBuf.ProtoContract()]
    public class CG_EquipJuHun_Ask
    {
        /// <summary>
        /// Guid at tag 1 is the only member; the reply GC_EquipJuHun_Ret repeats the same layout.
        /// </summary>
        public CG_EquipJuHun_Ask() { }
        public long _Guid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; GuidHasVal = true; }
        }
        private bool GuidHasVal = false;
        public bool GuidSpecified { get { return Guid != null && GuidHasVal; } }

    }
    /// <summary>
    /// 穿戴聚魂返回
    /// </summary>
    [MessageAttribute(750)]
    [global::ProtoBuf.ProtoContract()]
    public class GC_EquipJuHun_Ret
    {
        /// <summary>
        /// Same single long at tag 1 as the request, with its own flag.
        /// </summary>
        public GC_EquipJuHun_Ret() { }
        public long _Guid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; GuidHasVal = true; }
        }
        private bool GuidHasVal = false;
        public bool GuidSpecified { get { return Guid != null && GuidHasVal; } }
    }
    /// <summary>
    /// 增加聚魂孔
    /// </summary>
    [MessageAttribute(751)]
    [global::ProtoBuf.ProtoContract()]
    public class GC_UnLockJuHunHole
    {
        /// <summary>
        /// Both members are optional. For example, assigning Core = true while never assigning
        /// Normal leaves NormalSpecified false and sends only tag 2.
        /// </summary>
        public GC_UnLockJuHunHole() { }
        public int _Normal;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Normal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Normal
        {
            get { return _Normal; }
            set { _Normal = value; NormalHasVal = true; }
        }
        private bool NormalHasVal = false;
        public bool NormalSpecified { get { return Normal != null && NormalHasVal; } }

        /// <summary>
        /// Core is a bool at tag 2. Assigning false through the property still raises CoreHasVal,
        /// which sets it apart from leaving Core unassigned.
        /// </summary>
        public bool _Core;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Core", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool Core
        {
            get { return _Core; }
            set { _Core = value; CoreHasVal = true; }
        }
        private bool CoreHasVal = false;
        public bool CoreSpecified { get { return Core != null && CoreHasVal; } }
    }
    /// <summary>
    /// 升级聚魂
    /// </summary>
    [MessageAttribute(752)]
    [global::ProtoBuf.ProtoContract()]
    public class CG_LevelUpJuHun_Ask
    {
        /// <summary>
        /// Guid at tag 1 names the target. The reply returns a whole SMDJuHunDataUnit rather than a
        /// Guid.
        /// </summary>
        public CG_LevelUpJuHun_Ask() { }
        public long _Guid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; GuidHasVal = true; }
        }
        private bool GuidHasVal = false;
        public bool GuidSpecified { get { return Guid != null && GuidHasVal; } }

    }
    /// <summary>
    /// 升级聚魂返回
    /// </summary>
    [MessageAttribute(753)]
    [global::ProtoBuf.ProtoContract()]
    public class GC_LevelUpJuHun_Ret
    {
        /// <summary>
        /// Unit is a reference-type embedded message at tag 1.
        /// </summary>
        public GC_LevelUpJuHun_Ret() { }
        public SMDJuHunDataUnit _Unit;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Unit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SMDJuHunDataUnit Unit
        {
            get { return _Unit; }
            set { _Unit = value; UnitHasVal = true; }
        }
        private bool UnitHasVal = false;
        /// <summary>
        /// A null Unit gives false here even if the setter ran, so a reply built with Unit = null
        /// omits tag 1.
        /// </summary>
        public bool UnitSpecified { get { return Unit != null && UnitHasVal; } }
    }
    /// <summary>
    /// 卸载聚魂
    /// </summary>
    [MessageAttribute(754)]
    [global::ProtoBuf.ProtoContract()]
    public class CG_UnEquipJuHun_Ask
    {
        /// <summary>
        /// Same single long layout as CG_EquipJuHun_Ask, under message 754.
        /// </summary>
        public CG_UnEquipJuHun_Ask() { }
        public long _Guid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; GuidHasVal = true; }
        }
        private bool GuidHasVal = false;
        public bool GuidSpecified { get { return Guid != null && GuidHasVal; } }
    }
    /// <summary>
    /// 卸载聚魂返回
    /// </summary>
    [MessageAttribute(755)]
    [global::ProtoBuf.ProtoContract()]
    public class GC_UnEquipJuHun_Ret
    {
        /// <summary>
        /// Mirrors the request with Guid at tag 1.
        /// </summary>
        public GC_UnEquipJuHun_Ret() { }
        public long _Guid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; GuidHasVal = true; }
        }
        private bool GuidHasVal = false;
        public bool GuidSpecified { get { return Guid != null && GuidHasVal; } }
    }
    /// <summary>
    /// 分解聚魂
    /// </summary>
    [MessageAttribute(756)]
    [global::ProtoBuf.ProtoContract()]
    public class CG_DecomposeJuHun_Ask
    {
        /// <summary>
        /// List holds longs at tag 1. An empty list produces an empty body.
        /// </summary>
        public CG_DecomposeJuHun_Ask() { }
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"List", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<long> List = new System.Collections.Generic.List<long>();

    }
    /// <summary>
    /// 分解返回
    /// </summary>
    [MessageAttribute(757)]
    [global::ProtoBuf.ProtoContract()]
    public class GC_DecomposeJuHun_Ret
    {
        /// <summary>
        /// Uses the same layout as CG_DecomposeJuHun_Ask: a repeated long at tag 1 that stays empty
        /// when nothing is sent.
        /// </summary>
        public GC_DecomposeJuHun_Ret() { }
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"List", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<long> List = new System.Collections.Generic.List<long>();
    }
    /// <summary>
    /// 合成聚魂
    /// </summary>
    [MessageAttribute(758)]
    [global::ProtoBuf.ProtoContract()]
    public class CG_ComposeJuHun_Ask
    {
        /// <summary>
        /// TargetId at tag 1 is the only member. As with every setter here, assigning 0 still marks
        /// it specified.
        /// </summary>
        public CG_ComposeJuHun_Ask() { }
        public int _TargetId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"TargetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TargetId
        {
            get { return _TargetId; }
            set { _TargetId = value; TargetIdHasVal = true; }
        }
        private bool TargetIdHasVal = false;
        public bool TargetIdSpecified { get { return TargetId != null && TargetIdHasVal; } }

    }
}
