/*
 * Collects pending local notifications from game state and hands them to the platform SDK as one
 * JSON array. Each entry is a dictionary with tag, title, content and delay. Entries are built for
 * building upgrades in progress, the battle unit production queue, a running unit upgrade, and
 * stamina below its cap. Nothing is registered when BuildingData.Instance is null, because the
 * method returns before sending the list.
 */
using UnityEngine;
using System.Collections.Generic;
using MiniJSON;

public class LocalPushHelper
{
    public static void DoLocalPushRegister()
    {
        List<object> globalRegisterList = new List<object>();
        Dictionary<string, object> pushInfo = new Dictionary<string, object>();
        
        int delay = 0;
        string gameName = string.Empty;   //ios推送标题只能是应用图标的标题,否则不显示
        string content = string.Empty;

        //推送建造/雕文完工通知
        if (BuildingData.Instance == null)
            return;
        List<BuildingData.SingleBuildingData> dicBuilodinConstruct = BuildingData.Instance.BuildingConstructList;
        if (dicBuilodinConstruct != null)
        {
            foreach (var item in dicBuilodinConstruct)
            {
                // The remaining time is rounded up, so 12.2 becomes 13. The tag is the building
                // ID, giving one entry per building.
                delay = Mathf.CeilToInt(item.upgradeData.leftTime);
                gameName = GameDefines.GameName;
                content = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000215, "指挥官阁下,您的 {0} 已成功升级到{1}级"), item.buildingName, item.upgradeData.buildingLevelUpgradeTo);
                int tag = item.buildingID;
                // A fresh dictionary per entry keeps list items from sharing one mutable object.
                pushInfo = new Dictionary<string, object>();
                pushInfo.Add("tag", tag);
                pushInfo.Add("title", gameName);
                pushInfo.Add("content", content);
                pushInfo.Add("delay", delay);
                globalRegisterList.Add(pushInfo);
            }
        }

        //推送战斗单位生产完成
        float delayBattleUnitProduce = 0;
        // The queue is summed because items finish one after another. An item with its timer
        // running adds its leftTime plus a full consumeTime for each remaining unit; other items
        // add consumeTime for every unit. For example, leftTime 30, consumeTime 10 and produceNum
        // 3 give 50; a waiting item with consumeTime 10 and produceNum 2 adds 20, for a delay of
        // 70.
        foreach (ArmyData.SingleBattleUnitProduce singleProduce in ArmyData.Instance.listBattleUnitProduce)
        {
            if (singleProduce.isNeedTimerRecord)
            {
                delayBattleUnitProduce += (singleProduce.leftTime + singleProduce.produceData.consumeTime * (singleProduce.produceData.produceNum - 1));
            }
            else
            {
                delayBattleUnitProduce += (singleProduce.produceData.consumeTime * singleProduce.produceData.produceNum);
            }
        }
        if (delayBattleUnitProduce > 0)
        {
            delay = Mathf.CeilToInt(delayBattleUnitProduce);
            gameName = GameDefines.GameName;
            content = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000216, "指挥官阁下,您的战斗单位已集结完成"));
            // Fixed tags (999999 here, 8888 and 6666 below) allow at most one entry of each of
            // these kinds per registration.
            int tag = 999999;
            pushInfo = new Dictionary<string, object>();
            pushInfo.Add("tag", tag);
            pushInfo.Add("title", gameName);
            pushInfo.Add("content", content);
            pushInfo.Add("delay", delay);
            globalRegisterList.Add(pushInfo);
        }

        //推送战斗单位升级完成
        ArmyData.BattleUnitUpgradeData battleUnitUpgradeData = ArmyData.Instance.battleUnitUpgradeData;
        // Registered only while an upgrade is actually running, meaning upgrade data exists and
        // time remains.
        if(battleUnitUpgradeData != null && battleUnitUpgradeData.upgradeData != null && battleUnitUpgradeData.leftTime > 0)
        {
            rennotia.DicBattleUnit dicBattleUnit = ArmyData.Instance.battleUnitUpgradeData.currDicBattleUnit;
            string battleUnitName = LocalConfigManager.Instance.GetWordByID(dicBattleUnit.nameInCh);

            delay = Mathf.CeilToInt(ArmyData.Instance.battleUnitUpgradeData.leftTime);
            gameName = GameDefines.GameName;
            content = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000217, "指挥官阁下,您的{0}等级已成功升到{1}级"), battleUnitName, ArmyData.Instance.battleUnitUpgradeData.upgradeData.unitLevel);
            int tag = 8888;
            pushInfo = new Dictionary<string, object>();
            pushInfo.Add("tag", tag);
            pushInfo.Add("title", gameName);
            pushInfo.Add("content", content);
            pushInfo.Add("delay", delay);
            globalRegisterList.Add(pushInfo);
        }

        //体力恢复满通知
        int curStrengthValue = (int)PlayerData.Instance.Strength.value;
        int curStrengthLimit = (int)PlayerData.Instance.Strength.highLimit;
        if (curStrengthValue < curStrengthLimit)
        {
            // Delay grows by 300 per missing stamina point, so value 90 against limit 100 gives
            // 3000.
            delay = (curStrengthLimit - curStrengthValue) * 300;
            gameName = GameDefines.GameName;
            content = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000218, "指挥官阁下,您的体力已经完全恢复,赶快回去作战吧"));
            int tag = 6666;
            pushInfo = new Dictionary<string, object>();
            pushInfo.Add("tag", tag);
            pushInfo.Add("title", gameName);
            pushInfo.Add("content", content);
            pushInfo.Add("delay", delay);
            globalRegisterList.Add(pushInfo);
        }

        //构造Json字符串
        string jsonData = Json.Serialize(globalRegisterList);
        ThirdSDKManager.Instance.DoLocalPushRegister(jsonData);
    }

    public static void DoLocalPushUnRegister()
    {
        ThirdSDKManager.Instance.DoLocalPushUnRegister();
    }
}
