/*
 * Controls the login camera. While turned on, it spins about the vertical axis at yy degrees per
 * second, and it can reset to a start angle or move to a height chosen per camp. Its transform is
 * cached in Start, so the rotation setters need Start to have run. DragRotationCamera disables
 * this component during a drag to stop the spin.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 物品旋转
/// </summary>
public class ObjectRotate : MonoBehaviour
{

	//摄像机
    private Transform Mtransfom;
	//场景总
    private Transform Scenes_C;
    private Transform Scenes_D;
    private Transform Scenes_A;
    //粒子
    private Transform paticles;
    //开始转动
    private bool isStartToRotate;
    //是否向右转
    private bool isRightWay = true;


    float cameraYY = 0f;

    public float yy;

    public float DragParameter = 0.2f;

    /// <summary>
    /// 起始位置 角度
    /// </summary>
    public float OriginalRotationY = 1;

    void Awake()
    {
        // GameObject.Find returns null for a missing name, so each of these scene objects must
        // exist at Awake or .transform throws.
        Scenes_C = GameObject.Find("Scenes_C").transform;
        Scenes_D = GameObject.Find("Scenes_D").transform;
        Scenes_A = GameObject.Find("Scenes_A").transform;
        isStartToRotate = false;
        isRightWay = true;
    }
	
	// Use this for initialization
	void Start ()
	{
        Mtransfom = transform;
        

        SetModelShow(PlayerData.ECampType.GermanArmies);
        
	    SetStartRotateYY(OriginalRotationY);

	}

    /// <summary>
    /// 设置起始 Y轴角度
    /// </summary>
    /// <param name="rotateY">Rotate y.</param>
    public void SetStartRotateYY(float rotateY = 14)
    {
        // Sets an absolute rotation, dropping any spin or drag turns made so far.
        Mtransfom.rotation = Quaternion.Euler(0, rotateY, 0);
    }

    /// <summary>
    /// 重置 视角
    /// </summary>
    public void ResetRotateCondition()
    {
        // Returns to OriginalRotationY and sets the default direction.
        Mtransfom.rotation=Quaternion.Euler(0,OriginalRotationY,0);

        SetWayDirection(true);
    }


    /// <summary>
    /// 设置是否向右方向转
    /// </summary>
    /// <param name="isRight"></param>
    public void SetWayDirection(bool isRight)
    {
    }

    /// <summary>
    /// 设置开始转动
    /// </summary>
    /// <param name="isStart"></param>
    public void SetStartToRotate(bool isStart)
    {
        // Turns auto-spin on or off according to the argument.
        isStartToRotate = isStart;        
    }


    /// <summary>
    /// 设置显示
    /// </summary>
    /// <param name="currentType"></param>
    public void SetModelShow(PlayerData.ECampType currentType, bool isShowPaticles = false)
    {
        // The camera moves only when the flag is true. Soviet and Allied each have their own
        // height, and every other camp uses 0; the move is immediate.
        if (isShowPaticles)
        {
            cameraYY = 0;

            if (currentType == PlayerData.ECampType.SovietArmies)
            {
                cameraYY = 391.33f;
            }
            else if (currentType == PlayerData.ECampType.AlliedArmies)
            {
                cameraYY = -408.2f;
            }
            Mtransfom.localPosition = new Vector3(0, cameraYY, 0);

        }




    }


    IEnumerator LaterToSeletCamp()
    {
        int times = 15;

        // Splits the distance to cameraYY into 15 equal steps taken 0.01 seconds apart; for
        // example, from 0 to 391.33 each step is about 26.09.
        float cap = -1 * (Mtransfom.localPosition.y - cameraYY) / times;
        while (times > 0)
        {

            yield return new WaitForSeconds(0.01f);
            times--;
            Mtransfom.Translate(0, cap, 0);
            // When the remaining distance is under one step, the camera snaps exactly to the
            // target.
            if (Mathf.Abs(Mtransfom.localPosition.y - cameraYY) < cap )
            {
                Mtransfom.localPosition = new Vector3(0, cameraYY, 0);
            }
        }
    }
	// Update is called once per frame
    void Update()
    {
        if (isStartToRotate)
        {
            // Scaling by deltaTime makes yy a rate in degrees per second, independent of frame
            // rate.
            Mtransfom.Rotate(0, yy* Time.deltaTime, 0);
        }


    }
}
