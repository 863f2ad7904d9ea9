/*
 * Declares a contract with no members, so its serialized body is empty.
 */
namespace Shark {
using ProtoBuf;

[global::MessageAttribute(152), global::ProtoBuf.ProtoContract()]
public class CG_RealmPromote_Ask
{
}
}
