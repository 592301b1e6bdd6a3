using UnityEngine;

public class GUITaskOnLevel : GUIWindow
{
    public UILabel ItemName;
    public UITexture ItemIcon;
    public UILabel ItemDesc;
    public UILabel ItemLevel;

    public void Initialize(TaskOnLevelItemBase Item)
    {
        ItemName.text = Item.ItemName;
        ItemIcon.mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources(Item.ItemIcon);
        ItemDesc.text = Item.ItemDesc;
        ItemLevel.text = LocalConfigManager.Instance.GetScriptWordByID(80000579, "等级达到")+Item.ItemLevel.ToString()+LocalConfigManager.Instance.GetScriptWordByID(80000580, "级即可开启");

    }

    /// <summary>
    /// Always shows the next battle mode the player has not yet unlocked; GetNextTaskOnLevel
    /// returns null once every mode is unlocked, and Initialize is then skipped.
    /// </summary>
    public override void Show(object data = null)
    {
        base.Show(data);

        TaskOnLevelItemBase Item = TaskOnLevelListContrl.Instance.GetNextTaskOnLevel();

        if (Item != null)
            Initialize(Item);
    }

}
