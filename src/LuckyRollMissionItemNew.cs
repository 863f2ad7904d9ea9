/*
 * Shows one lucky-roll mission row and lets the player claim its reward. Awake caches the bit
 * number for item show type 7601 and binds widgets by their fixed positions in the attribute list.
 * InitReward stores the config ID, refreshes the claim state through LuckyRollNewData, sets the
 * description and fills the reward grid. The button sends a claim request for the stored ID. Sort
 * is only set in SetLingQu, so it holds a real value only after InitReward or SetLingQu has run.
 */
using Games.Item;
using Shark;
using System.Collections.Generic;
using UnityEngine;

public class LuckyRollMissionItemNew : ComponentBase
{
    private UIGrid m_RewardGrid = null;
    private GameObject m_RewardObj = null;
    private GameObject m_LingQuBtn = null;
    private GameObject m_YiLingQu = null;
    private GameObject m_NoLingQu = null;
    private UILabel m_Dic = null;

    private int m_BitNum;

    /// <summary>
    /// Stays -1 until InitReward assigns a config ID, and OnClickExchange sends whatever value it
    /// holds.
    /// </summary>
    private int Index = -1;
    private int m_Sort;

    public int Sort { get { return m_Sort; } }

    public override void Awake()
    {
        // Computed once here and passed to every UIItemCtrl.ChangeItem call in InitReward.
        m_BitNum = Utils.GetBitNumOfItemShowTypeList(7601);
        InitInspector();
    }

    void InitInspector()
    {
        AttributeList list = GetAttrList();
        List<GameObject> objList = list.m_lstGameObj;

        // Positions 0 to 4 must match the order of objects in the attribute list: grid, reward
        // template, claim button, claimed marker, not-reached marker.
        m_RewardGrid = objList[0].GetComponent<UIGrid>();
        m_RewardObj = objList[1];
        m_LingQuBtn = objList[2];
        m_YiLingQu = objList[3];
        m_NoLingQu = objList[4];

        List<UILabel> labelList = list.m_lstLabel;
        m_Dic = labelList[0];

        list.m_lstUIButton[0].onClick.Add(new EventDelegate(OnClickExchange));
    }

    /// <summary>
    /// 初始化奖励
    /// </summary>
    public void InitReward(Tab_LuckyRollMission vConfig)
    {
        if (vConfig == null)
        {
            return;
        }

        // Index has to be set before SetLingQu, which reads it.
        Index = vConfig.ID;
        SetLingQu();

        Tab_SYHXianYuShengHuiAward award = GameManager.gameManager.PlayerDataPool.LuckyRollNewData.GetBonusStageByMissionId(Index);
        if (award == null)
        {
            return;
        }
        m_Dic.text = StrDictionary.GetClientDictionaryString(award.DicId);

        Tab_SYHBonusByStage info = Shark.DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(award.AwardIdex);
        if (info == null)
        {
            return;
        }

        //奖励
        GameObject rcItem = null;
        int count = 0;
        for (int i = 0; i < info.ItemIDList.Count; ++i)
        {
            int ItemID = info.ItemIDList[i];
            int Num = info.ItemNumList[i];
            // Skipped entries do not take a grid slot, so count only advances for items that are
            // shown.
            if (ItemID < 0 || Num <= 0)
            {
                continue;
            }

            // Reuses or creates the child at position count under the grid, using m_RewardObj as
            // the template.
            rcItem = UITool.GetOrCreateGo(count, m_RewardGrid.transform, m_RewardObj);
            CItem curItem = new CItem();
            curItem.ItemId = ItemID;
            curItem.ItemCount = Num;
            curItem.BindFlag = true;
            UIItemCtrl uic = this.CheckAndAddComp<UIItemCtrl>(rcItem);
            uic.ChangeItem(curItem, m_BitNum);
            uic.SetBtnOnClickNoneBtnAndNoneGetPath();
            ++count;
        }
        // Hides children left over from a longer earlier list; for example, with 5 old children
        // and count 3, the last two are hidden.
        UITool.SetChildActiveFalse(count, m_RewardGrid.transform);
        m_RewardGrid.Reposition();
    }

    /// <summary>
    /// 根据索引，设置领取状态
    /// </summary>
    public void SetLingQu()
    {
        int stage = GameManager.gameManager.PlayerDataPool.LuckyRollNewData.GetRightMissionStage(Index);

        // Claimed rows get 2000 added, so sorting by Sort places them after unclaimed rows; for
        // example, ID 3 becomes 2003 once claimed.
        m_Sort = Index;
        if (stage == 2)
        {
            m_Sort += 2000;
        }

        // Stage 0 means not reached, 1 means claimable and 2 means claimed, so exactly one of the
        // three objects is active.
        m_NoLingQu.SetActive(stage == 0);
        m_LingQuBtn.SetActive(stage == 1);
        m_YiLingQu.SetActive(stage == 2);
    }

    private void OnClickExchange()
    {
        GameManager.gameManager.SoundManager.PlaySoundEffect(22021, 1f);

        CG_TimeLimitActivity_Ask msg = new CG_TimeLimitActivity_Ask();
        // Activity 26 is the same ID that LuckyRollNewData uses for its base-table lookup, and the
        // row's mission ID is sent as SelectIndex.
        msg.TimeLimitActivityId = 26;
        msg.ReqType = 1;

        msg.SelectIndex = Index;
        NetworkSystem.Instance.SendMessage(msg);
    }
}
