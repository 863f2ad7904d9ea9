namespace Shark
{
    /// <summary>
    /// Ids of the per-player mission data values (Missions.GetMissionDataById). Tables also name
    /// these ids by number, and the EMissionClearId values share this id space, so the two enums
    /// keep apart ranges.
    /// </summary>
    public enum EMissionDataId
    {
        MDID_ENTERSIDETREASURE = 1,
        EM_DADIAN_NOTDEAL_CHECK = 2,
        EM_DADIAN_CONSUME_ONLY = 3,
        EM_DADIAN_DAY_CONSUME_NOTDEAL_CHECK = 4,
        EM_DailyActivity = 5,
        EM_VIP_PAY_RECORD_GOLD_TIME = 6,
        EM_VIP_PAY_RECORD_GOLD = 7,
        EM_DAY_CONSUME = 8,
        EMID_Accumulative_Recharge = 9,
        EMID_JianBaoGe_ShowId = 10,
        EMID_NiuDanJi_ShowId = 11,
        EMID_ShouChongReward = 12,
        EMID_OperationReward = 13,
        EMID_RechargeMore = 14,
    }

    /// <summary>
    /// Mission data values the server clears on its own schedule; read as
    /// (EMissionDataId)EMissionClearId.X.
    /// </summary>
    public enum EMissionClearId
    {
        EMCID_NewPlayerFirstReche = 1001,
        EMCID_SevenDays = 1002,
        EMCID_Endless = 1003,
    }

    /// <summary>
    /// Ids of the per-player mission flags (Missions.GetMissionFlagById).
    /// </summary>
    public enum EMissionFlagId
    {
        EMFID_CardRanking_Rew = 1,
    }

    /// <summary>
    /// Equipment slots, the values of Tab_EquipAttr.Component. CItem groups the slots by these
    /// numbers: 2, 8 and 9 are the weapon slots and 3 is the guardian.
    /// </summary>
    public enum EquipPos
    {
        EP_WEAPON = 2,
        EP_PARTNER = 3,
        EP_STUFF = 8,
        EP_STONE = 9,
    }
}
