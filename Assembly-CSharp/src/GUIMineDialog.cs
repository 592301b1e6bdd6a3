/*
 * Shows a popup beside a selected mine or zone building on the mine map, picking one of five
 * panels from the kind of building and who holds it, then filling that panel with labels, buttons
 * and unit lists. SetContent is the entry point: it places the anchor next to the building and
 * sets currTrans. If the panel would cross the screen bounds, it clamps the panel and has the
 * camera recentre first, showing the panel only in the camera callback. Each *Show method reads
 * the selected building from ResourceMineData, or a server reply, and turns garrison data and
 * blockhouse JSON into MineItem.BattleUnit lists for showUnitList. currTrans, TranArrow and
 * LabelTimer are shared between the show path and Hide.
 */
using UnityEngine;
using System.Collections.Generic;
using MiniJSON;
public class GUIMineDialog : GUIWindow
{
    //进入要塞后，有资源矿点及NPC进攻弹出界面，战斗按钮直接进入战斗，点击要塞是弹出该界面
    [HideInInspector]
    public bool debug = false;
    
    /// <summary>
    /// Root panels, one per dialog kind; at most one becomes visible, the one SetContent stores in
    /// currTrans.
    /// </summary>
    Transform transGoBase,transMinePlayer,transMineNPC ,transMineSelf,transZone;
    /// <summary>
    /// Panel chosen by the last SetContent call; the *Show methods fill it, IsDialogOutOffScreen
    /// measures its BG widget, and Hide deactivates it.
    /// </summary>
    Transform currTrans;
    /// <summary>
    /// Parent of all panels and of the arrow sprite; moving it moves the whole dialog next to the
    /// building.
    /// </summary>
    Transform transAnchor;
    /// <summary>
    /// Arrow sprite under the anchor; it is looked up and hidden in IsDialogOutOffScreen, so that
    /// method must run before anything activates it.
    /// </summary>
    Transform TranArrow;
    /// <summary>
    /// Row prefab cloned by showUnitList; the clone must carry a MineItem component.
    /// </summary>
    public GameObject itemprefab;

    /// <summary>
    /// UIGrid containers inside each panel's ScrollList; showUnitList expects each grid's parent to
    /// hold a UIScrollView.
    /// </summary>
    Transform MineNPCgrid, MinePlayergrid, MineSelfgrid,ZoneMinegrid,ZonePlayergrid;
	/// <summary>
	/// Awake runs in debug mode when no GUIManager exists. In that case Show with an x of int.MaxValue is called
	/// instead of base.Awake, and every *Show method returns early, so the panels stay empty.
	/// </summary>
	public override void  Awake ()
	{
        // With no GUIManager the dialog runs standalone, which switches on the debug early
        // returns.
        if (GUIManager.Instance == null)
        {
            debug = true;
        }
        else
        {
            debug = false;
        }
        // These child paths must match the prefab hierarchy, or later SetActive calls on the
        // fields will fail.
        transGoBase = transform.FindChild("Anchor/TransGoBase");
        transMinePlayer = transform.FindChild("Anchor/TransMinePlayer");
        transMineNPC = transform.FindChild("Anchor/TransMineNPC");
        transMineSelf = transform.FindChild("Anchor/TransMineSelf");
        transZone = transform.FindChild("Anchor/TransZonePlayer");
        transAnchor = transform.FindChild("Anchor");

        // ZoneMinegrid lives under TransGoBase, so the player's own zone dialog fills the GoBase
        // panel's list.
        MineNPCgrid = transform.FindChild("Anchor/TransMineNPC/ScrollList/UIGrid");
        MinePlayergrid = transform.FindChild("Anchor/TransMinePlayer/ScrollList/UIGrid");
        MineSelfgrid = transform.FindChild("Anchor/TransMineSelf/ScrollList/UIGrid");
        ZoneMinegrid = transform.FindChild("Anchor/TransGoBase/ScrollList/UIGrid");
        ZonePlayergrid = transform.FindChild("Anchor/TransZonePlayer/ScrollList/UIGrid");

        // Every panel starts hidden so that only the one SetContent picks is ever shown.
        transGoBase.gameObject.SetActive(false);
        transMinePlayer.gameObject.SetActive(false);
        transMineNPC.gameObject.SetActive(false);
        transMineSelf.gameObject.SetActive(false);
        transZone.gameObject.SetActive(false);

        // The int.MaxValue x is the sentinel Show checks to skip SetContent, since there is no
        // selected building to display in debug mode.
        if (debug)
        {
            Show(new Vector3(int.MaxValue, 0, 0));
        }
        else
        {
            base.Awake();
        }
	}

    /// <summary>
    /// data must be a boxed Vector3, the building's world position; it is unboxed without a type
    /// check.
    /// </summary>
    public override void Show(object data = null)
    {
        base.Show(data);
        Vector3 pos = (Vector3)data;
        // An x of int.MaxValue means "open without content", as Awake does in debug mode.
        if (pos.x != int.MaxValue)
        {
            SetContent(pos);
        }
    }
    /// <summary>
    /// Remembers whether the last SetContent call was for a zone; Hide unregisters the protection
    /// timer only when this is false.
    /// </summary>
    bool isZoneDialog=false;

