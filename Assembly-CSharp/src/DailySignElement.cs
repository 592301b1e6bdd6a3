/*
 * Drives one cell of the daily sign-in grid. updateData fills the cell from an activity config
 * entry plus the reward count and make-up cost sent by the server. The caller then sets the state
 * property, which shows the claim or make-up overlays. onClick routes by that state: claiming
 * sends reward request 1, make-up sends request 2 after a cost confirmation, and any other state
 * only opens the reward tips. Both requests, on success, play the reward animation and then ask
 * the server for the buff list, so the player's buffs refresh.
 */
using System;
using UnityEngine;
using rennotia;

public class DailySignElement : SignInBaseElement
{
    public UISprite awardIcon;
    public UILabel awardName;
    public UILabel awardNum;

    public UISprite day1;
    public UISprite day0;
    public UILabel daylabel;
    public UISprite awardLingqu;
    public UISprite awardBuqian;

    GameObject anim;

    public UIEventListener listener;
    public UILabel day_label;

    /// <summary>
    /// Backing field for state; onClick reads it to choose between claiming, making up a sign-in,
    /// or showing tips.
    /// </summary>
    private stateForLingquAndBuqian mState;
    rennotia.DicActivityItem mdata;
    /// <summary>
    /// Cost of a make-up sign-in, shown in the confirm dialog and passed to GUIConfirm as the
    /// amount.
    /// </summary>
    int mBuqianCost;
    private int itemId;
    private rennotia.DicActivityItem dataItem;

    int currDay;
    private int type;
    int aNum;

    /// <summary>
    /// Both overlays start hidden by scaling them to zero instead of deactivating them. This
    /// requires a child named "Anim" to exist.
    /// </summary>
    void Awake()
    {
        if (awardBuqian != null)
            awardBuqian.transform.localScale = Vector3.zero;
        if (awardLingqu != null)
            awardLingqu.transform.localScale = Vector3.zero;
        anim = transform.FindChild("Anim").gameObject;
    }

    /// <summary>
    /// Sets the cell's name, icon, count and buff badges, and hooks the cell's listener to onClick.
    /// Must be called before any click, since onClick and awardClick read itemId and dataItem set
    /// here.
    /// </summary>
    public void updateData(rennotia.DicActivityItem data, int awardNumFromServer, int buqianCost,int index)
    {
        this.dataItem = data;
        this.itemId = data.itemID;
        this.mBuqianCost = buqianCost;

        // For type 6, data.num is a battle-unit id, looked up at level 1 to get the displayed
        // name.
        if (data.type == 6)//怪物特殊处理
        {
            Int32 comId = data.num;
            DicBattleUnit unitData = LocalConfigManager.Instance.GetDicBattleUnitByID(comId, 1);
            awardName.text = LocalConfigManager.Instance.GetWordByID(unitData.nameInCh);
        }
        else
        {
            awardName.text = LocalConfigManager.Instance.GetWordByID(data.wordConfig);
        }
        
        this.type = data.type;
        
        UIAtlasData.Instance.AssemBleAtlas(awardIcon, data.icon);

        // && binds before ||, so this matches ids 1–5 or any id above 17. For example, id 3 and id
        // 20 show the server count and get the rarity-4 background; id 10 shows "1".
        if (data.itemID >= 1 && data.itemID <= 5 || data.itemID>17)
        {
            awardNum.text = awardNumFromServer.ToString();
            this.aNum = awardNumFromServer;
            transform.GetComponent<UISprite>().spriteName = PartsData.GetItemBGName(4);
        }
        else
        {
            awardNum.text = "1";
        }
        index += 1;
        SetUpBuffIcon(data);
        listener.onClick = this.onClick;
    }

