/*
 * Serializes a single required int Id. Any assignment through Id sets the flag behind IdSpecified,
 * including a value decoded through the property.
 */
using System;using System.Collections.Generic;using ProtoBuf;namespace Shark {
[global::MessageAttribute(145), global::ProtoBuf.ProtoContract()]
public class CG_UnLockStarSoulUnit
{
    private bool IdHasVal;
    public int _Id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
    public int Id { get => _Id; set { _Id = value; IdHasVal = true; } }
    public bool IdSpecified => IdHasVal;}
}
