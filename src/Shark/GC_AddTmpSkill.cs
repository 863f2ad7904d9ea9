/*
 * Holds a single required int SkillExId at tag 1, and SkillExIdSpecified turns true on the first
 * assignment through the property.
 */
namespace Shark {
using ProtoBuf;

[global::MessageAttribute(150), global::ProtoBuf.ProtoContract()]
public class GC_AddTmpSkill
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
