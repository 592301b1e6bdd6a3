/*
 * Screen-space queries from the main camera: pick the nearest collider under a screen point,
 * optionally only among objects with a given tag, and convert a screen point to a world point. The
 * tag version collects all ray hits into a shared static list and sorts it by distance with
 * HitInfoComparer.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SceneQueryUtil
{
	private static List<RaycastHit> _mHitInfoList = new List<RaycastHit>();

    // 点击处的碰撞物体，如果有多个，返回最近的一个，如果没有，则返回空
    // screenPos 鼠标点击的2d坐标
    public static GameObject PickObject(Vector2 screenPos)
    {
        Ray cameraRay = Camera.main.ScreenPointToRay(screenPos);
        RaycastHit hitInfo;
        // Physics.Raycast reports only the closest hit, so no sorting is needed here.
        if (Physics.Raycast(cameraRay, out hitInfo))
        {
            return hitInfo.collider.gameObject;
        }
        return null;
    }

    // 带带过滤器的查询，tagMask全部小写
	public static GameObject PickObject(Vector2 screenPos, string tagMask)
	{
		Ray cameraRay = Camera.main.ScreenPointToRay(screenPos);
		
		// determine which object we've collided with
		RaycastHit hitInfo;
		float rayMaxDistance = Mathf.Infinity;
		RaycastHit[] hitObjects = Physics.RaycastAll(cameraRay, rayMaxDistance);
        // The static list is cleared on each call, so it holds only the current hits.
        _mHitInfoList.Clear();
		for (int i = 0; i < hitObjects.Length; i++)
        {
            // Tags are compared with exact, case-sensitive string equality.
            if(hitObjects[i].collider.gameObject.tag.Equals(tagMask))
            {
                _mHitInfoList.Add(hitObjects[i]);
            }
        }
        _mHitInfoList.Sort(new HitInfoComparer());
        if(_mHitInfoList.Count != 0)
        {
            return _mHitInfoList[0].collider.gameObject;
        }
		return null;
	}

    // 根据屏幕坐标，获取对应的世界坐标
    // 屏幕的左下角为原点，xz平面
    /*  y为相机到世界坐标的距离
     * 由于与摄像机的角度不同，可能有些差异，例如
     * 摄像机为20度向下看，上下全屏地图时，可以写为截图上一定的差异值
     * 大概为160
     * */
    public static Vector3 GetWorldPos(Vector2 screenPos)
    {
        Camera camera = Camera.main;
        // The depth passed is the absolute camera z, so a camera at z = -10 gives a point 10 units
        // in front of it along its view.
        return camera.ScreenToWorldPoint(new Vector3(screenPos.x, screenPos.y, Mathf.Abs(camera.transform.position.z)));
    }

    public class HitInfoComparer : IComparer<RaycastHit>
    {
        /// <summary>
        /// Orders hits by ascending distance; equal distances compare as 0.
        /// </summary>
        public int Compare(RaycastHit x, RaycastHit y)
        {
            if (x.distance < y.distance)
            {
                return -1;
            }
            else if (x.distance > y.distance)
            {
                return 1;
            }
            return 0;
        }
    }
}
