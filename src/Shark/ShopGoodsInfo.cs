/*
 * Describes one shop entry with ten int fields. Five are required: GoodsId, ItemId, Count, Price
 * and MoneyType at tags 1 to 5. Five are optional: VipLvl, Discount, Price2, MoneyType2 and
 * VipVisible at tags 6 to 10. Instances appear as elements of GC_RetShopGoods.GoodsList. Each
 * property raises its own private flag when set, and the matching Specified property reports it,
 * so an absent optional field can be told from one sent as 0.
 */
namespace Shark {
using ProtoBuf;

[global::MessageAttribute(162), global::ProtoBuf.ProtoContract()]
public class ShopGoodsInfo
{
  private bool GoodsIdHasVal;
  /// <summary>
  /// _GoodsId is public, so writing it directly sets the value without raising GoodsIdHasVal; only
  /// the GoodsId setter marks the field present.
  /// </summary>
  public int _GoodsId;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
  public int GoodsId
  {
    get => _GoodsId;
    set { _GoodsId = value; GoodsIdHasVal = true; }
  }
  public bool GoodsIdSpecified => GoodsIdHasVal;

  private bool ItemIdHasVal;
  public int _ItemId;
  [global::ProtoBuf.ProtoMember(2, IsRequired = true)]
  public int ItemId
  {
    get => _ItemId;
    set { _ItemId = value; ItemIdHasVal = true; }
  }
  public bool ItemIdSpecified => ItemIdHasVal;

  private bool CountHasVal;
  public int _Count;
  [global::ProtoBuf.ProtoMember(3, IsRequired = true)]
  public int Count
  {
    get => _Count;
    set { _Count = value; CountHasVal = true; }
  }
  public bool CountSpecified => CountHasVal;

  private bool PriceHasVal;
  public int _Price;
  [global::ProtoBuf.ProtoMember(4, IsRequired = true)]
  public int Price
  {
    get => _Price;
    set { _Price = value; PriceHasVal = true; }
  }
  public bool PriceSpecified => PriceHasVal;

  private bool MoneyTypeHasVal;
  public int _MoneyType;
  [global::ProtoBuf.ProtoMember(5, IsRequired = true)]
  public int MoneyType
  {
    get => _MoneyType;
    set { _MoneyType = value; MoneyTypeHasVal = true; }
  }
  public bool MoneyTypeSpecified => MoneyTypeHasVal;

  private bool VipLvlHasVal;
  public int _VipLvl;
  /// <summary>
  /// Every field from here on is optional. Reading VipLvl, Discount, Price2, MoneyType2 or
  /// VipVisible without checking its Specified property gives 0 for a missing value.
  /// </summary>
  [global::ProtoBuf.ProtoMember(6, IsRequired = false)]
  public int VipLvl
  {
    get => _VipLvl;
    set { _VipLvl = value; VipLvlHasVal = true; }
  }
  public bool VipLvlSpecified => VipLvlHasVal;

  private bool DiscountHasVal;
  public int _Discount;
  [global::ProtoBuf.ProtoMember(7, IsRequired = false)]
  public int Discount
  {
    get => _Discount;
    set { _Discount = value; DiscountHasVal = true; }
  }
  public bool DiscountSpecified => DiscountHasVal;

  private bool Price2HasVal;
  public int _Price2;
  /// <summary>
  /// Price2 and MoneyType2 are flagged separately from each other and from Price and MoneyType, so
  /// Price2Specified being true says nothing about MoneyType2Specified.
  /// </summary>
  [global::ProtoBuf.ProtoMember(8, IsRequired = false)]
  public int Price2
  {
    get => _Price2;
    set { _Price2 = value; Price2HasVal = true; }
  }
  public bool Price2Specified => Price2HasVal;

  private bool MoneyType2HasVal;
  public int _MoneyType2;
  [global::ProtoBuf.ProtoMember(9, IsRequired = false)]
  public int MoneyType2
  {
    get => _MoneyType2;
    set { _MoneyType2 = value; MoneyType2HasVal = true; }
  }
  public bool MoneyType2Specified => MoneyType2HasVal;

  private bool VipVisibleHasVal;
  public int _VipVisible;
  /// <summary>
  /// VipVisible is an int rather than a bool, and nothing in this contract limits which values it
  /// may hold.
  /// </summary>
  [global::ProtoBuf.ProtoMember(10, IsRequired = false)]
  public int VipVisible
  {
    get => _VipVisible;
    set { _VipVisible = value; VipVisibleHasVal = true; }
  }
  public bool VipVisibleSpecified => VipVisibleHasVal;
}
}
