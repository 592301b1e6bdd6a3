/*
 * Finds the scene's LevelManager with FindObjectOfType on first use and caches it; returns null if
 * none exists.
 */
using UnityEngine;

public class LevelManager:MonoBehaviour
{
	#region 单例变量
	private static LevelManager instance;//单例
	#endregion
	#region 单例模式
	public static LevelManager Instance
	{
		get
		{
			if (instance == null)
			{
				instance = FindObjectOfType(typeof(LevelManager)) as LevelManager;
			}
			return instance;
		}
	}
	#endregion

}
