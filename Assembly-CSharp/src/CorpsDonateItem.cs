using UnityEngine;
using rennotia;

/// <summary>
/// One part slot of a guild relic on the donation screen: icon, level, progress and the two
/// donate buttons, one for each resource the part accepts.
/// </summary>
public class CorpsDonateItem : MonoBehaviour
{
    public UISprite icon;
    public UILabel labelLevel;
    public UILabel labelExp;
    public UISprite expProcess;
    public GameObject btnDonate1;
    public GameObject btnDonate2;
    public UILabel labelNeed1;
    public UILabel labelNeed2;

    private DicFactionRemainsPart mConfig;

    /// <summary>
    /// A part of a locked relic shows its icon darkened at level 0 and can not be donated to.
    /// </summary>
    public void initeLockStatus(DicFactionRemainsPart config)
    {
        mConfig = config;
        SetupConfig();
        if (icon != null) UIUtil.SetGrey(icon, true);
        if (labelLevel != null) labelLevel.text = "LV0";
        if (labelExp != null) labelExp.text = string.Empty;
        if (expProcess != null) expProcess.fillAmount = 0;
        SetDonateActive(false);
    }

    /// <summary>
    /// A part above the relic level, or at the maximum part level, is full: its bar is complete
    /// and its donate buttons are hidden.
    /// </summary>
    public void initeStatus(Remains_Part part, int remainsLevel)
    {
        mConfig = LocalConfigManager.Instance.GetDicFactionRemainsPart(part.partId);
        SetupConfig();
        if (icon != null) UIUtil.SetGrey(icon, false);
        if (labelLevel != null) labelLevel.text = "LV" + part.partLevel;

        bool isFull = part.partLevel > remainsLevel || part.partLevel == CorpsData.Instance.GetRemainsPartLv();
        DicFactionRemainsPartLevel levelConfig = LocalConfigManager.Instance.GetDicFactionRemainsPartLevel(part.partId, part.partLevel);
        if (isFull)
        {
            if (labelExp != null) labelExp.text = string.Empty;
            if (expProcess != null) expProcess.fillAmount = 1;
        }
        else
        {
            if (labelExp != null) labelExp.text = part.nowExp + "/" + levelConfig.exp;
            if (expProcess != null) expProcess.fillAmount = part.nowExp * 1f / levelConfig.exp;
        }
        SetDonateActive(!isFull);
    }

    void SetupConfig()
    {
        if (icon != null) UIAtlasData.Instance.AssemBleAtlas(icon, mConfig.icon);
        if (labelNeed1 != null) labelNeed1.text = mConfig.needNum1 + string.Empty;
        if (labelNeed2 != null) labelNeed2.text = mConfig.needNum2 + string.Empty;
        if (btnDonate1 != null) UIEventListener.Get(btnDonate1).onClick = OnClickDonate;
        if (btnDonate2 != null) UIEventListener.Get(btnDonate2).onClick = OnClickDonate;
    }

    void SetDonateActive(bool active)
    {
        if (btnDonate1 != null) btnDonate1.SetActive(active);
        if (btnDonate2 != null) btnDonate2.SetActive(active);
    }

    /// <summary>
    /// Donates the button's resource to this part. On success the gained contribution is shown
    /// and recorded, and the donation screen refetches its info.
    /// </summary>
    void OnClickDonate(GameObject go)
    {
        int resType = (go == btnDonate1) ? mConfig.needResource1 : mConfig.needResource2;
        GUIRadar.Instance.Show();
        NetSender.Instance.faction_Donate(mConfig.partID, resType, new NetManager.RevCallBackWithPacket((p) =>
        {
            GUIRadar.Instance.Hide();
            Faction_Donate_Res backdata = p.data as Faction_Donate_Res;
            if (backdata.errorCode == 10000)
            {
                string record = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001167, "增加{0}军团贡献"), backdata.rewardCntbt);
                GUITips.ShowMessage(record, UIUtil.Color32Define.Green);
                CorpsData.Instance.AddDonateRecord(record);
                ObserverManager.Instance.Notify(ObserverManager.EType.CorpsDonateFinish);
            }
        }));
    }
}
