/*
 * Resolves named layers to indices once, when the class is first used, and derives bit masks from
 * them; SetLayerRecursively applies one layer to a whole object tree. TagPointDefine holds the
 * names of anchor children on models.
 */
using UnityEngine;

public class LayerMaskDefine
{
	/// <summary>
	/// NameToLayer returns -1 for a layer missing from the project settings. Shifts by -1 then
	/// follow, and C# masks the shift count to 31, so the sign bit gets set instead.
	/// </summary>
	public static int Default = LayerMask.NameToLayer("Default");
	/// <summary>
	/// Feeds LayerMaskWithoutGUI, which clears only this bit: if GUI resolves to 5, the mask is
	/// ~32, which is -33.
	/// </summary>
	public static int GUI = LayerMask.NameToLayer("GUI");
	public static int Building = LayerMask.NameToLayer("Building");
	public static int BattleUnit = LayerMask.NameToLayer("BattleUnit");
	/// <summary>
	/// Ground is the only bit set in LayerMaskRVOController.
	/// </summary>
	public static int Ground = LayerMask.NameToLayer("Ground");
   public static int UnderGround = LayerMask.NameToLayer("UnderGround");
	public static int CopyMapAnchor = LayerMask.NameToLayer("CopyMapAnchor");
	public static int Obstacle = LayerMask.NameToLayer("Obstacle");
	public static int GUI3D = LayerMask.NameToLayer("GUI3D");
	public static int StaffOnGround = LayerMask.NameToLayer("StaffOnGround");
	public static int ObjectLight = LayerMask.NameToLayer("ObjectLight");
	public static int NormalView = LayerMask.NameToLayer("NormalView");
	public static int T4MObj = LayerMask.NameToLayer("T4MObj");
	/// <summary>
	/// LayerMaskNothing
	/// </summary>
	public static int LayerMaskNothing = 0;
	/// <summary>
	/// LayerMaskEverything
	/// </summary>
	public static int LayerMaskEverything = -1;
	/// <summary>
	/// 所有层除了GUI
	/// </summary>
	public static int LayerMaskWithoutGUI = ~(1 << GUI);
	/// <summary>
	/// LayerMaskRVOController
	/// </summary>
	public static int LayerMaskRVOController = 1 << Ground;

	/// <summary>
	/// 设置某一个Go下所有的子Object为指定的Layer
	/// </summary>
	public static void SetLayerRecursively(GameObject go, int layer)
		{
		//自己
		go.layer = layer;
		//孩子们
		for (int i = 0; i < go.transform.childCount; i++)
			{
			// Recurses depth-first through every descendant, not only the direct children. A leaf
			// stops the recursion because its childCount is 0, and the recursion depth equals the
			// tree depth.
			GameObject child = go.transform.GetChild(i).gameObject;
			SetLayerRecursively(child, layer);
			}
		}
}

/// <summary>
/// Several constants share the value "Point", so looking up any of them finds the same child name.
/// </summary>
public class TagPointDefine
{
	/// <summary>
	/// 模型的标记点的根
	/// </summary>
	public const string TAG_POINT_ROOT = "Point";

	/// <summary>
	/// 战舰分解点
	/// </summary>
	public const string TAG_POINT_SHIP_BREAK_DOWN = "Point";
	/// <summary>
	/// 战舰炮台射击播放点
	/// </summary>
	public const string TAG_POINT_SHIP_CANNON = "FirePoint";
	/// <summary>
	/// 战舰烟囱播放点
	/// </summary>
	public const string TAG_POINT_SHIP_CHIMNEY = "Point";
	/// <summary>
	/// 战舰摧毁前锚点
	/// </summary>
	public const string TAG_POINT_SHIP_DESTROY_FRONT = "Point";
	/// <summary>
	/// 战舰摧毁后锚点
	/// </summary>
	public const string TAG_POINT_SHIP_DESTROY_BACK = "Point";
	/// <summary>
	/// 战舰喷口播放点
	/// </summary>
	public const string TAG_POINT_SHIP_SPRAY = "Point";
	/// <summary>
	/// 战舰运动前面左侧水波锚点
	/// </summary>
	public const string TAG_POINT_SHIP_WAVE_FRONT_LEFT = "Point";
	/// <summary>
	/// 战舰运动前面右侧水波锚点
	/// </summary>
	public const string TAG_POINT_SHIP_WAVE_FRONT_RIGHT = "Point";
	/// <summary>
	/// 战舰运动尾部水波锚点
	/// </summary>
	public const string TAG_POINT_SHIP_WAVE_BACK = "RearPoint";

}
