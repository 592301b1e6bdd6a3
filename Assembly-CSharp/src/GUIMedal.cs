/*
 * Shows the player's camp medals in a grid, one row per medal from local config, with its stock,
 * its forging time and four buttons. Which buttons show depends on the building level, the forging
 * state and the stock. Show keeps the building it is given and subscribes Refresh to MedalData
 * notifications, so every change to the medal data rebuilds the whole grid. Hide removes that
 * subscription and notifies "GUIMedal_2" children to close. Each button carries its DicMedal as
 * its listener parameter, and OnClick reads it back to choose the action.
 */
using UnityEngine;
using rennotia;

/// <summary>
/// The medal building's own window: the camp's medals, each with its stock and forging time; a
/// medal that the building's level opens is forged (the medal list is asked again once the server
/// takes the order), the one being forged is finished with diamonds or cancelled, and a stocked
/// medal is granted to a unit (GUIMedalGrant, which closes with this window).
/// </summary>
public class GUIMedal : GUIWindow
{
    public UIGrid grid;
    public GameObject itemPrefab;

    /// <summary>
    /// Set only from Show's data and read by every UpdateDate for the building level, so Show must
    /// be given a BuildingControl; with the "as" cast, any other data leaves this null.
    /// </summary>
    private BuildingControl building;

    public override void Show(object data = null)
    {
        // Assigned before base.Show and the first UpdateDate, because each row compares the
        // medal's open level against this building's level.
        building = data as BuildingControl;
        base.Show(data);
        // Every Show registers Refresh and every Hide unregisters it, so the two calls stay paired
        // across repeated openings.
        ObserverManager.Instance.Register(ObserverManager.EType.MedalData, Refresh);
        UpdateDate();
    }

    public override void Hide()
    {
        ObserverManager.Instance.UnRegister(ObserverManager.EType.MedalData, Refresh);
        // Sent before base.Hide, so windows listening for this key close together with this one.
        ObserverManager.Instance.Notify(ObserverManager.EType.CloseChildrenwithFather, "GUIMedal_2");
        base.Hide();
    }

    void Refresh(params object[] data)
    {
        UpdateDate();
    }

    public override void UpdateDate(params object[] args)
    {
        // Removes the previous rows first, so a refresh rebuilds the list instead of appending to
        // it; each new row is named "Medal_" plus its id.
        HelpUtil.ClearChild(grid.transform);
        foreach (DicMedal medal in LocalConfigManager.Instance.GetMedals((int)PlayerData.Instance.playerRoleBase.campId))
        {
            GameObject go = NGUITools.AddChild(grid.gameObject, itemPrefab);
            go.name = "Medal_" + medal.medalID;
            int stock = MedalData.Instance.GetStockNum(medal.medalID);
            // For example, openRatings 3 with building level 5 opens the medal; at building level
            // 2 the construct button stays hidden.
            bool open = medal.openRatings <= building.buildingData.buildingLevel;
            bool forging = MedalData.Instance.IsConstructing(medal);
            UIUtil.SetChildTextInSafe(go.transform, "LabelName", LocalConfigManager.Instance.GetWordByID(medal.medalName));
            UIUtil.SetChildSpriteInSafe(go.transform, "MedalIcon", medal.icon.ToString());
            UIUtil.SetChildTextInSafe(go.transform, "LabelStockNum", stock.ToString());
            // While a medal is forging, its label shows MedalData's single constructRemainTime,
            // truncated to int; otherwise it shows the medal's full consumeTime.
            UIUtil.SetChildTextInSafe(go.transform, "LabelTime", HelpUtil.GetTimeFormatInSeconds(forging ? (int)MedalData.Instance.constructRemainTime : medal.consumeTime));
            // Construct shows only when the medal is open and IsQueneConstructing is false for it.
            SetButton(go.transform, "BtnConstruct", medal, open && !MedalData.Instance.IsQueneConstructing(medal));
            SetButton(go.transform, "BtnFinish", medal, forging);
            SetButton(go.transform, "BtnCancel", medal, forging);
            // Grant shows only with stock above zero; Finish and Cancel above show only while this
            // medal is forging.
            SetButton(go.transform, "BtnGrant", medal, stock > 0);
        }
        // Lays out the rows just added, since the grid does not place children on its own.
        grid.Reposition();
        // Binds the rows' buttons to OnClick.
        base.UpdateDate(args);
    }

    private void SetButton(Transform row, string name, DicMedal medal, bool active)
    {
        // ActiveChildInSafe sets the child's visibility and returns it, or null when there is
        // none; only a found button gets its medal attached.
        GameObject button = UIUtil.ActiveChildInSafe(row, name, active);
        if (button != null)
        {
            UIEventListener.Get(button).parameter = medal;
        }
    }

    protected override void OnClick(GameObject go)
    {
        // The parameter is null for objects with no DicMedal attached, so every branch below also
        // checks medal for null.
        DicMedal medal = UIEventListener.Get(go).parameter as DicMedal;
        if (go.name == "BtnConstruct" && medal != null)
        {
            // Asks for a normal forge with 0 as the third argument; the list is only asked again
            // once the reply arrives.
            NetSender.Instance.Medal_Construct_Req(medal.medalID, (int)GUIMedalHelper.MedalConstructOpCode.Normal, 0, delegate(Packet p)
            {
                if (((Medal_Construct_Res)p.data).errorCode == 10000)
                {
                    // Only errorCode 10000 triggers the refresh; any other code leaves the data
                    // and the grid as they are.
                    MedalData.Instance.UpdateDataFromServer();
                }
            });
        }
        else if (go.name == "BtnFinish" && medal != null)
        {
            GUIMedalHelper.FinishConstructing(medal);
        }
        else if (go.name == "BtnCancel" && medal != null)
        {
            GUIMedalHelper.CancelConstructing(medal);
        }
        else if (go.name == "BtnGrant" && medal != null)
        {
            // Once the grant window loads, it gets this window as its RootGUI.
            GUIManager.Instance.ShowWindowAsync<GUIMedalGrant>(medal, delegate(GUIMedalGrant gui)
            {
                gui.RootGUI = this;
            });
        }
        // Runs after whichever branch matched, including clicks that matched none.
        base.OnClick(go);
    }
}
