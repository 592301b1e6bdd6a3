/*
 * Base for popups tied to a building: holds the building and offsets, hides and shows by scale,
 * and offers Destroy and RepositionCompenent to override.
 */
using UnityEngine;

namespace MainUI
{
    public class BuildPopUIBase : MonoBehaviour
    {
        /// <summary>
        /// 弹出框对应的建筑类
        /// </summary>
        [HideInInspector]
        public BuildingControl buildingControl;
        /// <summary>
        /// 弹出框偏移的UI坐标
        /// </summary>
        public Vector3 deltaUI = new Vector3(0, 0, 0);
        /// <summary>
        /// 弹出框偏移的世界坐标
        /// </summary>
        public Vector3 deltaWorld = new Vector3(0, 0, 0);

        protected Vector3 oldCameraPosition;
        public bool RepositionNow = false;

        /// <summary>
        /// Zero scale hides the popup while its object and components stay active.
        /// </summary>
        public void Hide()
        {
            transform.localScale = Vector3.zero;
        }

        public void Show()
        {
            transform.localScale = Vector3.one;
        }

        public virtual void Destroy()
        {
            NGUITools.Destroy(gameObject);
        }

        public virtual void RepositionCompenent()
        { 
        }
    }
}
