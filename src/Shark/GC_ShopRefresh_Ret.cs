/*
 * Carries one required int Result at tag 1, and ResultSpecified becomes true only after Result is
 * assigned through the property.
 */
namespace Shark {
using ProtoBuf;

[global::MessageAttribute(165), global::ProtoBuf.ProtoContract()]
public class GC_ShopRefresh_Ret
{
  private bool ResultHasVal;
  public int _Result;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
  public int Result
  {
    get => _Result;
    set { _Result = value; ResultHasVal = true; }
  }
  public bool ResultSpecified => ResultHasVal;
}
}
