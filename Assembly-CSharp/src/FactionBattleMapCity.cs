/*
 * Shows one city marker on the faction battle map and reports clicks on it. UpdateInfo rewrites
 * the name, resource icon, owner flag, economy pie and battle indicator from the given city info
 * and keeps that info. OnClick, reached through NGUI's click message, passes the stored city to
 * onCityClick when a listener is set.
 */
using System;
using UnityEngine;

/// <summary>
/// 阵营战地图城市
/// </summary>
public class FactionBattleMapCity : MonoBehaviour {
    public Action<FactionBattleData.CityInfo> onCityClick;
    public UILabel lbName;
    public UISprite spIconRes;
    public Transform tranRate;
    public Transform tranFighting;
    public UISprite spFlag;

    private FactionBattleData.CityInfo _cityInfo;

    public void UpdateInfo(FactionBattleData.CityInfo cityInfo) {
        _cityInfo = cityInfo;

        lbName.text = _cityInfo.realCityName;
        UIAtlasData.Instance.AssemBleAtlas(spIconRes, UIUtil.GetResIconName(_cityInfo.produceResType));

        // Occupied city: the flag sprite is named by camp, so campID 2 gives Flag2. Pie2 fills to
        // the Soviet plus German share and Pie3 to the Soviet share only, layered over Pie1;
        // shares of 0.3 and 0.5 give fills of 0.8 and 0.3.
        if (_cityInfo.campID > 0) {
            spFlag.cachedGameObject.SetActive(true);
            spFlag.spriteName = "Flag" + _cityInfo.campID;
            tranRate.Find("Pie0").gameObject.SetActive(false);
            tranRate.Find("Pie1").gameObject.SetActive(true);
            tranRate.Find("Pie2").gameObject.SetActive(true);
            tranRate.Find("Pie2").GetComponent<UISprite>().fillAmount = _cityInfo.sovietEconomyRate + _cityInfo.germansEconomyRate;
            tranRate.Find("Pie3").gameObject.SetActive(true);
            tranRate.Find("Pie3").GetComponent<UISprite>().fillAmount = _cityInfo.sovietEconomyRate;
        }
        else {
            spFlag.cachedGameObject.SetActive(false);
            tranRate.Find("Pie0").gameObject.SetActive(true);
            tranRate.Find("Pie1").gameObject.SetActive(false);
            tranRate.Find("Pie2").gameObject.SetActive(false);
            tranRate.Find("Pie3").gameObject.SetActive(false);
        }

        // Combat icons show only while the battle is open and this city is being fought over, with
        // the attacker in Icon1 and the defender in Icon2.
        if (FactionBattleData.Instance.isOpen && FactionBattleData.Instance.IsFightingCity(_cityInfo.cityID)) {
            tranFighting.gameObject.SetActive(true);
            UIUtil.SetChildSpriteInSafe(tranFighting, "Icon1", UIUtil.GetCampIconSpriteName(FactionBattleData.Instance.GetAttackCampId(_cityInfo.cityID)));
            UIUtil.SetChildSpriteInSafe(tranFighting, "Icon2", UIUtil.GetCampIconSpriteName(FactionBattleData.Instance.GetDefenceCampId(_cityInfo.cityID)));
        }
        else {
            tranFighting.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Before any UpdateInfo call, the listener receives null.
    /// </summary>
    private void OnClick() {
        if (onCityClick != null) {
            onCityClick(_cityInfo);
        }
    }
}
