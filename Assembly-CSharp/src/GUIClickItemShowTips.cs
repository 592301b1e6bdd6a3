/*
 * Shows a small tip near a world position, with a name and description for an item, a challenge
 * reward, a discount item or a special case. Each Display method fills the labels, sizes the
 * background sprite from the label sizes and calls UpdatePosition to place the anchor.
 * UpdatePosition also switches to the second background when the target lies right of x 270. While
 * a tip is shown, Update dismisses it on the next touch or mouse press. Dismiss deactivates the
 * object before calling Hide.
 */
using UnityEngine;
using System.Collections.Generic;

public class GUIClickItemShowTips : GUIWindow
{
    private Transform Anchor;
    private UISprite spBg;
    private UISprite spBg2;
    private UILabel lbName;
    private UILabel lbDesc;
    private UILabel lbDesc2;
    protected Vector3 mPos;
    /// <summary>
    /// The item last passed to a Display method; it is read only inside those methods.
    /// </summary>
    private rennotia.DicItem dicdic = null;
    /// <summary>
    /// True from a Display call until Dismiss; it gates the dismiss check in Update.
    /// </summary>
    private bool isDisplaying = false;
	List<int> ResourceList;
	/// <summary>
	/// Item ids for which DisplaySpecialTipsItem shows the passed count instead of word text.
	/// </summary>
	public GUIClickItemShowTips()
	{
		List<int> list = new List<int>();
		list.Add(1);
		list.Add(2);
		list.Add(3);
		list.Add(4);
		list.Add(5);
		list.Add(17);
		ResourceList = list;
	}
    /// <summary>
    /// The label lookups tolerate missing children, but Anchor, bg1 and bg2 must exist. The second
    /// background and LabelDesc2 start hidden.
    /// </summary>
    public override void Awake()
    {
        Anchor = this.transform.FindChild("Anchor");
        spBg = Anchor.FindChild("Content/bg1").GetComponent<UISprite>();
        spBg2 = Anchor.FindChild("Content/bg2").GetComponent<UISprite>();
        spBg2.gameObject.SetActive(false);

        Transform trLabelName = Anchor.FindChild("Content/LabelName");
        if (trLabelName)
        {
            lbName = trLabelName.GetComponent<UILabel>();
        }
        Transform trLabelDesc = Anchor.FindChild("Content/LabelDesc");
        if (trLabelDesc)
        {
            lbDesc = trLabelDesc.GetComponent<UILabel>();
        }
        Transform trLabelDesc2 = Anchor.FindChild("Content/LabelDesc2");
        if (trLabelDesc2)
        {
            lbDesc2 = trLabelDesc2.GetComponent<UILabel>();
            lbDesc2.gameObject.SetActive(false);
        }
        base.Awake();
    }

    protected override void OnClick(GameObject go)
    {
        base.OnClick(go);
    }

    public override void Show(object data)
    {
        base.Show(data);
    }

    public override void Hide()
    {
        base.Hide();
    }

    /// <summary>
    /// For resource items the name comes from the type named by valueInfo, otherwise from typeId.
    /// Ids in the Wood to Petrol range, or ResourceCapacity, take the description from their
    /// activity config; others use itemIndex. The width is the wider label, at least 60, plus 40,
    /// so a 120 name and an 80 description give 160. The height stays 90.
    /// </summary>
    public void Display(rennotia.DicItem data, Vector3 targetWorld)
    {
        if (data == null)
        {
            return;
        }
        this.gameObject.SetActive(true);
        mPos = targetWorld;
        dicdic = data;
        int typeId = 0;
        if (dicdic.typeId == (int)DepotData.ItemType.Resource)
        {
            typeId = dicdic.valueInfo;
        }
        else
        {
            typeId = dicdic.typeId;
        }
        lbName.text = LocalConfigManager.Instance.GetWordByID(LocalConfigManager.Instance.GetDicItemType(typeId).desc) + string.Empty;
        lbDesc.gameObject.SetActive(true);
        if ((data.itemId >= (int)DicActivityItemType.Wood && data.itemId <= (int)DicActivityItemType.Petrol) || data.itemId == (int)DicActivityItemType.ResourceCapacity)
        {
            rennotia.DicActivityItem dicItem = LocalConfigManager.Instance.getDicActivityItem(dicdic.itemId);
            lbDesc.text = LocalConfigManager.Instance.GetWordByID(dicItem.wordConfig);
        }
        else
        {
            lbDesc.text = LocalConfigManager.Instance.GetWordByID(dicdic.itemIndex) + string.Empty;
        }
        int nameAndDescWidth = Mathf.Max(lbName.width, lbDesc.width);
        int spwidth = Mathf.Max(nameAndDescWidth, 60);
        spBg.width = spwidth + 40;
        spBg.height = 90;
        spBg.MarkAsChanged();
        UpdatePosition();
        isDisplaying = true;
    }

    public void DisplayChallengeItem(object bdata, Vector3 targetWorld)
    {
        // Only BattleRewardData is accepted; anything else, including null, returns without
        // showing. The background is the wider label plus 30, with no minimum.
        GUIChallenge.BattleRewardData data = bdata as GUIChallenge.BattleRewardData;
        if (data == null)
        {
            return;
        }
        this.gameObject.SetActive(true);
        mPos = targetWorld;
        lbName.text = LocalConfigManager.Instance.GetScriptWordByID(80000301, "奖励物品");
        lbDesc.gameObject.SetActive(true);
        lbDesc.text = data.desc;
        int nameAndDescWidth = Mathf.Max(lbName.width, lbDesc.width);
        spBg.width = nameAndDescWidth + 30;
        spBg.height = 90;
        spBg.MarkAsChanged();
        UpdatePosition();
        isDisplaying = true;
    }

