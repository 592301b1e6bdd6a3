/*
 * Holds the label that GUIDepotItemDesc fills with a prop item's text.
 */
using UnityEngine;

public class GUIDepotItemPropDesc : MonoBehaviour
{
	public UILabel DepotDesc;
}
