/*
 * Fills one row of an activity reward list and runs its claim button. updateData must be called
 * first: it stores the row's data and mode (1 for a copy-clear reward, 2 for a building-level
 * reward), fills up to two award icons, builds rewardList for the reward animation, and binds the
 * button and award click handlers. A claim click checks whether resource rewards would pass the
 * player's storage limit and, if so, asks for confirmation. It then sends the claim request. On a
 * reply with errorCode 10000 it marks the row claimed, plays the reward animation and, half a
 * second later, asks topContainer to reload its list.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using rennotia;

public class CopyElement : MonoBehaviour
{
    public UILabel noticeTips;
    public GameObject item;
    public Transform btn;
    /// <summary>
    /// Read when currtype is 1. Its type is 0 (go to battle), 1 (claimable) or anything else
    /// (claimed).
    /// </summary>
    private Activity_Copy_List_Res.Copy_Info curritemdata;
    /// <summary>
    /// Read when currtype is not 1. Its items fill award_1 and award_2, and its type drives the
    /// button state.
    /// </summary>
    private Activity_Building_List_Res.Building_Info currleveldata;
    /// <summary>
    /// Replaced on every updateData call and passed to GUIGetRewardAnimation after a successful
    /// claim. An empty list skips the animation.
    /// </summary>
    private List<GUIGetRewardAnimation.dataprefab> rewardList = new List<GUIGetRewardAnimation.dataprefab>();

    public GameObject levelResult;

    /// <summary>
    /// awardClick takes the last character of the clicked object's name as a 1-based slot, so these
    /// objects' names must end in a digit matching their position.
    /// </summary>
    public Transform award_1;
    public Transform award_2;

    /// <summary>
    /// Chooses which data awardClick reads. The value 1 reads curritemdata, and any other value
    /// reads currleveldata.
    /// </summary>
    private int currtype = 1;

    public Transform levelResultpanel;
    /// <summary>
    /// Must carry an OperateActivityContainer. When it is null, the list refresh after a claim is
    /// skipped.
    /// </summary>
    public Transform topContainer;
    void Start()
    {
    }

   
    void Update()
    {
    }


    /// <summary>
    /// Copy config looked up from itemdata.copyId. Its copyID is used when entering battle from
    /// this row.
    /// </summary>
    private DicCopy currcopy;

    /// <summary>
    /// Both awards are hidden first, so a reused row shows only what this call fills. Mode 1 uses
    /// data for the reward icon and itemdata for everything else, while mode 2 uses only leveldata.
    /// Any other mode only hides the awards and rebinds their clicks. The button's child objects
    /// are found by the names Label, Anim and lingquStatus.
    /// </summary>
    public void updateData(int type, DicActivityItem data, Activity_Copy_List_Res.Copy_Info itemdata,Activity_Building_List_Res.Building_Info leveldata=null) 
    {
        award_1.gameObject.SetActive(false);
        award_2.gameObject.SetActive(false);
        currtype = type;
        if(type==1)
        {
            curritemdata = itemdata;
            rewardList = new List<GUIGetRewardAnimation.dataprefab>();
            award_1.gameObject.SetActive(true);
            award_1.FindChild("num").GetComponent<UILabel>().text = itemdata.num+"";
            // The icon comes from the passed-in data, while the rarity background comes from the
            // config of itemdata.itemId.
            UIAtlasData.Instance.AssemBleAtlas(award_1.GetComponent<UISprite>(), data.icon);

            DicActivityItem iinfo =LocalConfigManager.Instance.getDicActivityItem(itemdata.itemId);

            UIAtlasData.Instance.AssemBleAtlas(award_1.FindChild("bg").GetComponent<UISprite>(), PartsData.GetItemBGName(iinfo.rare));
            rewardList.Add(addAllReward(GUIGetRewardAnimation.ItemType.CopyActivity, itemdata.num, LocalConfigManager.Instance.GetWordByID(data.wordConfig), data.icon, data.itemID));

            currcopy = LocalConfigManager.Instance.getDicCopy(itemdata.copyId);
            // The copy number shown is copyId % 100. For example, copyId 1203 shows 3, followed by
            // the copy's localized name.
            noticeTips.text = LocalConfigManager.Instance.GetScriptWordByID(80001038, "通关第") + itemdata.copyId % 100 + LocalConfigManager.Instance.GetScriptWordByID(80001039,"关-") + LocalConfigManager.Instance.GetWordByID(currcopy.copyName) + LocalConfigManager.Instance.GetScriptWordByID(80001040, "副本");

            string btnText = LocalConfigManager.Instance.GetScriptWordByID(80000304, "领取");
            // Type 0 gives a go-to-battle button and type 1 a claimable button with its animation.
            // Any other value gives the claimed look, with the status sprite tinted black.
            if (itemdata.type == 0)
            {
                btnText =  LocalConfigManager.Instance.GetScriptWordByID(80000302, "前往");
                btn.GetComponent<UISprite>().spriteName = string.Empty;
                btn.FindChild("lingquStatus").gameObject.SetActive(true);
            }
            else if (itemdata.type == 1)
            {
                btn.FindChild("Anim").gameObject.SetActive(true);
            }
            else
            {
                btnText =  LocalConfigManager.Instance.GetScriptWordByID(80000305, "已领取");
                btn.FindChild("Anim").gameObject.SetActive(false);
                btn.GetComponent<UISprite>().spriteName = string.Empty;
                btn.FindChild("lingquStatus").gameObject.SetActive(true);
                btn.FindChild("lingquStatus").GetComponent<UISprite>().color = Color.black;
            }
            btn.FindChild("Label").GetComponent<UILabel>().text = btnText;
            // itemdata.type is read when the click happens, not when the handler is bound.
            btn.GetComponent<UIEventListener>().onClick = (GameObject go) =>
            {
                if (itemdata.type == 0)
                {
                    // Entering the battle requires at least one battle unit. Otherwise a message
                    // is shown and nothing else happens.
                    if (!ArmyData.Instance.PlayerHasBattleUnits)
                    {
                        GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000325, "没有可用的作战单位，不能进入战斗"), UIUtil.Color32Define.Green);
                        return;
                    }
                    CopyData.Instance.SetEnterCopyBattle(CopyData.EEnterCopyBattleType.FromActivity, this.currcopy.copyID);
                }
                else if (itemdata.type == 1)
                {
                    getActivity_Copy_Reward(go);
                    // The handler is cleared as soon as the claim starts, so later clicks on this
                    // button do nothing until updateData binds it again.
                    btn.GetComponent<UIEventListener>().onClick = null; ;
                }
            };
            
        }else if(type==2)
        {
            currleveldata = leveldata;
            rewardList = new List<GUIGetRewardAnimation.dataprefab>();
            // items[0] fills award_1 and items[1] fills award_2. Items past the second are not
            // shown, but getActivity_Level_Reward still checks every item.
            if(currleveldata.items.Count>0)
            {
                award_1.gameObject.SetActive(true);
                award_1.FindChild("num").GetComponent<UILabel>().text = currleveldata.items[0].num + "";
                DicActivityItem dainfo = LocalConfigManager.Instance.getDicActivityItem(currleveldata.items[0].itemId);
                UIAtlasData.Instance.AssemBleAtlas(award_1.GetComponent<UISprite>(), dainfo.icon);
                UIAtlasData.Instance.AssemBleAtlas(award_1.FindChild("bg").GetComponent<UISprite>(), PartsData.GetItemBGName(dainfo.rare));
                // The icon name is read back from the award sprite after AssemBleAtlas, whereas
                // mode 1 passes data.icon directly.
                rewardList.Add(addAllReward(GUIGetRewardAnimation.ItemType.BuildingLv, currleveldata.items[0].num, LocalConfigManager.Instance.GetWordByID(dainfo.wordConfig), award_1.GetComponent<UISprite>().spriteName, currleveldata.items[0].itemId));    
            }
            if (currleveldata.items.Count > 1)
            {
                award_2.gameObject.SetActive(true);
                award_2.FindChild("num").GetComponent<UILabel>().text = currleveldata.items[1].num + "";
                DicActivityItem dainfo = LocalConfigManager.Instance.getDicActivityItem(currleveldata.items[1].itemId);
                UIAtlasData.Instance.AssemBleAtlas(award_2.GetComponent<UISprite>(), dainfo.icon);
                UIAtlasData.Instance.AssemBleAtlas(award_2.FindChild("bg").GetComponent<UISprite>(), PartsData.GetItemBGName(dainfo.rare));
                rewardList.Add(addAllReward(GUIGetRewardAnimation.ItemType.BuildingLv, currleveldata.items[1].num, LocalConfigManager.Instance.GetWordByID(dainfo.wordConfig), award_2.GetComponent<UISprite>().spriteName, currleveldata.items[1].itemId));
            }

            noticeTips.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000900, "{0}级"), currleveldata.level);

            string txt = LocalConfigManager.Instance.GetScriptWordByID(80000304, "领取");
            // NO_FINISH gives a disabled look, and NO_REWARD gives a claimable button. Any other
            // state gives the claimed look.
            if (currleveldata.type == Activity_Type_Enum.NO_FINISH)
            {
                txt =LocalConfigManager.Instance.GetScriptWordByID(80000308, "未完成");
                btn.FindChild("Anim").gameObject.SetActive(false);
                btn.GetComponent<UISprite>().spriteName = string.Empty;
                btn.FindChild("lingquStatus").gameObject.SetActive(true);
            }
            else if (currleveldata.type == Activity_Type_Enum.NO_REWARD)
            {
                btn.FindChild("Anim").gameObject.SetActive(true);
            }
            else
            {
                txt = LocalConfigManager.Instance.GetScriptWordByID(80000305, "已领取");
                btn.FindChild("Anim").gameObject.SetActive(false);
                btn.GetComponent<UISprite>().spriteName = string.Empty;
                btn.FindChild("lingquStatus").gameObject.SetActive(true);
                btn.FindChild("lingquStatus").GetComponent<UISprite>().color = Color.black;
            }
            btn.FindChild("Label").GetComponent<UILabel>().text = txt;
            // Only NO_REWARD rows act on a click, and only once the building level count reaches
            // the row's level. This handler is not cleared here; showlevelResult clears it on
            // success.
            btn.GetComponent<UIEventListener>().onClick = (GameObject go) =>
            {
                if (currleveldata.type == Activity_Type_Enum.NO_FINISH)
                {
                }
                else if (currleveldata.type == Activity_Type_Enum.NO_REWARD)
                {
                    //检查建筑满级了没。
                    if (BuildingData.Instance.GetBuildingLvCount() < currleveldata.level)
                    {
                        return;
                    }
                    getActivity_Level_Reward(go);
                }
            };
        }

        // Both awards are bound even when hidden, so a mode 1 row's award_2 handler stays live but
        // unreachable while inactive.
        award_1.GetComponent<UIEventListener>().onClick = awardClick;
        award_2.GetComponent<UIEventListener>().onClick = awardClick;
    }

    /// <summary>
    /// For mode 1 the slot index is ignored and curritemdata is used. For mode 2 a name ending in
    /// '2' gives index 1, which selects items[1]. A DicItem with typeId 20 opens the elite tip with
    /// its itemId. Otherwise, ids 1–17 show a tip built from a DicItem made from the activity
    /// item's type, ids 18–22 open the elite tip with the activity item's num, and any other id
    /// shows the looked-up DicItem.
    /// </summary>
    private void awardClick(GameObject go)
    {
        int itemid = 0;
        // int.Parse throws if the name's last character is not a digit.
        int index = int.Parse(go.name.Substring((go.name.Length - 1), 1)) - 1;
        int num = 0;
        if (currtype == 1)
        {
            itemid = curritemdata.itemId;
            num = curritemdata.num;
        }else
        {
            itemid = currleveldata.items[index].itemId;
            num = currleveldata.items[index].num;
        }
        DicItem item = new DicItem();
        item = LocalConfigManager.Instance.GetDicItem(itemid);
        if (item != null && item.typeId == 20)
        {
            GUIManager.Instance.ShowWindowAsync<GUIBattleUniteEliteTips>(item.itemId);
        }
        else if (itemid >= 1 && itemid <= 17)
        {
            DicItem idata = new DicItem();
            DicActivityItem item1 = LocalConfigManager.Instance.getDicActivityItem(itemid);
            idata.typeId = item1.type;
            idata.itemId = itemid;
            GUIManager.Instance.ShowWindowAsync<GUIClickItemShowTips>(null, (gui) =>
            {
                gui.DisplaySpecialTipsItem(idata, go.transform.position, num);
            });
        }
        else if (itemid >= 18 && itemid <= 22)
        {
            DicActivityItem item1 = LocalConfigManager.Instance.getDicActivityItem(itemid);
            GUIManager.Instance.ShowWindowAsync<GUIBattleUniteEliteTips>(item1.num);
        }
        else
        {
            GUIManager.Instance.ShowWindowAsync<GUIClickItemShowTips>(null, (gui) =>
            {
                gui.DisplaySpecialTipsItem(item, go.transform.position,num);
            });
        }
    }

    /// <summary>
    /// Item ids 1–4 map to the four resource factory types, and other ids leave the flags as they
    /// are. isfull and tips are overwritten by each resource item, so the last resource item
    /// decides. For example, with items [gold over limit, stone within limit], isfull ends false
    /// and no dialog appears.
    /// </summary>
    public void getActivity_Level_Reward(GameObject go) 
    {
        bool isfull = false;
        string tips = string.Empty;
        foreach (var v in currleveldata.items)
        {
            switch (v.itemId)
            {
                case 1://钱
                    isfull = isResourceFull(BuildingData.EBuildingFunctionType.GoldFactory, v.num);
                    tips = LocalConfigManager.Instance.GetScriptWordByID(80000018, "黄金");
                    break;
                case 2://石材
                    isfull = isResourceFull(BuildingData.EBuildingFunctionType.StoneFactory, v.num);
                    tips = LocalConfigManager.Instance.GetScriptWordByID(80000064, "石材");
                    break;
                case 3://油
                    isfull = isResourceFull(BuildingData.EBuildingFunctionType.OilFactory, v.num);
                    tips = LocalConfigManager.Instance.GetScriptWordByID(80000065, "原油");
                    break;
                case 4://钢
                    isfull = isResourceFull(BuildingData.EBuildingFunctionType.IronFactory, v.num);
                    tips = LocalConfigManager.Instance.GetScriptWordByID(80000019, "钢材");
                    break;
                default: break;
            }
        }

        // Confirming the dialog proceeds with the claim. Cancelling leaves the row untouched.
        if (isfull)
        {
            GUIDialog.Info ifo = new GUIDialog.Info();
            ifo.title = LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示");
            ifo.content = tips + LocalConfigManager.Instance.GetScriptWordByID(80000333,"[FF0000]资源已超出您上限了[-]，您确定领取吗？");
            ifo.okCallBack = delegate()
            {
                showlevelResult(go);
            };
            ifo.type = GUIDialog.EType.OKAndCancel;
            GUIManager.Instance.ShowWindowAsync<GUIDialog>(ifo);
        }
        else
        {
            showlevelResult(go);
        }
    }

    private GUIGetRewardAnimation.dataprefab addAllReward(GUIGetRewardAnimation.ItemType type, int num, string name, string iconName, int iid)
    {
        return new GUIGetRewardAnimation.dataprefab()
        {
            dataType = type,
            dataNum = num,
            iconName = iconName,
            dataName = name,
            dataId = iid
        };
    }
    /// <summary>
    /// Repeats the level check because it is also reached through the dialog callback. The radar
    /// indicator stays up until the reply arrives.
    /// </summary>
    public void showlevelResult(GameObject go)
    {
        if (BuildingData.Instance.GetBuildingLvCount() < currleveldata.level)
        {
            return;
        }
        GUIRadar.Instance.Show(null);
        NetSender.Instance.GetActivity_Building_Reward(currleveldata.level, (p) =>
        {
            Activity_Building_Reward_Res p1 = p.data as Activity_Building_Reward_Res;
            GUIRadar.Instance.Hide();
            // Any other errorCode returns here with the row still claimable and its handler still
            // bound.
            if (p1.errorCode != 10000)
                return;
            btn.GetComponent<UIEventListener>().onClick = null;
            // Setting IS_REWARD makes the still-bound state logic treat the row as claimed.
            currleveldata.type = Activity_Type_Enum.IS_REWARD;
            // For Cn the level number is prepended and the placeholder filled with an empty
            // string. Other languages put the level into {0}, so level 5 yields "5…" in both
            // cases, but at different positions.
            if (GameDefines.GameLanguage == ELanguage.Cn)
            {
                string s1 = LocalConfigManager.Instance.GetScriptWordByID(80000330, "级{0}奖励已领取！");
                string str1 = string.Format(s1, "");
                GUITips.ShowMessage(currleveldata.level + str1, UIUtil.Color32Define.Green);
            }
            else
            {
                string s1 = LocalConfigManager.Instance.GetScriptWordByID(80000330, "级{0}奖励已领取！");
                string str1 = string.Format(s1, currleveldata.level);
                GUITips.ShowMessage(str1, UIUtil.Color32Define.Green);
            }
            if (rewardList.Count > 0)
                GUIManager.Instance.ShowWindowAsync<GUIGetRewardAnimation>(rewardList);
            List<Activity_Item> itemsthree = new List<Activity_Item>();
            foreach (var v in currleveldata.items)
            {
                if (v.itemId != 9 && v.itemId != 10 && v.itemId != 11)
                    itemsthree.Add(v);
            }
            int part_num = currleveldata.items.Count + p1.parts.Count;
            // go is the clicked button. It gets the same claimed look that updateData gives
            // claimed rows.
            go.transform.FindChild("Label").GetComponent<UILabel>().text = LocalConfigManager.Instance.GetScriptWordByID(80000305, "已领取");
            go.transform.FindChild("Anim").gameObject.SetActive(false);
            go.transform.FindChild("lingquStatus").GetComponent<UISprite>().color = Color.black;
            go.GetComponent<UISprite>().spriteName = "";
            go.transform.FindChild("lingquStatus").gameObject.SetActive(true);
            StartCoroutine(refreshLevelList());
        });
    }

    /// <summary>
    /// The half-second delay lets the success message and animation start before the container
    /// reloads the level list.
    /// </summary>
    IEnumerator refreshLevelList()
    {
        yield return new WaitForSeconds(0.5f);
        if(topContainer!=null)
        {
            topContainer.GetComponent<OperateActivityContainer>().refreshLevelList();
        }
    }

    /// <summary>
    /// Only the single reward in curritemdata is checked. Ids 1–4 map to the resource factories,
    /// and other ids skip the dialog.
    /// </summary>
    public void getActivity_Copy_Reward(GameObject go) 
    {
        bool isfull = false;
        string tips = string.Empty;
        switch (curritemdata.itemId)
        {
            case 1://钱
                isfull = isResourceFull(BuildingData.EBuildingFunctionType.GoldFactory, curritemdata.num);
                tips = LocalConfigManager.Instance.GetScriptWordByID(80000018, "黄金");
                break;
            case 2://石材
                isfull = isResourceFull(BuildingData.EBuildingFunctionType.StoneFactory, curritemdata.num);
                tips = LocalConfigManager.Instance.GetScriptWordByID(80000064, "石材");
                break;
            case 3://油
                isfull = isResourceFull(BuildingData.EBuildingFunctionType.OilFactory, curritemdata.num);
                tips = LocalConfigManager.Instance.GetScriptWordByID(80000065, "原油");
                break;
            case 4://钢
                isfull = isResourceFull(BuildingData.EBuildingFunctionType.IronFactory, curritemdata.num);
                tips = LocalConfigManager.Instance.GetScriptWordByID(80000019, "钢材");
                break;
            default: break;
        }

        if (isfull)
        {
            GUIDialog.Info ifo = new GUIDialog.Info();
            ifo.title = LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示");
            ifo.content = tips + LocalConfigManager.Instance.GetScriptWordByID(80000333,"资源已超出您上限了，您确定领取吗？");
            ifo.okCallBack = delegate () { showlimitTimeBattleResult(go); };
            ifo.type = GUIDialog.EType.OKAndCancel;
            GUIManager.Instance.ShowWindowAsync<GUIDialog>(ifo);
        }
        else
        {
            showlimitTimeBattleResult(go);
        }

    }

    /// <summary>
    /// The server is asked for the reward of curritemdata.copyId. The radar indicator stays up
    /// until the reply arrives.
    /// </summary>
    private void showlimitTimeBattleResult(GameObject go)
    {
        GUIRadar.Instance.Show(null);
        NetSender.Instance.GetActivity_Copy_Reward(curritemdata.copyId, (p) =>
        {
            GUIRadar.Instance.Hide();
            Activity_Copy_Reward_Res p1 = p.data as Activity_Copy_Reward_Res;
            // Any other errorCode returns here with the row unchanged.
            if (p1.errorCode != 10000)
                return;
            // Type 2 is the value that updateData and the click handler treat as claimed.
            curritemdata.type = 2;
            
            go.transform.FindChild("Label").GetComponent<UILabel>().text = LocalConfigManager.Instance.GetScriptWordByID(80000305, "已领取");
            go.transform.FindChild("Anim").gameObject.SetActive(false);
            go.GetComponent<UISprite>().spriteName = "";
            go.transform.FindChild("lingquStatus").gameObject.SetActive(true);
            go.transform.FindChild("lingquStatus").GetComponent<UISprite>().color = Color.black;
            // The message reuses the row's notice text, so it names the copy that was cleared.
            GUITips.ShowMessage(noticeTips.text + LocalConfigManager.Instance.GetScriptWordByID(80000335,"奖励已领取！"), UIUtil.Color32Define.Green);
            if (rewardList.Count > 0)
                GUIManager.Instance.ShowWindowAsync<GUIGetRewardAnimation>(rewardList);

            StartCoroutine(refreshCopyList());
        });
    }

    /// <summary>
    /// Waits half a second, then asks the container to reload the copy list.
    /// </summary>
    IEnumerator refreshCopyList()
    {
        yield return new WaitForSeconds(0.5f);
        if (topContainer != null)
        {
            topContainer.GetComponent<OperateActivityContainer>().refreshCopyList();
        }
    }

    /// <summary>
    /// Returns true when the held amount plus the reward strictly exceeds the limit. With 900 held
    /// and a limit of 1000, a reward of 100 gives 1000 and is not full, while 101 gives 1001 and is
    /// full.
    /// </summary>
    private bool isResourceFull(BuildingData.EBuildingFunctionType type, int currNum)
    {
        bool isfull = false;
        int hasResNum = PlayerData.Instance.GetResourceNum(type);
        int limitRes = PlayerData.Instance.GetResourceLimit(type);
        if (hasResNum + currNum > limitRes)
        {
            isfull = true;
        }
        return isfull;
    }
}
