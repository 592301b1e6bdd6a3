/*
 * Converts a unit's paper item into the part item that unit needs, at a fixed rate of exchParamer
 * papers per part. Show picks the paper and part items, works out how many parts can be bought,
 * and resets the chosen count to zero. The +1, -1 and max buttons, the slider and the part input
 * box all set currUnitPart. Each of those paths then recomputes currUnitPaper as currUnitPart
 * times the rate and calls SetNumber to redraw. isSkipOnchange stops the slider and input handlers
 * from reacting to values that SetNumber writes itself, and OK sends the count to the server.
 */
using System;
using UnityEngine;

// 图纸兑换
public class GUIExchangeUnitPaper : GUIWindow
{
	public UILabel lbTitle;
	public UILabel lbParamer;	// 兑换比例

	public UISprite IconUnitPaper;	// 兑换需求
	public UISprite IconUnitPart;	// 兑换缺失
	public UIInput Input_UnitPaper;	// 图纸输入
	public UIInput Input_UnitPart;	// 构件输入

	public Transform RootButton;
	public UISlider slider;

	int currUnitPaper;	// 兑换需求
	int currUnitPart;	// 兑换缺失
	int exchParamer;	// 兑换比例
	/// <summary>
	/// Upper bound for currUnitPart: the parts still missing, capped by what the held papers can
	/// pay for, and never below zero.
	/// </summary>
	int maxExchPart;
	/// <summary>
	/// Target part count, shown after the slash in the part box.
	/// </summary>
	int maxNeed;

	ArmyData.BattleUnitDataElite mElite;
	BaseDepotItem needUnitPaper;
	BaseDepotItem needUnitPart;

	bool isUnlocked;
	bool isSkipOnchange;

	public override void Show( object data = null )
	{
		base.Show( data );

		// 初始化
		GUIUnitPaperDropRoute.ItemDropData m_staticdata = (GUIUnitPaperDropRoute.ItemDropData)data;
		mElite = m_staticdata.mUnitDataElite.BattleUnitElite;

		// 计算兑换需求
		var val1 = LocalConfigManager.Instance.GetDicBattleUnitStarNeed(mElite.dicdata.type, 1);	// 重新获取配置
		needUnitPaper = GameDataManager.Instance.depotData.GetDepotItem( (int)val1.itemId );
		// The depot lookup finds nothing when the player holds none of the paper item, so a
		// freshly created item supplies the icon, name and count for the display instead.
		if( needUnitPaper == null )
			needUnitPaper = DepotData.FactoryCreate( (int)val1.itemId );

		// 计算兑换缺失
		isUnlocked = ArmyData.Instance.IsUnlockedBattleUnit( mElite.dicdata.battleUnitID );
		// Unlocked units take their part from the current star upgrade requirement; locked units
		// use the elite's own item, refreshed first so that its held count is current.
		if( isUnlocked )
		{
			needUnitPart = m_staticdata.mUnitDataElite.UnitClassStarInfo.starNeed;
		}
		else
		{
			mElite.RefreshDepotItem();
			needUnitPart = mElite.item;
		}

		// 初始化
		currUnitPaper = 0;
		currUnitPart = 0;
		exchParamer = mElite.dicElite.convertNum;

		// 初始化界面显示
		lbTitle.text = LocalConfigManager.Instance.GetScriptWordByID( 80000604, "图纸兑换" );

		// 刷新图纸信息显示
		UIAtlasData.Instance.AssemBleAtlas( IconUnitPaper, needUnitPaper.Icon );
		UIUtil.SetChildTextInSafe( IconUnitPaper.transform, "Label_Name", needUnitPaper.DepotName + "[-]" );

		// 刷新构件信息显示
		UIAtlasData.Instance.AssemBleAtlas( IconUnitPart, needUnitPart.Icon );
		UIUtil.SetChildTextInSafe( IconUnitPart.transform, "Label_Name", needUnitPart.DepotName + "[-]" );

		// 兑换比例
		lbParamer.text = string.Format( LocalConfigManager.Instance.GetScriptWordByID( 80001240, "兑换比例 {0}:{1}" ), exchParamer, 1 );

		// 不超过拥有数
		var exchMax = needUnitPaper.Num / exchParamer;

		// 不超过需求数
		if( isUnlocked )
		{
			// Parts still missing, e.g. need 10 and hold 3 gives 7; this goes negative when more
			// parts are held than needed, which the floor at zero below catches.
			maxExchPart = m_staticdata.mUnitDataElite.DicBattleUnitStar.needItemNum - needUnitPart.Num;
			maxNeed = m_staticdata.mUnitDataElite.DicBattleUnitStar.needItemNum;
		}
		else
		{
			maxExchPart = mElite.dicElite.needNum - needUnitPart.Num;
			maxNeed = mElite.dicElite.needNum;
		}


		// exchMax is papers held divided by the rate, with integer division: 23 papers at rate 5
		// give 4, so the 7 missing parts are cut to 4 and the leftover 3 papers buy nothing.
		if( exchMax < maxExchPart )
			maxExchPart = exchMax;

		// 不小于0
		if( maxExchPart < 0 )
			maxExchPart = 0;

		// 设置数字显示
		currUnitPart = 0;
		currUnitPaper = currUnitPart * exchParamer;
		// SetNumber draws the zero state; the Count checks after it keep a repeated Show from
		// adding the same onChange handler a second time.
		SetNumber();

		// 注册输入框动态变动事件
		if( Input_UnitPart.onChange.Count < 1 )
			EventDelegate.Add( this.Input_UnitPart.onChange, OnInputChange );

		// 注册滑动条动态变动事件
		if( slider.onChange.Count < 1 )
			EventDelegate.Add( this.slider.onChange, OnSliderChange );
	}

