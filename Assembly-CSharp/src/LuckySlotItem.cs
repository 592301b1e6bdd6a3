/*
 * Animates one reel of the slot machine. IniteData labels nine child sprites with consecutive
 * digits centred on the chosen number and, when playAnimation is true, drops the reel from a
 * raised start onto its rest position with a bouncing tween.
 */
using UnityEngine;

public class LuckySlotItem : MonoBehaviour
{
	private Vector3 fromPosition;
	private Vector3 toPosition;
	private Vector3 rePosition;
	private float finishTime = 1.6f;
	// Use this for initialization
	void Awake()
	{
		var xPos = this.transform.localPosition.x;
		// Both positions keep the reel's starting x.
		fromPosition = new Vector3(xPos, 240, 0);
		toPosition = new Vector3(xPos, -210, 0);
	}
	void Start()
	{
		IniteData(6, false);
	}

	public void IniteData(int selectNum,bool playAnimation=true)
	{
		transform.localPosition = toPosition;
		// The reel is moved to its rest spot briefly to read that spot in world space, because the
		// tween target is a world position.
		rePosition = transform.position;
		transform.localPosition = fromPosition;
		for (var i = 1; i < 10; i++)
		{
			// Child c8 shows selectNum and its neighbours wrap around mod 10. For example, with
			// selectNum 6, c1 shows 9 and c9 shows 7; one wrap is enough for 0 to 9.
			var currrentNum = selectNum + i - 8;
			if (currrentNum < 0)
			{
				currrentNum += 10;
			}
			else if (currrentNum >= 10)
			{
				currrentNum -= 10;
			}
			var sprite_item = transform.FindChild("c" + i).GetComponent<UISprite>();
			UIAtlasData.Instance.AssemBleAtlas(sprite_item,currrentNum.ToString());
		}
		if (playAnimation)
		{
			iTween.MoveTo(gameObject, iTween.Hash("position", rePosition, "time", finishTime, "oncomplete", "OnCompleteTween2Target", "easetype", iTween.EaseType.easeOutBounce));
		}
	}

	public void ResetStatus()
	{
		iTween.Stop(gameObject);
		IniteData(6, false);
	}
	/// <summary>
	/// Snaps to the exact rest position after the bounce ends.
	/// </summary>
	private void OnCompleteTween2Target()
	{
		transform.localPosition = toPosition;
	}
}
