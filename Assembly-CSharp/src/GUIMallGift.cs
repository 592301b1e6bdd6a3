/*
 * Shows the current mall gift pack: its name, description, item list, discounted and full price,
 * and a countdown. Show uses the cached gift info when its timer is running and otherwise asks the
 * server first; either way UpdateUI fills the window. While time remains, OnTick is registered on
 * the gift timer. tickReged ensures it is added only once and removed in Hide or when the time
 * runs out. A gift info notification redraws the window while it is registered.
 */
using UnityEngine;
using System.Collections.Generic;


public class GUIMallGift : GUIWindow
{
    public UILabel labelName;
    public UILabel labelTimer;
    public UILabel labelDesc;
    public UILabel labelPriceDis;
    public UILabel labelSave;
    public UILabel labelPrice;
    public GameObject itemPrefab;
    public UIGrid grid;
    public GameObject buttonBuy;

    rennotia.Mall_Gift_Info_Res Items;

    public override void Show( object data )
    {
        base.Show( data );

        HelpUtil.ClearChild( grid.transform );
        // The buy button stays hidden until UpdateUI has data to show.
        buttonBuy.SetActive( false );

        if( GameDataManager.Instance.mMalldata.mMallGiftInfo.IsTicking )
        {
            // The update notification is registered only on the cached path; the server path draws
            // once, from its callback.
            RegisterNotify( true );
            UpdateUI( GameDataManager.Instance.mMalldata.mMallGiftInfo.Mall_Gift_Info_Res );
        }
        else
        {
            GameDataManager.Instance.mMalldata.mMallGiftInfo.UpdateFromServer( delegate
            {
                UpdateUI( GameDataManager.Instance.mMalldata.mMallGiftInfo.Mall_Gift_Info_Res );
            } );
        }
    }

    protected override void OnClick( GameObject go )
    {
        if( buttonBuy == go )
        {
            // Items stays null until UpdateUI has run, so an early click only closes the window.
            if( Items != null )
                GameDataManager.Instance.mMalldata.mMallGiftInfo.Buy();

            Hide();
        }
        else if( go.name == "CloseBtn" )
        {
            Hide();
        }
        else
        {
            base.OnClick( go );
        }
    }

    /// <summary>
    /// True while OnTick is registered on the gift timer; it prevents a double Register and an
    /// UnRegister without a matching Register.
    /// </summary>
    bool tickReged;
    public override void Hide()
    {
        if( tickReged )
        {
            tickReged = false;
            GameDataManager.Instance.mMalldata.mMallGiftInfo.Timer.UnRegister( OnTick );
        }
        RegisterNotify( false );
        base.Hide();
    }

    #region PRIVATE

    /// <summary>
    /// The remaining time at or below which OnTick next redraws; MaxValue makes the first tick
    /// after UpdateUI always redraw.
    /// </summary>
    float curr = float.MaxValue;
    void UpdateUI( rennotia.Mall_Gift_Info_Res res )
    {
        Items = res;

        labelName.text = Items.name + LocalConfigManager.Instance.GetScriptWordByID( 80001267, "热卖中" );

        labelDesc.text = Items.itemDesc;


        // Integer percent of the discount price over the full price, e.g. 45 over 60 gives 4500 /
        // 60 = 75, shown as "75%".
        labelSave.text = ( 100 * Items.discountPrice / Items.costPrice ) + "%";
        labelPriceDis.text = GameDataManager.Instance.mMalldata.GetCostStringWithSymbol( Items.discountPrice, Items.amountType );
        labelPrice.text = GameDataManager.Instance.mMalldata.GetCostStringWithSymbol( Items.costPrice, Items.amountType );

        List<GUIDepotItem> needDestroy = new List<GUIDepotItem>();

        GameObject itemRoot = grid.gameObject;

        // 节省消耗，暂时隐藏后添加new ,Reposition后再显示
        Vector3 gridPos = grid.transform.localPosition;
        HelpUtil.ClearChild( grid.transform );
        // Items are added while the grid is moved off screen; after Reposition the grid goes back
        // to its saved position and the scroll view is reset.
        grid.transform.localPosition = new Vector3( 0, 2000, 0 );

        int i = 0;
        foreach( var newItem in res.item )
        {
            GameObject g = NGUITools.AddChild( itemRoot, itemPrefab );
            g.name = i.ToString();

            GUIDepotItem script = g.GetComponent<GUIDepotItem>();
            script.Initialize( DepotData.FactoryCreate( newItem ), true );
            needDestroy.Add( script );

            ++i;
        }

        grid.Reposition();
        grid.transform.localPosition = gridPos;
        grid.GetComponentInParent<UIScrollView>().ResetPosition();
        buttonBuy.SetActive( true );
        // The countdown label is shown only when more than one second is left, matching where
        // OnTick hides it.
        labelTimer.gameObject.SetActive( GameDataManager.Instance.mMalldata.mMallGiftInfo.leftTime > 1 );


        curr = float.MaxValue;
        labelTimer.text = LocalConfigManager.Instance.GetScriptWordByID( 80000413, "剩余时间：" ) + HelpUtil.GetTimeFormatInSeconds( (int)GameDataManager.Instance.mMalldata.mMallGiftInfo.leftTime );
        // The tick is registered only while time remains; at zero any existing registration is
        // removed.
        if( GameDataManager.Instance.mMalldata.mMallGiftInfo.leftTime > 0 )
        {
            if( !tickReged )
            {
                tickReged = true;
                GameDataManager.Instance.mMalldata.mMallGiftInfo.Timer.Register( OnTick );
            }
        }
        else if( tickReged )
        {
            tickReged = false;
            GameDataManager.Instance.mMalldata.mMallGiftInfo.Timer.UnRegister( OnTick );
        }

        // An already bought pack leaves the buy button visible but disabled.
        buttonBuy.GetComponent<UIButton>().isEnabled = !res.isBuy;
    }

    void OnTick( float remain, float pass, float delta )
    {
        // Limits redraws to about once a second: at remain 100.0 the label updates and curr
        // becomes 99.0, ticks at 99.5 are skipped, and the next update comes at or below 99.0.
        if( remain <= curr )
        {
            curr = remain - 1;
            if( remain > 1 )
            {
                // The text uses the gift info's leftTime, not the remain argument.
                labelTimer.text = LocalConfigManager.Instance.GetScriptWordByID( 80000413, "剩余时间：" ) + HelpUtil.GetTimeFormatInSeconds( (int)GameDataManager.Instance.mMalldata.mMallGiftInfo.leftTime );
            }
            else
            {
                // At one second or less the countdown is hidden and the tick removed, so it stops
                // firing.
                labelTimer.gameObject.SetActive( false );
                if( tickReged )
                {
                    tickReged = false;
                    GameDataManager.Instance.mMalldata.mMallGiftInfo.Timer.UnRegister( OnTick );
                }
            }
        }
    }

    void RegisterNotify( bool r )
    {
        if( r )
            ObserverManager.Instance.Register( ObserverManager.EType.OnMall_Gift_Info_Res, OnMallGiftInfo );
        else
            ObserverManager.Instance.UnRegister( ObserverManager.EType.OnMall_Gift_Info_Res, OnMallGiftInfo );
    }

    void OnMallGiftInfo( object o )
    {
        UpdateUI( GameDataManager.Instance.mMalldata.mMallGiftInfo.Mall_Gift_Info_Res );
    }
    #endregion
}
