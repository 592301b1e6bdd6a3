/*
 * Shows the mall medal: its name and level, combat power now and at full level, the stat and
 * resource bonuses of the current level, and either buy prices or upgrade progress. Show draws at
 * once from the cached medal info, subscribes to its server update event and requests a fresh
 * copy. OnUpdateFromServer then applies the mall entry's id and price and redraws. Hide removes
 * the subscription and the countdown tick. Before purchase the buy button calls Buy and closes the
 * window. After purchase the function button upgrades when the kill requirement is met.
 */
using UnityEngine;
using System.Collections.Generic;


public class GUIMallMedalInfo : GUIWindow
{
    public UITexture icon;
    public UILabel lbName;
    public UILabel lbcurrPower;
    public UILabel lbfullPwer;
    public UILabel lbTimer;

    public UILabel lbPriceDis;
    public UILabel lbPriceBuy;
    public UILabel lbPriceHavst;
    public UILabel lbPriceUpgrade;

    public UIProgressBar progress;
    public UILabel lbProgress;

    public GameObject btnBuy;
    public GameObject btnFunc;

    public Transform rootUnit;
    public Transform rootResource;

    private rennotia.Insource_Item_list_Res.Item_Mes mallItem;

    public override void Awake()
    {
        base.Awake();
        InitialLanguageView();
    }

    private void InitialLanguageView()
    {
        // Only for Russian: it overwrites the text of labels found by child path, e.g. "1/name"
        // under rootUnit. Each type list and its name list are paired by index and must have the
        // same length.
        if( GameDefines.gameLanguage == ELanguage.Ru )
        {
            List<int> propTypelist = new List<int>()
            {
                1,2,3,7,9,92
            };
            List<string> propNamelist = new List<string>()
            {
                 "Здоровье","Атака","Защита","Количеств","Очки Стратегии","Очки Действия"
            };
            for( int i = 0; i < propTypelist.Count; i++ )
            {
                // A listed number with no matching child, or a child without a UILabel, stops this
                // loop, because FindChild returns null.
                rootUnit.FindChild( propTypelist[i] + "/name" ).GetComponent<UILabel>().text = propNamelist[i];
            }

            List<int> typelist = new List<int>()
            {
                2,4,6,8
            };
            List<string> namelist = new List<string>()
            {
                "Золото","Топливо","Руда","Сталь"
            };
            for( int i = 0; i < typelist.Count; i++ )
            {
                rootResource.FindChild( typelist[i] + "/name" ).GetComponent<UILabel>().text = namelist[i];
            }
        }

    }
    /// <summary>
    /// True while OnTick is registered on the medal timer, so Register and UnRegister each run only
    /// once.
    /// </summary>
    bool timer;
    /// <summary>
    /// The remaining time below which OnTick next redraws the countdown; it starts at MaxValue so
    /// the first tick always redraws.
    /// </summary>
    float curr = float.MaxValue;


    public override void Show( object data = null )
    {
        // The base window gets null. The passed entry is kept only in mallItem, and null data
        // keeps the previous entry.
        base.Show( null );

        if( data != null )
            mallItem = (rennotia.Insource_Item_list_Res.Item_Mes)data;

        // Matched by the -= in Hide. The server request below has a null callback, so the redraw
        // comes from this event through OnUpdateFromServer.
        MedalData.Instance.mallMedalInfo.MOnUpdateFromServer += OnUpdateFromServer;

        InitUI();

        // 从服务器刷新 
        MedalData.Instance.mallMedalInfo.UpdateFromServer( null );
    }

