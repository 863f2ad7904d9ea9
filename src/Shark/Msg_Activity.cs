/*
 * Declares twenty-seven protobuf-net message classes, each marked [ProtoContract] and given a
 * Message attribute whose integers run from 498 to 524 in file order. Every scalar member follows
 * one pattern: a public backing field, a private HasVal flag, a property carrying the ProtoMember
 * tag whose setter stores the value and raises the flag, and a read-only XxxSpecified property
 * reporting presence. Presence is tracked apart from the value, so a member assigned 0 or false
 * can be told from one never assigned. Two classes carry repeated members as lists created empty
 * at construction, and three classes have no members. No class checks or relates its own values;
 * the code that builds or reads them does that.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Holds one required int at tag 1. The flag, backing field, tagged property and Specified
    /// getter below form the pattern that every scalar member in the file repeats, so a change to
    /// how presence works here has to be made to each copy.
    /// </summary>
    [Message(498)]
    [ProtoContract]
    public class GC_AbandonMission
    {
        /// <summary>
        /// Starts false and only the MissionId setter sets it. No member clears it, so once a value
        /// has been assigned the instance reports the field present from then on, even after later
        /// reassignments.
        /// </summary>
        private bool MissionIdHasVal;

        /// <summary>
        /// Public and without a ProtoMember tag, so protobuf-net neither reads nor writes it.
        /// Assigning it directly changes the value but leaves MissionIdHasVal false, so
        /// MissionIdSpecified still reports the field absent. Assign through MissionId instead.
        /// </summary>
        public int _MissionId;

        [ProtoMember(1, IsRequired = true)]
        public int MissionId
        {
            set
            {
                // Both steps run on every assignment. That includes protobuf-net filling the
                // property while reading a message, so any field present in the input ends up
                // flagged.
                _MissionId = value;
                MissionIdHasVal = true;
            }
            get
            {
                return _MissionId;
            }
        }

        public bool MissionIdSpecified
        {
            get
            {
                // Only the flag decides the answer. protobuf-net checks this XxxSpecified member to
                // decide whether to write MissionId. It is true only after the property setter has
                // run, even if the value assigned was 0.
                return this.MissionIdHasVal;
            }
        }
    }

    /// <summary>
    /// Two required ints, Id at tag 1 and Group at tag 2. These are the same tags and types as the
    /// first two members of GC_RankListRet, which adds a list at tag 3.
    /// </summary>
    [Message(499)]
    [ProtoContract]
    public class CG_RankListAsk
    {
        private bool IdHasVal;

        public int _Id;

        [ProtoMember(1, IsRequired = true)]
        public int Id
        {
            set
            {
                _Id = value;
                IdHasVal = true;
            }
            get
            {
                return _Id;
            }
        }

        public bool IdSpecified
        {
            get
            {
                return this.IdHasVal;
            }
        }

        /// <summary>
        /// Each member keeps its own flag, so presence is tracked per field. For example, assigning
        /// only Group = 5 gives GroupSpecified true while IdSpecified stays false and Id reads 0.
        /// </summary>
        private bool GroupHasVal;

        public int _Group;

        [ProtoMember(2, IsRequired = true)]
        public int Group
        {
            set
            {
                _Group = value;
                GroupHasVal = true;
            }
            get
            {
                return _Group;
            }
        }

        public bool GroupSpecified
        {
            get
            {
                return this.GroupHasVal;
            }
        }
    }

    /// <summary>
    /// Repeats the Id and Group layout of CG_RankListAsk at tags 1 and 2 and appends the rank
    /// entries at tag 3.
    /// </summary>
    [Message(500)]
    [ProtoContract]
    public class GC_RankListRet
    {
        private bool IdHasVal;

        public int _Id;

        [ProtoMember(1, IsRequired = true)]
        public int Id
        {
            set
            {
                _Id = value;
                IdHasVal = true;
            }
            get
            {
                return _Id;
            }
        }

        public bool IdSpecified
        {
            get
            {
                return this.IdHasVal;
            }
        }

        private bool GroupHasVal;

        public int _Group;

        [ProtoMember(2, IsRequired = true)]
        public int Group
        {
            set
            {
                _Group = value;
                GroupHasVal = true;
            }
            get
            {
                return _Group;
            }
        }

        public bool GroupSpecified
        {
            get
            {
                return this.GroupHasVal;
            }
        }

        /// <summary>
        /// A repeated member with no flag or Specified getter; its length alone shows whether
        /// entries exist. It is built as an empty list, so readers can iterate without a null
        /// check, and a list with no entries writes nothing for tag 3.
        /// </summary>
        [ProtoMember(3)]
        public List<SMDRankUnit> RankList = new List<SMDRankUnit>();
    }

    /// <summary>
    /// Same layout as GC_AbandonMission: one required int at tag 1, differing only in member name
    /// and message number.
    /// </summary>
    [Message(501)]
    [ProtoContract]
    public class CG_ActiveSceneBuff
    {
        private bool SceneBuffIdHasVal;

        public int _SceneBuffId;

        [ProtoMember(1, IsRequired = true)]
        public int SceneBuffId
        {
            set
            {
                _SceneBuffId = value;
                SceneBuffIdHasVal = true;
            }
            get
            {
                return _SceneBuffId;
            }
        }

        public bool SceneBuffIdSpecified
        {
            get
            {
                return this.SceneBuffIdHasVal;
            }
        }
    }

    /// <summary>
    /// Three required ints at tags 1 to 3, each with its own presence flag.
    /// </summary>
    [Message(502)]
    [ProtoContract]
    public class GC_CSprocess
    {
        private bool ProcessIdHasVal;

        public int _ProcessId;

        [ProtoMember(1, IsRequired = true)]
        public int ProcessId
        {
            set
            {
                _ProcessId = value;
                ProcessIdHasVal = true;
            }
            get
            {
                return _ProcessId;
            }
        }

        public bool ProcessIdSpecified
        {
            get
            {
                return this.ProcessIdHasVal;
            }
        }

        private bool TotalNumHasVal;

        public int _TotalNum;

        [ProtoMember(2, IsRequired = true)]
        public int TotalNum
        {
            set
            {
                _TotalNum = value;
                TotalNumHasVal = true;
            }
            get
            {
                return _TotalNum;
            }
        }

        public bool TotalNumSpecified
        {
            get
            {
                return this.TotalNumHasVal;
            }
        }

        private bool CurNumHasVal;

        public int _CurNum;

        /// <summary>
        /// Nothing in this class ties CurNum to TotalNum. For example, CurNum = 7 with TotalNum = 5
        /// is stored and flagged as readily as any other pair, so any range between them has to be
        /// kept by the code that fills the message.
        /// </summary>
        [ProtoMember(3, IsRequired = true)]
        public int CurNum
        {
            set
            {
                _CurNum = value;
                CurNumHasVal = true;
            }
            get
            {
                return _CurNum;
            }
        }

        public bool CurNumSpecified
        {
            get
            {
                return this.CurNumHasVal;
            }
        }
    }

    /// <summary>
    /// Its only member is named Id, not ProcessId as in GC_CSprocess, though both sit at tag 1.
    /// Code matching the two messages compares Id with ProcessId itself.
    /// </summary>
    [Message(503)]
    [ProtoContract]
    public class GC_CloseCSprocess
    {
        private bool IdHasVal;

        public int _Id;

        [ProtoMember(1, IsRequired = true)]
        public int Id
        {
            set
            {
                _Id = value;
                IdHasVal = true;
            }
            get
            {
                return _Id;
            }
        }

        public bool IdSpecified
        {
            get
            {
                return this.IdHasVal;
            }
        }
    }

    /// <summary>
    /// MissionId at tag 1 and AnswerId at tag 2, both required.
    /// </summary>
    [Message(504)]
    [ProtoContract]
    public class CG_MissionAnswerPuzzle
    {
        private bool MissionIdHasVal;

        public int _MissionId;

        [ProtoMember(1, IsRequired = true)]
        public int MissionId
        {
            set
            {
                _MissionId = value;
                MissionIdHasVal = true;
            }
            get
            {
                return _MissionId;
            }
        }

        public bool MissionIdSpecified
        {
            get
            {
                return this.MissionIdHasVal;
            }
        }

        private bool AnswerIdHasVal;

        public int _AnswerId;

        [ProtoMember(2, IsRequired = true)]
        public int AnswerId
        {
            set
            {
                _AnswerId = value;
                AnswerIdHasVal = true;
            }
            get
            {
                return _AnswerId;
            }
        }

        public bool AnswerIdSpecified
        {
            get
            {
                return this.AnswerIdHasVal;
            }
        }
    }

    /// <summary>
    /// Puts MissionRoundConfigId at tag 1 and MissionId at tag 2. MissionId therefore sits at a
    /// different tag here than in CG_MissionAnswerPuzzle, where it is tag 1, so members must be
    /// matched by name rather than by tag number.
    /// </summary>
    [Message(505)]
    [ProtoContract]
    public class GC_ShowPuzzleNext
    {
        private bool MissionRoundConfigIdHasVal;

        public int _MissionRoundConfigId;

        [ProtoMember(1, IsRequired = true)]
        public int MissionRoundConfigId
        {
            set
            {
                _MissionRoundConfigId = value;
                MissionRoundConfigIdHasVal = true;
            }
            get
            {
                return _MissionRoundConfigId;
            }
        }

        public bool MissionRoundConfigIdSpecified
        {
            get
            {
                return this.MissionRoundConfigIdHasVal;
            }
        }

        private bool MissionIdHasVal;

        public int _MissionId;

        [ProtoMember(2, IsRequired = true)]
        public int MissionId
        {
            set
            {
                _MissionId = value;
                MissionIdHasVal = true;
            }
            get
            {
                return _MissionId;
            }
        }

        public bool MissionIdSpecified
        {
            get
            {
                return this.MissionIdHasVal;
            }
        }
    }

    /// <summary>
    /// Keeps only the MissionRoundConfigId of GC_ShowPuzzleNext at the same tag 1, without a
    /// MissionId.
    /// </summary>
    [Message(506)]
    [ProtoContract]
    public class GC_ShowPuzzleEnd
    {
        private bool MissionRoundConfigIdHasVal;

        public int _MissionRoundConfigId;

        [ProtoMember(1, IsRequired = true)]
        public int MissionRoundConfigId
        {
            set
            {
                _MissionRoundConfigId = value;
                MissionRoundConfigIdHasVal = true;
            }
            get
            {
                return _MissionRoundConfigId;
            }
        }

        public bool MissionRoundConfigIdSpecified
        {
            get
            {
                return this.MissionRoundConfigIdHasVal;
            }
        }
    }

    /// <summary>
    /// Mixes two required ints at tags 1 and 2 with an optional string at tag 3, the only string
    /// member in the file.
    /// </summary>
    [Message(507)]
    [ProtoContract]
    public class GC_BossCallTheRoll
    {
        private bool nIdStringHasVal;

        /// <summary>
        /// An int, like the other scalar members, so the setter and getter work on a number.
        /// </summary>
        public int _nIdString;

        [ProtoMember(1, IsRequired = true)]
        public int nIdString
        {
            set
            {
                _nIdString = value;
                nIdStringHasVal = true;
            }
            get
            {
                return _nIdString;
            }
        }

        public bool nIdStringSpecified
        {
            get
            {
                return this.nIdStringHasVal;
            }
        }

        private bool ChannelIdHasVal;

        public int _ChannelId;

        [ProtoMember(2, IsRequired = true)]
        public int ChannelId
        {
            set
            {
                _ChannelId = value;
                ChannelIdHasVal = true;
            }
            get
            {
                return _ChannelId;
            }
        }

        public bool ChannelIdSpecified
        {
            get
            {
                return this.ChannelIdHasVal;
            }
        }

        private bool UserNameHasVal;

        /// <summary>
        /// A reference type, so it starts null. It is the only backing field here whose default can
        /// be told apart from an assigned value without the flag.
        /// </summary>
        public string _UserName;

        [ProtoMember(3, IsRequired = false)]
        public string UserName
        {
            set
            {
                _UserName = value;
                UserNameHasVal = true;
            }
            get
            {
                return _UserName;
            }
        }

        public bool UserNameSpecified
        {
            get
            {
                // Unlike the int members, this getter also requires a non-null value. A never-set
                // instance gives false because _UserName starts null. Assigning null through
                // UserName raises the flag but still gives false. Only an assigned non-null string
                // gives true.
                return this.UserName != null && this.UserNameHasVal;
            }
        }
    }

    /// <summary>
    /// One required int at tag 1, the same shape as the other single-field messages.
    /// </summary>
    [Message(508)]
    [ProtoContract]
    public class GC_ActiveTeleporter
    {
        private bool SceneTeleporterIdHasVal;

        public int _SceneTeleporterId;

        [ProtoMember(1, IsRequired = true)]
        public int SceneTeleporterId
        {
            set
            {
                _SceneTeleporterId = value;
                SceneTeleporterIdHasVal = true;
            }
            get
            {
                return _SceneTeleporterId;
            }
        }

        public bool SceneTeleporterIdSpecified
        {
            get
            {
                return this.SceneTeleporterIdHasVal;
            }
        }
    }

    /// <summary>
    /// Thirteen int members at tags 1 to 13, all with IsRequired = false. A sender assigns only the
    /// ones it needs, and a reader checks each Specified getter to see which ones were assigned or
    /// arrived.
    /// </summary>
    [Message(509)]
    [ProtoContract]
    public class Msg_Lua
    {
        private bool nParam1HasVal;

        public int _nParam1;

        /// <summary>
        /// For an optional member, a field missing from the input means the setter never runs. In
        /// that case nParam1 reads 0 and nParam1Specified is false, while an input that carries 0
        /// gives 0 with true.
        /// </summary>
        [ProtoMember(1, IsRequired = false)]
        public int nParam1
        {
            set
            {
                _nParam1 = value;
                nParam1HasVal = true;
            }
            get
            {
                return _nParam1;
            }
        }

        public bool nParam1Specified
        {
            get
            {
                return this.nParam1HasVal;
            }
        }

        private bool nParam2HasVal;

        public int _nParam2;

        [ProtoMember(2, IsRequired = false)]
        public int nParam2
        {
            set
            {
                _nParam2 = value;
                nParam2HasVal = true;
            }
            get
            {
                return _nParam2;
            }
        }

        public bool nParam2Specified
        {
            get
            {
                return this.nParam2HasVal;
            }
        }

        private bool nParam3HasVal;

        public int _nParam3;

        [ProtoMember(3, IsRequired = false)]
        public int nParam3
        {
            set
            {
                _nParam3 = value;
                nParam3HasVal = true;
            }
            get
            {
                return _nParam3;
            }
        }

        public bool nParam3Specified
        {
            get
            {
                return this.nParam3HasVal;
            }
        }

        private bool nParam4HasVal;

        public int _nParam4;

        [ProtoMember(4, IsRequired = false)]
        public int nParam4
        {
            set
            {
                _nParam4 = value;
                nParam4HasVal = true;
            }
            get
            {
                return _nParam4;
            }
        }

        public bool nParam4Specified
        {
            get
            {
                return this.nParam4HasVal;
            }
        }

        private bool nParam5HasVal;

        public int _nParam5;

        /// <summary>
        /// From nParam1 to nParam10 each member repeats the same layout with only the name and tag
        /// changing: tag n goes with nParamn.
        /// </summary>
        [ProtoMember(5, IsRequired = false)]
        public int nParam5
        {
            set
            {
                _nParam5 = value;
                nParam5HasVal = true;
            }
            get
            {
                return _nParam5;
            }
        }

        public bool nParam5Specified
        {
            get
            {
                return this.nParam5HasVal;
            }
        }

        private bool nParam6HasVal;

        public int _nParam6;

        [ProtoMember(6, IsRequired = false)]
        public int nParam6
        {
            set
            {
                _nParam6 = value;
                nParam6HasVal = true;
            }
            get
            {
                return _nParam6;
            }
        }

        public bool nParam6Specified
        {
            get
            {
                return this.nParam6HasVal;
            }
        }

        private bool nParam7HasVal;

        public int _nParam7;

        [ProtoMember(7, IsRequired = false)]
        public int nParam7
        {
            set
            {
                _nParam7 = value;
                nParam7HasVal = true;
            }
            get
            {
                return _nParam7;
            }
        }

        public bool nParam7Specified
        {
            get
            {
                return this.nParam7HasVal;
            }
        }

        private bool nParam8HasVal;

        public int _nParam8;

        [ProtoMember(8, IsRequired = false)]
        public int nParam8
        {
            set
            {
                _nParam8 = value;
                nParam8HasVal = true;
            }
            get
            {
                return _nParam8;
            }
        }

        public bool nParam8Specified
        {
            get
            {
                return this.nParam8HasVal;
            }
        }

        private bool nParam9HasVal;

        public int _nParam9;

        [ProtoMember(9, IsRequired = false)]
        public int nParam9
        {
            set
            {
                _nParam9 = value;
                nParam9HasVal = true;
            }
            get
            {
                return _nParam9;
            }
        }

        public bool nParam9Specified
        {
            get
            {
                return this.nParam9HasVal;
            }
        }

        private bool nParam10HasVal;

        public int _nParam10;

        [ProtoMember(10, IsRequired = false)]
        public int nParam10
        {
            set
            {
                _nParam10 = value;
                nParam10HasVal = true;
            }
            get
            {
                return _nParam10;
            }
        }

        public bool nParam10Specified
        {
            get
            {
                return this.nParam10HasVal;
            }
        }

        /// <summary>
        /// strParam1 to strParam3 hold int values at tags 11 to 13 and use the same flag layout as
        /// the nParam members.
        /// </summary>
        private bool strParam1HasVal;

        public int _strParam1;

        [ProtoMember(11, IsRequired = false)]
        public int strParam1
        {
            set
            {
                _strParam1 = value;
                strParam1HasVal = true;
            }
            get
            {
                return _strParam1;
            }
        }

        public bool strParam1Specified
        {
            get
            {
                return this.strParam1HasVal;
            }
        }

        private bool strParam2HasVal;

        public int _strParam2;

        [ProtoMember(12, IsRequired = false)]
        public int strParam2
        {
            set
            {
                _strParam2 = value;
                strParam2HasVal = true;
            }
            get
            {
                return _strParam2;
            }
        }

        public bool strParam2Specified
        {
            get
            {
                return this.strParam2HasVal;
            }
        }

        private bool strParam3HasVal;

        public int _strParam3;

        [ProtoMember(13, IsRequired = false)]
        public int strParam3
        {
            set
            {
                _strParam3 = value;
                strParam3HasVal = true;
            }
            get
            {
                return _strParam3;
            }
        }

        public bool strParam3Specified
        {
            get
            {
                return this.strParam3HasVal;
            }
        }
    }

    /// <summary>
    /// One required int, Type, at tag 1.
    /// </summary>
    [Message(510)]
    [ProtoContract]
    public class CG_CheckActivityNum
    {
        private bool TypeHasVal;

        public int _Type;

        [ProtoMember(1, IsRequired = true)]
        public int Type
        {
            set
            {
                _Type = value;
                TypeHasVal = true;
            }
            get
            {
                return _Type;
            }
        }

        public bool TypeSpecified
        {
            get
            {
                return this.TypeHasVal;
            }
        }
    }

    /// <summary>
    /// One required int, nGuideId, at tag 1.
    /// </summary>
    [Message(511)]
    [ProtoContract]
    public class CG_GuideCompleted
    {
        private bool nGuideIdHasVal;

        public int _nGuideId;

        [ProtoMember(1, IsRequired = true)]
        public int nGuideId
        {
            set
            {
                _nGuideId = value;
                nGuideIdHasVal = true;
            }
            get
            {
                return _nGuideId;
            }
        }

        public bool nGuideIdSpecified
        {
            get
            {
                return this.nGuideIdHasVal;
            }
        }
    }

    /// <summary>
    /// The only single-member class whose member is optional. An instance built without touching
    /// Type reports TypeSpecified false and reads Type as 0.
    /// </summary>
    [Message(512)]
    [ProtoContract]
    public class GC_ResetCamera
    {
        private bool TypeHasVal;

        public int _Type;

        [ProtoMember(1, IsRequired = false)]
        public int Type
        {
            set
            {
                _Type = value;
                TypeHasVal = true;
            }
            get
            {
                return _Type;
            }
        }

        public bool TypeSpecified
        {
            get
            {
                return this.TypeHasVal;
            }
        }
    }

    /// <summary>
    /// One required int, TeamId, at tag 1. Its matching GC_ZhuQueTeamInfo carries a leader id and a
    /// member list instead.
    /// </summary>
    [Message(513)]
    [ProtoContract]
    public class CG_ZhuQueTeamInfo
    {
        private bool TeamIdHasVal;

        public int _TeamId;

        [ProtoMember(1, IsRequired = true)]
        public int TeamId
        {
            set
            {
                _TeamId = value;
                TeamIdHasVal = true;
            }
            get
            {
                return _TeamId;
            }
        }

        public bool TeamIdSpecified
        {
            get
            {
                return this.TeamIdHasVal;
            }
        }
    }

    [Message(514)]
    [ProtoContract]
    public class GC_ZhuQueTeamInfo
    {
        private bool LeaderGuidHasVal;

        /// <summary>
        /// A 64-bit long, the only one in the file, so ids beyond the int range fit. Presence is
        /// tracked by the same flag pattern as the int members.
        /// </summary>
        public long _LeaderGuid;

        [ProtoMember(1, IsRequired = true)]
        public long LeaderGuid
        {
            set
            {
                _LeaderGuid = value;
                LeaderGuidHasVal = true;
            }
            get
            {
                return _LeaderGuid;
            }
        }

        public bool LeaderGuidSpecified
        {
            get
            {
                return this.LeaderGuidHasVal;
            }
        }

        /// <summary>
        /// A repeated member at tag 2 with no Specified getter. It starts as an empty list, so an
        /// instance built without members is never null here and writes no tag 2 data.
        /// </summary>
        [ProtoMember(2)]
        public List<TeamMemberInfo> TeamMemDataList = new List<TeamMemberInfo>();
    }

    /// <summary>
    /// Type and nParam1 are required at tags 1 and 2, and nParam2 is optional at tag 3. This
    /// matches the first three tags of CG_RewardType.
    /// </summary>
    [Message(515)]
    [ProtoContract]
    public class GC_ActiveRewardJudge
    {
        private bool TypeHasVal;

        public int _Type;

        [ProtoMember(1, IsRequired = true)]
        public int Type
        {
            set
            {
                _Type = value;
                TypeHasVal = true;
            }
            get
            {
                return _Type;
            }
        }

        public bool TypeSpecified
        {
            get
            {
                return this.TypeHasVal;
            }
        }

        private bool nParam1HasVal;

        public int _nParam1;

        [ProtoMember(2, IsRequired = true)]
        public int nParam1
        {
            set
            {
                _nParam1 = value;
                nParam1HasVal = true;
            }
            get
            {
                return _nParam1;
            }
        }

        public bool nParam1Specified
        {
            get
            {
                return this.nParam1HasVal;
            }
        }

        private bool nParam2HasVal;

        public int _nParam2;

        /// <summary>
        /// The one optional member of this class. Readers should check nParam2Specified before
        /// trusting a 0 here, since a missing field and a sent 0 both read as 0.
        /// </summary>
        [ProtoMember(3, IsRequired = false)]
        public int nParam2
        {
            set
            {
                _nParam2 = value;
                nParam2HasVal = true;
            }
            get
            {
                return _nParam2;
            }
        }

        public bool nParam2Specified
        {
            get
            {
                return this.nParam2HasVal;
            }
        }
    }

    /// <summary>
    /// Repeats the three-tag layout of GC_ActiveRewardJudge and adds a fourth optional int,
    /// nParam3, at tag 4.
    /// </summary>
    [Message(516)]
    [ProtoContract]
    public class CG_RewardType
    {
        private bool TypeHasVal;

        public int _Type;

        [ProtoMember(1, IsRequired = true)]
        public int Type
        {
            set
            {
                _Type = value;
                TypeHasVal = true;
            }
            get
            {
                return _Type;
            }
        }

        public bool TypeSpecified
        {
            get
            {
                return this.TypeHasVal;
            }
        }

        private bool nParam1HasVal;

        public int _nParam1;

        [ProtoMember(2, IsRequired = true)]
        public int nParam1
        {
            set
            {
                _nParam1 = value;
                nParam1HasVal = true;
            }
            get
            {
                return _nParam1;
            }
        }

        public bool nParam1Specified
        {
            get
            {
                return this.nParam1HasVal;
            }
        }

        private bool nParam2HasVal;

        public int _nParam2;

        [ProtoMember(3, IsRequired = false)]
        public int nParam2
        {
            set
            {
                _nParam2 = value;
                nParam2HasVal = true;
            }
            get
            {
                return _nParam2;
            }
        }

        public bool nParam2Specified
        {
            get
            {
                return this.nParam2HasVal;
            }
        }

        private bool nParam3HasVal;

        public int _nParam3;

        /// <summary>
        /// Optional like nParam2, so a sender may fill Type and nParam1 and leave both trailing
        /// members unset.
        /// </summary>
        [ProtoMember(4, IsRequired = false)]
        public int nParam3
        {
            set
            {
                _nParam3 = value;
                nParam3HasVal = true;
            }
            get
            {
                return _nParam3;
            }
        }

        public bool nParam3Specified
        {
            get
            {
                return this.nParam3HasVal;
            }
        }
    }

    /// <summary>
    /// No members. The message is identified by its type and Message number alone, and it
    /// serializes to an empty protobuf payload.
    /// </summary>
    [Message(517)]
    [ProtoContract]
    public class CG_BloodDecompose_Ask
    {
    }

    /// <summary>
    /// Two required ints, Level at tag 1 and Exp at tag 2, each flagged separately.
    /// </summary>
    [Message(518)]
    [ProtoContract]
    public class GC_BloodDecompose_Ret
    {
        private bool LevelHasVal;

        public int _Level;

        [ProtoMember(1, IsRequired = true)]
        public int Level
        {
            set
            {
                _Level = value;
                LevelHasVal = true;
            }
            get
            {
                return _Level;
            }
        }

        public bool LevelSpecified
        {
            get
            {
                return this.LevelHasVal;
            }
        }

        private bool ExpHasVal;

        public int _Exp;

        [ProtoMember(2, IsRequired = true)]
        public int Exp
        {
            set
            {
                _Exp = value;
                ExpHasVal = true;
            }
            get
            {
                return _Exp;
            }
        }

        public bool ExpSpecified
        {
            get
            {
                return this.ExpHasVal;
            }
        }
    }

    /// <summary>
    /// One required Id at tag 1, the same layout as GC_BloodMis_Ret.
    /// </summary>
    [Message(519)]
    [ProtoContract]
    public class CG_BloodMis_Ask
    {
        private bool IdHasVal;

        public int _Id;

        [ProtoMember(1, IsRequired = true)]
        public int Id
        {
            set
            {
                _Id = value;
                IdHasVal = true;
            }
            get
            {
                return _Id;
            }
        }

        public bool IdSpecified
        {
            get
            {
                return this.IdHasVal;
            }
        }
    }

    /// <summary>
    /// Same single required Id at tag 1 as CG_BloodMis_Ask.
    /// </summary>
    [Message(520)]
    [ProtoContract]
    public class GC_BloodMis_Ret
    {
        private bool IdHasVal;

        public int _Id;

        [ProtoMember(1, IsRequired = true)]
        public int Id
        {
            set
            {
                _Id = value;
                IdHasVal = true;
            }
            get
            {
                return _Id;
            }
        }

        public bool IdSpecified
        {
            get
            {
                return this.IdHasVal;
            }
        }
    }

    /// <summary>
    /// No members, like CG_BloodDecompose_Ask; an instance carries no data.
    /// </summary>
    [Message(521)]
    [ProtoContract]
    public class CG_ActiveBloodAwaken_Ask
    {
    }

    /// <summary>
    /// No members; an instance carries no data.
    /// </summary>
    [Message(522)]
    [ProtoContract]
    public class CG_EndBloodAwaken_Ask
    {
    }

    /// <summary>
    /// A required PkModelId at tag 1 and an optional bool, IsNoTips, at tag 2.
    /// </summary>
    [Message(523)]
    [ProtoContract]
    public class CG_ChangePkModel
    {
        private bool PkModelIdHasVal;

        public int _PkModelId;

        [ProtoMember(1, IsRequired = true)]
        public int PkModelId
        {
            set
            {
                _PkModelId = value;
                PkModelIdHasVal = true;
            }
            get
            {
                return _PkModelId;
            }
        }

        public bool PkModelIdSpecified
        {
            get
            {
                return this.PkModelIdHasVal;
            }
        }

        private bool IsNoTipsHasVal;

        /// <summary>
        /// A bool defaults to false, so without the flag an unsent IsNoTips could not be told from
        /// one sent as false. IsNoTipsSpecified makes that difference.
        /// </summary>
        public bool _IsNoTips;

        [ProtoMember(2, IsRequired = false)]
        public bool IsNoTips
        {
            set
            {
                _IsNoTips = value;
                IsNoTipsHasVal = true;
            }
            get
            {
                return _IsNoTips;
            }
        }

        public bool IsNoTipsSpecified
        {
            get
            {
                return this.IsNoTipsHasVal;
            }
        }
    }

    /// <summary>
    /// Adds Result at tag 1, which moves PkModelId to tag 2 and IsNoTips to tag 3. The tags
    /// therefore differ from CG_ChangePkModel, and copying between the two has to go by member
    /// name, not tag number.
    /// </summary>
    [Message(524)]
    [ProtoContract]
    public class GC_ChangePkModel
    {
        private bool ResultHasVal;

        public int _Result;

        [ProtoMember(1, IsRequired = true)]
        public int Result
        {
            set
            {
                _Result = value;
                ResultHasVal = true;
            }
            get
            {
                return _Result;
            }
        }

        public bool ResultSpecified
        {
            get
            {
                return this.ResultHasVal;
            }
        }

        private bool PkModelIdHasVal;

        public int _PkModelId;

        [ProtoMember(2, IsRequired = true)]
        public int PkModelId
        {
            set
            {
                _PkModelId = value;
                PkModelIdHasVal = true;
            }
            get
            {
                return _PkModelId;
            }
        }

        public bool PkModelIdSpecified
        {
            get
            {
                return this.PkModelIdHasVal;
            }
        }

        private bool IsNoTipsHasVal;

        public bool _IsNoTips;

        /// <summary>
        /// Optional as in CG_ChangePkModel but at tag 3 instead of 2, with the same flag rule
        /// separating a false that was sent from one that was never set.
        /// </summary>
        [ProtoMember(3, IsRequired = false)]
        public bool IsNoTips
        {
            set
            {
                _IsNoTips = value;
                IsNoTipsHasVal = true;
            }
            get
            {
                return _IsNoTips;
            }
        }

        public bool IsNoTipsSpecified
        {
            get
            {
                return this.IsNoTipsHasVal;
            }
        }
    }
}
