/*
 * Strength prop that adds IUseDepotItemProp; its constructor only forwards.
 */
using UnityEngine;
using rennotia;

public class DepotItemPropStrengthCanBeUse : DepotItemPropStrength, IUseDepotItemProp
{
	public DepotItemPropStrengthCanBeUse(DicItem itemId, int num) : base(itemId, num) 
	{ 
	}
}
