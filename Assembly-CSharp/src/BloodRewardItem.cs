using UnityEngine;
using rennotia;

/// <summary>
/// One reward of the wave-defense reward list: icon, rarity background, name and count of a
/// reward box entry.
/// </summary>
public class BloodRewardItem : MonoBehaviour
{
    public UISprite icon;
    public UISprite bg;
    public UILabel labelName;
    public UILabel labelNum;

    /// <summary>
    /// The box entry shown; GUIDefendeRewards sorts the list by its rewardType.
    /// </summary>
    public CBlood_Box_Info mBoxData;
    public int mIndex;

    public void inite(BloodDefenderData.BoxListWithIndex data)
    {
        mIndex = data.index;
        mBoxData = data.listData;
        SetupView(mBoxData);
    }

    /// <summary>
    /// Reward types 11 to 14 are parts of quality 1 to 4 looked up by value, types above 1000 are
    /// item ids, and any other type is a resource shown by its resource icon at rarity 1.
    /// </summary>
    public void SetupView(CBlood_Box_Info box)
    {
        string iconName = UIUtil.GetResIconName(box.rewardType);
        string name = string.Empty;
        int rare = 1;
        if (box.rewardType >= 11 && box.rewardType <= 14)
        {
            DicParts parts = LocalConfigManager.Instance.getDicPartsByquality(box.value, box.rewardType - 10);
            if (parts != null)
            {
                iconName = parts.icon + string.Empty;
                name = LocalConfigManager.Instance.GetWordByID(parts.nameIndex);
                rare = parts.rare;
            }
        }
        else if (box.rewardType > 1000)
        {
            DicItem item = LocalConfigManager.Instance.GetDicItem(box.rewardType);
            iconName = item.icon + string.Empty;
            name = LocalConfigManager.Instance.GetWordByID(item.itemIndex);
            rare = item.rare;
        }

        if (icon != null) UIAtlasData.Instance.AssemBleAtlas(icon, iconName);
        if (bg != null) UIAtlasData.Instance.AssemBleAtlas(bg, PartsData.GetItemBGName(rare));
        if (labelName != null) labelName.text = name;
        if (labelNum != null) labelNum.text = box.rewardNum + string.Empty;
    }
}
