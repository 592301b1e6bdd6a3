/*
 * Previews the selected PVP stage and starts a semi-automatic battle against it. Show fills the
 * reward slot, city name, difficulty stars and enemy avatar and name from
 * PVPData.Instance.selectGuanKa. It then clears the unit grid and asks the server for the enemy
 * units, building one list item per unit when the reply arrives. The battle button sets the battle
 * mode and requests a battle start, switching to the Battle state only if the reply lists enemy
 * units. Clicking a unit item opens a tip window for that unit.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using static UIUtil;
using rennotia;

public class GUIPvpPreview: GUIWindow
{
    public UIScrollView troopsScroll;

    public UILabel windowName;
    public UIScrollView battleUnitListScrollView;
    public UIGrid uiGrid;
    public PVPBattleListItemTemplate listItemTemplate;
    public UIEventListener btnHandle;

    public UISprite roleIcon;
    public UILabel roleName;
    public UILabel hardRate;
    public Transform hardDesc;

    public Transform rewardItem;

    /// <summary>
    /// Guards init so the button handler is wired on the first Show only, not once per Show.
    /// </summary>
    private bool beInit = false;
    public UIEventListener bgClick;

    /// <summary>
    /// Every item spawned by SetUnitListItemDataPos is tracked here so Release can call Release on
    /// each before the grid is cleared.
    /// </summary>
    private List<PVPBattleListItemTemplate> listItem = new List<PVPBattleListItemTemplate>();
    private List<Battle_Unit_Start_Mes> pvpBattleList = new List<Battle_Unit_Start_Mes>();

    private List<Battle_Unit> enemyUnitList;

    public float diffcutRate = 1;

    void Start () {
        base.Start ();
    }

    public override void Show (System.Object data)
    {
        base.Show (data);

        if (!beInit) {
            beInit = true;
            init ();
        }

        // With no stage selected, Show returns after base.Show and init, so whatever the last Show
        // filled in stays on screen.
        if (PVPData.Instance.selectGuanKa == null)
        {
            return;
        }
        //添加奖励
        rennotia.Item Item = PVPData.Instance.selectGuanKa.rewardBox;
        if (Item != null)
        {
            rewardItem.gameObject.SetActive(true);
            DicItem itemDic = LocalConfigManager.Instance.GetDicItem(Item.itemId);
            // The slot background comes from the item's rarity, and the child "AwardIcon" gets the
            // item's own icon.
            UIAtlasData.Instance.AssemBleAtlas(rewardItem.GetComponent<UISprite>(), PartsData.GetItemBGName(itemDic.rare));
            UIAtlasData.Instance.AssemBleAtlas(rewardItem.FindChild("AwardIcon").GetComponent<UISprite>(), itemDic.icon
            );
            rewardItem.FindChild("AwardNum").GetComponent<UILabel>().text = Item.num.ToString();
        }
        else
        {
            rewardItem.gameObject.SetActive(false);
        }

        DicPointPosition info = LocalConfigManager.Instance.getDicPointPosition (PVPData.Instance.selectGuanKa.positionID);
        windowName.text = LocalConfigManager.Instance.GetWordByID(info.CityName);
        // Difficulty N turns on the children named "1" through "N" under hardDesc; a missing child
        // is skipped. Numbered stars are turned off first, so only the current difficulty shows.
        foreach (Transform star in hardDesc)
        {
            int n;
            if (int.TryParse(star.name, out n) && n > 0)
            {
                star.gameObject.SetActive(false);
            }
        }
        for (int i = 1; i < PVPData.Instance.selectGuanKa.difficulty + 1; i++)
        {
            Transform t = hardDesc.FindChild(i + string.Empty);
            if (t != null)
            {
                t.gameObject.SetActive(true);
            }
        }

        pvpBattleList = PVPData.Instance.selectGuanKa.unitList;

        UIAtlasData.Instance.AssemBleAtlas(roleIcon, PVPData.Instance.selectGuanKa.enemyAvatar);
        roleName.text = PVPData.Instance.selectGuanKa.enemyName;
        // Blanked until the server reply arrives, so the previous stage's rate is not shown
        // meanwhile.
        hardRate.text = string.Empty;

        // Clears old list items before the request, because the reply callback only appends to the
        // grid.
        Release();

        //将敌人的傀儡数据展示出来
        NetSender.Instance.Semiautomatic_Enemy_Info(PVPData.Instance.selectGuanKa.positionID, delegate(Packet p)
        {
            Semiautomatic_Enemy_Info_Res ret = p.data as Semiautomatic_Enemy_Info_Res;
            // The rate and the unit list are filled only when errorCode equals 10000; otherwise
            // the blank label and the empty grid stay.
            if (ret.errorCode == 10000)
            {
                // The int cast truncates after scaling, so an addtion of 0.125 shows as 12%.
                hardRate.text = string.Format(
                    LocalConfigManager.Instance.GetScriptWordByID(80001436, "难度系数: {0}%"), (int)(ret.addtion * 100));
                if (ret.enemyUnitList != null && ret.enemyUnitList.Count > 0)
                {
                    foreach (var item in ret.enemyUnitList)
                    {
                        SetUnitListItemDataPos(item);
                    }

                    // Called once after all items are added, so the grid lays out the full set and
                    // the scroll view returns to its start.
                    uiGrid.Reposition();
                    battleUnitListScrollView.ResetPosition();
                }
            }
        });
    }

    public override void Hide ()
    {
        base.Hide ();
    }

    void init()
    {
        btnHandle.onClick = delegate (GameObject go) {
            btnBattleHandle ();
        };
    }

    private void btnBattleHandle(){
        // Returns before any check or request when the lock query for 3 reports locked; a null
        // stage selection also does nothing.
        if(PlayerData.Instance.IsAlertButtonLocked(3))
        {
            return;
        }
        if (PVPData.Instance.selectGuanKa != null)
        {
            if (!ArmyData.Instance.PlayerHasBattleUnits)
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000636, "没有可以作战的单位，请先去生产。"), Color32Define.Green);
                return;
            }
            // Both modes are set before the start request, so they are already in place when the
            // callback switches to the Battle state.
            BattleData.Instance.formationType = BattleData.EFormationType.BattleFormation;
            BattleData.Instance.battleType = global::BattleData.EBattleType.PVP_Semi_Auto;
            PVPData.Instance.RequestBattlePVPSemiAutoStart (delegate {
                int count = PVPData.Instance.fightingStartData.enemyUnitList.Count;
                // An empty enemy list from the start reply shows a message and leaves this window
                // open, with no state change.
                if(count < 1)
                {
                    GUITips.ShowMessage(
                LocalConfigManager.Instance.GetScriptWordByID(80000637, "对方没有作战单位，请选择其他玩家"), Color32Define.Green);
                    return;
                }

                Hide();
                GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Battle, true);
            });
        }
    }

    public void Release()
    {
        HelpUtil.ClearChild(uiGrid.transform);
        foreach (var item in listItem)
        {
            item.Release();
        }

        listItem.Clear();
    }

    /// <summary>
    /// Clones the template under the grid, fills it with one unit and hooks its click to OnClick.
    /// </summary>
    private void SetUnitListItemDataPos(Battle_Unit data)
    {
        PVPBattleListItemTemplate battlelist =
            Instantiate(listItemTemplate) as PVPBattleListItemTemplate;
        battlelist.transform.parent = uiGrid.transform;
        // Setting transform.parent keeps the world scale, so the local scale is reset to keep the
        // clone at template size inside the grid.
        battlelist.transform.localScale = Vector3.one;
        battlelist.transform.localPosition = Vector3.zero;
        battlelist.UpdatePVPData(data);
        listItem.Add(battlelist);
        battlelist.GetComponent<UIEventListener>().onClick = OnClick;

    }

    public void OnClick(GameObject go)
    {
        // Only transforms under the grid open a tip; any other caller of OnClick is ignored.
        if (go.transform.IsChildOf(uiGrid.transform))
        {
            GUIManager.Instance.ShowWindowAsync<GUIBattleUnitTip>(null, gui => 
                {
                    gui.ShowPVPBattleUnit(go.GetComponent<PVPBattleListItemTemplate>().currdata, 1);
                    // InverseTransformVector applies only the tip's inverse rotation and scale to
                    // the item's world position, not the tip's own position, before it is used as
                    // the local position.
                    gui.SetLocalPosition(gui.transform.InverseTransformVector(go.transform.position));
                });
        }
    }
}
