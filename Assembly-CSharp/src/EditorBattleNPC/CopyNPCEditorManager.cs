/*
 * Provides a runtime editor for placing NPC battle units, trenches and blockhouses into a copy's
 * map, and for writing their placement back out. Start pre-fills the copy ID field. The first
 * OnGUI state then parses that ID, looks up the copy config, loads its map scene additively,
 * switches to the Editor state and respawns the saved deployment through LoadAllUnitModel. In the
 * Editor state, category buttons fill listUnitNPC or listTrenchData from config, and clicking an
 * entry spawns its model at the origin with a BattleUnitNPCDataEditor component that carries its
 * data. Saving scans the scene for every BattleUnitNPCDataEditor and sorts them into three JSON
 * strings by isTrench, parent and type code, summing their costTroops into the shared costTroops
 * field, before handing all parts to FileUtil.ExcuteCopyNPC2ExcelCMD.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;
using MiniJSON;

namespace EditorBattleNPC
{
    /// <summary>
    /// 编辑副本中的NPC摆放
    /// </summary>
    public class CopyNPCEditorManager : MonoBehaviour
    {
        /// <summary>
        /// Drives the switch in OnGUI: Invalid until Start runs, Start shows the copy ID prompt,
        /// and Editor shows the placement tools.
        /// </summary>
        private enum EUIType
        {
            Invalid,
            Start,
            Editor
        }

        private EUIType type    =   EUIType.Invalid;
        /// <summary>
        /// Filled directly by int.TryParse in OnGUI, so a failed parse leaves it at 0;
        /// LoadAllUnitModel and the save step both read it.
        /// </summary>
        private int copyID      =   0;

        /// <summary>
        /// Read once when the component instance is constructed, so later resolution changes are
        /// not reflected in the scroll view heights, which use screenSize.y - 300.
        /// </summary>
        private Vector2 screenSize                  =   new Vector2(Screen.width, Screen.height);
        private string textInput                    =   string.Empty;
        private string longString                   =   "This is a long-ish string";
        /// <summary>
        /// Config rows of the unit category chosen last; LoadUnitListData rebuilds it on every
        /// category button press.
        /// </summary>
        private System.Collections.Generic.List<DicNPCBattleUnit> listUnitNPC   =   new List<DicNPCBattleUnit>();

        /// <summary>
        /// Shared by both scroll views, so switching between the trench list and the unit list
        /// keeps the same scroll offset.
        /// </summary>
        private Vector2 scrollPosition;     //托盘
        private bool isShowSoldier  =   false;                              //是否加载士兵列表
        private bool isShowTank     =   false;                              //是否加载坦克列表
        private bool isShowCannon   =   false;                              //是否加载火炮列表

        private ArmyData.EType unitType  =   ArmyData.EType.All;        //显示的类型

        /// <summary>
        /// One TrenchData per configured trench, rebuilt by LoadTrenchData; the same objects are
        /// handed to the trench models spawned from the list.
        /// </summary>
        private List<TrenchData> listTrenchData     =   new List<TrenchData>();   //战壕数据
        /// <summary>
        /// Chooses which list OnGUI draws: true for trenches, false for the unit category in
        /// listUnitNPC.
        /// </summary>
        private bool isShowTrenchData               =   false;  //是否显示战壕单位

        /// <summary>
        /// Total troop cost of the placed layout; reset to 0 and re-accumulated by the three Save
        /// methods through ref on each save, and shown in the toolbar. Loading a copy does not
        /// update it.
        /// </summary>
        private int costTroops      =   0;

        /// <summary>
        /// Editor-side trench description attached to a spawned trench model via
        /// BattleUnitNPCDataEditor.trenchData; SaveTrenchData reads trenchID back from it.
        /// </summary>
        public class TrenchData
        {
            public int trenchID;
            public string trenchModel;
            public System.Collections.Generic.List<DicNPCBattleUnit> list    =   new List<DicNPCBattleUnit>();
        }
        
        void Start()
        {
            
            // Appending string.Empty turns the stored int into text for the input field, so the
            // last edited copy ID is offered again.
            this.textInput = PlayerPrefs.LastEditorCopyID + string.Empty;
            this.type = EUIType.Start;
        }

        void OnGUI()
        {
            switch ( type )
            {
                case EUIType.Start:
                    {
                        // TextField returns the edited text each call; 25 caps the input length.
                        this.textInput = GUILayout.TextField(this.textInput, 25);
                        if (GUILayout.Button("前往副本"))
                        {
                            Debug.Log(this.textInput + string.Empty);
                            // TryParse writes into the copyID field itself, so even a rejected ID
                            // overwrites the previous value with 0.
                            if (int.TryParse(this.textInput, out this.copyID))
                            {
                                Debug.Log("copyID : " + this.copyID + string.Empty);

                                // Stored before the existence check below, so an ID that has no
                                // copy config is still remembered as the last edited one.
                                PlayerPrefs.LastEditorCopyID = this.copyID;      //保存到最近编辑的副本上去

                                var copyModel = LocalConfigManager.Instance.getDicCopy(this.copyID);
                                if (null == copyModel)
                                {
                                    Debug.LogError("输入的副本ID不存在");
                                }
                                else
                                {
                                    var mapScene = copyModel.mapScence;
                                    // The map arrives over later frames, while the saved units are
                                    // spawned right away in this same click; spawning only sets
                                    // positions, so it does not wait for the map.
                                    Application.LoadLevelAdditiveAsync(mapScene);
                                    // Once in Editor, the Start branch is never drawn again, so
                                    // another copy cannot be chosen from this UI.
                                    this.type = EUIType.Editor;

                                    //加载副本中的数据  并反序列化
                                    LoadAllUnitModel();
                                }
                            }
                            else
                            {
                                Debug.LogError("输入的副本ID不是有效数字");
                            }
                        }
                    }
                    break;
                case EUIType.Editor:
                    {
                        GUILayout.BeginHorizontal("box");
                        //显示配置表中的士兵单位
                        if (GUILayout.Button("显示士兵单位"))
                        {
                            LoadUnitListData( ArmyData.EType.Soldier );
                            // Each unit category button switches the view back to the unit list;
                            // listTrenchData is left as it is.
                            isShowTrenchData   =   false;
                        }

                        //显示配置表中的坦克单位
                        if (GUILayout.Button("显示坦克单位"))
                        {
                            LoadUnitListData(ArmyData.EType.Armor);
                            isShowTrenchData   =   false;
                        }

                        //显示配置表中的火炮单位
                        if (GUILayout.Button("显示火炮单位"))
                        {
                            LoadUnitListData( ArmyData.EType.Cannon );
                            isShowTrenchData   =   false;
                        }

                        //显示配置表中的碉堡单位
                        if (GUILayout.Button("显示碉堡单位"))
                        {
                            LoadUnitListData(ArmyData.EType.BlockHouse);
                            isShowTrenchData   =   false;
                        }

                        //显示配置表中的战壕单位
                        if (GUILayout.Button("显示战壕单位"))
                        {
                            // Rebuilds the trench list from config on every press, creating new
                            // TrenchData objects; trenches already in the scene keep their older
                            // ones.
                            LoadTrenchData();
                            isShowTrenchData   =   true;
                        }

                        // Display only: the returned text is discarded, so edits to this field are
                        // dropped on the next GUI pass.
                        GUILayout.TextField("兵力:" + this.costTroops);
                        GUILayout.EndHorizontal();
                       
                        if ( isShowTrenchData )
                        {
                             ShowTrenchData();       //游戏过程中战壕和碉堡都用单独的索引表
                        }
                        else
                        {
                            ShowNormalBattleUnit();
                        }
                        

                        if ( GUILayout.Button("保存数据") )
                        {
                            //序列化普通单位、战壕和碉堡数据
                            this.costTroops                 =   0;
                            // costTroops was just reset, so the total covers only this save; all
                            // three calls add into it through ref, and their order does not change
                            // the sum.
                            var tempStringNormalNPCData     =   SaveNormalNPCData(ref costTroops);
                            var tempStringTrenchData        =   SaveTrenchData(ref costTroops);
                            var tempStringBlockHouseData    =   SaveBlockHouseData( ref costTroops );
                            // Joins the parts with '#', e.g. copy 101 with nothing placed gives
                            // "101#[]#[]#[]#0"; this string is only logged, while the export call
                            // gets the parts separately.
                            var tempCopyNPCInfo             =   copyID + "#" + tempStringNormalNPCData + "#" + tempStringTrenchData + "#" + tempStringBlockHouseData + "#" + this.costTroops;
                            FileUtil.ExcuteCopyNPC2ExcelCMD( copyID , tempStringNormalNPCData , tempStringTrenchData , tempStringBlockHouseData , costTroops );

                            Debug.Log(tempCopyNPCInfo);
                        }
                    }
                    break;
            }
        }
       
        /// <summary>
        /// 加载显示BattleUnit数据
        /// </summary>
        /// <param name="type"></param>
        void LoadUnitListData( ArmyData.EType type )
        {
            // Returns every NPC battle unit row, across all types and levels.
            var allUnitList     =   LocalConfigManager.Instance.getDicNPCBattleUnitAll();

            this.listUnitNPC.Clear();

            foreach (var unit in allUnitList)
            {
                // The config's int type is compared with the enum's numeric value, so the enum
                // values must equal the config type codes.
                if (unit.type != (int)type)
                {
                    continue;
                }

                this.listUnitNPC.Add(unit);
            }
        }

        /// <summary>
        /// 读取显示战壕配置数据
        /// </summary>
        void LoadTrenchData()
        {
            // This local shadows the field, which is why the field is reached through this.
            var listTrenchData      =   LocalConfigManager.Instance.GetDicTrenchs();

            this.listTrenchData.Clear();
            foreach ( var trench in listTrenchData )
            {
                TrenchData tempTrenchData           =   new TrenchData();
                tempTrenchData.trenchID             =   trench.trenchID;
                tempTrenchData.trenchModel          =   trench.trenchModel;
                this.listTrenchData.Add(tempTrenchData);
            }
        }

        /// <summary>
        /// 显示战壕数据
        /// </summary>
        void ShowTrenchData()
        {
            // Fixed 500 px width; the height leaves 300 px of the screen for the toolbar and save
            // button.
            scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(500), GUILayout.Height(screenSize.y - 300));
            foreach (var trenchData in this.listTrenchData)
            {
                // Every click spawns a new trench model, so repeated clicks stack copies at the
                // origin.
                if (GUILayout.Button( trenchData.trenchID + " " + trenchData.trenchModel))
                {
                    //在场景中加载战壕模型
                    GameObject showModel                =   ResourceManager.Instance.LoadGameObjectInArtResources(trenchData.trenchModel);
                    showModel.transform.position        =   Vector3.zero;

                    //添加战壕数据组件
                    var behaviorData                    =   NGUITools.AddMissingComponent<BattleUnitNPCDataEditor>(showModel);
                    // The list entry is assigned by reference, so every trench spawned from the
                    // same button shares one TrenchData object.
                    behaviorData.trenchData             =   trenchData;
                    behaviorData.isTrench               =   true;
                }
            }

            GUILayout.EndScrollView();
        }

        /// <summary>
        /// 显示普通战斗单位
        /// </summary>
        void ShowNormalBattleUnit()
        {
            scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(500), GUILayout.Height(screenSize.y - 300));
            foreach (var unit in this.listUnitNPC)
            {
                // The display name is looked up again on every GUI pass for every listed unit.
                var unitName = LocalConfigManager.Instance.GetWordByID(unit.nameInCh);
                if (GUILayout.Button(unitName + " " + unit.unitLevel))
                {
                    Debug.Log(unit.battleUnitID + "  " + unit.nameInCh);
                    //在场景中加载怪物模型
                    GameObject showModel                    =   ResourceManager.Instance.LoadGameObjectInArtResources(unit.model);
                    showModel.transform.position            =   Vector3.zero;
                    // This rotation is not written by SaveNormalNPCData, so it is lost for normal
                    // units after a save and reload.
                    showModel.transform.localEulerAngles    =   new Vector3( 0.0f , 270.0f , 0.0f );

                    //添加怪物数据组件
                    var behaviorData                        =   NGUITools.AddMissingComponent<BattleUnitNPCDataEditor>(showModel);
                    behaviorData.npcBattleUnitData          =   unit;

                    behaviorData.isTrench                   =   false;

                    // Gravity is turned off and the collider disabled in the same way as in
                    // LoadAllUnitModel, so units spawned here and reloaded units behave alike.
                    if ( showModel.rigidbody != null )
                    {
                        showModel.rigidbody.useGravity  =   false;
                    }

                    if ( showModel.collider != null )
                    {
                        showModel.collider.enabled      =   false;
                    }
                }
            }
            GUILayout.EndScrollView();
        }

        //保存数据
        string SaveNormalNPCData( ref int troops )
        {
            //寻找场景中的战斗单位
            var listBattleNormalNPC     =   GameObject.FindObjectsOfType<BattleUnitNPCDataEditor>();

            List<object> listOBJ    =   new List<object>();
            foreach ( var tempBattleNPC in listBattleNormalNPC )
            {
                // Trenches are written by SaveTrenchData instead.
                if ( true == tempBattleNPC.isTrench )
                {
                    continue;
                }

                // Any parented unit is left out; units under a trench's birth point are written by
                // SaveTrenchData, so they are not counted twice.
                if (null != tempBattleNPC.transform.parent)
                {
                    continue;
                }

                // Only type codes 1, 2 and 3 go here; code 4 goes to SaveBlockHouseData, and units
                // with any other code are saved by neither method.
                if ( tempBattleNPC.npcBattleUnitData.type != 1 && tempBattleNPC.npcBattleUnitData.type != 2 && tempBattleNPC.npcBattleUnitData.type != 3)
                {
                    continue;
                }

                troops  +=  tempBattleNPC.npcBattleUnitData.costTroops;

                // Each entry is [battleUnitID, unitLevel, position string, isStartMove as 0 or 1];
                // no rotation is stored.
                List<object> listPos    =   new List<object>();

                var battleID            =   tempBattleNPC.npcBattleUnitData.battleUnitID;
                var unitLevel           =   tempBattleNPC.npcBattleUnitData.unitLevel;
                // The position becomes a string, so it ends up as a quoted string inside the outer
                // JSON array.
                var pos                 =   StrParser.ParseVec3ToJsonString(tempBattleNPC.transform.position);
                var isStartMove         =   tempBattleNPC.isStartMove ? 1 : 0;

                listPos.Add(battleID);
                listPos.Add(unitLevel);
                listPos.Add(pos);
                listPos.Add(isStartMove);

                listOBJ.Add(listPos);
            }
            // MiniJSON writes the nested lists as a JSON array of arrays; with nothing matched
            // this gives "[]".
            var result  =   Json.Serialize(listOBJ);
            return result;
        }

        /// <summary>
        /// 保存碉堡数据
        /// </summary>
        /// <returns></returns>
        string SaveBlockHouseData( ref int troops )
        {
            //寻找场景中的战斗单位
            var listBattleBlockNPC      =   GameObject.FindObjectsOfType<BattleUnitNPCDataEditor>();

            List<object> listOBJ    =   new List<object>();
            foreach (var tempBattleNPC in listBattleBlockNPC)
            {
                if (true == tempBattleNPC.isTrench)
                {
                    continue;
                }

                if (null != tempBattleNPC.transform.parent)
                {
                    continue;
                }

                // Only type code 4 is written here, with the same top-level and non-trench filters
                // as normal units.
                if (tempBattleNPC.npcBattleUnitData.type != 4 )
                {
                    continue;
                }

                troops  +=  tempBattleNPC.npcBattleUnitData.costTroops;

                // Each entry is [battleUnitID, unitLevel, position string, local euler angles
                // string]; unlike normal units, rotation is kept.
                List<object> listPos    =   new List<object>();

                var battleID            =   tempBattleNPC.npcBattleUnitData.battleUnitID;
                var unitLevel           =   tempBattleNPC.npcBattleUnitData.unitLevel;
                var pos                 =   StrParser.ParseVec3ToJsonString(tempBattleNPC.transform.position);
                var eulerAngles         =   StrParser.ParseVec3ToJsonString(tempBattleNPC.transform.localEulerAngles);

                listPos.Add(battleID);
                listPos.Add(unitLevel);
                listPos.Add(pos);
                listPos.Add(eulerAngles);

                listOBJ.Add(listPos);
            }
            var result  =   Json.Serialize(listOBJ);
            return result;
        }

        /// <summary>
        /// 保存战壕数据
        /// </summary>
        /// <returns></returns>
        string SaveTrenchData( ref int troops )
        {
            // FindObjectsOfType returns only active objects, so a deactivated trench or unit is
            // left out of every save list.
            var listTrenchNPC               =   GameObject.FindObjectsOfType<BattleUnitNPCDataEditor>();
            System.Collections.Generic.List<object> listOBJ                =   new List<object>();    //保存战壕的TrenchData
            foreach ( var tempTrenchNPC in listTrenchNPC )
            {
                if ( !tempTrenchNPC.isTrench )
                {
                    continue;
                }

                // Each trench entry is [trenchID, position string, euler string, birth list], with
                // the birth list appended after the loop below.
                List<object> listTempTrenchDeploy    =   new List<object>();

                var trenchID                         =   tempTrenchNPC.trenchData.trenchID;
                var pos                              =   StrParser.ParseVec3ToJsonString(tempTrenchNPC.transform.position);
                var eulerAngles                      =   StrParser.ParseVec3ToJsonString(tempTrenchNPC.transform.localEulerAngles);
                listTempTrenchDeploy.Add(trenchID);
                listTempTrenchDeploy.Add(pos);
                listTempTrenchDeploy.Add(eulerAngles);

                //战壕数据
                var listSingleBirthData              =   tempTrenchNPC.transform.GetComponentsInChildren<BattleUnitNPCDataEditor>();
                List<object> listBirth               =   new List<object>();
                foreach ( var data in listSingleBirthData )
                {
                    if ( null == data.transform.parent )
                    {
                        continue;
                    }

                    // A unit is counted only when its direct parent's name starts with the
                    // case-sensitive prefix "Birth".
                    var birthName   =   data.transform.parent.name;
                    if ( birthName.StartsWith("Birth") )
                    {
                        List<object> tempSingleBirth     =   new List<object>();
                        // The part after the first '_' is parsed as the birth ID, e.g. "Birth_3"
                        // gives 3; a name without '_' throws IndexOutOfRangeException, and a
                        // non-numeric part throws FormatException.
                        var idData                      =   int.Parse(birthName.Split('_')[1]);
                        var battleID                    =   data.npcBattleUnitData.battleUnitID;
                        var unitLevel                   =   data.npcBattleUnitData.unitLevel;

                        // Only units at birth points add troop cost; the trench itself adds none.
                        troops  +=  data.npcBattleUnitData.costTroops;

                        // Each birth entry is [birth ID, battleUnitID, unitLevel]; the unit's
                        // position is not stored because it sits at the birth point.
                        tempSingleBirth.Add(idData);
                        tempSingleBirth.Add(battleID);
                        tempSingleBirth.Add(unitLevel);

                        listBirth.Add(tempSingleBirth);
                    }
                }
                listTempTrenchDeploy.Add(listBirth);

                listOBJ.Add(listTempTrenchDeploy);
            }

            var result = Json.Serialize(listOBJ);
            return result;
        }


        /// <summary>
        /// 加载已有的战斗单位数据
        /// </summary>
        public void LoadAllUnitModel()
        {
            // The copy's NPC record holds three encoded fields: normal units, blockhouses and
            // trenches. Each is decoded separately, and a null result skips only that group.
            var copyNPCData                                 =   LocalConfigManager.Instance.getDicCopyNPC( this.copyID );
            var deployInfo                                  =   BattleHelpUtil.DecryptUnitFormationDeployInfo( copyNPCData.copyNPCInfo );
            if ( deployInfo != null )
            {
                foreach ( var deploy in deployInfo.listSingleUnitDeploy )
                {
                    // The config row is found by unit ID and level together, giving the model path
                    // and the data reattached for the next save.
                    var singleUnitData                      =   LocalConfigManager.Instance.GetDicNPCBattleUnit( deploy.unitID , deploy.unitLevel );
                    var unitModel                           =   singleUnitData.model;
                    var showModel                           =   ResourceManager.Instance.LoadObjectWithTypeInArtResources<BattleUnitNPCDataEditor>(unitModel);

                    showModel.gameObject.layer              =   LayerMaskDefine.BattleUnit;
                    showModel.transform.position            =   deploy.position;
                    // isStartMove is restored but rotation is not, which matches what
                    // SaveNormalNPCData writes.
                    showModel.isStartMove                   =   deploy.isStartMove;
                    showModel.isTrench                      =   false;
                    showModel.npcBattleUnitData             =   singleUnitData;

                    if ( showModel.rigidbody != null )
                    {
                        showModel.rigidbody.useGravity  =   false;
                    }

                    if ( showModel.collider != null )
                    {
                        showModel.collider.enabled      =   false;
                    }
                }
            }

            // Blockhouses are respawned with rotation, matching the four fields SaveBlockHouseData
            // writes.
            var blockHouseDeployInfo                        =   BattleHelpUtil.DecryptBlockHouseNPCInfo( copyNPCData.blockHouseNPCInfo );
            if (blockHouseDeployInfo != null )
            {
                foreach ( var deploy in blockHouseDeployInfo.listBlockHouse )
                {
                    var singleUnitData                      =   LocalConfigManager.Instance.GetDicNPCBattleUnit( deploy.unitID , deploy.unitLevel );
                    var unitModel                           =   singleUnitData.model;
                    var showModel                           =   ResourceManager.Instance.LoadObjectWithTypeInArtResources<BattleUnitNPCDataEditor>(unitModel);

                    showModel.gameObject.layer              =   LayerMaskDefine.BattleUnit;
                    showModel.transform.position            =   deploy.position;
                    showModel.transform.localEulerAngles    =   deploy.rotation;
                    showModel.isTrench                      =   false;
                    showModel.npcBattleUnitData             =   singleUnitData;

                    if ( showModel.rigidbody != null )
                    {
                        showModel.rigidbody.useGravity  =   false;
                    }

                    if ( showModel.collider != null )
                    {
                        showModel.collider.enabled      =   false;
                    }
                }
            }

            var trenchDeployInfo                            =   BattleHelpUtil.DecryptTrenchNPCInfo(copyNPCData.trenchNPCInfo);
            if ( trenchDeployInfo != null )
            {
                foreach ( var deploy in trenchDeployInfo.listTrench )
                {
                    //加载战壕模型
                    var singleTrenchData                    =   LocalConfigManager.Instance.GetDicTrenchItem( deploy.trenchID );
                    var showModel                           =   ResourceManager.Instance.LoadObjectWithTypeInArtResources<BattleUnitNPCDataEditor>(singleTrenchData.trenchModel);

                    showModel.gameObject.layer              =   LayerMaskDefine.BattleUnit;
                    showModel.transform.position            =   deploy.position;
                    showModel.transform.localEulerAngles    =   deploy.rotation;
                    // Marking the model as a trench routes it to SaveTrenchData on the next save.
                    showModel.isTrench                      =   true;

                    // Each reloaded trench gets its own TrenchData, unlike trenches spawned from
                    // the list, which share one per entry.
                    TrenchData trenchData                   =   new TrenchData();
                    trenchData.trenchID                     =   deploy.trenchID;
                    trenchData.trenchModel                  =   singleTrenchData.trenchModel;
                    showModel.trenchData                    =   trenchData;

                    //遍历所有的出生点
                    foreach ( var birthData in deploy.listBirth )
                    {
                        // Builds the child name the save step parses back, e.g. birth ID 2 gives
                        // "Birth_2".
                        var battleUnitBirthName                 =   "Birth_" + birthData.birthID;

                        //遍历子节点  寻找 birthName 匹配的节点
                        for (int i = 0; i < showModel.transform.childCount; i++)
                        {
                            var singleChild                     =   showModel.transform.GetChild(i);
                            // Matched case-insensitively against direct children only; if several
                            // children match, a unit is spawned under each one.
                            if (singleChild.name.ToLower().Equals( battleUnitBirthName.ToLower() ))
                            {
                                //加载战斗单位
                                var singleBattleUnit            =   LocalConfigManager.Instance.GetDicNPCBattleUnit(birthData.unitID, birthData.unitLevel);
                                var battleModel                 =   ResourceManager.Instance.LoadObjectWithTypeInArtResources<BattleUnitNPCDataEditor>( singleBattleUnit.model );

                                battleModel.gameObject.layer    =   LayerMaskDefine.BattleUnit;
                                // Parenting to the birth child excludes the unit from
                                // SaveNormalNPCData and lets SaveTrenchData find it through the
                                // parent's name.
                                battleModel.transform.parent    =   singleChild;
                                // Zeroed local position and rotation place the unit exactly on its
                                // birth point; gravity and colliders are left unchanged for these
                                // units.
                                battleModel.transform.localPosition                 =   Vector3.zero;
                                battleModel.transform.localEulerAngles              =   Vector3.zero;
                                battleModel.isTrench            =   false;
                                battleModel.npcBattleUnitData   =   singleBattleUnit;
                            }
                        }
                    }
                }
            }
        }
    }
}
