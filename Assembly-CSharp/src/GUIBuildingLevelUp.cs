/*
 * Shows a popup listing the buildings unlocked at a tip's required level, along with that tip's
 * titles, texts and picture. UpdateUI fills the window from one DicLevelUpTip. The OK button asks
 * mHelper for the next tip and either refills the window with it or hides the window. The hide
 * collider closes the window at once.
 */
using System.Collections.Generic;
using rennotia;
using UnityEngine;
//全新完善的建筑升级提示面板
public class GUIBuildingLevelUp : GUIWindow
{
    //下面显示解锁的图标根节点
    public Transform RootGrid;
    public Transform tranButtonHelperOK;
    public Transform tranCollider_HideHelper;
    public GameObject prefab;


    //顶部标题部分 
    public UILabel label_Title;
    public UILabel label_Title_1;
    public UILabel label_Title_2;
    public UILabel label_TXT_1;
    public UILabel label_TXT_2;




    //弹出窗口列表
    [HideInInspector]
    public BuildLevelUpHelper mHelper;


    /// <summary>
    /// 按钮处理逻辑
    /// </summary>
    /// <param name="go"></param>
    void OnButtonClick(GameObject go)
    {
        //检测OK按钮事件
        if ("ButtonHelperOK".Equals(go.name))
        {

            //获取是否存在下一个 指引模块
            DicLevelUpTip item = mHelper.GetPopDicLevelUpTip();

            //没有下一个 标志为完成
            if (item == null)
            {
                // No tip is left in the helper, so the popup chain ends here.
                Hide();
            }
            else
            {
                // The same window is reused for the next tip; UpdateUI clears and rebuilds its
                // contents.
                UpdateUI(item);
            }
        }
        else if (tranCollider_HideHelper.name == go.name)
        {
            Hide();
        }
    }




    //更新UI
    public void UpdateUI(rennotia.DicLevelUpTip it)
    {

        // UpdateUI runs for the first tip and again for every later tip, so the window is shown
        // again each time it is refilled.
        IsShow = false;
        base.Show(null);

        // The handlers are assigned with "=", not added, so calling UpdateUI again for a later tip
        // does not stack duplicate click handlers.
        UIEventListener.Get(tranButtonHelperOK.gameObject).onClick = OnButtonClick;
        UIEventListener.Get(tranCollider_HideHelper.gameObject).onClick = OnButtonClick;



        // Icons from the previous tip are removed first; otherwise they would stay next to the new
        // ones.
        HelpUtil.ClearChild(RootGrid);
        List<rennotia.DicBuildingType> list = BuildingData.Instance.GetUnlockBuilding(it.LevelRequire);

        foreach (var item in list)
        {
            CreatePrefab(item);
        }

        //设置UIGrid
        Transform grid = RootGrid.GetComponent<UIGrid>().transform;
        UIGrid uiGrid = grid.GetComponent<UIGrid>();
        // Asks NGUI's grid to lay out the newly added icons on its next update.
        uiGrid.repositionNow = true;

        //1 标题栏
        label_Title.text = LocalConfigManager.Instance.GetScriptWordByID(80000113, "指挥部升级到") + it.LevelRequire;
        label_Title_1.text = it.title1;
        label_Title_2.text = it.title2;

        label_TXT_1.text = it.text1;
        label_TXT_2.text = it.text2;

        //图标文本
        UIUtil.SetChildSpriteInSafe(transform, "Sprite_Cicle", it.pic);

    }


    GameObject CreatePrefab(DicBuildingType bt)
    {
        GameObject go = NGUITools.AddChild(RootGrid.gameObject, prefab);
        // Concatenating with an empty string turns buildingIcon into its string form for the
        // sprite name; the atlas call below takes the raw value.
        UISprite sprite = UIUtil.SetSpriteSafe(go, (string.Empty+bt.buildingIcon));
        UIAtlasData.Instance.AssemBleAtlas(sprite, bt.buildingIcon);
        UIUtil.SetChildTextInSafe(go.transform, "Label", LocalConfigManager.Instance.GetWordByID(bt.buildingName));
        return go;
    }

}
