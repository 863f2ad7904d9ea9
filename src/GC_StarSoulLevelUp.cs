/*
 * Pairs two required ints, Id at tag 1 and Level at tag 2. Each has its own presence flag, which
 * only its property setter raises.
 */
using System;using System.Collections.Generic;using ProtoBuf;namespace Shark {
[global::MessageAttribute(144), global::ProtoBuf.ProtoContract()]
public class GC_StarSoulLevelUp
{
    private bool IdHasVal;
    public int _Id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
    public int Id { get => _Id; set { _Id = value; IdHasVal = true; } }
    public bool IdSpecified => IdHasVal;    private bool LevelHasVal;
    public int _Level;
    /// <summary>
    /// Level's flag is independent of Id's, so setting only Id leaves LevelSpecified false and
    /// Level at 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true)]
    public int Level { get => _Level; set { _Level = value; LevelHasVal = true; } }
    public bool LevelSpecified => LevelHasVal;}
}
