/*
 * Carries one required int nResult at tag 1. nResultSpecified reports whether the setter has
 * assigned it, which separates unset from 0.
 */
namespace Shark {
using ProtoBuf;

[global::MessageAttribute(158), global::ProtoBuf.ProtoContract()]
public class GC_OptResult
{
  private bool nResultHasVal;
  public int _nResult;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
  public int nResult
  {
    get => _nResult;
    set { _nResult = value; nResultHasVal = true; }
  }
  public bool nResultSpecified => nResultHasVal;
}
}
