/*
 * Carries one required int, m_Index, for protobuf-net. Its setter also raises a private flag,
 * which m_IndexSpecified reports, so an unset 0 can be told from an assigned one.
 */
using System;using System.Collections.Generic;using ProtoBuf;namespace Shark {
[global::MessageAttribute(146), global::ProtoBuf.ProtoContract()]
public class CG_ShowStarSoulModel
{
    private bool m_IndexHasVal;
    public int _m_Index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
    public int m_Index { get => _m_Index; set { _m_Index = value; m_IndexHasVal = true; } }
    public bool m_IndexSpecified => m_IndexHasVal;}
}
