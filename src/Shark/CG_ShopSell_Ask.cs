/*
 * Sends a required int Type plus two repeated fields, ItemGuids of long and ItemNums of int, both
 * starting as empty lists.
 */
namespace Shark {

using System;
using System.Collections.Generic;
using ProtoBuf;

[global::MessageAttribute(168), global::ProtoBuf.ProtoContract()]
public class CG_ShopSell_Ask
{
  private bool TypeHasVal;
  public int _Type;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
  public int Type
  {
    get => _Type;
    set { _Type = value; TypeHasVal = true; }
  }
  public bool TypeSpecified => TypeHasVal;

  /// <summary>
  /// Nothing here ties the two lists together. If entries are paired by index, the code that fills
  /// them must keep their lengths equal.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2)]
  public List<long> ItemGuids = new List<long>();
  [global::ProtoBuf.ProtoMember(3)]
  public List<int> ItemNums = new List<int>();
}
}
