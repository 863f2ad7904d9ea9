/*
 * Sends a required int ShopTypeId at tag 1. ShopTypeIdSpecified stays false until the ShopTypeId
 * setter runs, even if the value is 0.
 */
namespace Shark {
using ProtoBuf;

[global::MessageAttribute(164), global::ProtoBuf.ProtoContract()]
public class CG_ShopRefresh_Ask
{
  private bool ShopTypeIdHasVal;
  public int _ShopTypeId;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
  public int ShopTypeId
  {
    get => _ShopTypeId;
    set { _ShopTypeId = value; ShopTypeIdHasVal = true; }
  }
  public bool ShopTypeIdSpecified => ShopTypeIdHasVal;
}
}
