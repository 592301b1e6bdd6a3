/*
 * A quantity picker for buying a mall item. Confirm shows it with a count of 1, the +1/+10/-1/-10
 * buttons change the count, and SetNumber keeps the count between 1 and 50 and prices it as count
 * times the item's costPrice in diamonds. OK passes the count to the caller's callback only when
 * the player holds enough diamonds.
 */
using UnityEngine;

public class GUIMallNumCtrl : GUIWinContent
{
    public UISprite Icon;
    public UILabel lbTitle;
    public UILabel lbNum;
    public GameObject RootButton;
    public UILabel lbDiamond;

    private Callback OnOk;
    private int currentNum;
    private int currDiamond;

    private rennotia.Insource_Item_list_Res.Item_Mes mes;
    private rennotia.DicItemMall mItemMall;
    public delegate void Callback(int num);

    public void Confirm(rennotia.Insource_Item_list_Res.Item_Mes data, rennotia.DicItemMall itemmall, Callback ok)
    {
        Show();

        mes = data;
        mItemMall = itemmall;
        currentNum = 1;
        OnOk = ok;
        InitUI();

        // 遍历子对象，保证每个都有BoxCollider,否则点击无效
        BoxCollider[] list = RootButton.GetComponentsInChildren<BoxCollider>();
        // Every BoxCollider under RootButton sends its click to OnClick; plain assignment replaces
        // any earlier handler, so repeated Confirm calls do not stack handlers.
        foreach( var button in list )
            UIEventListener.Get( button.gameObject ).onClick = OnClick;
    }

    //初始化UI
    public void InitUI()
    {
        string strItem = LocalConfigManager.Instance.GetScriptWordByID( 80001356, "道具" );

        lbTitle.text = LocalConfigManager.Instance.GetScriptWordByID( 80000174, "购买" ) + strItem;
        UIAtlasData.Instance.AssemBleAtlas( Icon, mes.itemIcon );

        SetNumber();
    }

    public override void OnClick( GameObject go )
    {
        int num = currentNum;
        if( go.name.Equals( "BtnOK" ) )
        {
            // 检查钻石够不够
            if( currDiamond > (int)PlayerData.Instance.playerRoleWealth.roleDiamond )
            {
                // With too few diamonds the window stays open, the diamond purchase panel opens,
                // and the callback is not called.
                GUITips.ShowError( LocalConfigManager.Instance.GetScriptWordByID( 80000010, "钻石不足" ) );
                PlayerData.Instance.ShowBuyDiamondPanel();
            }
            else
            {
                if( OnOk != null )
                    OnOk( num );

                // The analytics purchase event is sent only for a non-zero price.
                if( currDiamond > 0 )
                {
                    TalkingDataUtil.Instance.purchaseObject( string.Empty + lbTitle.text, 1, currDiamond );
                    Debug.Log( " " + lbTitle.text + " === " + currDiamond );
                }

                Hide();
            }
        }
        else if( go.name.Equals( "BtnCancel" ) )
        {
            Hide();
        }

        //购买数量增减
        else if( "button_+1".Equals( go.name ) )
        {
            currentNum++;
        }
        else if( "button_+10".Equals( go.name ) )
        {
            currentNum += 10;
        }
        else if( "button_-1".Equals( go.name ) )
        {
            currentNum--;
        }
        else if( "button_-10".Equals( go.name ) )
        {
            currentNum -= 10;
        }

        //计算价格显示
        SetNumber();
        base.OnClick( go );
    }

    void SetNumber()
    {
        // The clamp runs after each button press, e.g. 45 plus 10 becomes 50 and 1 minus 10
        // becomes 1; at 50 with a costPrice of 20 the price is 1000.
        currentNum = Mathf.Clamp( currentNum, 1, 50 );
        currDiamond = currentNum * mes.costPrice;

        lbNum.text = currentNum.ToString();
        lbDiamond.text = currDiamond.ToString();
    }
}
