/*
 * A text popup over a building that shows a localised word for the building's function type and
 * sets its draw depth from the camera distance. Start keeps the first instance in a static field,
 * finds the infotext child label and calls SetIcon once.
 */
using UnityEngine;

namespace MainUI
{
    public class FunctionIconUIItem : BuildPopUIBase
    {
        public UILabel icon;
        public UISprite backGround;

        private Transform Root3D;

        public UILabel info;

        private static FunctionIconUIItem instance = null;
        void Start()
        {
            // Only the first instance to start is stored; later ones leave the field unchanged.
            if (instance == null)
            {
                instance = this;
            }
            info = transform.FindChild("infotext").GetComponent<UILabel>();
            SetIcon();
        }

        private void SetIcon()
        {
            // Without a building, neither the text nor the depth is changed.
            if (buildingControl == null)
            {
                return;
            }

            Root3D = buildingControl.transform;

            switch (buildingControl.buildingData.buildingFunctionType)
            {
                case BuildingData.EBuildingFunctionType.SoldierCamp:
                    {
                        info.text = LocalConfigManager.Instance.GetScriptWordByID(80000557, "训练");
                        break;
                    }
                case BuildingData.EBuildingFunctionType.TechCenter:
                    {
                        info.text = LocalConfigManager.Instance.GetScriptWordByID(80000558, "研究");
                        break;
                    }
                case BuildingData.EBuildingFunctionType.TacticsCenter:
                    {
                        info.text = LocalConfigManager.Instance.GetScriptWordByID(80000559, "研发");
                        break;
                    }
                case BuildingData.EBuildingFunctionType.UnitCenter:
                    {
                        info.text = LocalConfigManager.Instance.GetScriptWordByID(80000146, "兵种升级");
                        break;
                    }
                case BuildingData.EBuildingFunctionType.CarFactory:
                    {
                        info.text = LocalConfigManager.Instance.GetScriptWordByID(80000560, "生产");
                        break;
                    }
                case BuildingData.EBuildingFunctionType.BaseSquare:
                    {
                        info.text = LocalConfigManager.Instance.GetScriptWordByID(80000561, "已满");
                        break;
                    }
                case BuildingData.EBuildingFunctionType.EliteFactory://精英工厂
                    {
                        info.text = LocalConfigManager.Instance.GetScriptWordByID(80000562, "精英生产");
                        break;
                    }
                // Other function types keep the label's existing text.
                default:
                    break;
            }

            float distance = Vector3.Distance(Root3D.position, Camera.main.transform.position);
            // The cast truncates the distance before multiplying. For example, 12.7 becomes 12,
            // giving depth -120, so farther buildings get lower depths than nearer ones.
            ReSetDepth((int)distance * (-10));
        }

        public void ReSetDepth(int ds)
        {
            backGround.depth = ds;
            // The icon always sits one depth step above its background.
            icon.depth = backGround.depth + 1;
        }
    }

}
