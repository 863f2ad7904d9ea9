/*
 * Has the same tag layout as CG_CombatUpGetReward_Ask, a required int at tag 1 and an optional int
 * type at tag 2, but names the first field result.
 */
namespace Shark {
using ProtoBuf;

[global::MessageAttribute(155), global::ProtoBuf.ProtoContract()]
public class GC_CombatUpGetReward_Ret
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

  private bool typeHasVal;
  public int _type;
  /// <summary>
  /// Because type is optional, typeSpecified false means no type was decoded or assigned, even
  /// though type still reads 0.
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
