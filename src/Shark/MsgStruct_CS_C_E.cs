/*
 * Declares message contracts for protobuf-net, numbered 468 through 497 with MessageAttribute and
 * marked as ProtoContract so they are encoded and decoded by field tag. Every non-list field is a
 * property over a public backing field plus a private HasVal flag. The setter stores the value and
 * raises the flag, and a read-only Specified property reports it, so code can tell an assigned
 * zero from a field that was never set. Reference-typed fields also need a non-null value to count
 * as specified. Repeated fields are plain List fields that start empty and have no flag.
 * SkillAddtion and TeamerPosits also serve as the element types of other messages' lists.
 */
namespace Shark
{
    
    
    /// <summary>
    /// Message 468 carries a bool at tag 1 and a long at tag 2, both marked required. A new
    /// instance reports both Specified properties false until each one is assigned through its
    /// property.
    /// </summary>
    [global::MessageAttribute(468)]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class CG_ResetGodWordCharm
    {
        /// <summary>
        /// Assigning through this setter raises the private flag, even when the value is false.
        /// Nothing in the class lowers the flag again, so the Specified result stays true for the
        /// life of the instance.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true)]
        public bool IsResetCharm
        {
            get => this._IsResetCharm;
            set
            {
                this._IsResetCharm = value;
                IsResetCharmHasVal = true;
            }
        }
        public bool IsResetCharmSpecified
        {
            get
            {
                // The returned flag does not depend on the value, so a zero or false value still
                // counts as set once it has been assigned.
                return IsResetCharmHasVal;
            }
        }
        /// <summary>
        /// Starts false, and only the IsResetCharm setter changes it.
        /// </summary>
        private bool IsResetCharmHasVal = false;
        /// <summary>
        /// Public backing field: writing it directly changes what IsResetCharm returns but leaves
        /// IsResetCharmSpecified false. For example, setting _IsResetCharm = true on a new instance
        /// gives IsResetCharm true and IsResetCharmSpecified false.
        /// </summary>
        public bool _IsResetCharm;
        
        /// <summary>
        /// Tags must stay unique within a contract. Changing either tag number changes the wire
        /// layout that peers decode by.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true)]
        public long ItemGuid
        {
            get => this._ItemGuid;
            set
            {
                this._ItemGuid = value;
                ItemGuidHasVal = true;
            }
        }
        public bool ItemGuidSpecified
        {
            get
            {
                return ItemGuidHasVal;
            }
        }
        private bool ItemGuidHasVal = false;
        public long _ItemGuid;
    }
    
