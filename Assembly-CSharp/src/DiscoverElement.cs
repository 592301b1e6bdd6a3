//发现界面的元素
using UnityEngine;
using rennotia;

public class DiscoverElement : MonoBehaviour {
	public UISprite bgsp;//颜色背景的 底图
	public UISprite icon;//显示物品icon的
	public UILabel desc;//描述，包括名字数量百分比
	public UILabel numText;//备用

	public GameObject isPartsIcon;//消耗服务器问题，给的typeId不好使，只能暂时通过战机判定
	
	/// <summary>
	/// A null entry returns early and leaves whatever the cell showed before.
	/// </summary>
	public void inite(DicTreasureHunt hun)
	{
		if(hun == null)
		{
			return;
		}
		UIAtlasData.Instance.AssemBleAtlas(bgsp, PartsData.GetItemBGNameInDiscover(hun.quality));

		DicItem item = new DicItem();
		string itemname = string.Empty;
		string iconname = string.Empty;
		bool flag = false;
			item =  LocalConfigManager.Instance.GetDicItem(hun.dropValue);
			itemname = LocalConfigManager.Instance.GetWordByID(item.itemIndex);
			iconname = item.icon;
        // Item type 20 turns on the isPartsIcon marker.
        if (item.typeId == 20) {
            flag = true;
        }

		UIAtlasData.Instance.AssemBleAtlas(icon, iconname);

		// The count is appended only when above 1. For example, dropNum 3 gives the name followed
		// by "3", and dropNum 1 gives the name alone.
		desc.text = itemname + (hun.dropNum > 1 ? hun.dropNum + string.Empty : string.Empty);
		numText.text = string.Empty;
		isPartsIcon.SetActive(flag);
	}
}
