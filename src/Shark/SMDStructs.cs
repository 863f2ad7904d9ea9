/*
 * Protobuf-net contracts for the data nested inside server messages: equipment and stackable item
 * records, VIP gift state, QianKunDuoBao draw state, and several contracts with no members. Every
 * scalar member has the same four parts: a public underscore field, a private HasVal flag, a
 * ProtoMember property whose setter stores the value and raises the flag, and a Specified property
 * that reports the flag. The ProtoMember attributes sit on the properties, so protobuf-net decodes
 * through the setters, and after decoding each Specified flag shows whether that field came in the
 * bytes. List members start empty and receive decoded entries in wire order.
 */
namespace Shark {
using System.Collections.Generic;
using ProtoBuf;

// Data structures carried inside messages (no message id of their own).

/// <summary>
/// An equipment item as the server sends it; CItem is built from it. ShenBingLevel and BaoShiLevel
/// are optional: CItem reads them only when their Specified flag is set.
/// </summary>
[global::ProtoBuf.ProtoContract()]
public class SMDEquipItem
{
  /// <summary>
  /// The flag starts false and only the property setter raises it; nothing lowers it again. Writing
  /// the public _ItemId field directly changes the value but leaves ItemIdSpecified false, so code
  /// that tests the flag treats the value as missing.
  /// </summary>
  private bool ItemIdHasVal;
  public int _ItemId;
  /// <summary>
  /// IsRequired = true makes protobuf-net write this member even when it holds the default, so an
  /// ItemId of 0 still goes out as field 1.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
  public int ItemId
  {
    get => _ItemId;
    // For example, a fresh object gives ItemId 0 and ItemIdSpecified false, while setting ItemId =
    // 0 gives 0 and true; the flag, not the value, separates a sent zero from an absent field.
    set { _ItemId = value; ItemIdHasVal = true; }
  }
  public bool ItemIdSpecified => ItemIdHasVal;

  private bool ItemGuidHasVal;
  public long _ItemGuid;
  [global::ProtoBuf.ProtoMember(2, IsRequired = true)]
  public long ItemGuid
  {
    get => _ItemGuid;
    set { _ItemGuid = value; ItemGuidHasVal = true; }
  }
  public bool ItemGuidSpecified => ItemGuidHasVal;

  private bool ItemBindHasVal;
  public bool _ItemBind;
  [global::ProtoBuf.ProtoMember(3, IsRequired = true)]
  public bool ItemBind
  {
    get => _ItemBind;
    set { _ItemBind = value; ItemBindHasVal = true; }
  }
  public bool ItemBindSpecified => ItemBindHasVal;

  private bool ItemDataHasVal;
  public long _ItemData;
  /// <summary>
  /// The optional members from here to field 15 rely on their Specified property: protobuf-net
  /// checks a member's Specified property before writing it, so a value stored only through the
  /// underscore field is not written.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false)]
  public long ItemData
  {
    get => _ItemData;
    set { _ItemData = value; ItemDataHasVal = true; }
  }
  public bool ItemDataSpecified => ItemDataHasVal;

