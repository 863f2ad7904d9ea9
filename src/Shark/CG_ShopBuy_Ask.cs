/*
 * Packs four required ints at tags 1 to 4: shopItemId, shopItemNum, moneyType and baseMoneyType.
 * Each property writes its backing field and a private flag together, so the matching Specified
 * property turns true once the value is assigned.
 */
namespace Shark {
using ProtoBuf;

[global::MessageAttribute(166), global::ProtoBuf.ProtoContract()]
public class CG_ShopBuy_Ask
{
  private bool shopItemIdHasVal;
  /// <summary>
  /// The public backing field bypasses the flag. For example, assigning _shopItemId = 5 changes the
  /// value while shopItemIdSpecified stays false.
  /// </summary>
  public int _shopItemId;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
  public int shopItemId
  {
    get => _shopItemId;
    set { _shopItemId = value; shopItemIdHasVal = true; }
  }
  public bool shopItemIdSpecified => shopItemIdHasVal;

  private bool shopItemNumHasVal;
  public int _shopItemNum;
  [global::ProtoBuf.ProtoMember(2, IsRequired = true)]
  public int shopItemNum
  {
    get => _shopItemNum;
    set { _shopItemNum = value; shopItemNumHasVal = true; }
  }
  public bool shopItemNumSpecified => shopItemNumHasVal;

  private bool moneyTypeHasVal;
  public int _moneyType;
  /// <summary>
  /// moneyType and baseMoneyType are separate tags, so setting one never marks the other. Setting
  /// only moneyType leaves baseMoneyTypeSpecified false and baseMoneyType at 0.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true)]
  public int moneyType
  {
    get => _moneyType;
    set { _moneyType = value; moneyTypeHasVal = true; }
  }
  public bool moneyTypeSpecified => moneyTypeHasVal;

  private bool baseMoneyTypeHasVal;
  public int _baseMoneyType;
  [global::ProtoBuf.ProtoMember(4, IsRequired = true)]
  public int baseMoneyType
  {
    get => _baseMoneyType;
    set { _baseMoneyType = value; baseMoneyTypeHasVal = true; }
  }
  public bool baseMoneyTypeSpecified => baseMoneyTypeHasVal;
}
}