    /// <summary>
    /// Message 469 mixes three required scalars with a repeated int field at tag 2. Protobuf
    /// matches fields by tag rather than by declaration order, so the list's position among the
    /// properties has no effect on the encoding.
    /// </summary>
    [global::MessageAttribute(469)]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class GC_Buff_UpdateAttr
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true)]
        public int ImpactId
        {
            get => this._ImpactId;
            set
            {
                this._ImpactId = value;
                ImpactIdHasVal = true;
            }
        }
        public bool ImpactIdSpecified
        {
            get
            {
                return ImpactIdHasVal;
            }
        }
        private bool ImpactIdHasVal = false;
        public int _ImpactId;
        
        /// <summary>
        /// This repeated field has no Specified flag. It starts as an empty list, so readers can
        /// iterate it without a null check unless it is replaced with null. An empty list and a
        /// list that was never touched look the same.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public global::System.Collections.Generic.List<int> Attrs = new global::System.Collections.Generic.List<int>();
        
        /// <summary>
        /// StartTime is a long and Duration is an int. The class neither combines nor checks them,
        /// so no end value is derived here.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true)]
        public long StartTime
        {
            get => this._StartTime;
            set
            {
                this._StartTime = value;
                StartTimeHasVal = true;
            }
        }
        public bool StartTimeSpecified
        {
            get
            {
                return StartTimeHasVal;
            }
        }
        private bool StartTimeHasVal = false;
        public long _StartTime;
        
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true)]
        public int Duration
        {
            get => this._Duration;
            set
            {
                this._Duration = value;
                DurationHasVal = true;
            }
        }
        public bool DurationSpecified
        {
            get
            {
                return DurationHasVal;
            }
        }
        private bool DurationHasVal = false;
        public int _Duration;
    }
    
    /// <summary>
    /// Message 470 has one required field and two optional ones (IsRequired = false at tags 2 and
    /// 3). For example, new CG_RequestTitle { Type = 2 } gives TypeSpecified true while
    /// TitleIdSpecified and ItemGuidSpecified stay false. That is how a receiver can tell an
    /// omitted TitleId from a TitleId of 0.
    /// </summary>
    [global::MessageAttribute(470)]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class CG_RequestTitle
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true)]
        public int Type
        {
            get => this._Type;
            set
            {
                this._Type = value;
                TypeHasVal = true;
            }
        }
        public bool TypeSpecified
        {
            get
            {
                return TypeHasVal;
            }
        }
        private bool TypeHasVal = false;
        public int _Type;
        
        /// <summary>
        /// For this optional member the flag is the only way to tell "not set" from the int default
        /// 0, because the getter returns 0 in both cases.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false)]
        public int TitleId
        {
            get => this._TitleId;
            set
            {
                this._TitleId = value;
                TitleIdHasVal = true;
            }
        }
        public bool TitleIdSpecified
        {
            get
            {
                return TitleIdHasVal;
            }
        }
        private bool TitleIdHasVal = false;
        public int _TitleId;
        
        /// <summary>
        /// The long default 0 and an unassigned ItemGuid read the same through the getter. Only
        /// ItemGuidSpecified tells them apart.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false)]
        public long ItemGuid
        {
            get => this._ItemGuid;
            set
            {
                this._ItemGuid = value;
                ItemGuidHasVal = true;
            }
        }
        public bool ItemGuidSpecified
        {
            get
            {
                return ItemGuidHasVal;
            }
        }
        private bool ItemGuidHasVal = false;
        public long _ItemGuid;
    }
    
    /// <summary>
    /// Message 471 pairs two required ints with a repeated list of SMDTitleUnitData elements at tag
    /// 3.
    /// </summary>
    [global::MessageAttribute(471)]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class GC_RetTitle
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true)]
        public int Type
        {
            get => this._Type;
            set
            {
                this._Type = value;
                TypeHasVal = true;
            }
        }
        public bool TypeSpecified
        {
            get
            {
                return TypeHasVal;
            }
        }
        private bool TypeHasVal = false;
        public int _Type;
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true)]
        public int CurTitle
        {
            get => this._CurTitle;
            set
            {
                this._CurTitle = value;
                CurTitleHasVal = true;
            }
        }
        public bool CurTitleSpecified
        {
            get
            {
                return CurTitleHasVal;
            }
        }
        private bool CurTitleHasVal = false;
        public int _CurTitle;
        
        /// <summary>
        /// Each instance creates its own empty list, so two GC_RetTitle objects do not share a list
        /// at construction. The list's elements are not checked for null here.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3)]
        public global::System.Collections.Generic.List<global::Shark.SMDTitleUnitData> Data = new global::System.Collections.Generic.List<global::Shark.SMDTitleUnitData>();
    }
    
    /// <summary>
    /// Message 472 carries a single required Id.
    /// </summary>
    [global::MessageAttribute(472)]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class CG_ChangeTitle
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true)]
        public int Id
        {
            get => this._Id;
            set
            {
                this._Id = value;
                IdHasVal = true;
            }
        }
        public bool IdSpecified
        {
            get
            {
                return IdHasVal;
            }
        }
        private bool IdHasVal = false;
        public int _Id;
    }
    
    /// <summary>
    /// Message 473 repeats the Id field of message 472 at the same tag 1 and adds Result at tag 2.
    /// The class gives no meaning to particular Result values.
    /// </summary>
    [global::MessageAttribute(473)]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class GC_RetChangeTitle
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true)]
        public int Id
        {
            get => this._Id;
            set
            {
                this._Id = value;
                IdHasVal = true;
            }
        }
        public bool IdSpecified
        {
            get
            {
                return IdHasVal;
            }
        }
        private bool IdHasVal = false;
        public int _Id;
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true)]
        public int Result
        {
            get => this._Result;
            set
            {
                this._Result = value;
                ResultHasVal = true;
            }
        }
        public bool ResultSpecified
        {
            get
            {
                return ResultHasVal;
            }
        }
        private bool ResultHasVal = false;
        public int _Result;
    }
    
    /// <summary>
    /// Message 474 contains only a repeated long list. An instance whose list is empty has no
    /// populated fields at all.
    /// </summary>
    [global::MessageAttribute(474)]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class CG_PeishiDecompose_Ask
    {
        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public global::System.Collections.Generic.List<long> List = new global::System.Collections.Generic.List<long>();
    }
    
    /// <summary>
    /// Message 475 sends two required ints and a repeated list of SMDPeiShiUnitData.
    /// </summary>
    [global::MessageAttribute(475)]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class GC_SyncPeiShiData
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true)]
        public int CurHeadPeiShiId
        {
            get => this._CurHeadPeiShiId;
            set
            {
                this._CurHeadPeiShiId = value;
                CurHeadPeiShiIdHasVal = true;
            }
        }
        public bool CurHeadPeiShiIdSpecified
        {
            get
            {
                return CurHeadPeiShiIdHasVal;
            }
        }
        private bool CurHeadPeiShiIdHasVal = false;
        public int _CurHeadPeiShiId;
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true)]
        public int CurChatPeiShiId
        {
            get => this._CurChatPeiShiId;
            set
            {
                this._CurChatPeiShiId = value;
                CurChatPeiShiIdHasVal = true;
            }
        }
        public bool CurChatPeiShiIdSpecified
        {
            get
            {
                return CurChatPeiShiIdHasVal;
            }
        }
        private bool CurChatPeiShiIdHasVal = false;
        public int _CurChatPeiShiId;
        
        /// <summary>
        /// Because the list is created empty, a message built without touching PeiShiList still
        /// carries a non-null list.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3)]
        public global::System.Collections.Generic.List<global::Shark.SMDPeiShiUnitData> PeiShiList = new global::System.Collections.Generic.List<global::Shark.SMDPeiShiUnitData>();
    }
    
    /// <summary>
    /// Message 476 has a required OptType and ID plus an optional ItemGuid at tag 3.
    /// ItemGuidSpecified separates an absent ItemGuid from one equal to 0.
    /// </summary>
    [global::MessageAttribute(476)]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class CG_Peishi_Ask
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true)]
        public int OptType
        {
            get => this._OptType;
            set
            {
                this._OptType = value;
                OptTypeHasVal = true;
            }
        }
        public bool OptTypeSpecified
        {
            get
            {
                return OptTypeHasVal;
            }
        }
        private bool OptTypeHasVal = false;
        public int _OptType;
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true)]
        public int ID
        {
            get => this._ID;
            set
            {
                this._ID = value;
                IDHasVal = true;
            }
        }
        public bool IDSpecified
        {
            get
            {
                return IDHasVal;
            }
        }
        private bool IDHasVal = false;
        public int _ID;
        
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false)]
        public long ItemGuid
        {
            get => this._ItemGuid;
            set
            {
                this._ItemGuid = value;
                ItemGuidHasVal = true;
            }
        }
        public bool ItemGuidSpecified
        {
            get
            {
                return ItemGuidHasVal;
            }
        }
        private bool ItemGuidHasVal = false;
        public long _ItemGuid;
    }
    
    /// <summary>
    /// Message 477 uses the same tags as message 476 for OptType and ID, followed by an optional
    /// object at tag 3.
    /// </summary>
    [global::MessageAttribute(477)]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class GC_PeiShi_Ret
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true)]
        public int OptType
        {
            get => this._OptType;
            set
            {
                this._OptType = value;
                OptTypeHasVal = true;
            }
        }
        public bool OptTypeSpecified
        {
            get
            {
                return OptTypeHasVal;
            }
        }
        private bool OptTypeHasVal = false;
        public int _OptType;
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true)]
        public int ID
        {
            get => this._ID;
            set
            {
                this._ID = value;
                IDHasVal = true;
            }
        }
        public bool IDSpecified
        {
            get
            {
                return IDHasVal;
            }
        }
        private bool IDHasVal = false;
        public int _ID;
        
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false)]
        public global::Shark.SMDPeiShiUnitData PeiShiUnit
        {
            get => this._PeiShiUnit;
            set
            {
                this._PeiShiUnit = value;
                PeiShiUnitHasVal = true;
            }
        }
        /// <summary>
        /// For this reference-typed member, Specified needs both a non-null value and an earlier
        /// assignment. Set PeiShiUnit to an object and then to null: the flag stays true, but
        /// PeiShiUnitSpecified turns false because the null check fails.
        /// </summary>
        public bool PeiShiUnitSpecified => this.PeiShiUnit != null && PeiShiUnitHasVal;
        private bool PeiShiUnitHasVal = false;
        /// <summary>
        /// Assigning _PeiShiUnit directly skips the flag, so PeiShiUnitSpecified stays false even
        /// when this field holds an object.
        /// </summary>
        public global::Shark.SMDPeiShiUnitData _PeiShiUnit;
    }
    
    /// <summary>
    /// Message 478 wraps a repeated list whose element type is the SkillAddtion contract declared
    /// next.
    /// </summary>
    [global::MessageAttribute(478)]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class GC_RefreshSkillAddtion
    {
        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public global::System.Collections.Generic.List<global::Shark.SkillAddtion> SkillAddtions = new global::System.Collections.Generic.List<global::Shark.SkillAddtion>();
    }
    
    /// <summary>
    /// SkillAddtion has its own message number, 479, and also serves as the element type of
    /// GC_RefreshSkillAddtion.SkillAddtions. Both of its fields are required.
    /// </summary>
    [global::MessageAttribute(479)]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class SkillAddtion
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true)]
        public int SkillBaseId
        {
            get => this._SkillBaseId;
            set
            {
                this._SkillBaseId = value;
                SkillBaseIdHasVal = true;
            }
        }
        public bool SkillBaseIdSpecified
        {
            get
            {
                return SkillBaseIdHasVal;
            }
        }
        private bool SkillBaseIdHasVal = false;
        public int _SkillBaseId;
        
        /// <summary>
        /// Each of the two ints has a separate flag, so an entry can report SkillBaseIdSpecified
        /// true while SkillAddLevelSpecified is still false.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true)]
        public int SkillAddLevel
        {
            get => this._SkillAddLevel;
            set
            {
                this._SkillAddLevel = value;
                SkillAddLevelHasVal = true;
            }
        }
        public bool SkillAddLevelSpecified
        {
            get
            {
                return SkillAddLevelHasVal;
            }
        }
        private bool SkillAddLevelHasVal = false;
        public int _SkillAddLevel;
    }
    
    /// <summary>
    /// Message 480 sends three required ints, Component, Index and Type, at tags 1 to 3.
    /// </summary>
    [global::MessageAttribute(480)]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class CG_EquipSuitStone_Ask
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true)]
        public int Component
        {
            get => this._Component;
            set
            {
                this._Component = value;
                ComponentHasVal = true;
            }
        }
        public bool ComponentSpecified
        {
            get
            {
                return ComponentHasVal;
            }
        }
        private bool ComponentHasVal = false;
        public int _Component;
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true)]
        public int Index
        {
            get => this._Index;
            set
            {
                this._Index = value;
                IndexHasVal = true;
            }
        }
        public bool IndexSpecified
        {
            get
            {
                return IndexHasVal;
            }
        }
        private bool IndexHasVal = false;
        public int _Index;
        
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true)]
        public int Type
        {
            get => this._Type;
            set
            {
                this._Type = value;
                TypeHasVal = true;
            }
        }
        public bool TypeSpecified
        {
            get
            {
                return TypeHasVal;
            }
        }
        private bool TypeHasVal = false;
        public int _Type;
    }
    
    /// <summary>
    /// Message 481 reuses the names Type, Component and Index from message 480 but at different
    /// tags: Type, Component and Index are at 1, 2 and 3 here versus 3, 1 and 2 there. Values must
    /// be matched by name, not by tag, when copying between the two.
    /// </summary>
    [global::MessageAttribute(481)]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class GC_EquipSetStoneRet
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true)]
        public int Type
        {
            get => this._Type;
            set
            {
                this._Type = value;
                TypeHasVal = true;
            }
        }
        public bool TypeSpecified
        {
            get
            {
                return TypeHasVal;
            }
        }
        private bool TypeHasVal = false;
        public int _Type;
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true)]
        public int Component
        {
            get => this._Component;
            set
            {
                this._Component = value;
                ComponentHasVal = true;
            }
        }
        public bool ComponentSpecified
        {
            get
            {
                return ComponentHasVal;
            }
        }
        private bool ComponentHasVal = false;
        public int _Component;
        
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true)]
        public int Index
        {
            get => this._Index;
            set
            {
                this._Index = value;
                IndexHasVal = true;
            }
        }
        public bool IndexSpecified
        {
            get
            {
                return IndexHasVal;
            }
        }
        private bool IndexHasVal = false;
        public int _Index;
        
        /// <summary>
        /// Although marked required, Stone is a reference. StoneSpecified reports false whenever it
        /// is null, even after an assignment.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true)]
        public global::Shark.SMDSuitStone Stone
        {
            get => this._Stone;
            set
            {
                this._Stone = value;
                StoneHasVal = true;
            }
        }
        public bool StoneSpecified => this.Stone != null && StoneHasVal;
        private bool StoneHasVal = false;
        /// <summary>
        /// Writing _Stone directly bypasses StoneHasVal, so StoneSpecified stays false even if this
        /// field is non-null.
        /// </summary>
        public global::Shark.SMDSuitStone _Stone;
    }
    
    /// <summary>
    /// Message 482 holds one required SMDEquipItem. EquipItemSpecified is true only when the
    /// property has been assigned and currently holds a non-null object.
    /// </summary>
    [global::MessageAttribute(482)]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class GC_UpdateEquip
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true)]
        public global::Shark.SMDEquipItem EquipItem
        {
            get => this._EquipItem;
            set
            {
                this._EquipItem = value;
                EquipItemHasVal = true;
            }
        }
        public bool EquipItemSpecified => this.EquipItem != null && EquipItemHasVal;
        private bool EquipItemHasVal = false;
        public global::Shark.SMDEquipItem _EquipItem;
    }
    
    /// <summary>
    /// Message 483 carries two required box ids. Each has its own flag, so one can be set without
    /// the other.
    /// </summary>
    [global::MessageAttribute(483)]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class GC_ShowCSItemBox
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true)]
        public int FirstBoxId
        {
            get => this._FirstBoxId;
            set
            {
                this._FirstBoxId = value;
                FirstBoxIdHasVal = true;
            }
        }
        public bool FirstBoxIdSpecified
        {
            get
            {
                return FirstBoxIdHasVal;
            }
        }
        private bool FirstBoxIdHasVal = false;
        public int _FirstBoxId;
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true)]
        public int SecondBoxId
        {
            get => this._SecondBoxId;
            set
            {
                this._SecondBoxId = value;
                SecondBoxIdHasVal = true;
            }
        }
        public bool SecondBoxIdSpecified
        {
            get
            {
                return SecondBoxIdHasVal;
            }
        }
        private bool SecondBoxIdHasVal = false;
        public int _SecondBoxId;
    }
    
    /// <summary>
    /// Message 484 carries a single required BoxId.
    /// </summary>
    [global::MessageAttribute(484)]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class CG_OpenCSItemBox
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true)]
        public int BoxId
        {
            get => this._BoxId;
            set
            {
                this._BoxId = value;
                BoxIdHasVal = true;
            }
        }
        public bool BoxIdSpecified
        {
            get
            {
                return BoxIdHasVal;
            }
        }
        private bool BoxIdHasVal = false;
        public int _BoxId;
    }
    
    /// <summary>
    /// Message 485 carries a single required PoseId.
    /// </summary>
    [global::MessageAttribute(485)]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class CG_PlayPose
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true)]
        public int PoseId
        {
            get => this._PoseId;
            set
            {
                this._PoseId = value;
                PoseIdHasVal = true;
            }
        }
        public bool PoseIdSpecified
        {
            get
            {
                return PoseIdHasVal;
            }
        }
        private bool PoseIdHasVal = false;
        public int _PoseId;
    }
    
    /// <summary>
    /// Message 486 carries one required long in Poses. The class does not interpret its bits or
    /// value.
    /// </summary>
    [global::MessageAttribute(486)]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class GC_UpdatePoses
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true)]
        public long Poses
        {
            get => this._Poses;
            set
            {
                this._Poses = value;
                PosesHasVal = true;
            }
        }
        public bool PosesSpecified
        {
            get
            {
                return PosesHasVal;
            }
        }
        private bool PosesHasVal = false;
        public long _Poses;
    }
    
    /// <summary>
    /// Message 487 carries a scene class id, an X/Z float pair and a scene instance id, all
    /// required. The contract has no Y coordinate field.
    /// </summary>
    [global::MessageAttribute(487)]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class GC_GatherTeamMem
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true)]
        public int TargetSceneClassId
        {
            get => this._TargetSceneClassId;
            set
            {
                this._TargetSceneClassId = value;
                TargetSceneClassIdHasVal = true;
            }
        }
        public bool TargetSceneClassIdSpecified
        {
            get
            {
                return TargetSceneClassIdHasVal;
            }
        }
        private bool TargetSceneClassIdHasVal = false;
        public int _TargetSceneClassId;
        
        /// <summary>
        /// Float fields follow the same flag rule. A 0f set through the property counts as
        /// specified, while a field that was never assigned also reads 0f but reports false.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true)]
        public float TargetPosX
        {
            get => this._TargetPosX;
            set
            {
                this._TargetPosX = value;
                TargetPosXHasVal = true;
            }
        }
        public bool TargetPosXSpecified
        {
            get
            {
                return TargetPosXHasVal;
            }
        }
        private bool TargetPosXHasVal = false;
        public float _TargetPosX;
        
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true)]
        public float TargetPosZ
        {
            get => this._TargetPosZ;
            set
            {
                this._TargetPosZ = value;
                TargetPosZHasVal = true;
            }
        }
        public bool TargetPosZSpecified
        {
            get
            {
                return TargetPosZHasVal;
            }
        }
        private bool TargetPosZHasVal = false;
        public float _TargetPosZ;
        
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true)]
        public int TargetSceneInstId
        {
            get => this._TargetSceneInstId;
            set
            {
                this._TargetSceneInstId = value;
                TargetSceneInstIdHasVal = true;
            }
        }
        public bool TargetSceneInstIdSpecified
        {
            get
            {
                return TargetSceneInstIdHasVal;
            }
        }
        private bool TargetSceneInstIdHasVal = false;
        public int _TargetSceneInstId;
    }
    
    /// <summary>
    /// Message 488 has the same four fields at the same tags as message 487 and adds a required
    /// Result at tag 5. Code that fills only tags 1 to 4 leaves ResultSpecified false.
    /// </summary>
    [global::MessageAttribute(488)]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class CG_GatherTeamMem
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true)]
        public int TargetSceneClassId
        {
            get => this._TargetSceneClassId;
            set
            {
                this._TargetSceneClassId = value;
                TargetSceneClassIdHasVal = true;
            }
        }
        public bool TargetSceneClassIdSpecified
        {
            get
            {
                return TargetSceneClassIdHasVal;
            }
        }
        private bool TargetSceneClassIdHasVal = false;
        public int _TargetSceneClassId;
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true)]
        public float TargetPosX
        {
            get => this._TargetPosX;
            set
            {
                this._TargetPosX = value;
                TargetPosXHasVal = true;
            }
        }
        public bool TargetPosXSpecified
        {
            get
            {
                return TargetPosXHasVal;
            }
        }
        private bool TargetPosXHasVal = false;
        public float _TargetPosX;
        
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true)]
        public float TargetPosZ
        {
            get => this._TargetPosZ;
            set
            {
                this._TargetPosZ = value;
                TargetPosZHasVal = true;
            }
        }
        public bool TargetPosZSpecified
        {
            get
            {
                return TargetPosZHasVal;
            }
        }
        private bool TargetPosZHasVal = false;
        public float _TargetPosZ;
        
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true)]
        public int TargetSceneInstId
        {
            get => this._TargetSceneInstId;
            set
            {
                this._TargetSceneInstId = value;
                TargetSceneInstIdHasVal = true;
            }
        }
        public bool TargetSceneInstIdSpecified
        {
            get
            {
                return TargetSceneInstIdHasVal;
            }
        }
        private bool TargetSceneInstIdHasVal = false;
        public int _TargetSceneInstId;
        
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true)]
        public int Result
        {
            get => this._Result;
            set
            {
                this._Result = value;
                ResultHasVal = true;
            }
        }
        public bool ResultSpecified
        {
            get
            {
                return ResultHasVal;
            }
        }
        private bool ResultHasVal = false;
        public int _Result;
    }
    
    /// <summary>
    /// Messages 489 and 490 share one shape: a single required SceneId at tag 1.
    /// </summary>
    [global::MessageAttribute(489)]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class CG_WorldTrans
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true)]
        public int SceneId
        {
            get => this._SceneId;
            set
            {
                this._SceneId = value;
                SceneIdHasVal = true;
            }
        }
        public bool SceneIdSpecified
        {
            get
            {
                return SceneIdHasVal;
            }
        }
        private bool SceneIdHasVal = false;
        public int _SceneId;
    }
    
    /// <summary>
    /// Because the layout matches message 489, a SceneId can be copied between the two field for
    /// field.
    /// </summary>
    [global::MessageAttribute(490)]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class GC_WorldTrans
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true)]
        public int SceneId
        {
            get => this._SceneId;
            set
            {
                this._SceneId = value;
                SceneIdHasVal = true;
            }
        }
        public bool SceneIdSpecified
        {
            get
            {
                return SceneIdHasVal;
            }
        }
        private bool SceneIdHasVal = false;
        public int _SceneId;
    }
    
    /// <summary>
    /// Message 491 declares no members, so an instance carries no field data and is told apart only
    /// by its type.
    /// </summary>
    [global::MessageAttribute(491)]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class CG_RequestTeamerPosits
    {
    }
    
    /// <summary>
    /// Message 492 sends a required X/Z float pair with no scene id, unlike TeamerPosits and the
    /// gather messages.
    /// </summary>
    [global::MessageAttribute(492)]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class CG_RequestSetScenePos
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true)]
        public float PosX
        {
            get => this._PosX;
            set
            {
                this._PosX = value;
                PosXHasVal = true;
            }
        }
        public bool PosXSpecified
        {
            get
            {
                return PosXHasVal;
            }
        }
        private bool PosXHasVal = false;
        public float _PosX;
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true)]
        public float PosZ
        {
            get => this._PosZ;
            set
            {
                this._PosZ = value;
                PosZHasVal = true;
            }
        }
        public bool PosZSpecified
        {
            get
            {
                return PosZHasVal;
            }
        }
        private bool PosZHasVal = false;
        public float _PosZ;
    }
    
    /// <summary>
    /// TeamerPosits has its own message number, 493, and is the element type of
    /// GC_RetTeamerPosits.Data. Each entry holds a long user guid, a leader flag, a scene id and an
    /// X/Z pair, all required.
    /// </summary>
    [global::MessageAttribute(493)]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class TeamerPosits
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true)]
        public long UserGuid
        {
            get => this._UserGuid;
            set
            {
                this._UserGuid = value;
                UserGuidHasVal = true;
            }
        }
        public bool UserGuidSpecified
        {
            get
            {
                return UserGuidHasVal;
            }
        }
        private bool UserGuidHasVal = false;
        public long _UserGuid;
        
        /// <summary>
        /// Assigning false still raises IsLeaderHasVal, so IsLeaderSpecified cannot detect a
        /// non-leader entry. IsLeader itself must be read for that.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true)]
        public bool IsLeader
        {
            get => this._IsLeader;
            set
            {
                this._IsLeader = value;
                IsLeaderHasVal = true;
            }
        }
        public bool IsLeaderSpecified
        {
            get
            {
                return IsLeaderHasVal;
            }
        }
        private bool IsLeaderHasVal = false;
        public bool _IsLeader;
        
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true)]
        public int SceneId
        {
            get => this._SceneId;
            set
            {
                this._SceneId = value;
                SceneIdHasVal = true;
            }
        }
        public bool SceneIdSpecified
        {
            get
            {
                return SceneIdHasVal;
            }
        }
        private bool SceneIdHasVal = false;
        public int _SceneId;
        
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true)]
        public float X
        {
            get => this._X;
            set
            {
                this._X = value;
                XHasVal = true;
            }
        }
        public bool XSpecified
        {
            get
            {
                return XHasVal;
            }
        }
        private bool XHasVal = false;
        public float _X;
        
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true)]
        public float Z
        {
            get => this._Z;
            set
            {
                this._Z = value;
                ZHasVal = true;
            }
        }
        public bool ZSpecified
        {
            get
            {
                return ZHasVal;
            }
        }
        private bool ZHasVal = false;
        public float _Z;
    }
    
    /// <summary>
    /// Message 494 wraps a repeated list of TeamerPosits entries.
    /// </summary>
    [global::MessageAttribute(494)]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class GC_RetTeamerPosits
    {
        /// <summary>
        /// The list is empty by default, and the class puts no limit on its length.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public global::System.Collections.Generic.List<global::Shark.TeamerPosits> Data = new global::System.Collections.Generic.List<global::Shark.TeamerPosits>();
    }
    
    /// <summary>
    /// Message 495 has one required string and three optional ints at tags 2 to 4.
    /// </summary>
    [global::MessageAttribute(495)]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class GC_Tips
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true)]
        public string StrContent
        {
            get => this._StrContent;
            set
            {
                this._StrContent = value;
                StrContentHasVal = true;
            }
        }
        /// <summary>
        /// Specified needs a non-null string and an earlier assignment, so StrContent = null
        /// reports false. An empty string is non-null, so it reports true once assigned.
        /// </summary>
        public bool StrContentSpecified => this.StrContent != null && StrContentHasVal;
        private bool StrContentHasVal = false;
        public string _StrContent;
        
        /// <summary>
        /// Each optional int reports Specified only after assignment. A tip built with StrContent
        /// alone leaves ChannelIdSpecified, TipsTypeSpecified and IntParam1Specified false.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false)]
        public int ChannelId
        {
            get => this._ChannelId;
            set
            {
                this._ChannelId = value;
                ChannelIdHasVal = true;
            }
        }
        public bool ChannelIdSpecified
        {
            get
            {
                return ChannelIdHasVal;
            }
        }
        private bool ChannelIdHasVal = false;
        public int _ChannelId;
        
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false)]
        public int TipsType
        {
            get => this._TipsType;
            set
            {
                this._TipsType = value;
                TipsTypeHasVal = true;
            }
        }
        public bool TipsTypeSpecified
        {
            get
            {
                return TipsTypeHasVal;
            }
        }
        private bool TipsTypeHasVal = false;
        public int _TipsType;
        
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false)]
        public int IntParam1
        {
            get => this._IntParam1;
            set
            {
                this._IntParam1 = value;
                IntParam1HasVal = true;
            }
        }
        public bool IntParam1Specified
        {
            get
            {
                return IntParam1HasVal;
            }
        }
        private bool IntParam1HasVal = false;
        public int _IntParam1;
    }
    
    /// <summary>
    /// Message 496 carries a single required MissionId.
    /// </summary>
    [global::MessageAttribute(496)]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class CG_MissionTimeOutCheck
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true)]
        public int MissionId
        {
            get => this._MissionId;
            set
            {
                this._MissionId = value;
                MissionIdHasVal = true;
            }
        }
        public bool MissionIdSpecified
        {
            get
            {
                return MissionIdHasVal;
            }
        }
        private bool MissionIdHasVal = false;
        public int _MissionId;
    }
    
    /// <summary>
    /// Message 497 has a required Type at tag 1 and two optional fields. For example, setting only
    /// Type and BindMoney = 500 leaves ItemIdSpecified false while BindMoneySpecified is true.
    /// </summary>
    [global::MessageAttribute(497)]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class GC_TreasureMapRet
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true)]
        public int Type
        {
            get => this._Type;
            set
            {
                this._Type = value;
                TypeHasVal = true;
            }
        }
        public bool TypeSpecified
        {
            get
            {
                return TypeHasVal;
            }
        }
        private bool TypeHasVal = false;
        public int _Type;
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false)]
        public int ItemId
        {
            get => this._ItemId;
            set
            {
                this._ItemId = value;
                ItemIdHasVal = true;
            }
        }
        public bool ItemIdSpecified
        {
            get
            {
                return ItemIdHasVal;
            }
        }
        private bool ItemIdHasVal = false;
        public int _ItemId;
        
        /// <summary>
        /// BindMoney is a long while ItemId is an int, so values above int.MaxValue (2147483647)
        /// fit here but not in ItemId.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false)]
        public long BindMoney
        {
            get => this._BindMoney;
            set
            {
                this._BindMoney = value;
                BindMoneyHasVal = true;
            }
        }
        public bool BindMoneySpecified
        {
            get
            {
                return BindMoneyHasVal;
            }
        }
        private bool BindMoneyHasVal = false;
        public long _BindMoney;
    }
}
