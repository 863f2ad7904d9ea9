/*
 * Reports four required ints at tags 1 to 4: bigLevel, smallLevel, exp and addExp. Each setter
 * writes its public backing field and raises a private flag, which the matching Specified property
 * exposes.
 */
namespace Shark {
using ProtoBuf;

[global::MessageAttribute(157), global::ProtoBuf.ProtoContract()]
public class GC_UpdateRealmData
{
  private bool bigLevelHasVal;
  public int _bigLevel;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
  public int bigLevel
  {
    get => _bigLevel;
    set { _bigLevel = value; bigLevelHasVal = true; }
  }
  public bool bigLevelSpecified => bigLevelHasVal;

  private bool smallLevelHasVal;
  public int _smallLevel;
  [global::ProtoBuf.ProtoMember(2, IsRequired = true)]
  public int smallLevel
  {
    get => _smallLevel;
    set { _smallLevel = value; smallLevelHasVal = true; }
  }
  public bool smallLevelSpecified => smallLevelHasVal;

  private bool expHasVal;
  public int _exp;
  [global::ProtoBuf.ProtoMember(3, IsRequired = true)]
  public int exp
  {
    get => _exp;
    set { _exp = value; expHasVal = true; }
  }
  public bool expSpecified => expHasVal;

  /// <summary>
  /// addExp and exp are independent fields, and nothing here derives one from the other. For
  /// example, exp 120 sent with addExp 20 arrives as exactly 120 and 20.
  /// </summary>
  private bool addExpHasVal;
  public int _addExp;
  [global::ProtoBuf.ProtoMember(4, IsRequired = true)]
  public int addExp
  {
    get => _addExp;
    set { _addExp = value; addExpHasVal = true; }
  }
  public bool addExpSpecified => addExpHasVal;
}
}
