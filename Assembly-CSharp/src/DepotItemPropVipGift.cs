/*
 * Vip gift that finds the first "vip" followed by digits in its localized name, ignoring case, and
 * stores that match in lowercase. For example, "VIP3 Pack" gives "vip3". When nothing matches,
 * Match.Value is empty, so VipLevel is empty.
 */
using UnityEngine;
using rennotia;
using System.Text.RegularExpressions;

public class DepotItemPropVipGift : DepotItemPropGift, IDepotVipGift
{ 
	public DepotItemPropVipGift(DicItem itemId, int num) : base(itemId, num)
	{ 
		string dicString = LocalConfigManager.Instance.GetWordByID(DicItem.itemIndex);
		Match match = Regex.Match(dicString, @"vip\d+", RegexOptions.IgnoreCase);
		VipLevel = match.Value.ToLower();
	}

	public string VipLevel { get; set; }
}
