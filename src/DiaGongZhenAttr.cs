/*
 * A Unity UI panel that shows the player's current GongZhen tier bonus and previews the next tier.
 * Awake takes two block GameObjects and a close button from the attribute list, then calls
 * OnEnable, which rebuilds every label from the player's inlay data. InitAttr derives a tier id
 * from the total level and looks up the current and next rows in Tab_DiamondGongZhenAll. It then
 * picks one of three layouts: no tier reached yet, top tier, or a tier with a next one.
 */
using UnityEngine;
using Shark;

public class DiaGongZhenAttr : ComponentBase
{
    public override void Awake()
    {
        // InitInspector must run before OnEnable, because InitAttr dereferences m_OldAttrInfo and
        // m_NewAttrInfo, which are only set there.
        InitInspector();
        OnEnable();
    }

    private void InitInspector()
    {
        // References are taken by index, so the order in the attribute list matters: game object 0
        // is the current block, 1 the next-tier block, and button 0 closes the panel.
        AttributeList attrList = GetAttrList();
        var lstObj = attrList.m_lstGameObj;
        var lstBtn = attrList.m_lstUIButton;
        m_OldAttrInfo = lstObj[0];
        m_NewAttrInfo = lstObj[1];


        var closeBtn = lstBtn[0];
        closeBtn.onClick.Add(new EventDelegate(CloseUI));
    }

    public override void OnDestroy()
    {
        // Drops the cached block references when the component is destroyed.
        m_OldAttrInfo = null;
        m_NewAttrInfo = null;
    }

    public override void OnEnable()
    {
        InitAttr();
    }

