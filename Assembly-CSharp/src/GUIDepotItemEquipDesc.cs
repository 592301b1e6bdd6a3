/*
 * Labels that GUIDepotItemDesc fills with an equipment item's four stat bonuses.
 */
using UnityEngine;

public class GUIDepotItemEquipDesc : MonoBehaviour {
	public UILabel AddAttack;
	public UILabel AddFrontArmor;
	public UILabel AddHealth;
	public UILabel AddSideArmor;
}
