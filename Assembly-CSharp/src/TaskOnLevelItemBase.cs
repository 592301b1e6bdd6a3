/*
 * Plain data for one unlockable mode: name, icon, description, unlock level.
 */
using UnityEngine;

public class TaskOnLevelItemBase
{
    public string ItemName;
    public string ItemIcon;
    public int ItemLevel;
    public string ItemDesc;
}
