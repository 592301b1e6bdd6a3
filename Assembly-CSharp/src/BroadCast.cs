/*
 * Shows scrolling text lines: each updata call makes the panel visible, spawns a label from
 * labelPrefab under container, starts its TweenPosition and destroys the label once that tween
 * finishes. hide only deactivates the panel and leaves labels that are already moving in place.
 */
using UnityEngine;

public class BroadCast : MonoBehaviour
{
    public GameObject labelPrefab;
    public Transform container;

    // Use this for initialization
    void Start ()
    {
	
	}

    public void updata(string labelStr)
    {
        gameObject.SetActive(true);

        GameObject mitem = Instantiate(labelPrefab) as GameObject;
        mitem.transform.parent = container.transform;
        mitem.transform.localScale = Vector3.one;
        // Each new label starts at x = 1000 in container space, whatever the tween does next.
        mitem.transform.localPosition = new Vector3(1000, 0f, 0f);
       
        mitem.GetComponent<UILabel>().text = labelStr;
        mitem.GetComponent<TweenPosition>().PlayForward();
        mitem.GetComponent<TweenPosition>().SetOnFinished(() =>
        {
            // Unparenting first takes the label out of container's children at once, because
            // Destroy only removes the object at the end of the frame.
            mitem.transform.parent = null;
            Destroy(mitem);
        });
    }

    private void clearContainer()
    {
        int count = container.transform.childCount;

        for (int i = count - 1; i >= 0; i--)
        {
            GameObject item = container.transform.GetChild(i).gameObject;
            item.transform.parent = null;
            Destroy(item);
        }
    }

    public void hide()
    {
        gameObject.SetActive(false); 
    }
}
