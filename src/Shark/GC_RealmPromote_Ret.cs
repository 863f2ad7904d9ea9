/*
 * Holds a single required int result at tag 1, and resultSpecified turns true once result is
 * assigned through its property.
 */
namespace Shark {
using ProtoBuf;

[global::MessageAttribute(156), global::ProtoBuf.ProtoContract()]
public class GC_RealmPromote_Ret
{
  private bool resultHasVal;
  public int _result;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
  public int result
  {
    get => _result;
    set { _result = value; resultHasVal = true; }
  }
  public bool resultSpecified => resultHasVal;
}
}
