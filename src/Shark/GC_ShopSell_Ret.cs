/*
 * Holds one optional bool sucessed at tag 1, and sucessedSpecified separates an absent value from
 * an explicit false.
 */
namespace Shark {
using ProtoBuf;

[global::MessageAttribute(169), global::ProtoBuf.ProtoContract()]
public class GC_ShopSell_Ret
{
  private bool sucessedHasVal;
  public bool _sucessed;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false)]
  public bool sucessed
  {
    get => _sucessed;
    set { _sucessed = value; sucessedHasVal = true; }
  }
  public bool sucessedSpecified => sucessedHasVal;
}
}
