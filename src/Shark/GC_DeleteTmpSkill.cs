/*
 * Carries one required int SkillExId at tag 1, the same single-field layout as GC_AddTmpSkill,
 * with SkillExIdSpecified set by the setter.
 */
namespace Shark {
using ProtoBuf;

[global::MessageAttribute(151), global::ProtoBuf.ProtoContract()]
public class GC_DeleteTmpSkill
{
  private bool SkillExIdHasVal;
  public int _SkillExId;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
  public int SkillExId
  {
    get => _SkillExId;
    set { _SkillExId = value; SkillExIdHasVal = true; }
  }
  public bool SkillExIdSpecified => SkillExIdHasVal;
}
}
