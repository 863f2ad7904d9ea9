/*
 * Returns a list of ShopGoodsInfo entries at tag 1 together with five required scalars at tags 2
 * to 6. These are two refresh-time ints, a bool CanRefreshByHand, and two ints named for a
 * hand-refresh money amount and type. Each scalar has a private flag that only its setter raises,
 * and GoodsList starts empty rather than null.
 */
namespace Shark {
using System.Collections.Generic;
using ProtoBuf;

[global::MessageAttribute(163), global::ProtoBuf.ProtoContract()]
public class GC_RetShopGoods
{
  private bool RefreshTimeTypeHasVal;
  public int _RefreshTimeType;
  [global::ProtoBuf.ProtoMember(2, IsRequired = true)]
  public int RefreshTimeType
  {
    get => _RefreshTimeType;
    set { _RefreshTimeType = value; RefreshTimeTypeHasVal = true; }
  }
  public bool RefreshTimeTypeSpecified => RefreshTimeTypeHasVal;

  private bool RefreshTimeHasVal;
  public int _RefreshTime;
  [global::ProtoBuf.ProtoMember(3, IsRequired = true)]
  public int RefreshTime
  {
    get => _RefreshTime;
    set { _RefreshTime = value; RefreshTimeHasVal = true; }
  }
  public bool RefreshTimeSpecified => RefreshTimeHasVal;

  /// <summary>
  /// GoodsList is tag 1 even though it is declared after tags 2 and 3. The encoding is keyed by
  /// tag, so moving this declaration changes nothing, but changing the number would alter the
  /// encoding.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1)]
  public List<ShopGoodsInfo> GoodsList = new List<ShopGoodsInfo>();
  /// <summary>
  /// CanRefreshByHand is a required bool, so CanRefreshByHandSpecified is what separates an unset
  /// value from an explicit false.
  /// </summary>
  private bool CanRefreshByHandHasVal;
  public bool _CanRefreshByHand;
  [global::ProtoBuf.ProtoMember(4, IsRequired = true)]
  public bool CanRefreshByHand
  {
    get => _CanRefreshByHand;
    set { _CanRefreshByHand = value; CanRefreshByHandHasVal = true; }
  }
  public bool CanRefreshByHandSpecified => CanRefreshByHandHasVal;

  /// <summary>
  /// HandRefreshMoneyNum and HandRefreshMoneyType, at tags 5 and 6, are flagged separately, so
  /// setting one leaves the other's Specified false.
  /// </summary>
  private bool HandRefreshMoneyNumHasVal;
  public int _HandRefreshMoneyNum;
  [global::ProtoBuf.ProtoMember(5, IsRequired = true)]
  public int HandRefreshMoneyNum
  {
    get => _HandRefreshMoneyNum;
    set { _HandRefreshMoneyNum = value; HandRefreshMoneyNumHasVal = true; }
  }
  public bool HandRefreshMoneyNumSpecified => HandRefreshMoneyNumHasVal;

  private bool HandRefreshMoneyTypeHasVal;
  public int _HandRefreshMoneyType;
  [global::ProtoBuf.ProtoMember(6, IsRequired = true)]
  public int HandRefreshMoneyType
  {
    get => _HandRefreshMoneyType;
    set { _HandRefreshMoneyType = value; HandRefreshMoneyTypeHasVal = true; }
  }
  public bool HandRefreshMoneyTypeSpecified => HandRefreshMoneyTypeHasVal;
}
}