    /// <summary>
    /// Uses the second description label at a fixed width of 240; the height follows that label, so
    /// a description 50 high gives 120.
    /// </summary>
    public void DisplayDiscountItem(rennotia.DicItem data, Vector3 targetWorld)
    {
        if (data == null)
        {
            return;
        }
        this.gameObject.SetActive(true);
        mPos = targetWorld;
        dicdic = data;
        int typeid = 0;
        if (dicdic.typeId == (int)DepotData.ItemType.Resource)
        {
            typeid = dicdic.valueInfo;
        }
        else
        {
            typeid = dicdic.typeId;
        }
        lbName.text = LocalConfigManager.Instance.GetWordByID(LocalConfigManager.Instance.GetDicItemType(typeid).desc) + string.Empty;
        lbDesc.gameObject.SetActive(false);
        lbDesc2.gameObject.SetActive(true);
        lbDesc2.text = LocalConfigManager.Instance.GetWordByID(dicdic.desc) + string.Empty;
        spBg.width = 240;
        spBg.height = lbDesc2.height + 70;
        spBg.MarkAsChanged();
        UpdatePosition();
        isDisplaying = true;
 
    }

    /// <summary>
    /// Handles three cases. Activity resources take their name from the activity word, and
    /// ResourceList ids show countNum as the description. Other resource types show countNum with
    /// the type name. Any other item shows its desc and itemIndex words at a fixed width of 240.
    /// Names wider than 215 switch to shrink mode in a 218 by 35 box.
    /// </summary>
    public void DisplaySpecialTipsItem(rennotia.DicItem data, Vector3 targetWorld, int countNum = 0)
    {
        if(data == null )
        {
            return;
        }
        this.gameObject.SetActive(true);
        mPos = targetWorld;
        dicdic = data;
        int typeid = 0;

        lbDesc2.gameObject.SetActive(true);
        if (data.itemId >= (int)DicActivityItemType.Wood && data.itemId <= (int)DicActivityItemType.Petrol || data.itemId == (int)DicActivityItemType.ResourceCapacity)
        {
            typeid = dicdic.itemId;
            rennotia.DicActivityItem dicItem = LocalConfigManager.Instance.getDicActivityItem(dicdic.itemId);
			if(ResourceList.Contains(dicdic.itemId))
			{
				//以下是PVP中的代码
				lbDesc2.text = countNum + string.Empty;
			}
			else
			{
				lbDesc2.text = LocalConfigManager.Instance.GetWordByID(dicItem.wordConfig) + string.Empty;
			}
			lbName.text = LocalConfigManager.Instance.GetWordByID(dicItem.wordConfig) + string.Empty;
            if (lbName.width > 215)
            {
                lbName.overflowMethod = UILabel.Overflow.ShrinkContent;
                lbName.SetDimensions(218, 35);
            }
            // The width is read after the possible shrink, so the background is at most 268.
            spBg.width = lbName.width + 50;
        }
        else if (dicdic.typeId == (int)DepotData.ItemType.Resource)
        {
            typeid = dicdic.valueInfo;
            lbDesc2.text = countNum + string.Empty;
            lbName.text = LocalConfigManager.Instance.GetWordByID(LocalConfigManager.Instance.GetDicItemType(typeid).desc) + string.Empty;
            if (lbName.width > 215)
            {
                lbName.overflowMethod = UILabel.Overflow.ShrinkContent;
                lbName.SetDimensions(218, 35);
            }
            spBg.width = lbName.width + 50;
        }
        else
        {
            // The width is set before the name is filled and is not widened for it.
            spBg.width = 240;
            typeid = dicdic.typeId;
            lbDesc2.text = LocalConfigManager.Instance.GetWordByID(dicdic.desc) + string.Empty;
            lbName.text = LocalConfigManager.Instance.GetWordByID(dicdic.itemIndex) + string.Empty;
            if (lbName.width > 215)
            {
                lbName.overflowMethod = UILabel.Overflow.ShrinkContent;
                lbName.SetDimensions(218, 35);
            }
        }
        lbDesc.gameObject.SetActive(false);
        spBg.height = lbDesc2.height + 70;
        spBg.MarkAsChanged();
        UpdatePosition();
        isDisplaying = true;
    }

    /// <summary>
    /// Converts the stored world point to local space, then raises it by the background height
    /// above 90, so a height of 120 lifts it by 30. Past x 270 the tip uses spBg2 at the same
    /// height and moves 164 to the left.
    /// </summary>
    protected void UpdatePosition()
    {
        Vector3 target = base.transform.InverseTransformPoint(mPos);
        if(spBg.height>90)
        {
            target.y += (spBg.height - 90);
        }
        if (target.x > 270)
        {
            spBg2.height = spBg.height;
            spBg.gameObject.SetActive(false);
            spBg2.gameObject.SetActive(true);
            target.x = target.x - 164;
        }
        Anchor.localPosition = target;
    }
    protected void Update()
    {
        if (isDisplaying)
        {
            // Any new first touch or left-button press while shown closes the tip, including a
            // press that lands on the tip itself.
            if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began ||
    Input.GetMouseButtonDown(0))
            {
                Dismiss();
            }
        }
    }

    public void Dismiss()
    {
        // Both description labels are hidden so the next Display starts with them off, before the
        // object is deactivated and Hide is called.
        if (lbDesc)
        {
            lbDesc.gameObject.SetActive(false);
        }
        if (lbDesc2)
        {
            lbDesc2.gameObject.SetActive(false);
        }
        this.gameObject.SetActive(false);
        isDisplaying = false;
        Hide();
    }
}
