namespace Shark {
using ProtoBuf;

/// <summary>
/// A request on a time-limited activity: which activity, what kind of request, and the selected
/// entry (e.g. the lucky-roll milestone to claim).
/// </summary>
[global::MessageAttribute(525), global::ProtoBuf.ProtoContract()]
public class CG_TimeLimitActivity_Ask
{
  private bool TimeLimitActivityIdHasVal;
  public int _TimeLimitActivityId;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
  public int TimeLimitActivityId
  {
    get => _TimeLimitActivityId;
    set { _TimeLimitActivityId = value; TimeLimitActivityIdHasVal = true; }
  }
  public bool TimeLimitActivityIdSpecified => TimeLimitActivityIdHasVal;

  private bool ReqTypeHasVal;
  public int _ReqType;
  [global::ProtoBuf.ProtoMember(2, IsRequired = true)]
  public int ReqType
  {
    get => _ReqType;
    set { _ReqType = value; ReqTypeHasVal = true; }
  }
  public bool ReqTypeSpecified => ReqTypeHasVal;

  private bool SelectIndexHasVal;
  public int _SelectIndex;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false)]
  public int SelectIndex
  {
    get => _SelectIndex;
    set { _SelectIndex = value; SelectIndexHasVal = true; }
  }
  public bool SelectIndexSpecified => SelectIndexHasVal;
}

/// <summary>
/// The QianKunDuoBao activity state: its end time (ActContinueTime / 10000 is on the scale of
/// ServerTimeHelper.CurServerTime) and the player's draw data.
/// </summary>
[global::MessageAttribute(526), global::ProtoBuf.ProtoContract()]
public class GC_QianKunDuoBao
{
  private bool ActContinueTimeHasVal;
  public long _ActContinueTime;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
  public long ActContinueTime
  {
    get => _ActContinueTime;
    set { _ActContinueTime = value; ActContinueTimeHasVal = true; }
  }
  public bool ActContinueTimeSpecified => ActContinueTimeHasVal;

  private bool DuoBaoDataHasVal;
  public SMDQianKunDuoBaoData _DuoBaoData;
  [global::ProtoBuf.ProtoMember(2, IsRequired = true)]
  public SMDQianKunDuoBaoData DuoBaoData
  {
    get => _DuoBaoData;
    set { _DuoBaoData = value; DuoBaoDataHasVal = true; }
  }
  public bool DuoBaoDataSpecified => DuoBaoData != null && DuoBaoDataHasVal;
}
}