  private bool ItemDealCdHasVal;
  public int _ItemDealCd;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false)]
  public int ItemDealCd
  {
    get => _ItemDealCd;
    set { _ItemDealCd = value; ItemDealCdHasVal = true; }
  }
  public bool ItemDealCdSpecified => ItemDealCdHasVal;

  private bool StarCountHasVal;
  public int _StarCount;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false)]
  public int StarCount
  {
    get => _StarCount;
    set { _StarCount = value; StarCountHasVal = true; }
  }
  public bool StarCountSpecified => StarCountHasVal;

  private bool ActiveTimeHasVal;
  public long _ActiveTime;
  [global::ProtoBuf.ProtoMember(7, IsRequired = false)]
  public long ActiveTime
  {
    get => _ActiveTime;
    set { _ActiveTime = value; ActiveTimeHasVal = true; }
  }
  public bool ActiveTimeSpecified => ActiveTimeHasVal;

  private bool AttrAndValue1HasVal;
  public int _AttrAndValue1;
  /// <summary>
  /// AttrAndValue1 to AttrAndValue6 are six separate optional fields, numbers 8 to 13, each with
  /// its own flag, so any subset of them may be present.
  /// </summary>
  [global::ProtoBuf.ProtoMember(8, IsRequired = false)]
  public int AttrAndValue1
  {
    get => _AttrAndValue1;
    set { _AttrAndValue1 = value; AttrAndValue1HasVal = true; }
  }
  public bool AttrAndValue1Specified => AttrAndValue1HasVal;

  private bool AttrAndValue2HasVal;
  public int _AttrAndValue2;
  [global::ProtoBuf.ProtoMember(9, IsRequired = false)]
  public int AttrAndValue2
  {
    get => _AttrAndValue2;
    set { _AttrAndValue2 = value; AttrAndValue2HasVal = true; }
  }
  public bool AttrAndValue2Specified => AttrAndValue2HasVal;

  private bool AttrAndValue3HasVal;
  public int _AttrAndValue3;
  [global::ProtoBuf.ProtoMember(10, IsRequired = false)]
  public int AttrAndValue3
  {
    get => _AttrAndValue3;
    set { _AttrAndValue3 = value; AttrAndValue3HasVal = true; }
  }
  public bool AttrAndValue3Specified => AttrAndValue3HasVal;

  private bool AttrAndValue4HasVal;
  public int _AttrAndValue4;
  [global::ProtoBuf.ProtoMember(11, IsRequired = false)]
  public int AttrAndValue4
  {
    get => _AttrAndValue4;
    set { _AttrAndValue4 = value; AttrAndValue4HasVal = true; }
  }
  public bool AttrAndValue4Specified => AttrAndValue4HasVal;

  private bool AttrAndValue5HasVal;
  public int _AttrAndValue5;
  [global::ProtoBuf.ProtoMember(12, IsRequired = false)]
  public int AttrAndValue5
  {
    get => _AttrAndValue5;
    set { _AttrAndValue5 = value; AttrAndValue5HasVal = true; }
  }
  public bool AttrAndValue5Specified => AttrAndValue5HasVal;

  private bool AttrAndValue6HasVal;
  public int _AttrAndValue6;
  [global::ProtoBuf.ProtoMember(13, IsRequired = false)]
  public int AttrAndValue6
  {
    get => _AttrAndValue6;
    set { _AttrAndValue6 = value; AttrAndValue6HasVal = true; }
  }
  public bool AttrAndValue6Specified => AttrAndValue6HasVal;

  private bool ShenBingLevelHasVal;
  public int _ShenBingLevel;
  [global::ProtoBuf.ProtoMember(14, IsRequired = false)]
  public int ShenBingLevel
  {
    get => _ShenBingLevel;
    set { _ShenBingLevel = value; ShenBingLevelHasVal = true; }
  }
  public bool ShenBingLevelSpecified => ShenBingLevelHasVal;

  private bool BaoShiLevelHasVal;
  public int _BaoShiLevel;
  [global::ProtoBuf.ProtoMember(15, IsRequired = false)]
  public int BaoShiLevel
  {
    get => _BaoShiLevel;
    set { _BaoShiLevel = value; BaoShiLevelHasVal = true; }
  }
  public bool BaoShiLevelSpecified => BaoShiLevelHasVal;
}

/// <summary>
/// A common (stackable) item as the server sends it; CItem is built from it.
/// </summary>
[global::ProtoBuf.ProtoContract()]
public class SMDComItem
{
  /// <summary>
  /// SMDComItem shares member names with SMDEquipItem but not all field numbers: ItemData is field
  /// 5 here and 4 there, ItemDealCd is 7 here and 5 there, so bytes of one contract decode into the
  /// wrong members of the other.
  /// </summary>
  private bool ItemIdHasVal;
  public int _ItemId;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
  public int ItemId
  {
    get => _ItemId;
    set { _ItemId = value; ItemIdHasVal = true; }
  }
  public bool ItemIdSpecified => ItemIdHasVal;

  private bool ItemGuidHasVal;
  public long _ItemGuid;
  [global::ProtoBuf.ProtoMember(2, IsRequired = true)]
  public long ItemGuid
  {
    get => _ItemGuid;
    set { _ItemGuid = value; ItemGuidHasVal = true; }
  }
  public bool ItemGuidSpecified => ItemGuidHasVal;

  private bool ItemBindHasVal;
  public bool _ItemBind;
  [global::ProtoBuf.ProtoMember(3, IsRequired = true)]
  public bool ItemBind
  {
    get => _ItemBind;
    set { _ItemBind = value; ItemBindHasVal = true; }
  }
  public bool ItemBindSpecified => ItemBindHasVal;