    private void InitUI()
    {

        lbName.text = LocalConfigManager.Instance.GetScriptWordByID( 80001185, "荣誉勋章" );

        if( MedalData.Instance.mallMedalInfo.Mall_Medal_Info_Res != null )
        {
            // The texture is replaced only for icon names containing "Icon_mallmedal"; other names
            // leave the current texture in place.
            if( MedalData.Instance.mallMedalInfo.Mall_Medal_Info_Res.icon.Contains( "Icon_mallmedal" ) )
                icon.mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources( MedalData.Instance.mallMedalInfo.Mall_Medal_Info_Res.icon );

            // Appends the level, e.g. level 3 gives "(LV.3)", with "Ур" in place of "LV" for
            // Russian.
            lbName.text += "(" + ( GameDefines.gameLanguage == ELanguage.Ru ? "Ур" : "LV" )
                    + "." +
                    MedalData.Instance.mallMedalInfo.Mall_Medal_Info_Res.level + ")";
        }


        lbTimer.gameObject.SetActive( MedalData.Instance.mallMedalInfo.IsLimitTimeing );

        lbcurrPower.text = LocalConfigManager.Instance.GetScriptWordByID( 80001268, "当前战力 +" ) + MedalData.Instance.mallMedalInfo.DicMallMedal.fighting;
        lbfullPwer.text = LocalConfigManager.Instance.GetScriptWordByID( 80001269, "满级战力 +" ) + MedalData.Instance.mallMedalInfo.TopDicMallMedal.fighting;

        bool bought = MedalData.Instance.mallMedalInfo.IsBought;

        btnBuy.SetActive( !bought );
        btnFunc.SetActive( bought );


        //  防止外审检测，屏蔽 文本框
        bool hide = GameDefines.outputPlatform == EOutputPlatform.MinolorIOSAppstore;
        // On this platform the buy button's "Tip" child is hidden; below, the original price label
        // stays hidden and the countdown tick is not started.
        if( hide )
        {
            hide = true;
            UIUtil.ActiveChildInSafe( btnBuy.transform, "Tip", false );
        }



        if( bought )
        {
            progress.gameObject.SetActive( bought );

            // At top level the function button is disabled and the progress bar hidden, leaving
            // only the full-level label.
            if( MedalData.Instance.mallMedalInfo.IsTopLevel )
            {

                lbPriceHavst.gameObject.SetActive( true );
                lbPriceUpgrade.gameObject.SetActive( false );

                lbPriceHavst.text = LocalConfigManager.Instance.GetScriptWordByID( 80000713, "满级" );


                EnableButton( btnFunc, false );
                progress.gameObject.SetActive( false );
            }
            else
            {
                lbPriceHavst.gameObject.SetActive( false );
                lbPriceUpgrade.gameObject.SetActive( true );
                lbPriceUpgrade.text = MedalData.Instance.mallMedalInfo.DicMallMedal.needDiamond.ToString();

                // curr here is a local kill count, separate from the timer field with the same
                // name.
                var curr = MedalData.Instance.mallMedalInfo.Mall_Medal_Info_Res.killNum;
                var need = MedalData.Instance.mallMedalInfo.DicMallMedal.needKill;

                // Progress is kills over needed kills, e.g. 30 of 120 gives 0.25 and the text
                // "30/120".
                progress.value = ( 1f * curr ) / need; ;
                lbProgress.text = LocalConfigManager.Instance.GetScriptWordByID( 80001270, "杀敌数 " ) + curr + "/" + need;

                // OnClick checks IsCanUpgrade again before it calls Upgrade.
                EnableButton( btnFunc, MedalData.Instance.mallMedalInfo.IsCanUpgrade );
            }

        }
        else
        {
            bool Buying = MedalData.Instance.mallMedalInfo.IsBuying;
            // The discounted layout needs both a running time limit and a platform that shows it.
            bool limiting = ( MedalData.Instance.mallMedalInfo.IsLimitTimeing && ( !hide ) );


            lbPriceBuy.gameObject.SetActive( Buying );
            lbPriceDis.gameObject.SetActive( limiting );

            if( MedalData.Instance.mallMedalInfo.IsBuying )
            {
                if( limiting )
                {
                    lbTimer.text = LocalConfigManager.Instance.GetScriptWordByID( 80001271, "剩余时间:" ) + HelpUtil.GetTimeFormatInSeconds( (int)MedalData.Instance.mallMedalInfo.leftTime );

                    // The timer flag stops a second Register when InitUI runs again after the
                    // server update.
                    if( !timer )
                        MedalData.Instance.mallMedalInfo.Timer.Register( OnTick );
                    timer = true;

                    // With a time limit, lbPriceDis shows the full amount and lbPriceBuy shows the
                    // reduced rebeatAmount, each after its prefix text.
                    lbPriceDis.text = LocalConfigManager.Instance.GetScriptWordByID( 80001272, "原价:" );
                    lbPriceBuy.text = LocalConfigManager.Instance.GetScriptWordByID( 80001273, "现价:" );

                    lbPriceDis.text += GameDataManager.Instance.mMalldata.GetCostString(
                        MedalData.Instance.mallMedalInfo.Mall_Medal_Info_Res.amount,
                        MedalData.Instance.mallMedalInfo.Mall_Medal_Info_Res.amountUnit );
                    lbPriceBuy.text += GameDataManager.Instance.mMalldata.GetCostString(
                        MedalData.Instance.mallMedalInfo.Mall_Medal_Info_Res.rebeatAmount,
                        MedalData.Instance.mallMedalInfo.Mall_Medal_Info_Res.amountUnit );
                }
                else
                {
                    // Without a time limit, only lbPriceBuy is shown, with the full amount and no
                    // prefix.
                    lbPriceBuy.text = GameDataManager.Instance.mMalldata.GetCostString(
                       MedalData.Instance.mallMedalInfo.Mall_Medal_Info_Res.amount,
                       MedalData.Instance.mallMedalInfo.Mall_Medal_Info_Res.amountUnit );
                }
            }
            else
            {
                // When the medal is not on sale, the price is cleared and the buy button disabled.
                lbPriceBuy.text = string.Empty;
                EnableButton( btnBuy, false );
            }

        }
        InitUnit( null );
        InitResource();
    }