	protected override void OnClick( GameObject go )
	{
		if( go.name.Equals( "BtnOK" ) )
		{
			// currUnitPart is read again inside the nested reply when the success tip is built.
			if( currUnitPart > 0 )
			{
				NetSender.Instance.Elite_Pic_Part_Convert( mElite.dicdata.battleUnitID, currUnitPart, delegate( Packet p )
				{
					rennotia.Elite_Pic_Part_Convert_Res val = p.data as rennotia.Elite_Pic_Part_Convert_Res;
					// Only errorCode 10000 closes the window and requests owned items; any other
					// reply leaves the window open with no message from this code.
					if( val.errorCode == 10000 )
					{
						Hide();

						// 刷新物品
						NetSender.Instance.Item_Player_Own_Request( delegate( Packet p2 )
						{
							rennotia.Item_Player_Own_Res val1 = p2.data as rennotia.Item_Player_Own_Res;
							if( val1.errorCode == 10000 )
							{
								// 刷新兵种数据
								ObserverManager.Instance.Notify( ObserverManager.EType.BattleUnitUpgradeRefresh );

								var name1 = LocalConfigManager.Instance.GetWordByID( mElite.dicdata.nameInCh );
								GUITips.ShowMessage( string.Format( LocalConfigManager.Instance.GetScriptWordByID( 80001132, "成功兑换{0}个{1}图纸" ), currUnitPart, name1 ), UIUtil.Color32Define.Green );
							}
						} );

						// money=>item
						var eventStr = LocalConfigManager.Instance.GetScriptWordByID( 80000604, "图纸兑换" );
						// Reports the paper amount (flag true) and the part amount (flag false) of
						// this exchange to the analytics manager.
						ThirdSDKManager.Instance.AnalystRoleItem( true, needUnitPaper.ItemId.ToString(), needUnitPaper.DepotName, currUnitPaper, eventStr );
						ThirdSDKManager.Instance.AnalystRoleItem( false, needUnitPart.ItemId.ToString(), needUnitPart.DepotName, currUnitPart, eventStr );
					}
				} );
			}
			else
			{
				GUITips.ShowError( LocalConfigManager.Instance.GetScriptWordByID( 80000602, "请选择正确的兑换数量" ) );
			}
		}
		else if( "button_+1".Equals( go.name ) )
		{
			// The check allows one more rate step of papers; even when it passes, the count is
			// clamped to maxExchPart, so at the cap a press changes nothing.
			if( currUnitPaper + exchParamer <= needUnitPaper.Num )
			{
				currUnitPart++;

				if( currUnitPart > maxExchPart )
					currUnitPart = maxExchPart;

				currUnitPaper = currUnitPart * exchParamer;
			}
			else
			{
				GUITips.ShowError( LocalConfigManager.Instance.GetScriptWordByID( 80000606, "没有足够的训练书" ) );
			}
		}
		else if( "button_max".Equals( go.name ) )
		{
			// With no papers held, max does nothing; otherwise the count jumps to maxExchPart,
			// e.g. 4 parts for 20 papers at rate 5.
			if( needUnitPaper.Num > 0 )
			{
				currUnitPart = maxExchPart;
				currUnitPaper = currUnitPart * exchParamer;
			}
		}
		else if( "button_-1".Equals( go.name ) )
		{
			if( currUnitPart > 0 )
				currUnitPart--;

			currUnitPaper = currUnitPart * exchParamer;
		}

		// Runs after every click, including OK and unrelated buttons, so the boxes and slider
		// always match the current counts.
		SetNumber();
		base.OnClick( go );
	}