    /// <summary>
    /// Added to the building's Build_UI world position to get the camera target, shifting it 80
    /// units along negative z.
    /// </summary>
    Vector3 OffSetPosition = new Vector3(0,0,-80f);//建筑的世界坐标偏移值
    /// <summary>
    /// Chooses the panel, positions the dialog, and shows and fills it either at once or after a
    /// camera move; for mine dialogs it depends on selectMineData, and for zones on selectZoneData.
    /// </summary>
    public void SetContent(Vector3 position, bool isZone = false)
    {
        // Gives the anchor a first position; IsDialogOutOffScreen below overwrites it with a
        // clamped local position.
        ResetPosition(position);
        isZoneDialog = isZone;
        // The zone branch always uses the zone-player panel; the mine branch picks a panel from
        // the mine's occupation state.
        if (isZone)
        {
            currTrans = transZone;
            // This call already clamps the anchor and hides the arrow, even when it returns false.
            if (IsDialogOutOffScreen(position))
            {
                // The camera is aimed at the building's Build_UI child, not at the raw position
                // argument.
                Vector3 pos = ResourceMineData.Instance.selectZoneData.zbuilding.transform.FindChild("Build_UI").position+OffSetPosition;
                // The panel stays hidden until the camera has finished centring, so it never
                // appears at its clamped position while the view is still moving.
                MineCameraControl.Instance.StartMoveCenter(pos, delegate()
                    {
                        // Run again once the camera has finished so the anchor position and arrow
                        // offset are recomputed; its return value is ignored here.
                        IsDialogOutOffScreen(position);
                        if (currTrans == null)
                            return;
                        currTrans.gameObject.SetActive(true);
                        TranArrow.gameObject.SetActive(true);
                        TransZonePlayerShow();
                    });
            
            }
            else
            {
                if (currTrans == null)
                    return;
                currTrans.gameObject.SetActive(true);
                TranArrow.gameObject.SetActive(true);
                TransZonePlayerShow();
            }
        }
        else
        {
            // With no selected mine, nothing is shown and currTrans keeps its previous value.
            if (ResourceMineData.Instance.selectMineData == null)
                return;
            // Each handled state picks a panel and follows the same show-now-or-after-camera
            // pattern; any other state leaves the dialog with no panel activated.
            switch ( ResourceMineData.Instance.selectMineData.mineBuildingState)
            {
                // Base: the player's own zone base, handled by TransGoBaseShow.
                case ResourceMineData.EMineBuildingState.Base:
                    currTrans = transGoBase;
                    if (IsDialogOutOffScreen(position))
                    {
                        Vector3 pos = ResourceMineData.Instance.selectMineData.building.transform.FindChild("Build_UI").position+OffSetPosition;
                        MineCameraControl.Instance.StartMoveCenter(pos, delegate()
                        {
                            IsDialogOutOffScreen(position);
                            if (currTrans == null)
                                return;
                            currTrans.gameObject.SetActive(true);
                            TranArrow.gameObject.SetActive(true);
                            TransGoBaseShow();
                        });

                        
                    }
                    else
                    {
                        if (currTrans == null)
                            return;
                        currTrans.gameObject.SetActive(true);
                        TranArrow.gameObject.SetActive(true);
                        TransGoBaseShow();
                    }
                    break;
                // Mine held by NPCs; the panel lists NPC units and offers an attack.
                case ResourceMineData.EMineBuildingState.NPCContend:
                    currTrans = transMineNPC;
                    if (IsDialogOutOffScreen(position))
                    {
                        Vector3 pos = ResourceMineData.Instance.selectMineData.building.transform.FindChild("Build_UI").position+OffSetPosition;
                        MineCameraControl.Instance.StartMoveCenter(pos, delegate()
                        {
                            IsDialogOutOffScreen(position);


                            if (currTrans == null)
                                return;
                            currTrans.gameObject.SetActive(true);
                            TranArrow.gameObject.SetActive(true);
                            TransMineNPCShow();
                        });
                        
                    }
                    else
                    {
                        if (currTrans == null)
                            return;
                        currTrans.gameObject.SetActive(true);
                        TranArrow.gameObject.SetActive(true);
                        TransMineNPCShow();
                    }
                    break;
                // Mine held by another player; the panel shows that player, the rewards and a
                // protection countdown.
                case ResourceMineData.EMineBuildingState.EnemyContend:
                    currTrans = transMinePlayer;
                    if (IsDialogOutOffScreen(position))
                    {
                        Vector3 pos = ResourceMineData.Instance.selectMineData.building.transform.FindChild("Build_UI").position+OffSetPosition;
                        MineCameraControl.Instance.StartMoveCenter(pos, delegate()
                        {
                            IsDialogOutOffScreen(position);


                            if (currTrans == null)
                                return;
                            currTrans.gameObject.SetActive(true);
                            TranArrow.gameObject.SetActive(true);
                            TransMinePlayerShow();
                        });

                        
                    }
                    else
                    {
                        if (currTrans == null)
                            return;
                        currTrans.gameObject.SetActive(true);
                        TranArrow.gameObject.SetActive(true);
                        TransMinePlayerShow();
                    }
                    break;
                // Mine held by the player; the panel lists the player's own defenders.
                case ResourceMineData.EMineBuildingState.SelfContend:
                    currTrans = transMineSelf;
                    if (IsDialogOutOffScreen(position))
                    {
                        Vector3 pos = ResourceMineData.Instance.selectMineData.building.transform.FindChild("Build_UI").position+OffSetPosition;
                        MineCameraControl.Instance.StartMoveCenter(pos, delegate()
                        {
                            IsDialogOutOffScreen(position);


                            if (currTrans == null)
                                return;
                            currTrans.gameObject.SetActive(true);
                            TranArrow.gameObject.SetActive(true);
                            TransMineSelfShow();
                        });

                       
                    }
                    else
                    {
                        if (currTrans == null)
                            return;
                        currTrans.gameObject.SetActive(true);
                        TranArrow.gameObject.SetActive(true);
                        TransMineSelfShow();
                    }
                    break;

            }
        }
    }

    //底板坐标设在物体模型旁边
    private void ResetPosition(Vector3 worldPosition)
    {
        // Converts the building's world position to a UI-space position; IsDialogOutOffScreen
        // later refines it with the screen clamp.
        transAnchor.transform.position = HelpUtil.WorldPositon2UIPosition(worldPosition);
    }