    void OnTick( float r, float p, float d )
    {
        // Redraws only when r drops below curr and then sets curr one second lower, so the label
        // changes about once a second.
        if( r < curr )
        {
            curr = r - 1;

            lbTimer.text = LocalConfigManager.Instance.GetScriptWordByID( 80001271, "剩余时间:" ) + HelpUtil.GetTimeFormatInSeconds( (int)r );
            // Under one second the original price label is hidden; the tick stays registered until
            // Hide.
            if( r < 1 )
            {
                lbPriceDis.gameObject.SetActive( false );
            }
        }
    }


    public override void Hide()
    {
        // Pairs with the += in Show so that a closed window gets no more redraws.
        MedalData.Instance.mallMedalInfo.MOnUpdateFromServer -= OnUpdateFromServer;
        if( timer )
            MedalData.Instance.mallMedalInfo.Timer.UnRegister( OnTick );
        timer = false;

        base.Hide();
    }

    protected override void OnClick( GameObject go )
    {
        // The window closes right after Buy and does not wait for its result.
        if( go == btnBuy )
        {
            if( !MedalData.Instance.mallMedalInfo.IsBought )
            {
                MedalData.Instance.mallMedalInfo.Buy();

                Hide();
            }

        }
        else if( go.name == btnFunc.name )
        {
            // The function button is matched by name rather than by reference and acts only after
            // the medal is bought.
            if( MedalData.Instance.mallMedalInfo.IsBought )
            {
                if( MedalData.Instance.mallMedalInfo.IsCanUpgrade )
                {
                    MedalData.Instance.mallMedalInfo.Upgrade();
                }
                else
                {
                    GUITips.ShowError( LocalConfigManager.Instance.GetScriptWordByID( 80001434, "杀敌数未达到条件" ) );
                }
            }

        }

        // Runs for every click, including after Hide on the buy path.
        base.OnClick( go );
    }