	void SetNumber()
	{
		// Writing Input_UnitPart.value and slider.value below fires their onChange handlers; while
		// this flag is set, those handlers do nothing.
		isSkipOnchange = true;		// 可避免递归循环

		// 需求比例 = 当前需求
		Input_UnitPaper.value = ( needUnitPaper.Num - currUnitPaper ) + "/" + needUnitPaper.Num;
		// The part box shows parts held plus chosen over the target, e.g. 3 held and 2 chosen of
		// 10 gives "5/10"; the paper box above shows papers left over papers held, e.g. 23 held at
		// rate 5 gives "13/23".
		Input_UnitPart.value = ( needUnitPart.Num + currUnitPart ) + "/" + maxNeed;

		// 滑动条
		if( currUnitPart > 0 )
		{
			// The slider position is the chosen share of the maximum, so 2 of 4 parts gives 0.5.
			if( maxExchPart > 0 )
				slider.value = currUnitPart * 1f / maxExchPart;
			else
				slider.value = 0;

			Input_UnitPaper.label.color = Color.yellow;
			Input_UnitPart.label.color = Color.green;
		}
		else
		{
			slider.value = 0;
			Input_UnitPaper.label.color = Color.white;
			Input_UnitPart.label.color = Color.white;
		}

		isSkipOnchange = false;		// 可避免递归循环
	}

	// 滑动后更改数值
	void OnSliderChange()
	{
		if( isSkipOnchange == false )
		{
			isSkipOnchange = true;		// 可避免递归循环

			// The cast truncates, so 0.6 on a maximum of 4 gives 2 parts, and SetNumber then snaps
			// the slider back to 0.5.
			currUnitPart = (int)( slider.value * maxExchPart );
			currUnitPaper = currUnitPart * exchParamer;
			SetNumber();

			isSkipOnchange = false;		// 可避免递归循环
		}
	}

	void OnInputChange()
	{
		if( isSkipOnchange == false )
		{
			isSkipOnchange = true;		// 可避免递归循环

			int tmpVal;
			var strInputs = UIInput.current.value.Split( '/' );
			// Only the text before the slash is parsed; text that is not a number leaves the
			// counts and the box unchanged.
			if( strInputs.Length > 0 && Int32.TryParse( strInputs[0], out tmpVal ) )
			{
				// Show attaches this handler only to Input_UnitPart, and this check ties the parse
				// to that box.
				if( UIInput.current == Input_UnitPart )
				{
					// 输入值限定在 需要和已有之间
					if( tmpVal > maxNeed )
						tmpVal = maxNeed;
					if( tmpVal < 0 )
						tmpVal = 0;

					// The typed number is the total held after the exchange, so the parts already
					// held are subtracted; the result is clamped to maxExchPart.
					currUnitPart = tmpVal - needUnitPart.Num;
					// Example: typing 8 with 3 parts held gives 5, which is cut to 4 when
					// maxExchPart is 4, so 20 papers at rate 5; a typed total below the held count
					// gives zero.
					if( currUnitPart < 0 )
						currUnitPart = 0;
					if( currUnitPart > maxExchPart )
						currUnitPart = maxExchPart;

					currUnitPaper = currUnitPart * exchParamer;
				}
				SetNumber();
			}

			isSkipOnchange = false;		// 可避免递归循环
		}
	}
}