    private void InitAttr()
    {
        // The tier id comes from integer division: levels 0–99 give 1, and 250 gives 3, so rows 3
        // and 4 are fetched as current and next.
        int allLevel = m_inlaydata.GetGongZhenAllLevel();
        int infoType = allLevel / 100 + 1;
        Tab_DiamondGongZhenAll curInlayTab = DataInstance<Tab_DiamondGongZhenAll>.Instance.GetDataById(infoType);
        Tab_DiamondGongZhenAll nextInlayTab = DataInstance<Tab_DiamondGongZhenAll>.Instance.GetDataById(infoType + 1);

        //当前
        UILabel oldTopLabel = m_OldAttrInfo.transform.Find("TopLabel").GetComponent<UILabel>();
        UILabel oldAttr1 = m_OldAttrInfo.transform.Find("Attr1").GetComponent<UILabel>();
        UILabel oldAttr2 = m_OldAttrInfo.transform.Find("Attr2").GetComponent<UILabel>();
        UILabel oldAttr3 = m_OldAttrInfo.transform.Find("Attr3").GetComponent<UILabel>();
        UILabel oldRealLabel = m_OldAttrInfo.transform.Find("RealLabel").GetComponent<UILabel>();
        //下一级
        UILabel newTopLabel = m_NewAttrInfo.transform.Find("TopLabel").GetComponent<UILabel>();
        UILabel newAttr1 = m_NewAttrInfo.transform.Find("Attr1").GetComponent<UILabel>();
        UILabel newAttr2 = m_NewAttrInfo.transform.Find("Attr2").GetComponent<UILabel>();
        UILabel newAttr3 = m_NewAttrInfo.transform.Find("Attr3").GetComponent<UILabel>();

        // Tier 1 is the not-yet-reached state: the current block shows only a red heading and the
        // raw total level, while the next block shows the first tier's required LvSum and its
        // three bonuses; curInlayTab is not read here.
        if (infoType == 1)//未开启功真合璧
        {
            oldTopLabel.text = StrDictionary.GetClientDictionaryString(25725);
            oldTopLabel.color = Utils.GetColorByString("FF625B");
            oldAttr1.text = StrDictionary.GetClientDictionaryString(30110026) + "+"+allLevel;
            oldAttr2.gameObject.SetActive(false);
            oldAttr3.gameObject.SetActive(false);
            oldRealLabel.gameObject.SetActive(false);

            m_NewAttrInfo.gameObject.SetActive(true);
            // The next block sits at y -180 here but -260 in the final branch, where the current
            // block shows all its rows.
            m_NewAttrInfo.transform.localPosition = new Vector3(-258, -180, 0);
            newTopLabel.text = StrDictionary.GetClientDictionaryString(30110025) + "+" + nextInlayTab.LvSum;
            // Attribute values are stored in hundredths of a percent, so a stored 250 displays as
            // "+2.5%".
            newAttr1.text = StrDictionary.GetClientDictionaryString(nextInlayTab.AttrIdList[0]) + "+"+ nextInlayTab.AttrValueList[0]/100f+"%";
            newAttr2.text = StrDictionary.GetClientDictionaryString(nextInlayTab.AttrIdList[1]) + "+" + nextInlayTab.AttrValueList[1] / 100f + "%";
            newAttr3.text = StrDictionary.GetClientDictionaryString(nextInlayTab.AttrIdList[2]) + "+" + nextInlayTab.AttrValueList[2] / 100f + "%";
        }
        else if(nextInlayTab == null)
        {
            oldTopLabel.color = Utils.GetColorByString("34BA45");
            // The current block's rows are re-enabled in both reached branches, because the first
            // branch hides them on the same persistent objects and OnEnable can run again.
            oldRealLabel.gameObject.SetActive(true);
            oldAttr2.gameObject.SetActive(true);
            oldAttr3.gameObject.SetActive(true);
            // At the top tier there is nothing to preview, so the next-tier block is hidden; the
            // other branches show it again.
            m_NewAttrInfo.gameObject.SetActive(false);
            oldTopLabel.text = StrDictionary.GetClientDictionaryString(30110025) + "+" + curInlayTab.LvSum;
            oldAttr1.text = StrDictionary.GetClientDictionaryString(curInlayTab.AttrIdList[0]) + "+" + curInlayTab.AttrValueList[0] / 100f + "%";
            oldAttr2.text = StrDictionary.GetClientDictionaryString(curInlayTab.AttrIdList[1]) + "+" + curInlayTab.AttrValueList[1] / 100f + "%";
            oldAttr3.text = StrDictionary.GetClientDictionaryString(curInlayTab.AttrIdList[2]) + "+" + curInlayTab.AttrValueList[2] / 100f + "%";
            oldRealLabel.text = StrDictionary.GetClientDictionaryString(30110026) + "+" + allLevel;
        }
        else
        {
            oldTopLabel.color = Utils.GetColorByString("34BA45");
            oldRealLabel.gameObject.SetActive(true);
            oldAttr2.gameObject.SetActive(true);
            oldAttr3.gameObject.SetActive(true);

            oldTopLabel.text = StrDictionary.GetClientDictionaryString(30110025) + "+" + curInlayTab.LvSum;
            oldAttr1.text = StrDictionary.GetClientDictionaryString(curInlayTab.AttrIdList[0]) + "+" + curInlayTab.AttrValueList[0] / 100f + "%";
            oldAttr2.text = StrDictionary.GetClientDictionaryString(curInlayTab.AttrIdList[1]) + "+" + curInlayTab.AttrValueList[1] / 100f + "%";
            oldAttr3.text = StrDictionary.GetClientDictionaryString(curInlayTab.AttrIdList[2]) + "+" + curInlayTab.AttrValueList[2] / 100f + "%";
            oldRealLabel.text = StrDictionary.GetClientDictionaryString(30110026) + "+" + allLevel;

            m_NewAttrInfo.gameObject.SetActive(true);
            m_NewAttrInfo.transform.localPosition = new Vector3(-258, -260, 0);
            newTopLabel.text = StrDictionary.GetClientDictionaryString(30110025) + "+" + nextInlayTab.LvSum;
            newAttr1.text = StrDictionary.GetClientDictionaryString(nextInlayTab.AttrIdList[0]) + "+" + nextInlayTab.AttrValueList[0] / 100f + "%";
            newAttr2.text = StrDictionary.GetClientDictionaryString(nextInlayTab.AttrIdList[1]) + "+" + nextInlayTab.AttrValueList[1] / 100f + "%";
            newAttr3.text = StrDictionary.GetClientDictionaryString(nextInlayTab.AttrIdList[2]) + "+" + nextInlayTab.AttrValueList[2] / 100f + "%";
        }
    }

    #region CallBack方法

    public void CloseUI()
    {
        // Close-button callback registered in InitInspector.
        UIManager.CloseUI(626);
    }
    #endregion

    #region 数据声明

    InlayData m_inlaydata
    {
        // Read through on every access, so each OnEnable shows the pool's current inlay data.
        get { return GameManager.gameManager.PlayerDataPool.InlayData; }
    }

    GameObject m_OldAttrInfo;
    GameObject m_NewAttrInfo;
    #endregion
}
