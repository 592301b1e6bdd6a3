/*
 * Turns a reward slot index, a goods ID and an amount into display data: an icon name, a localized
 * name, the count, and which atlas holds the icon. The index, cast to PutInStaffRewardEnum,
 * decides everything. goodsId is used only for the two part cases, where the icon and name come
 * from the parts table looked up at a fixed quality.
 */
using UnityEngine;

public class PutInStaffRewardItem
{
    private PutInStaffRewardEnum _type;

    public string Icon;
    public int Num;
    public string NameText;

    /// <summary>
    /// An index that matches no case leaves Icon and NameText null, while Num and the atlas choice
    /// are still set.
    /// </summary>
    public PutInStaffRewardItem (int goodsId , int number , int index)
    {
        _type = (PutInStaffRewardEnum)index;
        Num = number;

        switch ((PutInStaffRewardEnum)index) {
        case PutInStaffRewardEnum.Diamond:
            Icon =LocalConfigManager.Instance.GetScriptWordByID(80000228, "蓝钻 大");

            NameText = LocalConfigManager.Instance.GetScriptWordByID(80000508, "蓝钻");
            break;
        case PutInStaffRewardEnum.Gold:
            Icon = LocalConfigManager.Instance.GetScriptWordByID(80000224, "金币 大");

            NameText =LocalConfigManager.Instance.GetScriptWordByID(80000111, "金币");
            break;
        case PutInStaffRewardEnum.Stone:
            Icon = LocalConfigManager.Instance.GetScriptWordByID(80000225, "石块 大");

            NameText = LocalConfigManager.Instance.GetScriptWordByID(80000504, "矿石");
            break;
        case PutInStaffRewardEnum.Iron:
            Icon = LocalConfigManager.Instance.GetScriptWordByID(80000227, "钢材 大");

            NameText = LocalConfigManager.Instance.GetScriptWordByID(80000019, "钢材");
            break;
        case PutInStaffRewardEnum.Oil:
            Icon = LocalConfigManager.Instance.GetScriptWordByID(80000226, "石油 大");

            NameText = LocalConfigManager.Instance.GetScriptWordByID(80000021, "石油");
            break;

        case PutInStaffRewardEnum.PartWhite:
            // Quality 1 is passed for white parts and 2 for green ones. The part's numeric icon
            // field becomes the icon name as a string.
            rennotia.DicParts dicParts1 =  LocalConfigManager.Instance.getDicPartsByquality (goodsId, 1);
            Icon = dicParts1.icon.ToString();

            NameText = LocalConfigManager.Instance.GetWordByID(dicParts1.nameIndex);
            break;
        case PutInStaffRewardEnum.PartGreen:
            rennotia.DicParts dicParts2 =  LocalConfigManager.Instance.getDicPartsByquality (goodsId, 2);
            Icon = dicParts2.icon.ToString();
            NameText = LocalConfigManager.Instance.GetWordByID(dicParts2.nameIndex);
            break;

        default:
            break;
        }
    }

    public PutInStaffAtlas Atlas
    {
        get
        {
            // Only the two part rewards use the Icon atlas; every other type, including an
            // unmatched index, uses Common.
            if (_type == PutInStaffRewardEnum.PartGreen || _type == PutInStaffRewardEnum.PartWhite)
            {
                return PutInStaffAtlas.Icon;
            }

            return PutInStaffAtlas.Common;
        }
    }

}
