/*
 * Carries three required ints at tags 1 to 3: SkillId, ProgressId and ObjId. Each is paired with a
 * private flag that only its setter raises.
 */
namespace Shark {
using ProtoBuf;

[global::MessageAttribute(149), global::ProtoBuf.ProtoContract()]
public class GC_Skill_Progress_Bar
{
  private bool SkillIdHasVal;
  public int _SkillId;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
  public int SkillId
  {
    get => _SkillId;
    set { _SkillId = value; SkillIdHasVal = true; }
  }
  public bool SkillIdSpecified => SkillIdHasVal;

  private bool ProgressIdHasVal;
  public int _ProgressId;
  [global::ProtoBuf.ProtoMember(2, IsRequired = true)]
  public int ProgressId
  {
    get => _ProgressId;
    set { _ProgressId = value; ProgressIdHasVal = true; }
  }
  public bool ProgressIdSpecified => ProgressIdHasVal;

  /// <summary>
  /// ObjId is at tag 3 here but at tag 1 in GC_Create_GroupPoint and GC_FlySpeedUpRet, so code
  /// handling several of these cannot assume a fixed tag for it.
  /// </summary>
  private bool ObjIdHasVal;
  public int _ObjId;
  [global::ProtoBuf.ProtoMember(3, IsRequired = true)]
  public int ObjId
  {
    get => _ObjId;
    set { _ObjId = value; ObjIdHasVal = true; }
  }
  public bool ObjIdSpecified => ObjIdHasVal;
}
}
