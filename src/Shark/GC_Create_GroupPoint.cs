/*
 * Describes one placement with ten fields. Seven are required: three int ids, PosX and PosZ as
 * floats, a float FaceDir and an int ModelId. There is also a repeated int OwnerList, plus two
 * optional fields, a long LifeTime and an int BattleCamp. Every scalar pairs a public backing
 * field with a private flag that only the property setter raises, and the matching Specified
 * property exposes that flag. OwnerList has no flag, so being empty is its only sign of absence.
 */
namespace Shark {
using System.Collections.Generic;
using ProtoBuf;

[global::MessageAttribute(148), global::ProtoBuf.ProtoContract()]
public class GC_Create_GroupPoint
{
  private bool ObjIdHasVal;
  public int _ObjId;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
  public int ObjId
  {
    get => _ObjId;
    set { _ObjId = value; ObjIdHasVal = true; }
  }
  public bool ObjIdSpecified => ObjIdHasVal;

  private bool GroupPointIdHasVal;
  public int _GroupPointId;
  [global::ProtoBuf.ProtoMember(2, IsRequired = true)]
  public int GroupPointId
  {
    get => _GroupPointId;
    set { _GroupPointId = value; GroupPointIdHasVal = true; }
  }
  public bool GroupPointIdSpecified => GroupPointIdHasVal;

  private bool SceneGroupPointIdHasVal;
  public int _SceneGroupPointId;
  [global::ProtoBuf.ProtoMember(3, IsRequired = true)]
  public int SceneGroupPointId
  {
    get => _SceneGroupPointId;
    set { _SceneGroupPointId = value; SceneGroupPointIdHasVal = true; }
  }
  public bool SceneGroupPointIdSpecified => SceneGroupPointIdHasVal;

  private bool PosXHasVal;
  public float _PosX;
  /// <summary>
  /// The position is two floats, PosX here and PosZ at tag 5; the contract has no Y member.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = true)]
  public float PosX
  {
    get => _PosX;
    set { _PosX = value; PosXHasVal = true; }
  }
  public bool PosXSpecified => PosXHasVal;

  private bool PosZHasVal;
  public float _PosZ;
  [global::ProtoBuf.ProtoMember(5, IsRequired = true)]
  public float PosZ
  {
    get => _PosZ;
    set { _PosZ = value; PosZHasVal = true; }
  }
  public bool PosZSpecified => PosZHasVal;

  private bool FaceDirHasVal;
  public float _FaceDir;
  [global::ProtoBuf.ProtoMember(6, IsRequired = true)]
  public float FaceDir
  {
    get => _FaceDir;
    set { _FaceDir = value; FaceDirHasVal = true; }
  }
  public bool FaceDirSpecified => FaceDirHasVal;

  private bool ModelIdHasVal;
  public int _ModelId;
  [global::ProtoBuf.ProtoMember(7, IsRequired = true)]
  public int ModelId
  {
    get => _ModelId;
    set { _ModelId = value; ModelIdHasVal = true; }
  }
  public bool ModelIdSpecified => ModelIdHasVal;

  /// <summary>
  /// As a repeated field, OwnerList holds any number of ints, including none, and an empty list
  /// encodes to nothing.
  /// </summary>
  [global::ProtoBuf.ProtoMember(8)]
  public List<int> OwnerList = new List<int>();
  private bool LifeTimeHasVal;
  public long _LifeTime;
  /// <summary>
  /// LifeTime is the only long scalar here and is optional. LifeTimeSpecified false means it was
  /// neither decoded nor assigned, and LifeTime then reads 0.
  /// </summary>
  [global::ProtoBuf.ProtoMember(9, IsRequired = false)]
  public long LifeTime
  {
    get => _LifeTime;
    set { _LifeTime = value; LifeTimeHasVal = true; }
  }
  public bool LifeTimeSpecified => LifeTimeHasVal;

  private bool BattleCampHasVal;
  public int _BattleCamp;
  /// <summary>
  /// BattleCamp is optional like LifeTime, so BattleCampSpecified is what separates an absent value
  /// from an explicit 0.
  /// </summary>
  [global::ProtoBuf.ProtoMember(10, IsRequired = false)]
  public int BattleCamp
  {
    get => _BattleCamp;
    set { _BattleCamp = value; BattleCampHasVal = true; }
  }
  public bool BattleCampSpecified => BattleCampHasVal;
}
}
