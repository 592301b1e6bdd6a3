/*
 * Shows a result panel that lists gained resources and parts as cloned award icons, reached
 * through a lazily located single instance.
 */
using UnityEngine;
using System.Collections.Generic;


public class LevelResult : MonoBehaviour
{
    private static LevelResult mInstance;

    public Transform awardItem;
    public Transform itemParent;

    public UIAtlas common2;
    public UIAtlas iconAtlas;

    public static LevelResult Instance
    {
        get
        {
            // Located on first access with FindObjectOfType and cached; stays null if no
            // LevelResult exists in the scene.
            if (mInstance == null)
            {
                mInstance = FindObjectOfType<LevelResult>();
            }
            return mInstance;
        }
    }

    public void updateResult(List<rennotia.Activity_Item> resoucedata, List <rennotia.Parts_Info> partsdata)
    {
        //获得的资源
        foreach (var it in resoucedata)
        {
            // Each resource becomes a clone of awardItem under itemParent, showing its
            // activity-item icon and count; earlier clones are not removed here.
            GameObject tmp = Instantiate(awardItem.gameObject) as GameObject;
            tmp.GetComponent<UISprite>().spriteName = LocalConfigManager.Instance.getDicActivityItem(it.itemId).icon;
            tmp.transform.FindChild("num").GetComponent<UILabel>().text = it.num + "";
            tmp.transform.parent = itemParent;
            tmp.transform.localPosition = Vector3.zero;
            tmp.transform.localScale = Vector3.one;
        }

        //获得的机甲
        foreach(var it in partsdata)
        {
            GameObject tmp = Instantiate(awardItem.gameObject) as GameObject;
            // Part icons come from the config entry for that part id and level, and the label
            // shows the part's localized name instead of a count.
            rennotia.DicParts partitem = LocalConfigManager.Instance.getDicPartsByLv(it.partsId, it.partsLevel);
            tmp.GetComponent<UISprite>().spriteName = partitem.icon + "";
            tmp.transform.FindChild("num").GetComponent<UILabel>().text = LocalConfigManager.Instance.GetWordByID(partitem.nameIndex) + "";
            tmp.transform.parent = itemParent;
            tmp.transform.localPosition = Vector3.zero;
            tmp.transform.localScale = Vector3.one;

        }
    }

    public void hide()
    {
        // Hides by scaling the cached instance to zero; the object stays active and keeps its
        // children.
        mInstance.transform.localScale = Vector3.zero;
    }

    public void onClick( GameObject go)
    {
        hide();
    }

}
