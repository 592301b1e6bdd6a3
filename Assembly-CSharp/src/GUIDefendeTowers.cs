/*
 * Shows three cannon towers and the player's two upgrade resources, reading all state from the
 * BloodDefenderData singleton. Show fills the resource labels, initialises each tower and binds
 * its click handlers. A tower button click checks both costs, disables the button and sends an
 * upgrade request. On success it shows a level-up tip and reports the spent resources to
 * analytics. Init must run before Show, because mRoot is handed to the towers.
 */
using UnityEngine;

/// <summary>
/// 火山要塞塔界面
/// </summary>
public class GUIDefendeTowers : GUIWinContent
{
    //根节点
    public Transform ROOT;

    //塔
    public CBUI.ItemTower tower1;
    public CBUI.ItemTower tower2;
    public CBUI.ItemTower tower3;

    //资源图标
    public UISprite roleResIcon1;
    public UISprite roleResIcon2;

    //资源数量
    public UILabel roleResVal1;
    public UILabel roleResVal2;

    //主界面
    GUIBloodDefender mRoot;

    /// <summary>
    /// 初始化
    /// </summary>
    public override void Init(GUIWindow gui)
    {
        base.Init(gui);
        // The host window must be a GUIBloodDefender or this cast throws; mRoot is later used for
        // unit popups.
        mRoot = (GUIBloodDefender)gui;
    }

    public override void Show()
    {
        base.Show();

        // With no cannon state, nothing is filled or bound, so the towers keep whatever they
        // showed before.
        if (BloodDefenderData.Instance.canonState == null)
        {
            return;
        }

        //资源数量
        int powerGN = BloodDefenderData.Instance.canonState.roleGnpwdr;
        int sand = BloodDefenderData.Instance.canonState.roleSand;

        //界面资源
        roleResVal1.text = powerGN.ToString();
        roleResVal2.text = sand.ToString();

        //3个塔
        BloodDefenderData.BlockHouseData data1 = BloodDefenderData.Instance.GetCannonByIndex(1);
        // Data indices 1 to 3 map to tower1 to tower3.
        tower1.Init(mRoot, data1, 0);
        // Handlers are assigned with = rather than +=, so showing the panel again does not stack
        // duplicate callbacks.
        tower1.onButtonClick = OnTowerButton;
        tower1.itemUnit.onUnitClick = OnTowerUnitClick;

        BloodDefenderData.BlockHouseData data2 = BloodDefenderData.Instance.GetCannonByIndex(2);
        tower2.Init(mRoot, data2, 0);
        tower2.onButtonClick = OnTowerButton;
        tower2.itemUnit.onUnitClick = OnTowerUnitClick;

        BloodDefenderData.BlockHouseData data3 = BloodDefenderData.Instance.GetCannonByIndex(3);
        tower3.Init(mRoot, data3, 0);
        tower3.onButtonClick = OnTowerButton;
        tower3.itemUnit.onUnitClick = OnTowerUnitClick;
    }

    public override void Hide()
    {
        base.Hide();
    }

    public override void OnClick(GameObject go)
    {

    }

    //点击炮塔单位
    void OnTowerUnitClick(ItemDicNPCBattleUnit item)
    {
        mRoot.ShowDicNPCBattleUnit(item.dicData, item.transform.position);
    }

    //点击炮塔
    void OnTowerButton(CBUI.ItemTower it)
    {
        // Both costs must be covered. For example, 50 powder against a 60-powder cost fails even
        // if there is enough sand. Towers without cannoInfo ignore the click.
        if (it.Data.cannoInfo != null)
        {
            //资源限制判断
            if (BloodDefenderData.Instance.canonState.roleGnpwdr < it.Data.cannoInfo.costGnpwdr ||
                BloodDefenderData.Instance.canonState.roleSand < it.Data.cannoInfo.costSand)
            {
                GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000406, "资源不足"));
                return;
            }

            //禁用按钮
            it.EnableButton(false);

            //升级
            NetSender.Instance.Copy_Blood_Cono_Update(it.Data.resData.unit.id, it.Data.resData.unit.level + 1,
                (Packet p) =>
                {
                    // The button was disabled before sending, and this callback does not re-enable
                    // it. The list refresh at the end runs whatever errorCode comes back.
                    rennotia.Copy_Blood_Cono_Update_Res response = (rennotia.Copy_Blood_Cono_Update_Res)p.data;
                    if (response.errorCode == (int)rennotia.PacketErrorCodeEnum.Code_OK)
                    {
                        //显示浮动文本
                        GUIManager.Instance.ShowWindowAsync<GUITips>(null, (GUITips gui) =>
                        {
                            // Chinese puts the new level between the two words; other languages
                            // append it after both. For example, upgrading level 4 gives the
                            // phrase, then the word, then 5.
                            if (GameDefines.GameLanguage == ELanguage.Cn)
                            {
                                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000407, "已经成功升到") + (it.Data.resData.unit.level + 1) + LocalConfigManager.Instance.GetScriptWordByID(80000044, "级"), UIUtil.Color32Define.Green);
                            }
                            else
                            {
                                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000407, "已经成功升到") + LocalConfigManager.Instance.GetScriptWordByID(80000044, "级") + (it.Data.resData.unit.level + 1), UIUtil.Color32Define.Green);
                            }

                            // Analytics are sent only on success, after the tip window is ready.
                            AnalystUpdate(it);
                        });
                    }

                    //刷新
                    BloodDefenderData.Instance.RequestCanonList();
                }
            );
        }
    }

    //塔升级数据分析
    void AnalystUpdate(CBUI.ItemTower tower)
    {
        // The level text uses dicData.unitLevel + 1, while the request used resData.unit.level +
        // 1. Sand and powder are then reported as two separate entries with their cost values.
        string action = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000914, "升级{0}到{1}级"), tower.itemUnit.labelName.text, tower.itemUnit.dicData.unitLevel + 1);

        //卡布西资源
        ThirdSDKManager.Instance.AnalystRoleItem(true, CopyData.EDropType.Sand.ToString(), BattleUI.BattleDropItem.GetBattleDropItemName(CopyData.EDropType.Sand), tower.Data.cannoInfo.costSand, action);

        //光能粉资源
        ThirdSDKManager.Instance.AnalystRoleItem(true, CopyData.EDropType.Gnpower.ToString(), BattleUI.BattleDropItem.GetBattleDropItemName(CopyData.EDropType.Gnpower), tower.Data.cannoInfo.costGnpwdr, action);
    }
}
