/*
 * Lists the technology types of one tab, 1 for produce or 2 for battle, for the building passed to
 * Show. CreateTableContext takes all DicTechType rows, sorts them by required tech centre level
 * and then type ID, and keeps those of the chosen type. It builds an ItemInfo for each one with
 * the player's level from TechData and creates an ItemTechList per entry. SetupUping switches
 * between the normal and upgrading panels and keeps OnTick on the upgrade timer while an upgrade
 * runs. The TechUpgradeRefresh observer, the finish reply and OnBackFromChild all call Refresh,
 * which rebuilds the current tab through UpdateDate.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class GUITechnology : GUIWindow
{
    /// <summary>
    /// Per-row data handed to each ItemTechList through Init.
    /// </summary>
    public class ItemInfo
    {
        public int id;
        public int lv;
        public int type;// 研发科技type 战斗科技2
        /// <summary>
        /// False when the building's level is below the required tech centre level or below the
        /// tech's current level.
        /// </summary>
        public bool isOpen;
        /// <summary>
        /// Holds the config techName value, which this class resolves through GetWordByID.
        /// </summary>
        public int name;
        public string spriteName;
        public int needGold;
        public int needTime;
        public int buildingLevel;
        public rennotia.DicTech dicTech;
        public rennotia.DicTechType dicTechType;
    }
    public GameObject rootNormal;
    public GameObject rootUping;
    public UISprite Icon_up;
    public UILabel Name_up;
    public UILabel Time_up;
    public UILabel Level_up;
    public UILabel Diamond_up;
    public UILabel lableName;

    public GameObject tabProduce;
    public GameObject itemPrefab;
    public UIScrollView ScrollView;
    public UIGrid grid;

    private BuildingControl building;
    private List<BRAVIREN.ItemTechList> itemTechList = new List<BRAVIREN.ItemTechList>();

    private bool isRotating;
    private string rotateObj;
    private int curType;

    /// <summary>
    /// Seconds that OnTick has accumulated since the labels were last updated.
    /// </summary>
    private float tick;
    private GameObject ptcUping;

    public GUITechnology()
    {
	
    }

    private bool IsValid
    {
        get
        {
            if (itemPrefab == null)
            {
                return false;
            }
            return true;
        }
    }

    protected override void OnClick(GameObject go)
    {
        Debug.Log(this.name + " : OnClick " + go.name);

        // Tabs are matched by name prefix, buttons by exact name.
        if (go.name.StartsWith("TabProduce"))
        {
            CreateTableContext(1);
        }
        else if (go.name.StartsWith("TabBattle"))
        {
            CreateTableContext(2);
        }
        else if ("BtnBack".Equals(go.name))
        {
            Hide();
        }
        else if ("FinishBtn".Equals(go.name))
        {
            // Reads the running upgrade's type and level and sends them with the action value 2;
            // the reply rebuilds the view through Refresh.
            int techTypeID = TechData.Instance.techUpgradeData.upgradeData.techTypeID; 
            int techLevel =  TechData.Instance.techUpgradeData.upgradeData.techLevel ; 
        
            NetManager.RevCallBackWithPacket callback = delegate(Packet p)
            {
                Refresh();
            };
            TechData.Instance.SetUpgradeTechnology(techTypeID, 2, techLevel, callback);
        }
        base.OnClick(go);
    }

    public override void Show(System.Object data)
    {
        // The BuildingControl passed in supplies the level that decides which techs are open.
        building = data as BuildingControl;
        base.Show(data);

        SoundManager.Instance.PlayClickBuildingSound(building.buildingData.buildingFunctionType);

        ObserverManager.Instance.Register(ObserverManager.EType.TechUpgradeRefresh, Refresh);

        // Switches the produce toggle on and builds that tab directly.
        tabProduce.GetComponent<UIToggle>().value = true;
        CreateTableContext(1);
        lableName.text = LocalConfigManager.Instance.GetScriptWordByID(80000200, "科技研发");
    }

    public override void Hide()
    {
        if (!IsValid)
        {
            return;
        }
       
        ObserverManager.Instance.UnRegister(ObserverManager.EType.TechUpgradeRefresh, Refresh);

        // The timer can be null; when it exists, the handler is removed so the labels stop
        // updating after the window closes.
        if (TechData.Instance.techUpgradeData.upgradeTimer != null)
        {
            TechData.Instance.techUpgradeData.upgradeTimer.UnRegister(OnTick);
        }

        PlayParticles(false);
        
        base.Hide();
    }

    public override void UpdateDate(params System.Object[] args)
    {
        if (!IsValid)
        {
            return;
        }

        // curType is still 0 before any tab has been built, so there is nothing to rebuild.
        if (curType == 0)
        {
            return;
        }
        CreateTableContext(curType);
        base.UpdateDate();
    }

    private void CreateTableContext(int type)
    {
        curType = type;
        itemTechList.Clear();
        if (grid != null)
        {
            // i-- followed by i++ leaves i at 0, so each pass destroys the grid's current first
            // child until childCount reports none.
            for (int i = 0; i < grid.transform.childCount; i-- ,i++)
            {
                NGUITools.Destroy(grid.transform.GetChild(i).gameObject);
            }

            LocalProtoConfigCompile<rennotia.DicTechType> techConfig = LocalConfigManager.Instance.AllDicTechType;

            List<rennotia.DicTechType> techStypeList = new List<rennotia.DicTechType>();

            foreach (rennotia.DicTechType _d in techConfig.DataItems)
            {
                techStypeList.Add(_d);
            }

            techStypeList.Sort(CompareTechnology);

            bool isRotati = false;
            string nextRotationTarget = String.Empty;
            for (int i = 0; i < techStypeList.Count; i++)
            {
                if (techStypeList[i].techType == type && GameDataManager.Instance != null && GameDataManager.Instance.techData != null)
                {
                    GUITechnology.ItemInfo itemInfo = new GUITechnology.ItemInfo();
                    itemInfo.id = techStypeList[i].techTypeID;
                    itemInfo.type = type;
                    itemInfo.lv = 0;
                    itemInfo.isOpen = true;
                    itemInfo.buildingLevel = techStypeList[i].requrieTechCenterLevel;
                    itemInfo.name = techStypeList[i].techName;
                    itemInfo.spriteName = String.Empty + techStypeList[i].techIcon;

                    // For example, a tech that requires level 5 in a level 3 building is listed
                    // but closed.
                    if (techStypeList[i].requrieTechCenterLevel > building.buildingData.buildingLevel)
                    {
                        itemInfo.isOpen = false;
                    }

                    TechData techData = GameDataManager.Instance.techData;
                    // A type with no entry in techList stays at level 0.
                    for (int j = 0; j < techData.techList.Count; j++)
                    {
                        if (techStypeList[i].techTypeID == techData.techList[j].techTypeID)
                        {
                            itemInfo.lv = techData.techList[j].techLevel;
                            if (itemInfo.lv > building.buildingData.buildingLevel)
                            {
                                itemInfo.isOpen = false;
                            }
                            break;
                        }
                    }
                    // Gold and time costs come from the config row for this type at the player's
                    // current level.
                    rennotia.DicTech techConfig1 = LocalConfigManager.Instance.getDicTech(itemInfo.id, itemInfo.lv);
                    itemInfo.needGold = techConfig1.techConsumeGold;
                    itemInfo.needTime = techConfig1.techConsumeTime;

                    bool isUpdating = TechData.Instance.IsUpdating(techConfig1.techTypeID);
                    BRAVIREN.ItemTechList item = AddItem(grid, itemInfo, isUpdating);
                }
            }

            if (isRotati)
            {
                isRotating = isRotati;
                rotateObj = nextRotationTarget;
            }
            else
            {
                isRotating = false;
            }

            // repositionNow lays the grid out on its next update, and the scroll view and its
            // panel are reset for the new content.
            grid.repositionNow = true;
            ScrollView.ResetPosition();


            UIPanel panel = grid.transform.parent.GetComponent(typeof(UIPanel)) as UIPanel;
            if (panel != null)
            {
                panel.Refresh();
            }
        }
        SetupUping();
    }

    private void SetupUping()
    {
        bool up = TechData.Instance.techUpgradeData.IsAnyUpdating();

        rootNormal.SetActive(!up);
        rootUping.SetActive(up);

        if (up)
        {
            rennotia.DicTechType dtt = LocalConfigManager.Instance.getDicTech(TechData.Instance.techUpgradeData.currDictech.techTypeID);
            UIAtlasData.Instance.AssemBleAtlas(Icon_up, dtt.techIcon.ToString());
            Name_up.text = LocalConfigManager.Instance.GetWordByID(dtt.techName);

            // The name and level labels split one bracketed string between them; at level 3 they
            // read "Name(LV.3" and "LV.4)".
            Name_up.text += "(LV." + TechData.Instance.techUpgradeData.currDictech.techLevel;
            Level_up.text = "LV." + (TechData.Instance.techUpgradeData.currDictech.techLevel + 1) + ")";
            Diamond_up.text = String.Empty + PlayerData.Instance.GetConsumeDiamond((int)TechData.Instance.techUpgradeData.leftTime);
            Time_up.text = HelpUtil.GetTimeFormatInSeconds((int)TechData.Instance.techUpgradeData.leftTime);

            if (TechData.Instance.techUpgradeData.upgradeTimer != null)
            {
                // Removing before adding keeps OnTick registered only once, however often
                // SetupUping runs.
                TechData.Instance.techUpgradeData.upgradeTimer.UnRegister(OnTick);
                TechData.Instance.techUpgradeData.upgradeTimer.Register(OnTick);
            }

            PlayParticles(true);
        }
        else
        {
            if (TechData.Instance.techUpgradeData.upgradeTimer != null)
            {
                TechData.Instance.techUpgradeData.upgradeTimer.UnRegister(OnTick);
            }
            PlayParticles(false);
        }
    }

    void OnTick(float remain, float passed, float delta)
    {
        // The labels change once per whole second; for example, four deltas of 0.3 reach 1.2,
        // which updates the labels and carries 0.2 forward.
        tick += delta;
        if ( tick >= 1 )
        {
            tick -= 1;
            Diamond_up.text = String.Empty + PlayerData.Instance.GetConsumeDiamond((int)TechData.Instance.techUpgradeData.leftTime);
            Time_up.text = HelpUtil.GetTimeFormatInSeconds((int)TechData.Instance.techUpgradeData.leftTime);
        }
    }

    private BRAVIREN.ItemTechList AddItem(UIGrid grid, ItemInfo itemInfo, bool isUpdating)
    {
        GameObject insObj = NGUITools.AddChild(grid.gameObject, itemPrefab);
        BRAVIREN.ItemTechList wp = insObj.GetComponent<BRAVIREN.ItemTechList>();
        wp.Init(this, itemInfo);
        itemTechList.Add(wp);
        return wp;
    }


    public void PlayParticles(bool play)
    {

    }

    /// <summary>
    /// The arguments are not read; this signature fits the observer callback.
    /// </summary>
    public void Refresh(params System.Object[] data)
    {
        UpdateDate(true);
    }

    private int CompareTechnology(rennotia.DicTechType tech1, rennotia.DicTechType tech2)
    {
        // For example, required levels 2 and 5 give -3, so the first sorts ahead; equal levels
        // fall back to the type ID.
        if (tech1.requrieTechCenterLevel != tech2.requrieTechCenterLevel)
        {
            return tech1.requrieTechCenterLevel - tech2.requrieTechCenterLevel;
        }
        else
        {
            return tech1.techTypeID - tech2.techTypeID;
        }
    }
    public override void OnBackFromChild()
    {
        base.OnBackFromChild();
        Refresh();
    }
}
