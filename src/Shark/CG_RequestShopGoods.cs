/*
 * Sends one required int ShopId. The setter marks it present, and ShopIdSpecified reports that
 * mark.
 */
namespace Shark {
using ProtoBuf;

[global::MessageAttribute(161), global::ProtoBuf.ProtoContract()]
public class CG_RequestShopGoods
{
  private bool ShopIdHasVal;
  public int _ShopId;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
  public int ShopId
  {
    get => _ShopId;
    set { _ShopId = value; ShopIdHasVal = true; }
  }
  public bool ShopIdSpecified => ShopIdHasVal;
}
}
