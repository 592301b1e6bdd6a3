/*
 * Lazily finds the RankingTips in the scene through FindObjectOfType. show activates it and hooks
 * the listener's click, which hides the object and clears the hook again.
 */
using UnityEngine;

public class RankingTips : MonoBehaviour {
	public UIEventListener listener ;
	private static RankingTips mInstance;
	
	public static RankingTips Instance {
        get {
            if (mInstance == null) {
                mInstance = FindObjectOfType(typeof (RankingTips)) as RankingTips;
            }

            return mInstance;
        }
    }

	public void show()
	{
		gameObject .SetActive (true );
		listener .onClick =new UIEventListener.VoidDelegate (mInstance .onClick );
	}

	void onClick(GameObject go)
	{
		gameObject .SetActive (false);
		listener .onClick = null;
	}
}
