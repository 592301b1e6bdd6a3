/*
 * Unity component that draws one warehouse slot from a BaseDepotItem and marks it as selected when
 * a selectDepotItem notice names its item id. Initialize either fills or clears the icon, count,
 * background, name and VIP sprites. The one-argument form also registers selectDepotItem with
 * ObserverManager, and OnDestroy unregisters it. Each optional widget goes through Unity's object
 * truth test first, so prefabs that lack some widgets still work.
 */
using UnityEngine;

/// <summary>
/// Unity adds a UIEventListener to the GameObject when this component is added.
/// </summary>
[RequireComponent(typeof(UIEventListener))]
public class GUIDepotItem : MonoBehaviour
{
    public string spriteName;
    /// <summary>
    /// 图片
    /// </summary>
    public UISprite Icon;
    /// <summary>
    /// 背景图片
    /// </summary>
    public UISprite BgIcon;
    /// <summary>
    /// 碎片
    /// </summary>
    public UISprite PartIcon;
    /// <summary>
    /// VIP等级
    /// </summary>
    public UISprite VipLevelIcon;
    /// <summary>
    /// 伤害奖励名字 && 物品名字 && 升级材料数量
    /// </summary>
    public UILabel Num;
    /// <summary>
    /// 物品名字
    /// </summary>
    public UILabel IconName;
    /// <summary>
    /// 被选择的sprite
    /// </summary>
    public UISprite selectedIcon;
    /// <summary>
    /// 物品背包选中显示 图片
    /// </summary>
    public GameObject SpriteNotify;
    /// <summary>
    /// 表示该GUIDepotItem所代表的物品为空
    /// 友情提示物品选中更新需要这个参数
    /// </summary>
    public bool IsGameObjectNull;
    /// <summary>
    /// The item last passed to Initialize, or null for an empty slot; selection notices compare
    /// against its ItemId.
    /// </summary>
    [HideInInspector]
    public BaseDepotItem DepotItem;
    /// <summary>
    /// Checked before registering with ObserverManager; the shown code never sets it to false.
    /// </summary>
    private bool isinite = true;
    // Use this for initialization
    public void Initialize(BaseDepotItem item = null)
    {
        // reward is false here, so IconName stays hidden on this path.
        Initialize(item, false);
        if (isinite)
        {
            ObserverManager.Instance.Register(ObserverManager.EType.selectDepotItem, new ObserverManager.CallBack(selectDepotItem));
        }
        


    }
    /// <summary>
    /// 显示SelectedIcon
    /// </summary>
    /// <param name="showSelected">true false</param>
    public void showSelectedIcon(bool showSelected = false)
    {
        // Needs both a selection sprite and a bound item, so an empty slot never shows the marker.
        if (selectedIcon != null && DepotItem != null)
        {
            selectedIcon.gameObject.SetActive(showSelected);
        }

    }
    private void selectDepotItem(params object[] data)
    {
        // data[0] must be a boxed int item id. The marker turns on only in slots whose item
        // matches and turns off elsewhere, while the notify sprite is hidden in every bound slot.
        int itemSelectID = (int)data[0];
        if (selectedIcon != null && DepotItem != null)
        {
            selectedIcon.gameObject.SetActive(DepotItem.ItemId == itemSelectID);
            SpriteNotify.gameObject.SetActive(false);
        }
    }

    public void Initialize(BaseDepotItem item, bool reward)
    {
        // A null item clears the slot by hiding its widgets and setting a grey background, then
        // stops.
        if (item == null)
        {
            IsGameObjectNull = true;
            DepotItem = null;
            // The bool test uses UnityEngine.Object's conversion, which is false for an unassigned
            // or destroyed reference.
            if (Num)
            {
                Num.gameObject.SetActive(false);
            }
            if (PartIcon)
            {
                PartIcon.gameObject.SetActive(false);
            }
            if (IconName)
            {
                IconName.gameObject.SetActive(false);
            }
            if (selectedIcon)
            {
                selectedIcon.gameObject.SetActive(false);
            }
            if (VipLevelIcon)
            {
                VipLevelIcon.gameObject.SetActive(false);
            }
            if (Icon)
            {
                Icon.gameObject.SetActive(false);
            }
            if (BgIcon)
            {
                BgIcon.spriteName = "Icon_bg_huise";
            }
            if (SpriteNotify)
            {
                SpriteNotify.SetActive(false);
            }
            return;
        }
        this.IsGameObjectNull = false;
        this.DepotItem = item;
        this.spriteName = item.Icon;
        if(SpriteNotify)
        {
            SpriteNotify.SetActive(false);
        }
        if (Icon)
        {
            Icon.gameObject.SetActive(true);
            // The sprite is resolved from the item's Icon string.
            UIAtlasData.Instance.AssemBleAtlas(Icon, item.Icon);
        }
        if (Num)
        {
            Num.gameObject.SetActive(true);
            Num.text = item.Num.ToString();
        }
        if (PartIcon)
        {
            PartIcon.gameObject.SetActive(item is IDepotPartsShow ? true : false);
        }
        if (BgIcon)
        {
            BgIcon.gameObject.SetActive(true);
            // Items implementing IDepotRare, such as the resource classes, supply their own
            // background; all others get grey.
            if (item is IDepotRare)
            {
                BgIcon.spriteName = (item as IDepotRare).BgIcon;
            }
            else
            {
                BgIcon.spriteName = "Icon_bg_huise";
            }
        }
        if (IconName)
        {
            // Only reward displays show the name, which for the resource classes starts with the
            // ColorForName prefix.
            if (reward)
            {
                IconName.gameObject.SetActive(true);
                IconName.text = item.DepotName;
            }
            else
            {
                IconName.gameObject.SetActive(false);
            }
        }
        if (VipLevelIcon)
        {
            // Only IDepotVipGift items show the VIP sprite, using the name the item supplies.
            if (item is IDepotVipGift)
            {
                VipLevelIcon.gameObject.SetActive(true);
                VipLevelIcon.spriteName = (item as IDepotVipGift).VipLevel;
            }
            else
            {
                VipLevelIcon.gameObject.SetActive(false);
            }
        }
    }
    void OnDestroy()
    {
        // Unregistering is skipped when ObserverManager.Instance is null.
        if (ObserverManager.Instance != null)
        {
            ObserverManager.Instance.UnRegister(ObserverManager.EType.selectDepotItem, new ObserverManager.CallBack(selectDepotItem));
        }
    }
}
