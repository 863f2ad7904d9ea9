/*
 * Sends a required CurSectionID at tag 1 and an optional type at tag 2. Each tracks, through a
 * private flag, whether its setter has run.
 */
namespace Shark {
using ProtoBuf;

[global::MessageAttribute(154), global::ProtoBuf.ProtoContract()]
public class CG_CombatUpGetReward_Ask
{
  private bool CurSectionIDHasVal;
  public int _CurSectionID;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
  public int CurSectionID
  {
    get => _CurSectionID;
    set { _CurSectionID = value; CurSectionIDHasVal = true; }
  }
  public bool CurSectionIDSpecified => CurSectionIDHasVal;

  private bool typeHasVal;
  public int _type;
  /// <summary>
  /// Unlike tag 1, this member is not required. typeSpecified stays false unless type was assigned
  /// or decoded, and in that case type reads 0.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false)]
  public int type
  {
    get => _type;
    set { _type = value; typeHasVal = true; }
  }
  public bool typeSpecified => typeHasVal;
}
}
