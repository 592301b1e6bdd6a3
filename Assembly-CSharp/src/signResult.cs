/*
 * Fills one reward icon and passes the same reward to the GUIGetRewardAnimation window. show picks
 * the count text, border sprite and a colour prefix from itemID. SetUpBuffIcon turns a mall
 * entry's effect time and value into badges and reports whether they apply. addAllReward wraps the
 * reward in a one-element list and opens the window asynchronously; hide shrinks the object to
 * zero scale.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using rennotia;

public class signResult : MonoBehaviour
{
  public UISprite Icon;
  public UILabel num;
  public UILabel partsNum;
  public UISprite sprite_Time;
  public UISprite sprite_Percent;
  public UISprite sprite_border;
  public UIEventListener listener;
  public UIAtlas common2;
  public UIAtlas iconAtlas;
  public UIAtlas icon2Atlas;
  private static signResult mInstance;

  /// <summary>
  /// Found lazily with FindObjectOfType and cached. show and hide read mInstance directly, so
  /// Instance must be read before they run.
  /// </summary>
  public static signResult Instance
  {
    get
    {
      if ((UnityEngine.Object) signResult.mInstance == (UnityEngine.Object) null)
        signResult.mInstance = UnityEngine.Object.FindObjectOfType<signResult>();
      return signResult.mInstance;
    }
  }

  public void show(GUIGetRewardAnimation.ItemType dataType, string iconName, int number = 0, int itemNum = 0, string itemName = "", int itemID = 0, bool isBuff = false)
  {
    string str = string.Empty;
    // itemID 6 sets partsNum, the Icon_bg_zise border and the level-4 colour prefix here. The
    // switch below leaves those in place.
    if (itemID == 0)
    {
    }
    else if (itemID == 6)
    {
      if (number > 0)
        this.partsNum.text = number.ToString();
      this.sprite_border.spriteName = "Icon_bg_zise";
      str = PartsData.GetItemNameEncodeColor((sbyte) 4);
    }
    UIAtlasData.Instance.AssemBleAtlas(signResult.mInstance.Icon, iconName);
    int itemType = 1;
    // A positive itemNum, or -1, shows itemName and keeps itemType at 1. Otherwise number 0 shows
    // "1" and number 5 shows and passes 5.
    if (itemNum > 0 || itemNum == -1)
    {
      signResult.mInstance.num.text = itemName;
    }
    else
    {
      signResult.mInstance.num.text = number == 0 ? "1" : number.ToString();
      itemType = number == 0 ? 1 : number;
    }
    this.SetUpBuffIcon(itemNum);
    // Overrides the border and prefix for 0, 7, 8 and 9. An id outside these and 6 keeps the
    // prefab's border with an empty prefix.
    switch (itemID)
    {
      case 0:
        this.sprite_border.spriteName = "Icon_bg_huise";
        str = PartsData.GetItemNameEncodeColor((sbyte) 2);
        break;
      case 7:
        this.sprite_border.spriteName = "Icon_bg_lvse";
        str = PartsData.GetItemNameEncodeColor((sbyte) 2);
        break;
      case 8:
        this.sprite_border.spriteName = "Icon_bg_lanse";
        str = PartsData.GetItemNameEncodeColor((sbyte) 3);
        break;
      case 9:
        this.sprite_border.spriteName = "Icon_bg_zise";
        str = PartsData.GetItemNameEncodeColor((sbyte) 4);
        break;
      default:
        break;
    }
    this.num.text = str + this.num.text;
    // Badge sprite names are forwarded only when SetUpBuffIcon finds a mall entry; otherwise empty
    // strings are passed.
    this.addAllReward(dataType, itemType, itemName, iconName, this.sprite_border.spriteName, this.SetUpBuffIcon(itemNum) ? this.sprite_Percent.spriteName : string.Empty, this.SetUpBuffIcon(itemNum) ? this.sprite_Time.spriteName : string.Empty, isBuff, itemID);
  }

  private bool SetUpBuffIcon(int itemNum)
  {
    bool flag = false;
    // An itemNum that is zero, negative or absent from the mall table hides both badges and
    // returns false.
    if (itemNum > 0)
    {
      DicItemMall dicItemMall = LocalConfigManager.Instance.GetDicItemMall(itemNum);
      if (dicItemMall != null)
      {
        // Unmatched values fall back to Icon_3hour and Icon_BUFF01. For example, effectTime 24
        // with effectValue 50 gives Icon_1day and Icon_BUFF03.
        string spriteName1 = "Icon_3hour";
        if (dicItemMall.effectTime == 6)
          spriteName1 = "Icon_6hour";
        else if (dicItemMall.effectTime == 24)
          spriteName1 = "Icon_1day";
        else if (dicItemMall.effectTime == 168)
          spriteName1 = "Icon_7day";
        this.sprite_Time.spriteName = spriteName1;
        ((Component) this.sprite_Time).gameObject.SetActive(true);
        string spriteName2 = "Icon_BUFF01";
        if (dicItemMall.effectValue == 20)
          spriteName2 = "Icon_BUFF02";
        else if (dicItemMall.effectValue == 50)
          spriteName2 = "Icon_BUFF03";
        else if (dicItemMall.effectValue == 100)
          spriteName2 = "Icon_BUFF04";
        this.sprite_Percent.spriteName = spriteName2;
        ((Component) this.sprite_Percent).gameObject.SetActive(true);
        flag = true;
      }
    }
    if (!flag)
    {
      ((Component) this.sprite_Time).gameObject.SetActive(false);
      ((Component) this.sprite_Percent).gameObject.SetActive(false);
    }
    return flag;
  }

  private void addAllReward(GUIGetRewardAnimation.ItemType dataType, int num, string name, string iconName, string borderName, string buffPercent, string buffTime, bool isbuff, int iid)
  {
    List<GUIGetRewardAnimation.dataprefab> data = new List<GUIGetRewardAnimation.dataprefab>();
    GUIGetRewardAnimation.dataprefab dataprefab = new GUIGetRewardAnimation.dataprefab();
    dataprefab.dataType = dataType;
    dataprefab.dataNum = num;
    dataprefab.iconName = iconName;
    dataprefab.dataName = name;
    dataprefab.borderName = borderName;
    dataprefab.buffPerCent = buffPercent;
    dataprefab.buffTime = buffTime;
    dataprefab.isbuff = isbuff;
    dataprefab.dataId = iid;
    data.Add(dataprefab);
    GUIManager.Instance.ShowWindowAsync<GUIGetRewardAnimation>(data, null);
  }

  public void hide()
  {
    // Hides by zero scale rather than deactivation, and clears the click handler so a hidden panel
    // ignores clicks.
    signResult.mInstance.transform.localScale = Vector3.zero;
    this.listener.onClick = (UIEventListener.VoidDelegate) null;
  }

  public void onClick(GameObject go)
  {
    this.hide();
  }
}
