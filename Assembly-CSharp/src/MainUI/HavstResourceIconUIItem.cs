/*
 * A popup over a resource-producing building that shows the resource icon, harvests on click and
 * turns its background red when IsRunoutOffStorage reports true for that building type. SetIcon
 * picks the icon by function type, sets the depth from the camera distance and subscribes to
 * RoleDataChange. OnDestroy unsubscribes, and the registed flag keeps registering and
 * unregistering paired.
 */
using UnityEngine;

namespace MainUI
{
    public class HavstResourceIconUIItem : BuildPopUIBase
    {
        public UISprite icon;
        public UISprite backGround;

        private Transform Root3D;

        private static HavstResourceIconUIItem instance = null;

        void Start()
        {
            if (instance == null)
            {
                instance = this;
            }

            SetIcon();
            UIEventListener.Get(gameObject).onClick = OnHavstResClick;
        }
        
        void OnHavstResClick(GameObject go)
        {
            buildingControl.buildingData.produceData.HarvestResource(null);
        }

        private void SetIcon()
        {
            if (buildingControl == null)
            {
                return;
            }

            Root3D = buildingControl.transform;

            switch (buildingControl.buildingData.buildingFunctionType)
            {
                    
                // Only the four factory types get an icon. Any other type keeps the prefab sprite
                // but still gets a depth and a subscription.
                case BuildingData.EBuildingFunctionType.GoldFactory:
                    {
                        UIUtil.SetResourceIcon(icon, (int)UIUtil.ResourceId.Gold);
                        break;
                    }
                case BuildingData.EBuildingFunctionType.IronFactory:
                    {
                        UIUtil.SetResourceIcon(icon, (int)UIUtil.ResourceId.Iron);    
                        break;
                    }
                    
                case BuildingData.EBuildingFunctionType.OilFactory:
                    {
                        UIUtil.SetResourceIcon(icon, (int)UIUtil.ResourceId.Oil);
                        break;
                    }
                    
                case BuildingData.EBuildingFunctionType.StoneFactory:
                    {
                        UIUtil.SetResourceIcon(icon, (int)UIUtil.ResourceId.Stone);
                        break;
                    }
                    
                default:
                    break;
            }

            // For example, a distance of 8.9 truncates to 8, giving the background depth -80 and
            // the icon -79.
            float distance = Vector3.Distance(Root3D.position, Camera.main.transform.position);
            ReSetDepth((int)distance * (-10));

            // Reached only when a building is set. After the early return above, nothing is
            // subscribed and OnDestroy has nothing to remove.
            RegisterNotify(true);
        }

        public void ReSetDepth(int ds)
        {
            backGround.depth = ds;
            icon.depth = backGround.depth + 1;
        }

        void OnDestroy()
        {
            RegisterNotify(false);
        }

        bool registed = false;
        /// <summary>
        /// Subscribes only on a change from false to true and unsubscribes only on a change from
        /// true to false, so repeated calls do nothing. The flag is updated even when
        /// ObserverManager.Instance is null.
        /// </summary>
        void RegisterNotify(bool b)
        {
            if (b && !registed)
            {
                if (ObserverManager.Instance != null)
                {
                    ObserverManager.Instance.Register(ObserverManager.EType.RoleDataChange, OnResourceRefresh);
                }
            }
            else if (registed && !b)
            {
                if (ObserverManager.Instance != null)
                {
                    ObserverManager.Instance.UnRegister(ObserverManager.EType.RoleDataChange, OnResourceRefresh);
                }
            }
            registed = b;

        }

        void OnResourceRefresh(object o)
        {
            // The background is set only when RoleDataChange fires, not at start, so it shows the
            // prefab sprite until then.
            if (PlayerData.Instance.IsRunoutOffStorage(buildingControl.buildingData.buildingFunctionType, 1))
            {
                backGround.spriteName = "资源收集底框_红";
            }
            else
            {
                backGround.spriteName = "资源收集底框";
            }
        }
    }

}