    /// <summary>
    /// Chooses a tips window. An item-config typeId of 20 goes first to elite tips; ids 1–17 open
    /// generic tips for an item built from the activity entry's type; ids 18–22 open elite tips
    /// using the activity entry's num as the unit id; anything else opens generic tips for the
    /// config item.
    /// </summary>
    private void awardClick()
    {
        rennotia.DicItem data = new DicItem();
        data = LocalConfigManager.Instance.GetDicItem(this.dataItem.itemID);
      
        if (data != null && data.typeId == 20)
        {
            GUIManager.Instance.ShowWindowAsync<GUIBattleUniteEliteTips>(data.itemId);
			
        }//1-17钱 
		else if (dataItem.itemID >= 1 && dataItem.itemID <= 17 )
        {
            rennotia.DicItem idata = new DicItem();
            rennotia.DicActivityItem gold = LocalConfigManager.Instance.getDicActivityItem(dataItem.itemID);
            idata.typeId = gold.type;
            idata.itemId = dataItem.itemID;
            GUIManager.Instance.ShowWindowAsync<GUIClickItemShowTips>(null, (GUIClickItemShowTips gui) =>
            {
                gui.DisplaySpecialTipsItem(idata, this.transform.position, dataItem.num);
            });
        }
        else if (dataItem.itemID >= 18 && dataItem.itemID <= 22)//精英
        {
            rennotia.DicActivityItem cha = LocalConfigManager.Instance.getDicActivityItem(dataItem.itemID);//unitconfig
            GUIManager.Instance.ShowWindowAsync<GUIBattleUniteEliteTips>(cha.num);

        }
        else
        {
            GUIManager.Instance.ShowWindowAsync<GUIClickItemShowTips>(null, (GUIClickItemShowTips gui) =>
            {
                gui.DisplaySpecialTipsItem(data, this.transform.position, dataItem.num);
            });
        }
    }

    /// <summary>
    /// Setting this is what shows or hides the overlays and the Anim child; callers change the
    /// cell's look only through this setter.
    /// </summary>
    public SignInBaseElement.stateForLingquAndBuqian state
    {
        get
        {
            return mState;
        }
        set
        {
            mState = value;
            if (mState == stateForLingquAndBuqian.keLingqu)
            {
                awardLingqu.transform.localScale = Vector3.one;
                if (anim != null)
                {
                    anim.SetActive(false);
                }
            }
            else
            {
                awardLingqu.transform.localScale = Vector3.zero;
            }
            // The make-up overlay is visible only in keBuqian, and that state also turns the Anim
            // child on.
            if (mState == stateForLingquAndBuqian.keBuqian)
            {
                awardBuqian.transform.localScale = Vector3.one;
                if (anim != null)
                {
                    anim.SetActive(true);
                }
            }
            else
            {
                awardBuqian.transform.localScale = Vector3.zero;
            }
            if (mState == stateForLingquAndBuqian.normalAndNotClick ||
                mState == stateForLingquAndBuqian.keLingqu)
            {
                awardLingqu.transform.localScale = Vector3.zero;
                awardBuqian.transform.localScale = Vector3.zero;
            }
            if (mState == stateForLingquAndBuqian.keLingqu)
            {
                if (anim != null)
                {
                    anim.SetActive(true);
                }
            }
        }
    }

    //--------------------------------------------------------------------------------------------------------

    //判断是否资源已满
    private bool isResourceFull(BuildingData.EBuildingFunctionType type)
    {
        bool mark = false;
        int mresourceNum = PlayerData.Instance.GetResourceNum(type);
        int mresourceLimit = PlayerData.Instance.GetResourceLimit(type);

        if (mresourceNum + int.Parse(this.awardNum.text == string.Empty ? "1" : this.awardNum.text) > mresourceLimit)
        {
            mark = true;
        }
            
        return mark;
    }


