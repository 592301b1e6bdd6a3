/*
 * Drives one task row of the carnival window. setdata fills the description, progress text, action
 * button and reward icons from the task config, and it rebuilds the item and reward lists that the
 * click handlers read later. The action button either goes to where the task is done, through
 * GoForwardByType, or claims the reward from the server. After a successful claim the row marks
 * itself rewarded, plays the reward display built in setdata and asks the GUICarnival on container
 * to reload. Reward icons open item tips through awardClick, which maps the clicked object's name
 * back to an allItems entry.
 */
using UnityEngine;
using System.Collections.Generic;
using MiniJSON;

public class CarnivalElement : MonoBehaviour
{
    public Transform container;
    public UIEventListener award1;
    public UIEventListener award2;
    public UIEventListener award3;
    public UILabel titleDesc;
    public UILabel finishRate;


    private int[] arr = new int[] { 500, 1000, 3000, 5000, 10000, 15000, 20000, 50000 };
    /// <summary>
    /// Config record for the task passed to the latest setdata; the button handler reads its type
    /// when navigating.
    /// </summary>
    public rennotia.DicCarnivalTask currTaskData;
    /// <summary>
    /// Rewards parsed from the task's rewardItem JSON, in JSON order; awardClick indexes this list
    /// by icon number.
    /// </summary>
    List<OperateActivityContainer.chargeItem> allItems = new List<OperateActivityContainer.chargeItem>();
    /// <summary>
    /// Reward-animation entries, one for each reward that found a matching icon child.
    /// </summary>
    List<GUIGetRewardAnimation.dataprefab> rewardList = new List<GUIGetRewardAnimation.dataprefab>();

