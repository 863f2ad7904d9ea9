/*
 * Returns three required fields at tags 1 to 3: an int ObjId, a bool IsSpeedUp and an int WingPow.
 * IsSpeedUp sits at tag 2 here, not at tag 1 as in CG_FlySpeedUp.
 */
namespace Shark {
using ProtoBuf;

[global::MessageAttribute(160), global::ProtoBuf.ProtoContract()]
public class GC_FlySpeedUpRet
{
  private bool ObjIdHasVal;
  public int _ObjId;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
  public int ObjId
  {
    get => _ObjId;
    set { _ObjId = value; ObjIdHasVal = true; }
  }
  public bool ObjIdSpecified => ObjIdHasVal;

  private bool IsSpeedUpHasVal;
  public bool _IsSpeedUp;
  /// <summary>
  /// For a bool, the default false is also a real answer, so IsSpeedUpSpecified is what separates
  /// an unset value from an explicit false.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true)]
  public bool IsSpeedUp
  {
    get => _IsSpeedUp;
    set { _IsSpeedUp = value; IsSpeedUpHasVal = true; }
  }
  public bool IsSpeedUpSpecified => IsSpeedUpHasVal;

  private bool WingPowHasVal;
  public int _WingPow;
  [global::ProtoBuf.ProtoMember(3, IsRequired = true)]
  public int WingPow
  {
    get => _WingPow;
    set { _WingPow = value; WingPowHasVal = true; }
  }
  public bool WingPowSpecified => WingPowHasVal;
}
}
