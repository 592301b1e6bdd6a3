/*
 * Shows the army supply prompt only when PlayerData says supply is needed and the game is not in
 * the Base state. Display is delegated to ArmySupplyControl, whose second callback hides this
 * window. BtnGoBack sets isNeedToShowArmySupplyUI, switches the game to Base and closes the
 * window.
 */
using UnityEngine;

public class GUIArmySupplyConfirm : GUIWindow
{
    public Transform btnArmy;
    public Transform btnSpeed;

    public ArmySupplyControl armySupplyControl;

    public GUIArmySupplyConfirm()
    {
    }

    public override void Awake()
    {
        base.Awake();
    }

    public override void Show(object data)
    {
        // Show returns without showing anything when supply is not needed or the game is already
        // in Base.
        if (PlayerData.Instance.isNeedToArmySupply == false ||
            GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Base)
        {
            return;
        }

        base.Show(data);

        armySupplyControl.Show(()=> 
        {
            if (!btnArmy.gameObject.activeInHierarchy)
            { }
        }, ()=> {
            Hide();
        }, ()=> {
            if (!btnSpeed.gameObject.activeInHierarchy)
            { }
            });
    }

    protected override void OnClick(GameObject go)
    {
        base.OnClick(go);

        string id = go.name;

        if (id.Equals("BtnGoBack"))           //继续补兵
        {
            //增加一个参数，避免再次进入arena时再次弹出需要补兵的提示
            PlayerData.Instance.isNeedToShowArmySupplyUI = true;
            GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Base, true);
            Hide();
        }
    }

    /// <summary>
    /// Hiding the window also hides its ArmySupplyControl.
    /// </summary>
    public override void Hide()
    {
        base.Hide();
        armySupplyControl.Hide();
    }
}
