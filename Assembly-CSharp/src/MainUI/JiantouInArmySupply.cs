using UnityEngine;

namespace MainUI
{
    /// <summary>
    /// The arrow over a building that asks the player to resupply the army; a tap opens the army
    /// supply window of that building.
    /// </summary>
    public class JiantouInArmySupply : MonoBehaviour
    {
        public BuildingControl buildingControl;

        void Start()
        {
            UIEventListener.Get(gameObject).onClick = OnClickArrow;
        }

        private void OnClickArrow(GameObject go)
        {
            GUIManager.Instance.ShowWindowAsync<GUIArmySupply>(buildingControl);
        }
    }
}
