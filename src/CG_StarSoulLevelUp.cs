/*
 * Carries one required int Id for protobuf-net. IdSpecified turns true once the Id setter runs,
 * while writing _Id directly leaves it false.
 */
using System;using System.Collections.Generic;using ProtoBuf;namespace Shark {
[global::MessageAttribute(143), global::ProtoBuf.ProtoContract()]
public class CG_StarSoulLevelUp
{
    private bool IdHasVal;
    public int _Id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
    public int Id { get => _Id; set { _Id = value; IdHasVal = true; } }
    public bool IdSpecified => IdHasVal;}
}
