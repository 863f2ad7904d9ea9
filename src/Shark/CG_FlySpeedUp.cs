/*
 * Carries one required bool IsSpeedUp. IsSpeedUpSpecified tells whether it was assigned, since
 * false is also the field's default.
 */
namespace Shark {
using ProtoBuf;

[global::MessageAttribute(159), global::ProtoBuf.ProtoContract()]
public class CG_FlySpeedUp
{
  private bool IsSpeedUpHasVal;
  public bool _IsSpeedUp;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
  public bool IsSpeedUp
  {
    get => _IsSpeedUp;
    set { _IsSpeedUp = value; IsSpeedUpHasVal = true; }
  }
  public bool IsSpeedUpSpecified => IsSpeedUpHasVal;
}
}