  private bool ItemCountHasVal;
  public int _ItemCount;
  /// <summary>
  /// Only the stackable item carries a count, and it is required, so a count of 0 is still written.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = true)]
  public int ItemCount
  {
    get => _ItemCount;
    set { _ItemCount = value; ItemCountHasVal = true; }
  }
  public bool ItemCountSpecified => ItemCountHasVal;

  private bool ItemDataHasVal;
  public long _ItemData;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false)]
  public long ItemData
  {
    get => _ItemData;
    set { _ItemData = value; ItemDataHasVal = true; }
  }
  public bool ItemDataSpecified => ItemDataHasVal;

  private bool DeletTimeHasVal;
  public long _DeletTime;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false)]
  public long DeletTime
  {
    get => _DeletTime;
    set { _DeletTime = value; DeletTimeHasVal = true; }
  }
  public bool DeletTimeSpecified => DeletTimeHasVal;

  private bool ItemDealCdHasVal;
  public int _ItemDealCd;
  [global::ProtoBuf.ProtoMember(7, IsRequired = false)]
  public int ItemDealCd
  {
    get => _ItemDealCd;
    set { _ItemDealCd = value; ItemDealCdHasVal = true; }
  }
  public bool ItemDealCdSpecified => ItemDealCdHasVal;

  private bool ItemAttrHasVal;
  public long _ItemAttr;
  [global::ProtoBuf.ProtoMember(8, IsRequired = false)]
  public long ItemAttr
  {
    get => _ItemAttr;
    set { _ItemAttr = value; ItemAttrHasVal = true; }
  }
  public bool ItemAttrSpecified => ItemAttrHasVal;

  private bool CuiLianLevelHasVal;
  public int _CuiLianLevel;
  [global::ProtoBuf.ProtoMember(9, IsRequired = false)]
  public int CuiLianLevel
  {
    get => _CuiLianLevel;
    set { _CuiLianLevel = value; CuiLianLevelHasVal = true; }
  }
  public bool CuiLianLevelSpecified => CuiLianLevelHasVal;
}

/// <summary>
/// This contract and the ones after it up to TeamMemberInfo declare no members, so protobuf-net
/// skips every field it finds in their bytes and each decodes to an empty object.
/// </summary>
[global::ProtoBuf.ProtoContract()]
public class SMDTreasureWarehouse
{
}

[global::ProtoBuf.ProtoContract()]
public class SMDTreasureRecord
{
}

[global::ProtoBuf.ProtoContract()]
public class SMDRuneDataUnit
{
}

[global::ProtoBuf.ProtoContract()]
public class SMDJuHunDataUnit
{
}

[global::ProtoBuf.ProtoContract()]
public class SMDTitleUnitData
{
}

[global::ProtoBuf.ProtoContract()]
public class SMDPeiShiUnitData
{
}

[global::ProtoBuf.ProtoContract()]
public class SMDSuitStone
{
}

[global::ProtoBuf.ProtoContract()]
public class SMDRankUnit
{
}

[global::ProtoBuf.ProtoContract()]
public class TeamMemberInfo
{
}

/// <summary>
/// VIP gift state: one entry per gift, Reward telling whether it has been taken.
/// </summary>
[global::ProtoBuf.ProtoContract()]
public class SMDVipHaoliData
{
  /// <summary>
  /// Starts as an empty list, so it is not null on a new or decoded object; protobuf-net appends
  /// each decoded entry to it, and a message without field 1 leaves it empty. An entry's list index
  /// follows its order on the wire.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1)]
  public List<SMDVipHaoliUnit> Data = new List<SMDVipHaoliUnit>();
}

[global::ProtoBuf.ProtoContract()]
public class SMDVipHaoliUnit
{
  /// <summary>
  /// Reward false with RewardSpecified true means the server sent false; with RewardSpecified false
  /// the field was never set.
  /// </summary>
  private bool RewardHasVal;
  public bool _Reward;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
  public bool Reward
  {
    get => _Reward;
    set { _Reward = value; RewardHasVal = true; }
  }
  public bool RewardSpecified => RewardHasVal;
}

/// <summary>
/// The player's QianKunDuoBao draw state: the rewards already taken.
/// </summary>
[global::ProtoBuf.ProtoContract()]
public class SMDQianKunDuoBaoData
{
  /// <summary>
  /// Empty until decoded entries are appended in wire order; duplicate values are kept as separate
  /// entries, since a List&lt;int&gt; does no de-duplication.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1)]
  public List<int> RewList = new List<int>();
}
}
