/*
 * Replies with four required fields at tags 1 to 4: a bool Succ, an int shopItemid, an int
 * shopItemLimitNum and an int shopBuyResult. Each has a presence flag raised by its setter.
 */
namespace Shark {
using ProtoBuf;

[global::MessageAttribute(167), global::ProtoBuf.ProtoContract()]
public class GC_ShopBuy_Ret
{
  private bool SuccHasVal;
  public bool _Succ;
  /// <summary>
  /// Succ is a bool, so its default false can be told from a sent false only through SuccSpecified.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
  public bool Succ
  {
    get => _Succ;
    set { _Succ = value; SuccHasVal = true; }
  }
  public bool SuccSpecified => SuccHasVal;

  private bool shopItemidHasVal;
  public int _shopItemid;
  /// <summary>
  /// shopItemid sits at tag 2, whereas the request's shopItemId is at tag 1, and the two names
  /// differ in one letter's case. Code copying between them must match fields by name, not by tag.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true)]
  public int shopItemid
  {
    get => _shopItemid;
    set { _shopItemid = value; shopItemidHasVal = true; }
  }
  public bool shopItemidSpecified => shopItemidHasVal;

  private bool shopItemLimitNumHasVal;
  public int _shopItemLimitNum;
  [global::ProtoBuf.ProtoMember(3, IsRequired = true)]
  public int shopItemLimitNum
  {
    get => _shopItemLimitNum;
    set { _shopItemLimitNum = value; shopItemLimitNumHasVal = true; }
  }
  public bool shopItemLimitNumSpecified => shopItemLimitNumHasVal;

  private bool shopBuyResultHasVal;
  public int _shopBuyResult;
  [global::ProtoBuf.ProtoMember(4, IsRequired = true)]
  public int shopBuyResult
  {
    get => _shopBuyResult;
    set { _shopBuyResult = value; shopBuyResultHasVal = true; }
  }
  public bool shopBuyResultSpecified => shopBuyResultHasVal;
}
}