    //进入本地要塞界面
    void TransGoBaseShow()
    {
        // Wires the battle button, then asks for zone defence info to fill the unit lists; the
        // button makes its own request, so it always uses a fresh reply.
        if (debug)
            return;
        // Only active buttons are found here, unlike TransZonePlayerShow, which also searches
        // inactive ones.
        UIEventListener[] btns = currTrans.GetComponentsInChildren<UIEventListener>();
        foreach (UIEventListener btn in btns)
        {
            switch (btn.name)
            {
                case "BtnBase":
                    // Assigning onClick replaces any handler left from an earlier show, so
                    // repeated opens do not stack callbacks.
                    btn.onClick = delegate(GameObject go)
                    {
                        // The reply is stored on ResourceMineData before the state switch, so the
                        // battle setup can read it.
                        ResourceMineData.Instance.GetZoneDefenseInfo(delegate(rennotia.Zone_Defense_Info_Res res)
                        {
                            ResourceMineData.Instance.zoneDefenseInfo = res;
                            BattleData.Instance.formationType = BattleData.EFormationType.ZoneMineFormation;
                            BattleData.Instance.battleType = BattleData.EBattleType.ZoneMine;
                            GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Battle,true);

                        });
                    };
                    break;
                default:
                    break;
            }
        }

