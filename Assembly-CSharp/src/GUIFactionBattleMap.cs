using UnityEngine;

/// <summary>
/// The faction battle map opened from the main screen: the cities of the map and the list of
/// cities being fought over; the data comes from FactionBattleData.
/// </summary>
public class GUIFactionBattleMap : GUIWindow
{
    public FactionBattleFightingCityList fightingCityList;

    public override void Show(object data = null)
    {
        base.Show(data);
        ObserverManager.Instance.Register(ObserverManager.EType.FactionBattleCityList, OnCityList);
        if (fightingCityList != null)
        {
            fightingCityList.Show();
        }
    }

    public override void Hide()
    {
        ObserverManager.Instance.UnRegister(ObserverManager.EType.FactionBattleCityList, OnCityList);
        base.Hide();
    }

    private void OnCityList(params object[] data)
    {
        if (fightingCityList != null)
        {
            fightingCityList.Show();
        }
    }
}
