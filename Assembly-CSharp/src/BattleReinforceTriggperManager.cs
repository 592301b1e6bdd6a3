/*
 * Fires one-shot map triggers in PVE and one other battle type. Initialize loads the trigger
 * config for the current battle and turns each child of the scene object NPCTrigger into a
 * TriggerBox whose side comes from its numeric name. IsUnitTriggerBox consumes a box when an army
 * of the other side overlaps it. SetTriggerEffect then either casts a tactic or loads
 * reinforcements, depending on the config's class field, and shows a tip.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;
using System.Linq;
using System;

public class BattleReinforceTriggperManager : MonoBehaviour
{   
    static BattleReinforceTriggperManager instance;

    /// <summary>
    /// Created on first read as a new GameObject carrying this component; later reads return the
    /// same one.
    /// </summary>
    public static BattleReinforceTriggperManager Instance
    {
        get
        {
            if (instance == null)
            {
                GameObject go = new GameObject("BattleNPCTriggperManager");
                instance = go.AddComponent(typeof(BattleReinforceTriggperManager)) as BattleReinforceTriggperManager;
            }
            return instance;
        }
    }

    /// <summary>
    /// False until Initialize finds a trigger config; IsUnitTriggerBox reports nothing while it is
    /// false.
    /// </summary>
    bool isTriggerValid;

    /// <summary>
    /// Boxes that have not fired yet; a box leaves this list as soon as it fires.
    /// </summary>
    List<TriggerBox> listTrigger = new List<TriggerBox>();
    DicNpcTrigger dicNPCTrigger;

    /// <summary>
    /// The list and flag are reset here before loading. For PVE the trigger id comes from the
    /// selected copy's DicCopy entry; for the other type it is read directly from the selected
    /// battle's dic.
    /// </summary>
    public void Initialize()
    {
        isTriggerValid = false;
        listTrigger.Clear();

        if(BattleData.Instance.battleType == BattleData.EBattleType.PVE)
        {
            int copyID = CopyData.Instance.selectCopyData.copyID;
            rennotia.DicCopy dicCopy = LocalConfigManager.Instance.getDicCopy(copyID);
            dicNPCTrigger = LocalConfigManager.Instance.getDicNpcTrigger(dicCopy.TriggerID);
        }else if(BattleData.Instance.battleType == BattleData.EBattleType.FuckJapanese)
        {
            int copyID = FuckJapanData.Instance.selectBattleData.dic.TriggerID;
            dicNPCTrigger = LocalConfigManager.Instance.getDicNpcTrigger(copyID);
        }

        // If NPCTrigger is absent from the scene, no boxes are built, but the flag still turns
        // true.
        if (dicNPCTrigger != null)
        {
            SetTriggerBoxData();
            isTriggerValid = true;
        } 
    }

    /// <summary>
    /// Child names must be integers, because int.Parse throws otherwise. Names below 10 become
    /// defender boxes: child "3" is defender box 3, and child "11" is attacker box 11. A child
    /// without a BoxCollider is logged and skipped.
    /// </summary>
    void SetTriggerBoxData()
    {
        GameObject obj = GameObject.Find("NPCTrigger");
        if (obj != null)
        {
            for (int i = 0; i < obj.transform.childCount; i++)
            {
                Transform trans = obj.transform.GetChild(i);                
                int index = int.Parse(trans.name);
                BoxCollider bc = trans.gameObject.collider as BoxCollider;
                if(bc == null)
                {
                    Debug.LogError("npc trigger box collider is null");
                    continue;
                }

                TriggerBox tb = new TriggerBox();
                tb.bc = bc;

                if (index < 10)
                {
                    tb.isDefender = true;
                }
                else
                {
                    tb.isDefender = false;
                }
                tb.index = index;

                listTrigger.Add(tb);
            }
        }
    }

    /// <summary>
    /// Boxes on the army's own side are skipped, so defender boxes react only to attacker armies
    /// and attacker boxes only to defender armies. Only world-space bounds overlap is tested.
    /// </summary>
    public bool IsUnitTriggerBox(BattleArmyControl armyControl)
    {
        if (isTriggerValid == false)
            return false;

        if (BattleData.Instance.isBattleOn == false)
            return false;

        Bounds bd = armyControl.unitPointControl.UnitBounds;

        foreach(TriggerBox tb in listTrigger)
        {
            if(armyControl.armyData.isDefender == tb.isDefender)
            {
                continue;
            }

            Bounds bdCollider = tb.bc.bounds;
            if(bdCollider.Intersects(bd))
            {
                // The first overlapping box fires, leaves the list and loses its GameObject, so it
                // can never fire again. Returning at once also ends the foreach right after the
                // list was changed.
                SetTriggerEffect(tb);
                listTrigger.Remove(tb);
                Destroy(tb.bc.gameObject);
                return true;
            }
        }

        return false;
    }

    void SetTriggerEffect(TriggerBox tb)
    {
        Debug.Log("trigger index : " + tb.index);
        // TriggerArea lists box indices separated by '|'. With "1|3|11", box 3 produces an effect,
        // while box 2 is still consumed by IsUnitTriggerBox and does nothing.
        if ((dicNPCTrigger.TriggerArea.Split(new char[] { '|' }, System.StringSplitOptions.RemoveEmptyEntries)).Contains(string.Empty + tb.index))
        {
            int dicNpcTriggerClassIndex = 0;
            string tacticsStr = string.Empty;
            string reinforceStr = string.Empty;
            int wordID = 0;
            // Indices 1 to 6, 11 and 12 each read their own config columns; any other index keeps
            // class 0 and empty strings.
            switch (tb.index)
            {
                case 1:
                    dicNpcTriggerClassIndex = dicNPCTrigger.TriggerClass1;
                    tacticsStr = dicNPCTrigger.TriggerTactics1;
                    reinforceStr = dicNPCTrigger.Reinforce1;
                    wordID = dicNPCTrigger.TriggerDes1;
                    break;
                case 2:
                    dicNpcTriggerClassIndex = dicNPCTrigger.TriggerClass2;
                    tacticsStr = dicNPCTrigger.TriggerTactics2;
                    reinforceStr = dicNPCTrigger.Reinforce2;
                    wordID = dicNPCTrigger.TriggerDes2;
                    break;
                case 3:
                    dicNpcTriggerClassIndex = dicNPCTrigger.TriggerClass3;
                    tacticsStr = dicNPCTrigger.TriggerTactics3;
                    reinforceStr = dicNPCTrigger.Reinforce3;
                    wordID = dicNPCTrigger.TriggerDes3;
                    break;
                case 4:
                    dicNpcTriggerClassIndex = dicNPCTrigger.TriggerClass4;
                    tacticsStr = dicNPCTrigger.TriggerTactics4;
                    reinforceStr = dicNPCTrigger.Reinforce4;
                    wordID = dicNPCTrigger.TriggerDes4;
                    break;
                case 5:
                    dicNpcTriggerClassIndex = dicNPCTrigger.TriggerClass5;
                    tacticsStr = dicNPCTrigger.TriggerTactics5;
                    reinforceStr = dicNPCTrigger.Reinforce5;
                    wordID = dicNPCTrigger.TriggerDes5;
                    break;
                case 6:
                    dicNpcTriggerClassIndex = dicNPCTrigger.TriggerClass6;
                    tacticsStr = dicNPCTrigger.TriggerTactics6;
                    reinforceStr = dicNPCTrigger.Reinforce6;
                    wordID = dicNPCTrigger.TriggerDes6;
                    break;
                case 11:
                    dicNpcTriggerClassIndex = dicNPCTrigger.TriggerClass11;
                    tacticsStr = dicNPCTrigger.MeTriggerTactics11;
                    reinforceStr = dicNPCTrigger.MeReinforce11;
                    wordID = dicNPCTrigger.TriggerDes11;
                    break;
                case 12:
                    dicNpcTriggerClassIndex = dicNPCTrigger.TriggerClass12;
                    tacticsStr = dicNPCTrigger.MeTriggerTactics12;
                    reinforceStr = dicNPCTrigger.MeReinforce12;
                    wordID = dicNPCTrigger.TriggerDes12;
                    break;
            }

            // Class 0 casts a tactic at the box's position for the box's side, and the tip shows
            // the icon from the DicTactics entry returned through out. Any other class loads
            // reinforcements and shows a centered tip.
            if (dicNpcTriggerClassIndex == 0)
            {
                rennotia.DicTactics dicTactics;
                BattleTacticsManager.Instance.DoTriggerTactics(tb.bc.transform.position, tb.isDefender, tacticsStr, out dicTactics);

                string word = LocalConfigManager.Instance.GetWordByID(wordID);
                Debug.Log( word + "       -  trigger tactics");
                GUIBattleTips.TipsData tipsData = new GUIBattleTips.TipsData();
                tipsData.type = GUIBattleTips.EType.TacticsTips;
                tipsData.word = word;
                tipsData.tacticsIcon = dicTactics.tacticsIcon + string.Empty;
                GUIManager.Instance.ShowWindowAsync<GUIBattleTips>(tipsData, null);
            }
            else 
            {
                string word = LocalConfigManager.Instance.GetWordByID(wordID);
                Debug.Log( word + "       -  trigger reinforce");
                GUIBattleTips.TipsData tipsData = new GUIBattleTips.TipsData();
                tipsData.type = GUIBattleTips.EType.CenterTips;
                tipsData.word = word;
                GUIManager.Instance.ShowWindowAsync<GUIBattleTips>(tipsData, null);

                // Reinforcements join the box's side, which is opposite to the army that entered
                // it.
                AutoFormationControl.Instance.LoadTriggerReinforceArmyUnit(tb.isDefender, reinforceStr);
            }
        }
    }

    /// <summary>
    /// One scene trigger: its numeric index, its side, and the collider whose bounds are tested and
    /// whose GameObject is destroyed when it fires.
    /// </summary>
    public class TriggerBox
    {
        public int index;
        public bool isDefender;
        public BoxCollider bc;
    }
}