        // The list is filled asynchronously, so the panel may show stale or empty rows until this
        // callback runs.
        ResourceMineData.Instance.GetZoneDefenseInfo(delegate(rennotia.Zone_Defense_Info_Res res)
        {
            List<MineItem.BattleUnit> list = new List<MineItem.BattleUnit>();
            // Garrison units come straight from the reply, with storageNum as the displayed count
            // and the raw message kept in itemdata.
            foreach (rennotia.Battle_Unit item in res.unitInfo)
            {
                MineItem.BattleUnit a = new MineItem.BattleUnit();
                a.battleUnitID = item.battleUnitID;
                a.level = item.unitLevel;
                a.num = item.storageNum;
                a.itemdata = item;
                list.Add(a);
            }
            

            // Blockhouse NPCs arrive as a JSON array of arrays; a null or empty string leaves this
            // list empty, so no blockhouse rows appear.
            List<object> lst = new List<object>();
            if (res.blockHouseNPCInfo != null && res.blockHouseNPCInfo != string.Empty)
            {
                // MiniJSON returns integers as long, so the elements are converted with
                // Convert.ToInt32 below.
                lst = Json.Deserialize(res.blockHouseNPCInfo) as List<object>;
            }
            List<MineItem.BattleUnit> lstTran = new List<MineItem.BattleUnit>();
            foreach (var item in lst)
            {
                // Each element is read as [unitID, level]; fields past index 1 are ignored.
                List<object> lsttran = item as List<object>;
                MineItem.BattleUnit t = new MineItem.BattleUnit();
                t.battleUnitID = System.Convert.ToInt32(lsttran[0]);
                t.level = System.Convert.ToInt32(lsttran[1]);
                lstTran.Add(t);
            }



            // Merges NPCs of the same unit ID into one row with a count; for IDs [5,5,7] the first
            // seeded row {5, num 0} becomes 1 and then 2, and 7 is appended with num 1, giving
            // rows 5×2 and 7×1.
            List<MineItem.BattleUnit> blockList = new List<MineItem.BattleUnit>();

            // The seed starts at num 0 because the loop below counts the first element again,
            // bringing it to 1.
            if (blockList.Count == 0 && lstTran.Count > 0)
            {
                MineItem.BattleUnit a = new MineItem.BattleUnit();
                a.battleUnitID = lstTran[0].battleUnitID;
                a.level = lstTran[0].level;
                a.num = 0;
                blockList.Add(a);
            }
            // The level kept for a merged row is the one from the first occurrence of that ID.
            foreach (MineItem.BattleUnit item in lstTran)
            {
                bool isAdd = true;
                for (int i = 0; i < blockList.Count; i++)
                {

                    if (blockList[i].battleUnitID.Equals(item.battleUnitID))//判断是否存在相同类型部队
                    {
                        blockList[i].num++;
                        isAdd = false;
                    }
                }
                if (isAdd)
                {
                    MineItem.BattleUnit a = new MineItem.BattleUnit();
                    a.battleUnitID = item.battleUnitID;
                    a.level = item.level;
                    a.num = 1;
                    blockList.Add(a);
                }
            }
            // Garrison rows are listed first, then the merged blockhouse rows.
            showUnitList(ZoneMinegrid, list, blockList);
            // With the guide active, the arrow sprite is registered as the target for defend-guide
            // step 4 and observers are told the mine building interface is now shown.
            if (GuideManager2.instance.ableGuide)
            {
                GameObject go = transAnchor.FindChild("Sprite_Arrow").gameObject;
                GuideManager2.instance.mGuideStepListForDefend.setDicForGuideStepAndTrans(4, go);
                GuideObserverManager.Instance.Notify(GuideObserverManager.EType.MineBuildInterfaceShowHide, true);
            }
        });//begin request
        
    }

    //进入他人要塞界面
    void TransZonePlayerShow()
    {
        // Fills the other player's zone panel from selectZoneData.Zone_Info_Mes, which is already
        // loaded, so no request is made here.
        if (debug)
            return;

        // Captured by the button handlers below, so they act on the zone selected when this method
        // ran.
        ResourceMineData.ZoneBuildingData buildingData = ResourceMineData.Instance.selectZoneData;
        // Passing true includes inactive buttons, which is needed because BtnChangePlayer may have
        // been deactivated by an earlier call and must be found to activate it again.
        UIEventListener[] btns = currTrans.GetComponentsInChildren<UIEventListener>(true);
        foreach (UIEventListener btn in btns)
        {
            switch (btn.name)
            {
                case "BtnAttack":
                    // When the change-player button is offered, Attack moves left to x=-80 to sit
                    // beside it; otherwise it is centred at x=0.
                    if (buildingData.Zone_Info_Mes.isChangePlayer == true)
                    {
                        btn.transform.localPosition = new Vector3(-80, -175, 0);
                    }
                    else
                    {
                        btn.transform.localPosition = new Vector3(0, -175, 0);
                    }


                    btn.onClick = delegate(GameObject go)
                    {
                        buildingData.DoAttack();
                    };
                    break;
                case "BtnChangePlayer":
                    // The button is hidden by default and shown again only when isChangePlayer is
                    // true.
                    btn.transform.gameObject.SetActive(false);
                    if (buildingData.Zone_Info_Mes.isChangePlayer == true)
                    {
                        btn.transform.gameObject.SetActive(true);
                        btn.onClick = delegate(GameObject go)
                        {
                            // After a successful change, the panel is rebuilt from the new
                            // selectZoneData, which rewires the buttons and refreshes the lists.
                            buildingData.DoChangePlayer(delegate()
                            {
                                TransZonePlayerShow();
                            });

                        };
                    }
                    break;
                default:
                    break;
            }
        }

        // Only active labels are found, so a label inside an inactive child keeps its old text.
        UILabel[] labels = currTrans.GetComponentsInChildren<UILabel>();
        foreach (UILabel label in labels)
        {
            switch (label.name)
            {
                case "Title":
                    label.text = buildingData.Zone_Info_Mes.otherRoleName;
                    break;
                case "goldCount":
                    label.text = buildingData.Zone_Info_Mes.rewardGold + string.Empty;
                    break;
                case "ironCount":
                    label.text = buildingData.Zone_Info_Mes.rewardIron + string.Empty;
                    break;
                case "oilCount":
                    label.text = buildingData.Zone_Info_Mes.rewardOil + string.Empty;
                    break;
                case "stoneCount":
                    label.text = buildingData.Zone_Info_Mes.rewardStone + string.Empty;
                    break;
                case "fightCount":
                    label.text = buildingData.Zone_Info_Mes.otherRoleGrade + string.Empty;
                    break;
                default:
                    break;
            }
        }
        // The avatar sprite name comes straight from the message, so the atlas must contain a
        // sprite with that name.
        currTrans.FindChild ("IconAvatar/Sprite").GetComponent<UISprite>().spriteName= buildingData.Zone_Info_Mes.otherAvatar;

        // Same data as buildingData.Zone_Info_Mes, read again through the singleton.
        rennotia.Zone_Info_Mes Minedata = ResourceMineData.Instance.selectZoneData.Zone_Info_Mes;
        List<MineItem.BattleUnit> list = new List<MineItem.BattleUnit>();
        foreach (rennotia.Battle_Unit item in Minedata.unitInfo)
        {
            MineItem.BattleUnit a = new MineItem.BattleUnit();
            a.battleUnitID = item.battleUnitID;
            a.level = item.unitLevel;
            a.num = item.storageNum;
            a.itemdata = item;
            list.Add(a);
        }


        // Same [unitID, level] JSON format and merge as in TransGoBaseShow, read here from
        // otherBlockHouseNpcInfo.
        List<object> lst = new List<object>();
        if (Minedata.otherBlockHouseNpcInfo != null && Minedata.otherBlockHouseNpcInfo != string.Empty)
        {
            lst = Json.Deserialize(Minedata.otherBlockHouseNpcInfo) as List<object>;
        }
        List<MineItem.BattleUnit> lstTran = new List<MineItem.BattleUnit>();
        foreach (var item in lst)
        {
            List<object> lsttran = item as List<object>;
            MineItem.BattleUnit t = new MineItem.BattleUnit();
            t.battleUnitID = System.Convert.ToInt32(lsttran[0]);
            t.level = System.Convert.ToInt32(lsttran[1]);
            lstTran.Add(t);
        }



        // Identical merge: one row per unit ID, counted from the seeded first entry upward.
        List<MineItem.BattleUnit> blockList = new List<MineItem.BattleUnit>();

        if (blockList.Count == 0 && lstTran.Count > 0)
        {
            MineItem.BattleUnit a = new MineItem.BattleUnit();
            a.battleUnitID = lstTran[0].battleUnitID;
            a.level = lstTran[0].level;
            a.num = 0;
            blockList.Add(a);
        }
        foreach (MineItem.BattleUnit item in lstTran)
        {
            bool isAdd = true;
            for (int i = 0; i < blockList.Count; i++)
            {

                if (blockList[i].battleUnitID.Equals(item.battleUnitID))//判断是否存在相同类型部队
                {
                    blockList[i].num++;
                    isAdd = false;
                }
            }
            if (isAdd)
            {
                MineItem.BattleUnit a = new MineItem.BattleUnit();
                a.battleUnitID = item.battleUnitID;
                a.level = item.level;
                a.num = 1;
                blockList.Add(a);
            }
        }
        // Unlike the other mine panels, this one registers no guide step.
        showUnitList(ZonePlayergrid, list, blockList);
    }

    //进入资矿界面
    void TransMinePlayerShow() {
        if (debug)
            return;
        // Panel for a mine held by another player; data comes from selectMineData.mMineInfo with
        // no request, and a protection countdown is attached when the mine is protected.
        ResourceMineData.MineBuildingData buildingData = ResourceMineData.Instance.selectMineData;
        UIEventListener[] btns = currTrans.GetComponentsInChildren<UIEventListener>();
        foreach (UIEventListener btn in btns)
        {
            switch (btn.name)
            {
                case "BtnAttack":
                    btn.onClick = delegate(GameObject go)
                    {
                        buildingData.DoAttack();
                    };
                    break;
                case "BtnChangePlayer":
                    btn.onClick = delegate(GameObject go)
                    {
                        buildingData.DoChangePlayer(delegate()
                        {
                            TransMinePlayerShow();
                        });
                    };
                    break;
                default:
                    break;
            }
        }

        // Several cases deliberately leave their labels unchanged.
        UILabel[] labels = currTrans.GetComponentsInChildren<UILabel>();
        foreach (UILabel label in labels)
        {           
            switch (label.name)
            {
                case "Title":
                    label.text = buildingData.mMineInfo.otherRoleName;
                    break;
                case "ResourceRewardCount":
                    label.text = buildingData.mMineInfo.rewardRes + string.Empty;
                    break;
                case "ResourceProduceCount":
                    // The localized word is appended to the hourly output, so a value of 120 shows
                    // as 120 followed by that word.
                    label.text = buildingData.mMineInfo.producePerHour + LocalConfigManager.Instance.GetScriptWordByID(80001003, "/小时");
                    break;
                case "ResourcehonorCount":
                    break;
                case "WinRewardCount":
                    break;
                case "FailRewardCount":
                    break;
                default:
                    break;
            }
        }
        // produceResType is cast to the PlayerData enum, and its name picks the matching icon
        // child.
        ShowIconResource((PlayerData.EResourceType)buildingData.mMineInfo.produceResType);
        // Same avatar lookup as the zone panel; the IconAvatar/Sprite path must exist in this
        // panel.
        currTrans.FindChild("IconAvatar/Sprite").GetComponent<UISprite>().spriteName = buildingData.mMineInfo.otherAvatar;

        rennotia.Mine_Info_Mes Minedata = ResourceMineData.Instance.selectMineData.mMineInfo;

        List<MineItem.BattleUnit> list = new List<MineItem.BattleUnit>();
        foreach (rennotia.Battle_Unit item in Minedata.unitInfo)
        {
            MineItem.BattleUnit a = new MineItem.BattleUnit();
            a.battleUnitID = item.battleUnitID;
            a.level = item.unitLevel;
            a.num = item.storageNum;
            a.itemdata = item;
            list.Add(a);
        }


        // Blockhouse NPCs for the other player's mine use the same [unitID, level] JSON and merge
        // as the zone panels.
        List<object> lst = new List<object>();
        if (Minedata.otherBlockHouseNpcInfo != null && Minedata.otherBlockHouseNpcInfo != string.Empty)
        {
            lst = Json.Deserialize(Minedata.otherBlockHouseNpcInfo) as List<object>;
        }
        List<MineItem.BattleUnit> lstTran = new List<MineItem.BattleUnit>();
        foreach (var item in lst)
        {
            List<object> lsttran = item as List<object>;
            MineItem.BattleUnit t = new MineItem.BattleUnit();
            t.battleUnitID = System.Convert.ToInt32(lsttran[0]);
            t.level = System.Convert.ToInt32(lsttran[1]);
            lstTran.Add(t);
        }

        

        // Merged blockhouse rows, one per unit ID, with the count built from the seeded first
        // entry.
        List<MineItem.BattleUnit> blockList = new List<MineItem.BattleUnit>();

        if (blockList.Count == 0 && lstTran.Count > 0)
        {
            MineItem.BattleUnit a = new MineItem.BattleUnit();
            a.battleUnitID = lstTran[0].battleUnitID;
            a.level = lstTran[0].level;
            a.num = 0;
            blockList.Add(a);
        }
        foreach (MineItem.BattleUnit item in lstTran)
        {
            bool isAdd = true;
            for (int i = 0; i < blockList.Count; i++)
            {

                if (blockList[i].battleUnitID.Equals(item.battleUnitID))//判断是否存在相同类型部队
                {
                    blockList[i].num++;
                    isAdd = false;
                }
            }
            if (isAdd)
            {
                MineItem.BattleUnit a = new MineItem.BattleUnit();
                a.battleUnitID = item.battleUnitID;
                a.level = item.level;
                a.num = 1;
                blockList.Add(a);
            }
        }
        // The countdown setup below runs after the lists have been built.
        showUnitList(MinePlayergrid, list, blockList);

        //防守倒计时
        LabelTimer = UIUtil.SetChildTextInSafe(currTrans, "LabelTimer", string.Empty);
        // The countdown is set up only if the panel actually contains a LabelTimer child.
        if (LabelTimer)
        {
            ResourceMineData.MineBuildingData mineData = ResourceMineData.Instance.selectMineData;
            // The timer label is visible only while the mine is protected, so a mine without
            // protection shows no countdown.
            LabelTimer.gameObject.SetActive(mineData.IsProtecting);
            if (ResourceMineData.Instance.selectMineData.IsProtecting)
            {
                LabelTimer.text = HelpUtil.GetTimeFormatInSeconds((int)mineData.remianTime);
                // OnProtectTick and OnProtectEnd are registered on the mine data, and Hide
                // unregisters the same pair while isZoneDialog is false.
                mineData.RegisterTimer(OnProtectTick, OnProtectEnd);
            }
        }
    }
    /// <summary>
    /// Countdown label of the current other-player mine panel, shared by the tick and end
    /// callbacks.
    /// </summary>
    UILabel LabelTimer;
    /// <summary>
    /// Time accumulated since the label was last refreshed.
    /// </summary>
    float tick;
    /// <summary>
    /// Refreshes the countdown about once a second instead of every frame; for deltas of 0.4, 0.4
    /// and 0.3, tick reaches 1.1, the label updates, and tick resets to 0, dropping the 0.1
    /// leftover.
    /// </summary>
    void OnProtectTick(float remian, float pass, float delta)
    {
        // The remaining time is read from remian only when a refresh happens, so the label can lag
        // by up to a second.
        tick += delta;
        // Resetting to zero rather than subtracting 1 lets a small drift build up over long
        // countdowns.
        if (tick >= 1.0f)
        {
            tick = 0.0f;
            if (LabelTimer)
            {
                LabelTimer.text = HelpUtil.GetTimeFormatInSeconds((int)remian);
            }
        }
    }
    /// <summary>
    /// Called when protection ends; it hides the label, and the label stays hidden until the panel
    /// is shown again.
    /// </summary>
    void OnProtectEnd()
    {
        if (LabelTimer)
        {
            LabelTimer.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Rebuilds the grid t: it removes every existing row, then adds one row per garrison unit
    /// followed by one per blockhouse unit, with isallNpc switching the garrison rows to the same
    /// mode value (2) that blockhouse rows use.
    /// </summary>
    void showUnitList(Transform t, List<MineItem.BattleUnit> data, List<MineItem.BattleUnit> blockdata,bool isallNpc=false)
    {
        // A missing grid leaves the panel unchanged without throwing.
        if (t == null)
        {
            return;
        }
        // Counting down keeps the child indices valid while children are removed.
        int count = t.childCount;
        for (int i = count - 1; i >= 0; i--)
        {
            GameObject go = t.GetChild(i).gameObject;
            // Destroy only takes effect at the end of the frame, so the child is detached first to
            // stop UIGrid.Reposition from laying out the dying rows.
            go.transform.parent = null;
            Destroy(go);
        }

        // An empty or null garrison list adds no rows but still lets blockhouse rows follow.
        if (data != null && data.Count > 0)
        {
            foreach (var item in data)
            {
                {
                    // Each clone is parented to the grid and reset to unit scale at local zero
                    // before the grid positions it.
                    GameObject build = Instantiate(itemprefab) as GameObject;
                    build.SetActive(true);
                    build.transform.parent = t.transform;
                    build.transform.localScale = Vector3.one;
                    build.transform.localPosition = Vector3.zero;
                    // Garrison rows pass false as the last argument and a mode of 1, or 2 when
                    // isallNpc is set.
                    build.GetComponent<MineItem>().UpdateData(item,isallNpc==true?2:1, false);
                    // The scroll view and grid are reset after every added row, so the layout is
                    // right after the last one.
                    UIScrollView sv = t.parent.GetComponent<UIScrollView>();
                    sv.ResetPosition();
                    t.GetComponent<UIGrid>().Reposition();
                }
            }
        }


        // Blockhouse rows always go after the garrison rows.
        if (blockdata != null && blockdata.Count > 0)
        {
            foreach (var item in blockdata)
            {
                {
                    GameObject build = Instantiate(itemprefab) as GameObject;
                    build.SetActive(true);
                    build.transform.parent = t.transform;
                    build.transform.localScale = Vector3.one;
                    build.transform.localPosition = Vector3.zero;
                    // Blockhouse rows always pass mode 2 and true, whatever isallNpc is.
                    build.GetComponent<MineItem>().UpdateData(item,2, true);
                    UIScrollView sv = t.parent.GetComponent<UIScrollView>();
                    sv.ResetPosition();
                    t.GetComponent<UIGrid>().Reposition();
                }
            }
        }
    }
    //显示自己要塞界面
    void TransMineSelfShow()
    {
        if (debug)
            return;
        // The player's own mine; its defenders are fetched with Mine_Defense_Info instead of being
        // read from cached mine data.
        ResourceMineData.MineBuildingData buildingData = ResourceMineData.Instance.selectMineData;

        // The defend button sends its own defence-info request and enters battle only when that
        // reply's errorCode is 10000.
        currTrans.FindChild("BtnAttack").GetComponent<UIEventListener>().onClick = delegate(GameObject go)
        {
            // The mine ID is read from selectMineData at click time, not from the buildingData
            // captured here.
            NetSender.Instance.Mine_Defense_Info(ResourceMineData.Instance.selectMineData.mMineInfo.resMineInstanceID, delegate(Packet p)
            {
                rennotia.Mine_Defense_Info_Res res = p.data as rennotia.Mine_Defense_Info_Res;
                // Any other error code is ignored, so the click leaves the dialog open and does
                // nothing visible.
                if (res.errorCode == 10000)
                {
                    ResourceMineData.Instance.mineDefenseInfo = res;
                    BattleData.Instance.formationType = BattleData.EFormationType.ResourceMineFormation;
                    BattleData.Instance.battleType = BattleData.EBattleType.ResourceMine;
                    GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Battle,true);
                }


            });//begin request
        };

        // Only the title and the production label are set on this panel.
        UILabel[] labels = currTrans.GetComponentsInChildren<UILabel>();
        foreach (UILabel label in labels)
        {
            switch (label.name)
            {
                case "Title":
                    // The title joins the localized building name, a space, the mine's level and a
                    // localized suffix word.
                    label.text = LocalConfigManager.Instance.GetWordByID(buildingData.dicMineBuilding.buildingName) + " " + buildingData.mMineInfo.mineBuildingLevel + LocalConfigManager.Instance.GetScriptWordByID(80000044, "级"); 
                    break;
                case "ResourceProduceCount":
                    label.text = buildingData.mMineInfo.producePerHour + LocalConfigManager.Instance.GetScriptWordByID(80001003, "/小时");
                    break;
                default:
                    break;
            }
        }

		// The radar overlay covers the wait for the defence reply and is hidden when the reply
		// arrives, whatever its error code.
		GUIRadar.Instance.Show ();

        // Rows are built only when the reply's errorCode is 10000; otherwise the grid keeps
        // whatever rows it had before.
        NetSender.Instance.Mine_Defense_Info(buildingData.mMineInfo.resMineInstanceID, delegate(Packet p)
        {
            GUIRadar.Instance.Hide ();
            rennotia.Mine_Defense_Info_Res res = p.data as rennotia.Mine_Defense_Info_Res;
            if (res.errorCode == 10000)
            {
                List<MineItem.BattleUnit> list = new List<MineItem.BattleUnit>();
                foreach (rennotia.Battle_Unit item in res.unitInfo)
                {
                    MineItem.BattleUnit a = new MineItem.BattleUnit();
                    a.battleUnitID = item.battleUnitID;
                    a.level = item.unitLevel;
                    a.num = item.storageNum;
                    a.itemdata = item;
                    list.Add(a);
                }


                List<object> lst = new List<object>();
                if (res.blockHouseNPCInfo != null && res.blockHouseNPCInfo != string.Empty)
                {
                    lst = Json.Deserialize(res.blockHouseNPCInfo) as List<object>;
                }
                List<MineItem.BattleUnit> lstTran = new List<MineItem.BattleUnit>();
                List<MineItem.BattleUnit> blockList = new List<MineItem.BattleUnit>();
                // Unlike the other panels, this one checks the parsed JSON for null before
                // iterating, so a string that is not a JSON array yields no blockhouse rows.
                if (lst != null && lst.Count > 0)
                {
                    foreach (var item in lst)
                    {
                        List<object> lsttran = item as List<object>;
                        MineItem.BattleUnit t = new MineItem.BattleUnit();
                        t.battleUnitID = System.Convert.ToInt32(lsttran[0]);
                        t.level = System.Convert.ToInt32(lsttran[1]);
                        lstTran.Add(t);
                    }
                    


                    if (blockList.Count == 0 && lstTran.Count > 0)
                    {
                        MineItem.BattleUnit a = new MineItem.BattleUnit();
                        a.battleUnitID = lstTran[0].battleUnitID;
                        a.level = lstTran[0].level;
                        a.num = 0;
                        blockList.Add(a);
                    }
                    foreach (MineItem.BattleUnit item in lstTran)
                    {
                        bool isAdd = true;
                        for (int i = 0; i < blockList.Count; i++)
                        {
                            
                            if (blockList[i].battleUnitID.Equals(item.battleUnitID))//判断是否存在相同类型部队
                            {
                                blockList[i].num++;
                                isAdd = false;
                            }
                        }
                        if (isAdd)
                        {
                            MineItem.BattleUnit a = new MineItem.BattleUnit();
                            a.battleUnitID = item.battleUnitID;
                            a.level = item.level;
                            a.num = 1;
                            blockList.Add(a);
                        }
                    }
                }
                // This runs inside the reply callback, after the guide step below may already have
                // been shown.
                showUnitList(MineSelfgrid, list, blockList);
            }





        });

        //引导
        if (GuideManager2.instance.ableGuide)
        {
            // The guide step is registered right away, before the defence reply arrives, targeting
            // the BtnAttack button.
            GuideManager2.instance.guideStepListFor_Mine.setDicForGuideStepAndTrans((int)GuideStepForMine.StepEnum.GuideMine_DefenceClickDefenceBtn, currTrans.FindChild("BtnAttack").gameObject);

            GuideManager2.instance.guideStepListFor_Mine.TryToShowThisStep(GuideStepForMine.StepEnum.GuideMine_DefenceClickDefenceBtn);
        }
    }

    //显示被NPC占领的矿点界面
    void TransMineNPCShow()
    {
        if (debug)
            return;
        // NPC-held mine; both the garrison list and the blockhouse list come from JSON strings on
        // mMineInfo, with no request.
        ResourceMineData.MineBuildingData buildingData = ResourceMineData.Instance.selectMineData;

        // Attack is delegated to the mine data object with no preparation in this dialog.
        currTrans.FindChild("BtnAttack").GetComponent<UIEventListener>().onClick = delegate(GameObject go)
        {
            buildingData.DoAttack();
        };

        UILabel[] labels = currTrans.GetComponentsInChildren<UILabel>();
        foreach (UILabel label in labels)
        {
            switch (label.name)
            {
                case "Title":
                    label.text = buildingData.NPCContendName;
                    break;
                case "ResourceRewardCount":
					label.text =  (buildingData.mMineInfo.rewardRes + 450) + string.Empty;
                    break;
                case "ResourceProduceCount":
                    label.text = buildingData.mMineInfo.producePerHour + LocalConfigManager.Instance.GetScriptWordByID(80001003, "/小时");
                    break;
                case "WinRewardCount":
                    break;
                case "FailRewardCount":
                    break;
                default:
                    break;
            }
        }
        ShowIconResource((PlayerData.EResourceType)buildingData.mMineInfo.produceResType);


        // The garrison here is not a server unit list: the mineNpcInfo JSON is merged by unit ID
        // into counted rows.
        rennotia.Mine_Info_Mes Minedata = ResourceMineData.Instance.selectMineData.mMineInfo;
        List<MineItem.BattleUnit> list = new List<MineItem.BattleUnit>();
        // A null or empty mineNpcInfo leaves the garrison list with no rows.
        List<object> lst = new List<object>();
        if (Minedata.mineNpcInfo != null && Minedata.mineNpcInfo != string.Empty)
        {
            lst = Json.Deserialize(Minedata.mineNpcInfo) as List<object>;
        }
        List<MineItem.BattleUnit> lstTran = new List<MineItem.BattleUnit>();
        foreach (var item in lst)
        {
            List<object> lsttran = item as List<object>;
            MineItem.BattleUnit t = new MineItem.BattleUnit();
            t.battleUnitID = System.Convert.ToInt32(lsttran[0]);
            t.level = System.Convert.ToInt32(lsttran[1]);
            lstTran.Add(t);
        }

        

        // Same seeding merge as for blockhouses, applied here to the garrison list itself.
        if (list.Count == 0 && lstTran.Count > 0)
        {
            MineItem.BattleUnit a = new MineItem.BattleUnit();
            a.battleUnitID = lstTran[0].battleUnitID;
            a.level = lstTran[0].level;
            a.num = 0;
            list.Add(a);
        }
        foreach (MineItem.BattleUnit item in lstTran)
        {
            bool isAdd = true;
            for (int i = 0; i < list.Count; i++)
            {

                if (list[i].battleUnitID.Equals(item.battleUnitID))//判断是否存在相同类型部队
                {
                    list[i].num++;
                    isAdd = false;
                }
            }
            if (isAdd)
            {
                MineItem.BattleUnit a = new MineItem.BattleUnit();
                a.battleUnitID = item.battleUnitID;
                a.level = item.level;
                a.num = 1;
                list.Add(a);
            }
        }





        // Blockhouse NPCs for an NPC-held mine come from npcBlockHouseNpcInfo, a field separate
        // from the other-player blockhouse field.
        List<object> blocklst = new List<object>();
        if (Minedata.npcBlockHouseNpcInfo != null && Minedata.npcBlockHouseNpcInfo != string.Empty)
        {
            blocklst = Json.Deserialize(Minedata.npcBlockHouseNpcInfo) as List<object>;
        }
        List<MineItem.BattleUnit> blocklstTran = new List<MineItem.BattleUnit>();
        foreach (var item in blocklst)
        {
            List<object> lsttran = item as List<object>;
            MineItem.BattleUnit t = new MineItem.BattleUnit();
            t.battleUnitID = System.Convert.ToInt32(lsttran[0]);
            t.level = System.Convert.ToInt32(lsttran[1]);
            blocklstTran.Add(t);
        }


        List<MineItem.BattleUnit> blockList = new List<MineItem.BattleUnit>();

        if (blockList.Count == 0 && blocklstTran.Count > 0)
        {
            MineItem.BattleUnit a = new MineItem.BattleUnit();
            a.battleUnitID = blocklstTran[0].battleUnitID;
            a.level = blocklstTran[0].level;
            a.num = 0;
            blockList.Add(a);
        }
        foreach (MineItem.BattleUnit item in blocklstTran)
        {
            bool isAdd = true;
            for (int i = 0; i < blockList.Count; i++)
            {

                if (blockList[i].battleUnitID.Equals(item.battleUnitID))//判断是否存在相同类型部队
                {
                    blockList[i].num++;
                    isAdd = false;
                }
            }
            if (isAdd)
            {
                MineItem.BattleUnit a = new MineItem.BattleUnit();
                a.battleUnitID = item.battleUnitID;
                a.level = item.level;
                a.num = 1;
                blockList.Add(a);
            }
        }

        // isallNpc is true, so the garrison rows use the same mode value, 2, as the blockhouse
        // rows.
        showUnitList(MineNPCgrid, list, blockList, true);

        //战斗引导
        if (GuideManager2.instance.ableGuide)
        {
            GuideManager2.instance.guideStepListFor_Mine.setDicForGuideStepAndTrans((int)GuideStepForMine.StepEnum.GuideMine_GrabClickAttackBtn, currTrans.FindChild("BtnAttack").gameObject);
		GuideManager2.instance.guideStepListFor_Mine.TryToShowThisStep(GuideStepForMine.StepEnum.GuideMine_GrabClickAttackBtn);
        }
    }

    void showArmyList(ResourceMineData.MineBuildingData buildingData)
    {
    }

    /// <summary>
    /// Shows only the icon for the given resource type; IconResource needs a child named exactly as
    /// each enum value, since a missing name throws on the final lookup.
    /// </summary>
    void ShowIconResource(PlayerData.EResourceType type)
    {
        // Resolved from currTrans, so currTrans must already be the panel being filled.
        Transform transIconResource = currTrans.FindChild("IconResource");
        for (int i = 0; i < transIconResource.childCount; i++)
        {
            Transform t = transIconResource.GetChild(i);
            t.gameObject.SetActive(false);
        }
        // type.ToString() gives the enum member name, which is used as the child name.
        transIconResource.FindChild(type.ToString()).gameObject.SetActive(true);
    }

    /// <summary>
    /// Closes the dialog by hiding the current panel; for mine dialogs it also unregisters the
    /// protection timer pair that TransMinePlayerShow may have registered.
    /// </summary>
    public override void Hide()
    {
        base.Hide();

        // The old guide is hidden only when a panel was shown; the newer guide observers are
        // notified in all cases.
        if (currTrans != null)
        {
            if (GuideManager.Instance.ableGuide)
            {
                GuiGuide.Instance.hideByAlpha();
            }
            currTrans.gameObject.SetActive(false);

        }
        // Runs for every mine dialog, whatever its panel, so selectMineData must still be non-null
        // when the dialog closes.
        if (!isZoneDialog)
        {
            ResourceMineData.Instance.selectMineData.UnRegisterTimer(OnProtectTick, OnProtectEnd);
        }
        // Pairs with the notification sent with true in TransGoBaseShow, telling observers the
        // interface is gone.
        if (GuideManager2.instance.ableGuide)
        {
            GuideObserverManager.Instance.Notify(GuideObserverManager.EType.MineBuildInterfaceShowHide, false);
        }

    }

    /// <summary>
    /// Moves the anchor to the building's UI position clamped inside a 960×620 box (x within ±480,
    /// y from -300 to 320), slides the arrow so it still points at the building, and returns true
    /// if any clamp was applied.
    /// </summary>
    private bool IsDialogOutOffScreen(Vector3 buildingPosWorld)
    {
        bool ret = false;
        // Without a panel or its BG widget, nothing is moved and TranArrow is not looked up.
        if (currTrans == null || currTrans.Find("BG") == null)
            return ret;
        UIWidget bgWidget = currTrans.Find("BG").GetComponent<UIWidget>();
        // TranArrow is set here and hidden; the callers show it only after the panel itself is
        // activated.
        TranArrow = transAnchor.Find("Sprite_Arrow");
        TranArrow.gameObject.SetActive(false);
        // The UI position is turned into this dialog's local space so it can be compared with the
        // fixed bounds in pixels.
        Vector3 local = HelpUtil.WorldPositon2UIPosition(buildingPosWorld);

        // The unclamped x is kept in x1 so the arrow's offset can be worked out after clamping.
        local = this.transform.InverseTransformPoint(local);
        float x1 = local.x;
        // The panel extends upward from the anchor by its BG height; with a height of 200 and y of
        // 250, the sum 450 is over 320, so y becomes 120.
        if (local.y + bgWidget.height > 320)
        {
            local.y = 320 - bgWidget.height;
            ret = true;
        }
        if (local.y < -300)
        {
            local.y = -300;
            ret = true;
        }

        // Horizontally the panel is centred on the anchor; with a width of 400 and x of 400, the
        // sum 600 is over 480, so x becomes 280.
        if (local.x + bgWidget.width / 2 > 480)
        {
            local.x = 480 - bgWidget.width / 2;
            ret = true;
        }

        // Mirror clamp on the left edge, so the panel's left side never goes past -480.
        if (local.x - bgWidget.width / 2 < -480)
        {
            local.x = bgWidget.width / 2 - 480;
            ret = true;
        }
        // The anchor is always moved, even when no clamp was applied.
        transAnchor.localPosition = local;


        // The arrow is offset by how far the anchor was pushed; in the width-400 example, 400
        // minus 280 puts the arrow at x=120, back over the building.
        x1 = x1 - local.x;
        Vector3 vecPos =  TranArrow.localPosition;
        vecPos.x = x1;
        TranArrow.localPosition = vecPos;
        return ret;
    }

    /// <summary>
    /// activeInHierarchy is false when the dialog root is inactive too, not only when this panel is
    /// hidden.
    /// </summary>
    public bool IsTransNPCShow()
    {
        return transMineNPC.gameObject.activeInHierarchy;
    }

    /// <summary>
    /// Same check for the player's own mine panel.
    /// </summary>
    public bool IsTransSelfShow()
    {
        return transMineSelf.gameObject.activeInHierarchy;
    }

}
