/*
 * Shows the parts assembled for one of three unit tabs, with a slide-in info panel that totals
 * their effects. Tab toggles, left and right swipes, and the info button all change what is shown,
 * and each tab change rebuilds the item icons and the info rows from the same list. Clicking an
 * item opens a review window if it is assembled and a change window if it is not. Show registers
 * four parts-data observers and Hide removes them, so data events only refresh this screen while
 * it is open.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class GUIComponent : GUIWindow
{
    public Transform RootTabs;
    public Transform RootItem;
    public Transform RootInfo;
    public Transform RootButtons;
    public Transform RootModel;
    GameObject ItemPrefab;

    Transform tran_Selector;
    UIGrid uiGrid;

    /// <summary>
    /// Active tab, 1 to 3. It picks the model texture and the anchor group ("Soilder", "Tank" or
    /// "Cannon") that item positions are read from.
    /// </summary>
    int currTab = 1;
    /// <summary>
    /// Only set through SelectItem, from the cached assembled item in UpdateParts_Assem.
    /// OnItemAssemClick compares clicks against it.
    /// </summary>
    PartsData.PartsItemData currSelectItem;
    bool infoMove2Center = false;
    public override void Awake()
    {
        base.Awake();
        UIToggle[] allToggle = RootTabs.GetComponentsInChildren<UIToggle>();
        for (int i = 0; i < allToggle.Length; i++)
        {
            // Each toggle reports both on and off changes here; OnCheckStatusChange ignores the
            // off half.
            EventDelegate.Add(allToggle[i].onChange, OnCheckStatusChange);
        }
        
        BoxCollider[] allButton = RootButtons.GetComponentsInChildren<BoxCollider>();
        for (int i = 0; i < allButton.Length; i++)
        {
            // Buttons and prefab items share one OnClick, which dispatches by GameObject name.
            UIEventListener.Get(allButton[i].gameObject).onClick = OnClick;
        }

        SwipeRecognizer component = gameObject.AddComponent<SwipeRecognizer>();
        
        BoxCollider[] allItems=RootItem.GetComponentsInChildren<BoxCollider>();
        for (int i = 0; i < allItems.Length; i++)
        {
            UIEventListener.Get(allItems[i].gameObject).onClick = OnClick;
        }

        // Mask_Swipe is both a click target that hides the info panel and the collider that
        // OnSwipe requires as the last hit.
        UIEventListener.Get(transform.Find("Mask_Swipe").gameObject).onClick = OnClick;
        ItemPrefab = transform.Find("ItemPrefab").gameObject;
        // Selector highlight, moved onto the clicked item and parked at x 3000 on tab change.
        tran_Selector = RootItem.Find("Sprite_Selector").transform;
    }

    protected override void OnClick(GameObject go)
    {
        if (go.name.Equals("Mask_Swipe"))
        {
            this.ShowInfo(false);
        }
        else if (go.name.StartsWith("Item_"))
        {
            // The parameter is the data item attached in UpdateTabItems.
            PartsData.PartsItemData item = (PartsData.PartsItemData)UIEventListener.Get(go).parameter;
            tran_Selector.localPosition = go.transform.localPosition;
            if (item.isAssemed)
            {
                GUIManager.Instance.ShowWindowAsync<GUIComponentReview>(item, null);
            }
            else
            {
                GUIManager.Instance.ShowWindowAsync<GUIComponentChange>(item, null);
            }
        }
        else if (go.name.Equals("BtnInfo"))
        {
            Vector3 currentPosi = RootInfo.Find("Content").localPosition;
            // Toggles only when the content sits exactly on an anchor. During the 0.5 s tween the
            // position matches neither, so the click does nothing.
            if (currentPosi == RootInfo.Find("AnchorHide").localPosition)
            {
                ShowInfo(true);
            }
            else if (currentPosi == RootInfo.Find("AnchorShow").localPosition)
            {
                ShowInfo(false);
            }
        }
        else if (go.name.StartsWith("Button_Improve"))
        {
            
        }
        else if (go.name.StartsWith("Button_Develop"))
        {
            // The develop window gets this window as RootGUI, and this one deactivates only once
            // the other has been shown.
            GUIManager.Instance.ShowWindowAsync<GUIDevelop>(null, (GUIDevelop gui) =>
            {
                gui.RootGUI = this;
                gameObject.SetActive(false);
            });
        }
        // base.OnClick runs after every branch, including the empty Button_Improve one.
        base.OnClick(go);
    }

    protected void OnItemAssemClick(GameObject go)
    {
        PartsData.PartsItemData clickItem = (PartsData.PartsItemData)UIEventListener.Get(go).parameter;
        // A click on an item with the same partsID, rare and level as the current selection sends
        // no assemble request.
        if (clickItem.partsID == currSelectItem.partsID && clickItem.rare == currSelectItem.rare && clickItem.level == currSelectItem.level)
        {
            return;
        }
        PartsData.Instance.Parts_Assem(clickItem);
    }

    public override void Show(object data = null)
    {
        base.Show();
        ShowInfo(false);
        SoundManager.Instance.PlayClickBuildingSound(BuildingData.EBuildingFunctionType.Component);
        // Turning the first toggle on fires OnCheckStatusChange, which already refreshes. The
        // explicit refresh below covers a toggle that was on already and so fires no change.
        UIToggle.list[0].value = true;
        this.UpdateTabChange();
        // Must stay paired with the unregister in Hide, or handlers would run on a hidden window.
        this.RegisterObserverHandle(true);
        this.UpdateParts_Free();
        // Synchronize runs after observers are registered, so any data events it raises reach this
        // window.
        PartsData.Instance.Synchronize();
    }
    public override void Hide()
    {
        ShowInfo(false);
        RegisterObserverHandle(false);
        base.Hide();
    }

    public override void UpdateDate(params object[] args)
    {
        base.UpdateDate(args);
    }
    
    void UpdateModel(int tabId)
    {
        UITexture tureModel = RootModel.GetComponentInChildren<UITexture>();
        // Tab ids outside 1 to 3 leave the previous texture in place.
        if (tabId == 1)
        {
            tureModel.mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("Component/Icon_bubingdi");
        }
        else if (tabId == 2)
        {
            tureModel.mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("Component/Icon_zhuangjiachedi");
        }
        else if (tabId == 3)
        {
            tureModel.mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("Component/Icon_huopaodi");
        }
    }

    void UpdateInfo(List<PartsData.PartsItemData> items)
    {
        // An empty or null list returns early and leaves the previous rows unchanged.
        if (items == null || items.Count <= 0)
            return;
        Transform root = RootInfo.Find("Content");
        // 初始化控件信息
        foreach (PartsData.PartsItemData item in items)
        {
            // Rows are found as Info_{effectType}, so items sharing an effect type write the same
            // row and the last one wins. For example, an assembled item with effectPercent 15
            // shows "+15%", and an unassembled one shows "+0".
            string addto = "[00ff00]+" + (item.isAssemed ? item.effectPercent + "%" : "0");
            UIUtil.SetChildTextInSafe(root, "Info_" + item.effectType + "/Label", addto);
            UIUtil.SetChildSpriteInSafe(root, "Info_" + item.effectType + "/Sprite",
                PartsData.GetEffectTypeIcon(item.effectType,item.unitType));
            UIUtil.SetChildTextInSafe(root, "Info_" + item.effectType + "/name", PartsData.GetEffectName(item.effectType));
        }
    }

    void UpdateTabItems(List<PartsData.PartsItemData> items)
    {
        if (items == null || items.Count <= 0)
            return;
        Transform root = RootItem.Find("Root");
        // Old items are removed before rebuilding. This is skipped when the list is empty because
        // of the early return above.
        HelpUtil.ClearChild(root);

        string type = "Soilder";
        if (currTab == 2) 
            type = "Tank";
        else if (currTab == 3)
            type = "Cannon";

        foreach (PartsData.PartsItemData item in items)
        {
            // item.pos names a child of the tab's anchor group, and the new item copies that
            // child's local position.
            Transform pos = RootItem.Find(type + "/" + item.pos);
            //初始化位置
            GameObject go = NGUITools.AddChild(root.gameObject, ItemPrefab);
            Transform tran = go.transform;
            tran.localPosition = pos.localPosition;
            
            // The "Item_" prefix is what routes clicks on this object to the item branch of
            // OnClick.
            go.name = "Item_" + item.effectType;

            UISprite sprite = UIUtil.SetSpriteSafe(go, string.Empty);
            if (sprite)
            {
                UIAtlasData.Instance.AssemBleAtlas(sprite, item.icon.ToString());
                if (!item.isAssemed)
                {
                    // Unassembled parts show their icon tinted black.
                    sprite.color = Color.black;
                }
            }

            string textNew = string.Empty;
            if (item.isAssemed)
            {
                textNew = "LV." + item.level;
            }
            else if (item.IsNew)
            {
                textNew = "[00FF00]NEW";
            }
                
            UIUtil.SetChildTextInSafe(tran,"Label_New", textNew);
            // Unassembled parts always use the rare-1 background, whatever their own rarity.
            UIUtil.SetChildSpriteInSafe(tran, "Sprite_Level", PartsData.GetItemBGName(item.isAssemed ? item.rare : 1));
            // Rare 4 shows the purple effect, rare 5 the yellow one, and any other rarity or an
            // unassembled part shows neither.
            if (item.isAssemed && item.rare == 4)
            {
                UIUtil.ActiveChildInSafe(tran, "purpleAnimation", true);
                UIUtil.ActiveChildInSafe(tran, "yelloAnimation", false);
            }
            else if (item.isAssemed && item.rare == 5)
            {
                UIUtil.ActiveChildInSafe(tran, "purpleAnimation", false);
                UIUtil.ActiveChildInSafe(tran, "yelloAnimation", true);
            }
            else
            {
                UIUtil.ActiveChildInSafe(tran, "purpleAnimation", false);
                UIUtil.ActiveChildInSafe(tran, "yelloAnimation", false);
            }
            
            string nameStr = LocalConfigManager.Instance.GetWordByID(item.nameIndex);
            UIUtil.SetChildTextInSafe(tran, "Label", nameStr);
            UIEventListener l = UIEventListener.Get(go);
            l.parameter = item;
            l.onClick = OnClick;

            string valueStr = PartsData.GetEffectName(item.effectType) + "[00FF00]+" + item.effectPercent + "%";
            // Only assembled parts show an effect label. Items with x > 0 use the left label, and
            // items at x 0 or less use the right one.
            if (!item.isAssemed)
            {
                UIUtil.ActiveChildInSafe(tran, "Label_EffectR", false);
                UIUtil.ActiveChildInSafe(tran, "Label_EffectL", false);
            }
            else if (tran.localPosition.x > 0)
            {
                UIUtil.SetChildTextInSafe(tran, "Label_EffectL", valueStr);
                UIUtil.SetChildSpriteInSafe(tran, "Label_EffectL/Sprite",
                PartsData.GetEffectTypeIcon(item.effectType,item.unitType));
                UIUtil.ActiveChildInSafe(tran, "Label_EffectR", false);
            }
            else
            {
                UIUtil.SetChildTextInSafe(tran, "Label_EffectR", valueStr);
                UIUtil.SetChildSpriteInSafe(tran, "Label_EffectR/Sprite",
                PartsData.GetEffectTypeIcon(item.effectType,item.unitType));
                UIUtil.ActiveChildInSafe(tran, "Label_EffectL", false);
            }
        }
    }

    void OnCheckStatusChange()
    {
        bool bResult = UIToggle.current.value;
        if (bResult)
        {
            // Toggle names other than Toggle_1 to Toggle_3 keep the current tab but still refresh.
            switch (UIToggle.current.name)
            {
                case "Toggle_1": currTab = 1; break;
                case "Toggle_2": currTab = 2; break;
                case "Toggle_3": currTab = 3; break;
            }
            UpdateTabChange();
            // Parks the selector at x 3000 so it no longer sits on the previous tab's item
            // position.
            tran_Selector.localPosition = new Vector3(3000, 0, 0);
        }
    }

    void UpdateTabChange()
    {
        UpdateModel(currTab);
        List<PartsData.PartsItemData> items = PartsData.Instance.GetItemListAssemed(currTab);
        UpdateTabItems(items);
        UpdateInfo(items);
    }

    void OnSwipe(SwipeGesture Gesture)
    {
        // Only swipes whose last UI hit was Mask_Swipe change tabs.
        if (UICamera.lastHit.collider.name != "Mask_Swipe")
        {
            return;
        }
        // Tabs wrap around. From Toggle_1, next is Toggle_2 and prev is Toggle_3; a left swipe
        // selects next and a right swipe selects prev.
        UIToggle toggle = UIToggle.GetActiveToggle(3);
        string next = toggle.name;
        string prev = toggle.name;
        if (toggle.name.Equals("Toggle_1"))
        {
            next = "Toggle_2";
            prev = "Toggle_3";
        }
        else if (toggle.name.Equals("Toggle_2"))
        {
            next = "Toggle_3";
            prev = "Toggle_1";
        }
        else if (toggle.name.Equals("Toggle_3"))
        {
            next = "Toggle_1";
            prev = "Toggle_2";
        }
        if (Gesture.Direction == FingerGestures.SwipeDirection.Right)
        {
            if (Gesture.State == GestureRecognitionState.Ended)
            {
                // Only a finished swipe that moved more than 20 at a velocity above 500 switches
                // tabs. Setting the toggle then triggers OnCheckStatusChange.
                if (Gesture.Move.magnitude > 20 && Gesture.Velocity > 500)
                {
                    RootTabs.Find(prev).GetComponent<UIToggle>().value = true;
                }
            }
        }
        else if (Gesture.Direction == FingerGestures.SwipeDirection.Left)
        {
            if (Gesture.State == GestureRecognitionState.Ended)
            {
                if (Gesture.Move.magnitude > 20 && Gesture.Velocity > 500)
                {
                    RootTabs.Find(next).GetComponent<UIToggle>().value = true;
                }
            }
        }
    }

    void SelectItem(PartsData.PartsItemData item)
    {
        currSelectItem = item;
    }
   
    void ShowInfo(bool showUp = true)
    {
        MoveInfoToCenter(showUp);
    }

    void MoveInfoToCenter(bool toCenter)
    {
        Vector3 targetPos = Vector3.zero;
        iTween.EaseType easeType = iTween.EaseType.easeOutExpo;
        string onCompleteMethod = "OnInfoMoveEnd";
        infoMove2Center = toCenter;
        Transform content = RootInfo.Find("Content");
        if (toCenter)
        {
            targetPos = RootInfo.Find("AnchorShow").localPosition;
        }
        else
        {
            targetPos = RootInfo.Find("AnchorHide").localPosition;
        }
        // Tweens the content in local space for 0.5 s with easeOutExpo, then calls OnInfoMoveEnd
        // on this GameObject.
        iTween.MoveTo(content.gameObject, iTween.Hash("position", targetPos, "islocal", true, "time", 0.5f,
            "easetype", easeType,
            "oncomplete", onCompleteMethod, "oncompletetarget", gameObject));
    }

    void OnInfoMoveEnd()
    {
        Transform content = RootInfo.Find("Content");
        Vector3 posShow = RootInfo.Find("AnchorShow").localPosition;
        Vector3 posHide = RootInfo.Find("AnchorHide").localPosition;
        // The button sprite changes only if the tween ended exactly on one of the anchors.
        if (content.localPosition == posShow)
        {
            UIUtil.SetChildSpriteInSafe(RootInfo, "BtnInfo", "Button_chazhao2");
        }
        else if (content.localPosition == posHide)
        {
            UIUtil.SetChildSpriteInSafe(RootInfo, "BtnInfo", "Button_chazhao1");
        }
    }

    #region 事件
    void RegisterObserverHandle(bool register)
    {
        if (register)
        {
            ObserverManager.Instance.Register(ObserverManager.EType.Parts_Assem, UpdateParts_Assem);
            ObserverManager.Instance.Register(ObserverManager.EType.Parts_Admix, UpdateParts_Admix);
            ObserverManager.Instance.Register(ObserverManager.EType.Parts_List, UpdateParts_List);
            ObserverManager.Instance.Register(ObserverManager.EType.Parts_Free, UpdateParts_Free);
        }
        else
        {
            ObserverManager.Instance.UnRegister(ObserverManager.EType.Parts_Assem, UpdateParts_Assem);
            ObserverManager.Instance.UnRegister(ObserverManager.EType.Parts_Admix, UpdateParts_Admix);
            ObserverManager.Instance.UnRegister(ObserverManager.EType.Parts_List, UpdateParts_List);
            ObserverManager.Instance.UnRegister(ObserverManager.EType.Parts_Free, UpdateParts_Free);
        }
    }

    void UpdateParts_Assem(params object[] data)
    {
        // Rebuilds items and info for the current tab, then selects the cached assembled item if
        // there is one.
        List<PartsData.PartsItemData> items = PartsData.Instance.GetItemListAssemed(currTab);
        UpdateTabItems(items);
        UpdateInfo(items);
        if (PartsData.Instance.cacheAssemItem == null)
        {
            return;
        }
        SelectItem(PartsData.Instance.cacheAssemItem);
    }
    void UpdateParts_Admix(params object[] data){}
    void UpdateParts_List(params object[] data)
    {
        // A list change rebuilds the item icons only; the info rows are not updated.
        List<PartsData.PartsItemData> items = PartsData.Instance.GetItemListAssemed(currTab);
        UpdateTabItems(items);
    }
    void UpdateParts_Free(params object[] data)
    {
        // The develop button's highlight shows when freeDrawTimeLeft is 1 or less. For example, 0
        // shows it and 2 hides it.
        if (PartsData.Instance.freeDrawTimeLeft > 1 )
        {
            UIUtil.ActiveChildInSafe(RootButtons, "Button_Develop/yelloAnimation", false);
        }
        else
        {
            UIUtil.ActiveChildInSafe(RootButtons, "Button_Develop/yelloAnimation", true);
        }
    }
    #endregion 
}
