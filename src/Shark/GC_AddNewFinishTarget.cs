/*
 * Carries one required int TargetId. Its setter marks the value present, which TargetIdSpecified
 * exposes; assigning _TargetId directly does not.
 */
namespace Shark {
using ProtoBuf;

[global::MessageAttribute(153), global::ProtoBuf.ProtoContract()]
public class GC_AddNewFinishTarget
{
  private bool TargetIdHasVal;
  public int _TargetId;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
  public int TargetId
  {
    get => _TargetId;
    set { _TargetId = value; TargetIdHasVal = true; }
  }
  public bool TargetIdSpecified => TargetIdHasVal;
}
}