    /// <summary>
    /// Only item ids 1–4 are checked against storage limits, each mapped to its factory type and
    /// display name. For other ids the flag stays false, so claiming goes straight ahead without
    /// the warning dialog.
    /// </summary>
    public void onClick(GameObject go)
    {
        bool isResourceMaxIndex = false;
        string res名 = string.Empty;
        switch (itemId)
        {
            case 1:
                isResourceMaxIndex = isResourceFull(BuildingData.EBuildingFunctionType.GoldFactory);
                res名 = LocalConfigManager.Instance.GetScriptWordByID(80000018, "黄金");
                break;
            case 2:
                isResourceMaxIndex = isResourceFull(BuildingData.EBuildingFunctionType.StoneFactory);
                res名 = LocalConfigManager.Instance.GetScriptWordByID(80000064, "石材"); 
                break;
            case 3:
                isResourceMaxIndex = isResourceFull(BuildingData.EBuildingFunctionType.OilFactory);
                res名 = LocalConfigManager.Instance.GetScriptWordByID(80000065, "原油"); 
                break;
            case 4:
                isResourceMaxIndex = isResourceFull(BuildingData.EBuildingFunctionType.IronFactory);
                res名 = LocalConfigManager.Instance.GetScriptWordByID(80000019, "钢材"); 
                break;
        }
        if (state == stateForLingquAndBuqian.keLingqu)
        {
            // When storage is full, an OK/Cancel dialog warns first, and the sign-in happens only
            // in its OK callback; Cancel does nothing.
            if (isResourceMaxIndex)
            {
                GUIDialog.Info info = new GUIDialog.Info();
                info.title = LocalConfigManager.Instance.GetScriptWordByID(80000054,"提示");
                info.content = res名 + LocalConfigManager.Instance.GetScriptWordByID(80000329, "资源已超出您上限了，您确定签到吗？");
                info.okCallBack = () =>
                {
                    normalqiandao();
                };
                info.type = GUIDialog.EType.OKAndCancel;
                GUIManager.Instance.ShowWindowAsync<GUIDialog>(info);
            }
            else
            {
                normalqiandao();
            }
        }
        else if (state == stateForLingquAndBuqian.keBuqian)
        {
            if (isResourceMaxIndex)
            {
                GUIDialog.Info info = new GUIDialog.Info();
                info.title = LocalConfigManager.Instance.GetScriptWordByID(80000054,"提示");
                info.content = res名 + LocalConfigManager.Instance.GetScriptWordByID(80000329, "资源已超出您上限了，您确定签到吗？");
                info.okCallBack = () =>
                {
                    buqiandao();
                };
                info.type = GUIDialog.EType.OKAndCancel;
                GUIManager.Instance.ShowWindowAsync<GUIDialog>(info);
            }
            else
            {
                buqiandao();
            }
        }

        else
        {
            awardClick();
        }
    }
    /// <summary>
    /// Sends reward request 1 (a normal claim). On success, the animation shows one of three
    /// things, based on the response and itemId, and then the buffs refresh.
    /// </summary>
    private void normalqiandao()
    {
        NetSender.Instance.Daily_Sign_Reward_Req(1, p =>
        {

            Daily_Sign_Reward_Res mda = p.data as Daily_Sign_Reward_Res;
            if (mda.errorCode == 10000)
            {
                // A non-zero partId means the reward is a part; its icon and name come from the
                // parts config at the returned level.
                if (mda.partId != 0)//如果partId !=0 ,则agent返回的数据量是partID 
                {
                    DicParts thepart = LocalConfigManager.Instance.getDicPartsByLv(mda.partId, mda.partLevel);

                    signResult.Instance.show(GUIGetRewardAnimation.ItemType.SignType, thepart.icon + string.Empty, 0, -1, LocalConfigManager.Instance.GetWordByID(thepart.nameIndex), this.itemId);
                }
                else if (itemId >= 0 && itemId <= 5)
                {
                    // For item ids 0–5, the count passed to the animation is parsed from the
                    // on-screen count label. Other non-part rewards pass dataItem.num in a
                    // different argument slot.
                    signResult.Instance.show(GUIGetRewardAnimation.ItemType.SignType, awardIcon.spriteName, int.Parse(this.awardNum.text), 0, awardName.text);
                }
                else
                {
                    signResult.Instance.show(GUIGetRewardAnimation.ItemType.SignType, awardIcon.spriteName, 0, this.dataItem.num, awardName.text);
                }
                //刷新buff状态
                getBattleBuff();
            }
        });
    }
    /// <summary>
    /// Same result handling as normalqiandao, but first asks for confirmation of mBuqianCost and
    /// then sends request 2 (make-up).
    /// </summary>
    private void buqiandao()
    {
        GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000066,"补签"), string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000901,"您确定要花费{0}蓝钻进行补签吗？"),mBuqianCost), () =>
            {
                NetSender.Instance.Daily_Sign_Reward_Req(2, p =>
                {
                    Daily_Sign_Reward_Res mda = p.data as Daily_Sign_Reward_Res;
                    if (mda.errorCode == 10000)
                    {
                        if (mda.partId != 0)//如果partId !=0 ,则agent返回的数据量是partID 
                        {
                            DicParts thepart = LocalConfigManager.Instance.getDicPartsByLv(mda.partId, mda.partLevel);

                            signResult.Instance.show(GUIGetRewardAnimation.ItemType.SignType, thepart.icon + string.Empty, 0, -1, LocalConfigManager.Instance.GetWordByID(thepart.nameIndex), this.itemId);
                        }
                        else if (itemId >= 0 && itemId <= 5)
                        {
                            signResult.Instance.show(GUIGetRewardAnimation.ItemType.SignType, awardIcon.spriteName, int.Parse(this.awardNum.text), 0, awardName.text);
                        }
                        else
                        {
                            signResult.Instance.show(GUIGetRewardAnimation.ItemType.SignType, awardIcon.spriteName, 0, this.dataItem.num, awardName.text);
                        }
                        //刷新buff状态
                        getBattleBuff();
                    }
                });
            }, null, mBuqianCost, null, GUIConfirm.moneyType.None);
    
    }

    //刷新获得buff状态
    public void getBattleBuff()
    {
        // Notifies PlayerBuffChange only when the request succeeds and the returned buff list is
        // not empty.
        NetSender.Instance.Battle_Buff_List(p =>
        {
            Battle_Buff_List_Res mda = p.data as Battle_Buff_List_Res;
            if (mda.errorCode == 10000 && mda.buff.Count > 0)
            {
                //服务器数据添加成功，则更新player身上的buff
                ObserverManager.Instance.Notify(ObserverManager.EType.PlayerBuffChange);
            }
        });
    }

    /// <summary>
    /// 设置Icon图标和百分比
    /// </summary>
    /// <param name="Itemdata"></param>
    private void SetUpBuffIcon(rennotia.DicActivityItem Itemdata)
    {
        bool flag = false;
        if (Itemdata.num > 0)
        {
            DicItemMall egData = LocalConfigManager.Instance.GetDicItemMall(Itemdata.num);
            if (egData != null)
            {
                string iconName = "Icon_3hour";
                if (egData.effectTime == 6)
                {
                    iconName = "Icon_6hour";
                }
                else if (egData.effectTime == 24)
                {
                    iconName = "Icon_1day";
                }
                else if (egData.effectTime == 168)
                {
                    iconName = "Icon_7day";
                }
                UIUtil.SetChildSpriteInSafe(this.transform, "Sprite_Time",iconName);
                iconName = "Icon_BUFF01";
                if (egData.effectValue == 20)
                {
                    iconName = "Icon_BUFF02";
                }
                else if (egData.effectValue == 50)
                {
                    iconName = "Icon_BUFF03";
                }
                else if (egData.effectValue == 100)
                {
                    iconName = "Icon_BUFF04";
                }
                UIUtil.SetChildSpriteInSafe(this.transform, "Sprite_Percent", iconName);
                flag = true;
            }
        }
        if (!flag)
        {
            UIUtil.ActiveChildInSafe(this.transform, "Sprite_Time",false);
            UIUtil.ActiveChildInSafe(this.transform, "Sprite_Percent", false);
        }
    }
    public void dispose()
    {
        // Drops the references held by the cell; the listener is not used again after this.
        listener = null;
        mdata = null;
    }
};
