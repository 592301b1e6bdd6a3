/*
 * Keeps one instance of each of the five mode items in a lazily created singleton and reports
 * which mode the player unlocks next. The list is sorted by unlock level when the singleton is
 * built. As a result, GetNextTaskOnLevel's first match is the lowest level above the player's
 * degree. Levels are copied from config only at construction.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class TaskOnLevelListContrl
{
    private static TaskOnLevelListContrl _instance;

    private TaskOnLevelItemForBattleInEast _itemForBattleInEast;
    private TaskOnLevelItemForPVP _itemPVP;
    private TaskOnLevelItemForArena _itemArena;
    private TaskOnLevelItemForMine _itemMine;
    private TaskOnLevelItemForFightOut _itemFightOut;

    private List<TaskOnLevelItemBase> _itemList;

    public TaskOnLevelListContrl()
    {
        _itemFightOut = new TaskOnLevelItemForFightOut();
        _itemForBattleInEast = new TaskOnLevelItemForBattleInEast();
        _itemMine = new TaskOnLevelItemForMine();
        _itemPVP = new TaskOnLevelItemForPVP();
        _itemArena = new TaskOnLevelItemForArena();

        _itemList = new List<TaskOnLevelItemBase>();
        _itemList.Add(_itemFightOut);
        _itemList.Add(_itemForBattleInEast);
        _itemList.Add(_itemMine);
        _itemList.Add(_itemPVP);
        _itemList.Add(_itemArena);

        // Sorts ascending by level: for levels 20 and 15, 20 - 15 = 5 > 0 puts the level-15 item
        // first. Equal levels have no guaranteed order.
        _itemList.Sort(delegate(TaskOnLevelItemBase u, TaskOnLevelItemBase v) 
        {
            return u.ItemLevel - v.ItemLevel;
        });


    }

    public static TaskOnLevelListContrl Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new TaskOnLevelListContrl();
            }
            return _instance;
        }
    }

    public T GetTaskOnLevel<T>() where T : TaskOnLevelItemBase
    {
        // Matches on the type's name. Any other subclass, such as TaskOnLevelItem, logs an error
        // and returns null.
        switch (typeof(T).ToString())
        {
            case "TaskOnLevelItemForBattleInEast":
                return _itemForBattleInEast as T;
            case "TaskOnLevelItemForFightOut":
                return _itemFightOut as T;
            case "TaskOnLevelItemForMine":
                return _itemMine as T;
            case "TaskOnLevelItemForPVP":
                return _itemPVP as T;
            case "TaskOnLevelItemForArena":
                return _itemArena as T;
            default:
                Debug.LogError(" T is error");
                return null;

        }
    }

    /// <summary>
    /// 获取下一个节点战斗类型信息
    /// </summary>
    /// <returns></returns>
    public TaskOnLevelItemBase GetNextTaskOnLevel()
    {
        // The comparison is strict, so a mode whose level equals the player's degree counts as
        // unlocked. Returns null when no level is higher.
        TaskOnLevelItemBase _item = (TaskOnLevelItemBase)_itemList.Find(delegate(TaskOnLevelItemBase u)
        {
            return u.ItemLevel > PlayerData.Instance.playerRoleDegree.generalDegree;
        });
        return _item;
    }
}
