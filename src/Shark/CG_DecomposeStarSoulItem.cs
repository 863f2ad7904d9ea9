/*
 * Carries a repeated long field at tag 1, and List starts as an empty list rather than null.
 */
namespace Shark {
using System.Collections.Generic;
using ProtoBuf;

[global::MessageAttribute(147), global::ProtoBuf.ProtoContract()]
public class CG_DecomposeStarSoulItem
{
  [global::ProtoBuf.ProtoMember(1)]
  public List<long> List = new List<long>();
}
}