    /// <summary>
    /// Fills each ability row from the current level's medal data. Health, attack and armor rows
    /// show a percent, e.g. "+ 10%". The consumeGold, consumeIron and consumeOil rows show
    /// troopsAdd, tacticAdd and strengthAdd as plain numbers.
    /// </summary>
    private void InitUnit( DepotItemPropBuffer buff )
    {
        rennotia.DicMallMedal dicMedal = MedalData.Instance.mallMedalInfo.DicMallMedal;
        // Without includeInactive, rows that are inactive are not found and keep their old text.
        var unitsArr = rootUnit.GetComponentsInChildren<BattleUnitAbilityItem>();
        foreach( var unit in unitsArr )
        {


            if( unit.abillityType == BattleUnitAbilityItem.AbillityType.Health )
            {
                unit.labelTxt.text = "+ " + dicMedal.healthAdd + "%";
            }
            else if( unit.abillityType == BattleUnitAbilityItem.AbillityType.attackDamage )
            {
                unit.labelTxt.text = "+ " + dicMedal.attackAdd + "%";
            }
            else if( unit.abillityType == BattleUnitAbilityItem.AbillityType.frontArmor )
            {
                unit.labelTxt.text = "+ " + dicMedal.armorAdd + "%";
            }
            else if( unit.abillityType == BattleUnitAbilityItem.AbillityType.consumeGold )
            {
                unit.labelTxt.text = "+ " + dicMedal.troopsAdd;
                continue;
            }
            else if( unit.abillityType == BattleUnitAbilityItem.AbillityType.consumeIron )
            {
                unit.labelTxt.text = "+ " + dicMedal.tacticAdd;
                continue;
            }
            else if( unit.abillityType == BattleUnitAbilityItem.AbillityType.consumeOil )
            {
                unit.labelTxt.text = "+ " + dicMedal.strengthAdd;
                continue;
            }
        }
    }

    /// <summary>
    /// Writes the production bonus for each factory type: gold, oil, iron and stone rows get
    /// goldProduce, oilProduce, ironProduce and stoneProduce, and any other row is left unchanged.
    /// </summary>
    private void InitResource()
    {
        rennotia.DicMallMedal dicMedal = MedalData.Instance.mallMedalInfo.DicMallMedal;
        var gpItems = rootResource.GetComponentsInChildren<PlayerWealthResourceItem>();
        foreach( var gp in gpItems )
        {
            if( gp.FunctionType == BuildingData.EBuildingFunctionType.GoldFactory )
            {
                gp.number.text = "+ " + dicMedal.goldProduce;
                continue;
            }
            else if( gp.FunctionType == BuildingData.EBuildingFunctionType.OilFactory )
            {
                gp.number.text = "+ " + dicMedal.oilProduce;
                continue;
            }
            else if( gp.FunctionType == BuildingData.EBuildingFunctionType.IronFactory )
            {
                gp.number.text = "+ " + dicMedal.ironProduce;
                continue;
            }
            else if( gp.FunctionType == BuildingData.EBuildingFunctionType.StoneFactory )
            {
                gp.number.text = "+ " + dicMedal.stoneProduce;
                continue;
            }
        }
    }

    /// <summary>
    /// The given object must carry a UIButton component.
    /// </summary>
    private void EnableButton( GameObject button, bool enable )
    {
        UIButton Coins_Button = button.GetComponent<UIButton>();
        Coins_Button.isEnabled = enable;
    }

    private void OnUpdateFromServer()
    {
        // Only when Show was given a mall entry: its item id replaces goodId, and its cost price
        // goes into both amount and rebeatAmount. A time-limited view therefore shows the same
        // original and current price, e.g. 300 and 300.
        if( mallItem != null )
        {

            MedalData.Instance.mallMedalInfo.Mall_Medal_Info_Res.goodId = mallItem.itemID;
            MedalData.Instance.mallMedalInfo.Mall_Medal_Info_Res.rebeatAmount = MedalData.Instance.mallMedalInfo.Mall_Medal_Info_Res.amount = mallItem.costPrice;
        }
        // Redraws with the fresh data, including any values overwritten above.
        InitUI();
    }
}
