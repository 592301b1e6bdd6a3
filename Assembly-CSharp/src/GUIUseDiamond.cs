/*
 * Shows a confirmation dialog for paying diamonds to cover missing gold, stone, iron and oil. Show
 * takes a ResourceInfo and fills up to four icon-and-count slots with the positive shortages, in
 * gold, stone, iron, oil order. It then computes the diamond cost from their sum and writes it
 * back into useDiamond. Clicking FinishBtn runs the caller's callback with BuyState.OK, reports
 * the spend to analytics using useDiamond and GetAbsentString, then hides the window; BtnBack only
 * hides it. Show must run with data before a FinishBtn click, because OnClick reads resInfo
 * directly.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 购买资源确认框
/// </summary>
public class GUIUseDiamond : GUIWindow {

    public UILabel lableBuildingName;

    public UILabel lableNeedResource;

    public UILabel lableNeedDia;

    public UISprite sprite1;

    public UISprite sprite2;

    public UISprite sprite3;

    public UISprite sprite4;

    public UILabel lable1;

    public UILabel lable2;

    public UILabel lable3;

    public UILabel lable4;

    public enum BuyState{
        OK,
        Fail,
        Close
    }

    //确定按钮的回调
    public delegate void DiamondCallBack(BuyState buyState);

    /// <summary>
    /// Data handed to Show. Amounts of zero or less are left out of both the slots and the text,
    /// and useDiamond is overwritten by Show, so any value the caller put there is replaced.
    /// </summary>
    public class ResourceInfo {
        //需要购买的资源个数
        public int absentGold;//缺少的金币数量
        public int absentStone;//缺少的资源数量
        public int absentIron;//缺少的资源数量
        public int absentOil;//缺少的资源数量
        public int useDiamond;//消耗的钻石数量

        /// <summary>
        /// Only ever invoked with BuyState.OK in this class; when it is null, FinishBtn still hides
        /// the window but no analytics are sent.
        /// </summary>
        public DiamondCallBack callback;//确定按钮的回调

        /// <summary>
        /// Appends count plus resource name for each positive shortage, in gold, oil, iron, stone
        /// order, with no separator; e.g. gold 100 and stone 20 give "100", the gold name, "20",
        /// the stone name. With no positive amount the result is an empty string.
        /// </summary>
        public string GetAbsentString()
        {
            string result = string.Empty;
            if (absentGold > 0)
            {
                result += absentGold + UIUtil.GetResourceName(UIUtil.ResourceId.Gold);
            }
            if (absentOil > 0)
            {
                result += absentOil + UIUtil.GetResourceName(UIUtil.ResourceId.Oil);
            }
            if (absentIron > 0)
            {
                result += absentIron + UIUtil.GetResourceName(UIUtil.ResourceId.Iron);
            }
            if (absentStone > 0)
            {
                result += absentStone + UIUtil.GetResourceName(UIUtil.ResourceId.Stone);
            }
            return result;
        }

    }

    /// <summary>
    /// Set by Show and read by OnClick. It is the caller's own object (a class instance), so the
    /// useDiamond that Show writes is also visible to the caller.
    /// </summary>
    private ResourceInfo resInfo;
    /// <summary>
    /// Pairs a shortage amount with a key string that GetSpriteNameByRes maps to an icon; the keys
    /// used in Show must match the case labels there, or the sprite name becomes empty.
    /// </summary>
    private class ResourceNum
    {
        public string resType;
        public int resNum;
    }

    /// <summary>
    /// Always true, so the Hide and UpdateDate overrides always fall through to the base versions.
    /// </summary>
    private bool IsValid
    {
        get { return true; }
    }
    void Update() {
    }

    protected override void OnClick(GameObject go)
    {
        Debug.Log(this.name + " : OnClick "+go.name);
        // The callback runs before the analytics calls and before Hide, so the caller reacts while
        // the dialog is still shown; the spend is reported as a negative diamond amount.
        if (go.name == "FinishBtn")
        {
            if (resInfo.callback != null)
            {
                resInfo.callback(BuyState.OK);

                //统计资源
                TalkingDataUtil.Instance.purchaseObject(LocalConfigManager.Instance.GetScriptWordByID(80000869, "购买资源"),1,resInfo.useDiamond);
                ThirdSDKManager.Instance.DoCountPlayerResource(0, 0, 0, 0, -resInfo.useDiamond, LocalConfigManager.Instance.GetScriptWordByID(80000174, "购买") + resInfo.GetAbsentString());
                Debug.Log("购买资源" + resInfo.useDiamond);
            }
            Hide();
        }
        else if ("BtnBack".Equals(go.name))
        {
            Hide();
        }
        // Still runs after Hide, so the shared close/back handling and the tap sound of the base
        // class apply to these buttons too.
        base.OnClick(go);
    }

    /// <summary>
    /// 设置二级子界面
    /// </summary>
    public override void Show(object data)
    {
        // If the window is already shown, base.Show returns early but this method still redraws
        // the content from the new data.
        base.Show(data);
        // With null data the window opens, but the slots keep their previous content and resInfo
        // keeps its old value.
        if (data == null)
        {
            return;
        }

        resInfo = (ResourceInfo)data;

        if (GameDataManager.Instance != null)
        {
            int currentDia = (int)GameDataManager.Instance.playerData.playerRoleWealth.roleDiamond;
        }
      
        // All four slots are made visible again first, because a previous Show may have hidden
        // some of them.
        sprite1.transform.transform.parent.gameObject.SetActive(true);
        sprite2.transform.parent.gameObject.SetActive(true);
        sprite3.transform.parent.gameObject.SetActive(true);
        sprite4.transform.parent.gameObject.SetActive(true);
        // Only positive amounts are added, in gold, stone, iron, oil order, so the list holds
        // between 0 and 4 entries.
        List<ResourceNum> list = new List<GUIUseDiamond.ResourceNum>();
        //资源类型，数量
        if (resInfo.absentGold > 0)
        {
            ResourceNum res = new ResourceNum();
            res.resType = "absentGold";
            res.resNum = resInfo.absentGold;
            list.Add(res);
        }
        if (resInfo.absentStone > 0)
        {
            ResourceNum res = new ResourceNum();
            res.resType = "absentStone";
            res.resNum = resInfo.absentStone;
            list.Add(res);
        }
        if (resInfo.absentIron > 0)
        {
            ResourceNum res = new ResourceNum();
            res.resType = "absentIron";
            res.resNum = resInfo.absentIron;
            list.Add(res);
        }
        if (resInfo.absentOil > 0)
        {
            ResourceNum res = new ResourceNum();
            res.resType = "absentOil";
            res.resNum = resInfo.absentOil;
            list.Add(res);
        }
        // Example: stone 50 and oil 20 give two entries, so slot 1 shows the stone icon with 50,
        // slot 2 the oil icon with 20, and slots 3 and 4 are hidden. With no entries, none of
        // these branches runs and all four slots stay visible as they were.
        if (list.Count == 1)
        {
            sprite2.transform.parent.gameObject.SetActive(false);
            sprite3.transform.parent.gameObject.SetActive(false);
            sprite4.transform.parent.gameObject.SetActive(false);
            ResourceNum res1 = list[0];
            sprite1.spriteName = GetSpriteNameByRes(res1.resType);
            lable1.text = string.Empty + res1.resNum;
        }
        else if (list.Count == 2)
        {
            sprite3.transform.parent.gameObject.SetActive(false);
            sprite4.transform.parent.gameObject.SetActive(false);
            ResourceNum res1 = list[0];
            sprite1.spriteName = GetSpriteNameByRes(res1.resType);
            lable1.text = string.Empty + res1.resNum;

            ResourceNum res2 = list[1];
            sprite2.spriteName = GetSpriteNameByRes(res2.resType);
            lable2.text = string.Empty + res2.resNum;
        }
        else if (list.Count == 3)
        {
            sprite4.transform.transform.parent.gameObject.SetActive(false);
            // For three entries, the parent of lable4 is hidden as well as the parent of sprite4.
            lable4.transform.parent.gameObject.SetActive(false);
            ResourceNum res1 = list[0];
            sprite1.spriteName = GetSpriteNameByRes(res1.resType);
            lable1.text = string.Empty + res1.resNum;

            ResourceNum res2 = list[1];
            sprite2.spriteName = GetSpriteNameByRes(res2.resType);
            lable2.text = string.Empty + res2.resNum;

            ResourceNum res3 = list[2];
            sprite3.spriteName = GetSpriteNameByRes(res3.resType);
            lable3.text = string.Empty + res3.resNum;
        }
        else if (list.Count == 4)
        {
            ResourceNum res1 = list[0];
            sprite1.spriteName = GetSpriteNameByRes(res1.resType);
            lable1.text = string.Empty + res1.resNum;

            ResourceNum res2 = list[1];
            sprite2.spriteName = GetSpriteNameByRes(res2.resType);
            lable2.text = string.Empty + res2.resNum;

            ResourceNum res3 = list[2];
            sprite3.spriteName = GetSpriteNameByRes(res3.resType);
            lable3.text = string.Empty + res3.resNum;

            ResourceNum res4 = list[3];
            sprite4.spriteName = GetSpriteNameByRes(res4.resType);
            lable4.text = string.Empty + res4.resNum;
        }
        
        // The cost is computed once from the total of all four amounts, not per kind.
        // GetConsumeDiamond(0, total) is stored in resInfo so FinishBtn can report the same
        // figure.
        int resNum = resInfo.absentGold + resInfo.absentIron + resInfo.absentOil + resInfo.absentStone;
        resInfo.useDiamond = GameDataManager.Instance.playerData.GetConsumeDiamond(0, resNum);
        lableNeedDia.text = string.Empty + resInfo.useDiamond;
        lableBuildingName.text = LocalConfigManager.Instance.GetScriptWordByID(80000204, "使用钻石");//"使用钻石"
        lableNeedResource.text = LocalConfigManager.Instance.GetScriptWordByID(80000870, "购买确认少的资源:");

        // base.Show has already pointed every collider's onClick at OnClick. Here the buttons
        // named DoBtn or FinishBtn, including inactive ones, also get resInfo as their listener
        // parameter.
        BoxCollider[] colliders = transform.GetComponentsInChildren<BoxCollider>(true);
        if (colliders != null)
        {
            for (int i = 0; i < colliders.Length; i++)
            {
                if (colliders[i].name == "DoBtn" || colliders[i].name == "FinishBtn")
                {
                    UIEventListener uiev = UIEventListener.Get(colliders[i].gameObject);
                    uiev.parameter = resInfo;
                }
            }
        }
    }
        
    public override void Hide()
    {
        if (!IsValid)
        {
            return;
        }
        base.Hide();
    }
    public override void UpdateDate(params object[] args)
    {
        if (!IsValid)
        {
            return;
        }
        base.UpdateDate(args);
    }

    /// <summary>
    /// Maps the ResourceNum keys used in Show to atlas sprite names; any other key yields an empty
    /// name.
    /// </summary>
    private string GetSpriteNameByRes(string resName)
    {
        string result = string.Empty;
        switch (resName)
        { 
            case "absentGold":
                result = "金币 大";
                break;
            case "absentStone":
                result = "石块 大";
                break;
            case "absentIron":
                result = "钢材 大";
                break;
            case "absentOil":
                result = "石油 大";
                break;
            default:
                result = string.Empty;
                break;
        }
        return result;
    }

    
}
