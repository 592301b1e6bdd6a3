using UnityEngine;
using rennotia;

/// <summary>
/// One attachment of a mail: icon, rarity background, name and count. Items, units, buffs, parts
/// and resources all come through init.
/// </summary>
public class ItemInMail : MonoBehaviour
{
    public UISprite icon;
    public UISprite bg;
    public UILabel labelName;
    public UILabel labelNum;

    /// <summary>
    /// Null for attachments that are not config items (units, buffs and parts).
    /// </summary>
    public DicItem mDicItem;
    public int mNum;
    /// <summary>
    /// The last init argument: the unit's troop cost for units, the count for parts.
    /// </summary>
    public int mExtra;

    /// <summary>
    /// A count below 1 leaves the count label empty, as buffs carry their amount in the name.
    /// </summary>
    public void init(DicItem dicItem, string iconName, string name, int rare, int num, int extra = 0)
    {
        mDicItem = dicItem;
        mNum = num;
        mExtra = extra;
        if (icon != null) UIAtlasData.Instance.AssemBleAtlas(icon, iconName);
        if (bg != null) UIAtlasData.Instance.AssemBleAtlas(bg, PartsData.GetItemBGName(rare));
        if (labelName != null) labelName.text = name;
        if (labelNum != null) labelNum.text = num > 0 ? num + string.Empty : string.Empty;
    }
}