    public void setdata(rennotia.Carnival_Info_Res.Task_Info itemdata)
    {
        finishRate.text = string.Empty;
        // A null task clears only the progress text; the title, button and icons keep what an
        // earlier call set.
        if (itemdata == null)
        { return; }
        currTaskData = LocalConfigManager.Instance.GetDicCarnivalTaskById(itemdata.taskId);

        // activityDesc holds a word id as text, and int.Parse throws if it is not numeric.
        titleDesc.text = LocalConfigManager.Instance.GetWordByID(int.Parse(currTaskData.activityDesc));
        // Progress such as "3/10" (finishNum/num) appears only for unfinished tasks whose reply
        // sets showProgress.
        if (!itemdata.isFinish && itemdata.showProgress)
        {
            finishRate.text = string.Format("{0}/{1}", itemdata.finishNum, currTaskData.num);
        }

        Transform btn = transform.FindChild("Btn_lingqu");

        // Unfinished tasks get the go-to label on a green button. Finished, unclaimed tasks get
        // the claim label. Claimed tasks get the received label and a black tint.
        if (!itemdata.isFinish)
        {
            btn.FindChild("Label").GetComponent<UILabel>().text = LocalConfigManager.Instance.GetScriptWordByID(80000302, "前往");
            UIAtlasData.Instance.AssemBleAtlas(btn.GetComponent<UISprite>(), LocalConfigManager.Instance.GetScriptWordByID(80000303, "通用按钮绿色"));
        }
        else
        {
            if (!itemdata.isReward)
            {
                btn.FindChild("Label").GetComponent<UILabel>().text = LocalConfigManager.Instance.GetScriptWordByID(80000304, "领取");
            }
            else
            {
                btn.FindChild("Label").GetComponent<UILabel>().text = LocalConfigManager.Instance.GetScriptWordByID(80000305, "已领取");
                btn.GetComponent<UISprite>().color = Color.black;
            }
        }

        // The handler captures this call's itemdata, so setting isReward on success makes later
        // clicks return early instead of claiming again. Each setdata call replaces the previous
        // handler.
        btn.GetComponent<UIEventListener>().onClick = (go) =>
        {
            if (!itemdata.isFinish)
            {
                GoForwardByType(currTaskData.type);
            }
            else
            {
                if (itemdata.isReward)
                {
                    return;
                }

                GUIRadar.Instance.Show(null);
                // Greyed before the reply comes so the button looks used while waiting; on a
                // failed reply the colour is restored and the radar is hidden.
                Color oldColor = btn.GetComponent<UISprite>().color;
                btn.GetComponent<UISprite>().color = Color.black;
                NetSender.Instance.Carnival_Task_Rewardres(itemdata.taskId, (p) =>
                {
                    rennotia.Carnival_Task_Reward_Res res = (rennotia.Carnival_Task_Reward_Res)p.data;
                    if (res.errorCode == 10000)
                    {
                        GUIRadar.Instance.Hide();
                        if (rewardList.Count > 0)
                        {
                            GUIManager.Instance.ShowWindowAsync<GUIGetRewardAnimation>(rewardList, null);
                        }
                        itemdata.isReward = true;
                        btn.FindChild("Label").GetComponent<UILabel>().text = LocalConfigManager.Instance.GetScriptWordByID(80000305, "已领取");
                        GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000307, "已领取奖励，请到仓库中查看!"), UIUtil.Color32Define.Green);
                        // container must carry a GUICarnival, which is asked to reload the task
                        // info.
                        container.GetComponent<GUICarnival>().getCarnivalInfo(true);
                    }
                    else
                    {
                        GUIRadar.Instance.Hide();
                        btn.GetComponent<UISprite>().color = oldColor;
                    }
                });

            }

        };

        List<object> objItems = new List<object>();
        // rewardItem is a JSON array of [itemId, num] pairs. For example, [[1001,5],[1002,2]]
        // yields chargeItems (1001, 5) and (1002, 2). A null or empty string leaves the list
        // empty, so no icon is activated below.
        if (currTaskData.rewardItem != null && currTaskData.rewardItem != string.Empty)
        {
            objItems = Json.Deserialize(currTaskData.rewardItem) as List<object>;
        }

        allItems = new List<OperateActivityContainer.chargeItem>();

        foreach (object objItem in objItems)
        {
            List<object> objItemData = objItem as List<object>;
            OperateActivityContainer.chargeItem chargeItem = new OperateActivityContainer.chargeItem();
            // Convert.ToInt32 accepts whichever boxed numeric type the JSON parser produced.
            chargeItem.itemId = System.Convert.ToInt32(objItemData[0]);
            chargeItem.num = System.Convert.ToInt32(objItemData[1]);
            allItems.Add(chargeItem);
        }

        rewardList = new List<GUIGetRewardAnimation.dataprefab>();
        // Reward i goes to the child named copyawarditem_(i+1). A reward without such a child is
        // skipped and gets no rewardList entry. Children are only activated here, not deactivated.
        for (int i = 0; i < allItems.Count; ++i)
        {
            Transform child = transform.FindChild("copyawarditem_" + (i + 1));
            if (child != null)
            {
                child.gameObject.SetActive(true);
                rennotia.DicItem item = LocalConfigManager.Instance.GetDicItem(allItems[i].itemId);
                UISprite sp = child.GetComponent<UISprite>();
                UIAtlasData.Instance.AssemBleAtlas(sp, LocalConfigManager.Instance.GetDicItem(allItems[i].itemId).icon + string.Empty);
                child.FindChild("Sprite").GetComponent<UISprite>().spriteName = PartsData.GetItemBGName(LocalConfigManager.Instance.GetDicItem(allItems[i].itemId).rare) + string.Empty;

                child.FindChild("num").GetComponent<UILabel>().text = allItems[i].num + string.Empty;

                // Item type 20 shows the IsParts marker; awardClick also treats types 20 and 23
                // specially.
                child.FindChild("IsParts").gameObject.SetActive(item.typeId == 20);
                rewardList.Add(addAllReward(allItems[i].num, LocalConfigManager.Instance.GetWordByID(item.itemIndex), item.icon + string.Empty, item.itemId));
            }
        }

        // All three icons share one handler, which tells them apart by the last character of the
        // clicked object's name.
        award1.onClick = awardClick;
        award2.onClick = awardClick; ;
        award3.onClick = awardClick; ;

    }

    GUIGetRewardAnimation.dataprefab addAllReward(int num, string name, string iconName, int itemId)
    {
        return new GUIGetRewardAnimation.dataprefab() { dataType = GUIGetRewardAnimation.ItemType.carnivalType, dataNum = num, iconName = iconName, dataName = name, dataId = itemId };
    }

    private void awardClick(GameObject go)
    {
        // Reads the name's final character as a 1-based digit, so a name ending in 2 gives index
        // 1. The name must end in a digit that points inside allItems, or Parse or the list index
        // throws.
        int temp = int.Parse(go.name.Substring(go.name.Length - 1, 1)) - 1;
        int dataId = allItems[temp].itemId;
        rennotia.DicItem data = LocalConfigManager.Instance.GetDicItem(dataId);

        if (data != null)
        {
            // Types 23 and 20 open GUIBattleUniteEliteTips with the item id. Every other item, and
            // a missing one, goes to the generic tip window.
            if (data.typeId == 23 || data.typeId == 20)
            {
                GUIManager.Instance.ShowWindowAsync<GUIBattleUniteEliteTips>(data.itemId, null);
                return;
            }
        }
        GUIManager.Instance.ShowWindowAsync<GUIClickItemShowTips>(null, (gui) =>
        {
            // The tip is placed at the clicked icon's world position and shows the reward amount.
            gui.DisplaySpecialTipsItem(data, go.transform.position, allItems[temp].num);
        });
    }

    /// <summary>
    /// Maps the task's config type to where the task is done. Most cases hide the carnival window
    /// and then open a window or switch game state. Cases 2, 21, 23 and 25 return before hiding
    /// when their alert button is locked, and cases 11 and 20 then do nothing. A type without a
    /// case does nothing and leaves the window open.
    /// </summary>
    void GoForwardByType(int typeNum)
    {
        switch (typeNum)
        {
            case 1: 
                HideMainWindow();
                CopyData.Instance.SetEnterCopyBattle(CopyData.EEnterCopyBattleType.FromCarnival, -1);
                break;
            case 2: 
                if (PlayerData.Instance.IsAlertButtonLocked(1)) return;
                HideMainWindow();
                // The mine state is entered only after a reply with errorCode 10000; the carnival
                // window is already hidden either way.
                NetSender.Instance.Mine_Enter((p) =>
                {
                    rennotia.Mine_Enter_Res res = p.data as rennotia.Mine_Enter_Res;
                    if (res.errorCode == 10000)
                    {
                        GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Mine);
                    }
                });
                break;
            case 3:
                HideMainWindow();
                GUIManager.Instance.ShowWindowAsync<GUIBuildingList>();
                break;
            case 4: 
                Debug.Log("兵种进阶到3--进阶界面");
                HideMainWindow();
                GUIManager.Instance.ShowWindowAsync<GUIBattleUnitInfo>();
                break;
            case 5: 
                Debug.Log("兵种进阶到4");
                HideMainWindow();
                GUIManager.Instance.ShowWindowAsync<GUIBattleUnitInfo>();
                break;
            case 6: 
                Debug.Log("兵种进阶到5");
                HideMainWindow();
                GUIManager.Instance.ShowWindowAsync<GUIBattleUnitInfo>();
                break;
            case 7: 
                Debug.Log("兵种进阶到6");
                HideMainWindow();
                GUIManager.Instance.ShowWindowAsync<GUIBattleUnitInfo>();
                break;
            case 8: 
                Debug.Log("兵种进阶到7");
                HideMainWindow();
                GUIManager.Instance.ShowWindowAsync<GUIBattleUnitInfo>();
                break;
            case 9: 
                Debug.Log("兵种进阶到8");
                HideMainWindow();
                GUIManager.Instance.ShowWindowAsync<GUIBattleUnitInfo>(null);
                break;
            case 10: 
                Debug.Log("军衔等级提升--战役");
                HideMainWindow();
                GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Copy);
                break;
            case 11: 
                Debug.Log("血战--有等级限制（判断等级是否到达）");
                if (!PlayerData.Instance.IsAlertButtonLocked(4))
                {
                    HideMainWindow();
                    GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.BloodDefender);
                }
                break;
            case 12:
                Debug.Log("兵种升3星--进阶界面");
                HideMainWindow();
                GUIManager.Instance.ShowWindowAsync<GUIBattleUnitInfo>();
                break;
            case 13: 
                Debug.Log("兵种升4星");
                HideMainWindow();
                GUIManager.Instance.ShowWindowAsync<GUIBattleUnitInfo>();
                break;
            case 14: 
                Debug.Log("兵种升5星");
                HideMainWindow();
                GUIManager.Instance.ShowWindowAsync<GUIBattleUnitInfo>();
                break;
            case 15: 
                Debug.Log("建筑等级--建筑列表");
                HideMainWindow();
                GUIManager.Instance.ShowWindowAsync<GUIBuildingList>();
                break;
            case 16: 
                Debug.Log("获得装备--战役");
                HideMainWindow();
                GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Copy);
                break;
            case 17: 
                Debug.Log("获得装备");
                HideMainWindow();
                GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Copy);
                break;
            case 18: 
                Debug.Log("获得装备");
                HideMainWindow();
                GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Copy);
                break;
            case 19: 
                Debug.Log("获得装备");
                HideMainWindow();
                GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Copy);
                break;
            case 20: 
                Debug.Log("杀小日本--（等级限制 杀日本）");
                if (!PlayerData.Instance.IsAlertButtonLocked(5))
                {
                    HideMainWindow();
                    GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.FuckJapanese);
                }
                break;
            case 21: 
                Debug.Log("达到荣誉--战争之王（等级）");
                if (PlayerData.Instance.IsAlertButtonLocked(2)) return;
                HideMainWindow();
                GUIManager.Instance.ShowWindowAsync<GUIRanking>(GUIRanking.EPanelType.PVPRuntime);
                break;
            case 22: 
                Debug.Log("指挥部等级--基地");
                HideMainWindow();
                int basebuildingId = 0;
                // The base building id depends on the player's camp; for a camp outside these
                // three cases it stays 0.
                switch ((PlayerData.ECampType)(int)PlayerData.Instance.playerRoleBase.campId)
                {
                    case PlayerData.ECampType.GermanArmies:
                        basebuildingId = 120211001;
                        break;
                    case PlayerData.ECampType.AlliedArmies:
                        basebuildingId = 120111001;
                        break;
                    case PlayerData.ECampType.SovietArmies:
                        basebuildingId = 120311001;
                        break;
                }
                BuildingControl bc =  BuildingData.Instance.GetBuildingByBuildingId(basebuildingId);
                // If no building matches, nothing follows the hide. Otherwise the camera centres
                // on the building and taps it when the move ends.
                if( bc != null)
                {
                    BaseCameraControl.Instance.StartMoveCenter(bc.transform.position, () =>
                    {
                        bc.SetBuildingTapped();
                    });
                }
                break;
            case 23: //通过王牌指挥--王牌指挥（等级）
                Debug.Log("通过王牌指挥--王牌指挥（等级）");
                if (PlayerData.Instance.IsAlertButtonLocked(3))
                {
                    return;
                }
                HideMainWindow();
                GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.PVPSemi);
                break;
            case 24:
                Debug.Log("工人数量--商城");
                HideMainWindow();
                // Opens the mall and switches to its worker tab once the window is ready.
                GUIManager.Instance.ShowWindowAsync<GUIMall>(null, (gui) =>
                {
                    (gui as GUIMall).OpenTabPage(GUIMall.TabPageId.Worker);
                });
                break;
            case 25: //通过王牌指挥--王牌指挥（等级）
                Debug.Log("通过王牌指挥--王牌指挥（等级）");
                if (PlayerData.Instance.IsAlertButtonLocked(3))
                {
                    return;
                }
                HideMainWindow();
                GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.PVPSemi);
                break;
        }
    }

    void HideMainWindow()
    {
        // Hides the carnival window only when GUIManager currently holds one.
        GUICarnival wnd = GUIManager.Instance.GetWindow<GUICarnival>();
        if (wnd != null)
        {
            wnd.Hide();
        }
    }
}
