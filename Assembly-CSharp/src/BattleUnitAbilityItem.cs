/*
 * Drives one NGUI row that shows a single stat of a battle unit: a localized name, an icon and a
 * value text, optionally with a green bonus. A caller passes a unit to UpdateData or
 * UpdateDataLevelUp, which reset the stored numbers, read the base figure for the row's
 * abillityType, and write the label, name and icon. SetupExtraValues then adds up bonus
 * percentages from tech, parts, medal, buff, strategic, VIP, corps and mall medal sources into
 * extraValue, after which one of the Format methods redraws the text. The first update registers
 * for the ChangeUnitInfo event, whose callback plays scale, color and pop-label tweens, and
 * OnDestroy removes that registration. Accuracy, crit and dodge are handled as percentages, apart
 * from the flat stats, throughout.
 */
using UnityEngine;
using System.Collections.Generic;
using static ArmyData;
using rennotia;

public class BattleUnitAbilityItem:MonoBehaviour
{
    /// <summary>
    /// The base-value getters handle only attackDamage, frontArmor, sideArmor, Health,
    /// accurateRate, attackRange, critRate, sightRange, speedOnRoad, dodgeRate, attackFrequency,
    /// costTroops, updateRewardExp and fighting. Every other member reads as zero and gets no icon.
    /// </summary>
    public enum AbillityType
    {
        None =0,
        Health ,
        attackDamage,
        frontArmor,
        sideArmor,
        attackFrequency,
        attackRange ,
        disAttackRange,
        sightRange,
        speedOnGrass ,
        speedOnHill ,
        speedOnSand ,
        speedOnSnow ,
        speedOnRoad ,
        rotationSpeed,
        accurateRate,
        dodgeRate,
        critRate,
        innerRange,
        innerDamageRate,
        outerRange ,
        outerDamageRate ,
        consumeGold ,
        consumeIron ,
        consumeOil,
        consumeTime ,
        cancelReturnPercent,
        costTroops,
        requireBuildingLevel ,
        speedForView ,
        enginePowerForView ,
        weightForView ,
        rewardPower ,
        updateConsumeGold ,
        updateConsumeTime ,
        cancelUpdateReturnPercent ,
        updateRewardExp,
        deathParticle ,
        deathAction ,
        fighting,

    } ;
	/// <summary>
	/// Value text. UpdateData writes it without a null check, so it must be assigned. labelName,
	/// poplabelName and spriteIcon are checked for null before use and may be left empty.
	/// </summary>
	public UILabel labelTxt;
	public UILabel labelName;
	public UILabel poplabelName;
    public UISprite spriteIcon;
	public AbillityType abillityType;
	/// <summary>
	/// When true the row shows one figure with no green bonus: UpdateData reads GetValue instead of
	/// the base getter, and SetupExtraValues forces extraValue to 0.
	/// </summary>
	public bool hideExtraDetial;
    [HideInInspector]
    public float basicValue;
    [HideInInspector]
    public float extraValue;
    [HideInInspector]
    public float extraValueTech;
    [HideInInspector]
    public float extraValueParts;
    [HideInInspector]
    public float extraValueMedal;
    [HideInInspector]
    public float extraValueBuff;
    [HideInInspector]
    public float extraValueStragic;
    [HideInInspector]
    public float extraValueVIP;
    [HideInInspector]
    public float extraValueCorps;
    /// <summary>
    /// No source fills this one. It holds the amount by which the unit's total addition exceeds the
    /// summed sources, or 0.
    /// </summary>
    [HideInInspector]
    public float extraValueSkill;
    [HideInInspector]
    public float extraValueMallMdedal;
	/// <summary>
	/// Unit whose stat is shown. The bonus getters read its type and id without a null check, so
	/// SetupExtraValues needs it to be set first.
	/// </summary>
	BattleUnitEncapsulationData  mUnit;
	/// <summary>
	/// Next-level unit, read only by GetExtraValueLevelUp to compute the gain.
	/// </summary>
	BattleUnitEncapsulationData mUnitNext;
    /// <summary>
    /// Decimal-place switch read by Reset: 1 selects "F1" and anything above 1 selects "F2". Zero
    /// or a negative value keeps the previous format, which starts as "F0".
    /// </summary>
    public int Float = 1;
	/// <summary>
	/// Reset runs before mUnit is replaced, so numbers from an earlier unit do not carry over.
	/// Registration happens once per instance through isinit, and the pop label is cleared only on
	/// that first call. Reset zeros extraValue and nothing here refills it, so the text written
	/// here shows only the base figure. A later SetupExtraValues plus a format call adds the bonus.
	/// </summary>
	public void UpdateData(BattleUnitEncapsulationData unitData)
    {
        if (isinit)
        {
            isinit = false;
			if(poplabelName != null){
				poplabelName.text = string.Empty;
			}
            ObserverManager.Instance.Register(ObserverManager.EType.ChangeUnitInfo, changeUnitInfo);
          
        }
	 	Reset ();
        mUnit = unitData;
		// With details hidden the row shows the full value from GetValue, whose rate stats are
		// already scaled by 100.
		if(hideExtraDetial ){
			basicValue = GetValue();
		}
		else{
			basicValue = GetBasicValue ();
		}
     	string s = FormatString();
		labelTxt.text = s;
        SetAbillityName();
        SetAbillityIcon();
    }

    /// <summary>
    /// Same flow as UpdateData, used for a level-up preview. The base is always the unscaled basic
    /// value, and the green part is the gain to NextLevel rather than a bonus. With details hidden
    /// or no next level, extraValue stays 0 and only the base is shown.
    /// </summary>
    public void UpdateDataLevelUp(BattleUnitEncapsulationData unitData, BattleUnitEncapsulationData NextLevel)
    {
        if (isinit)
        {
            isinit = false;
            ObserverManager.Instance.Register(ObserverManager.EType.ChangeUnitInfo, changeUnitInfo);
        }
        Reset();
        mUnit = unitData;
        mUnitNext = NextLevel;
        basicValue = GetBasicValue();

        if (!hideExtraDetial && NextLevel != null)
        {
            extraValue = GetExtraValueLevelUp();
        }
        labelTxt.text = FormatString();
        SetAbillityName();
        SetAbillityIcon();
    }

    /// <summary>
    /// Returns the unit's base (pre-bonus) figure for the row's stat, and fighting returns the
    /// unit's Fighting value. A null unit, None or an unhandled member gives 0. Rate stats come
    /// back unscaled, unlike in GetValue.
    /// </summary>
    float GetBasicValue()
    {
        if (mUnit == null)
            return 0;
        if (abillityType == AbillityType.None)
            return 0;
        if (abillityType == AbillityType.attackDamage)
        {
            return mUnit.AttackDamageBasic;
        }
        else if (abillityType == AbillityType.frontArmor)
        {
            return mUnit.FrontArmorBasic;
        }
        else if (abillityType == AbillityType.sideArmor)
        {
            return mUnit.SideArmorBasic;
        }
        else if (abillityType == AbillityType.Health)
        {
            return mUnit.HealthBasic;
        }
        else if (abillityType == AbillityType.accurateRate)
        {
            return mUnit.AccurateRateBasic;
        }
        else if (abillityType == AbillityType.attackRange)
        {
            return mUnit.AttackRangeBasic;
        }
        else if (abillityType == AbillityType.critRate)
        {
            return mUnit.CritRateBasic;
        }
        else if (abillityType == AbillityType.sightRange)
        {
            return mUnit.SightRangeBasic;
        }
        else if (abillityType == AbillityType.speedOnRoad)
        {
            return mUnit.SpeedOnRoadBasic;
        }
        else if (abillityType == AbillityType.dodgeRate)
        {
            return mUnit.DodgeRateBasic;
        }
        else if (abillityType == AbillityType.attackFrequency)
        {
            return mUnit.AttackFrequencyBasic;
        }
        else if (abillityType == AbillityType.costTroops)
        {
            return mUnit.CostTroopsBasic;
        }
        else if (abillityType == AbillityType.updateRewardExp)
        {
            return mUnit.UpdateRewardExpBasic;
        }
        else if (abillityType == AbillityType.fighting)
        {
            return mUnit.Fighting;
        }

        return 0;
    }
	/// <summary>
	/// Returns the full stat from the unit's sgUnitInfo and falls back to GetBasicValue when that
	/// is null. Rate stats are multiplied by 100, so an accurateRate of 0.15 returns 15. costTroops
	/// and updateRewardExp come from DicBattleUnitData instead, and fighting uses Fighting.
	/// </summary>
	float GetValue(){
		if(mUnit == null)
			return 0;
		if(abillityType == AbillityType.None)
			return 0;
		if (mUnit.sgUnitInfo == null)
			return GetBasicValue();
		if (abillityType == AbillityType.attackDamage) {
			return  mUnit.sgUnitInfo.attackDamage;
		}
		else if( abillityType == AbillityType.frontArmor){
			return  mUnit.sgUnitInfo.frontArmor;
		}
		else if(abillityType == AbillityType.sideArmor ){
			return  mUnit.sgUnitInfo.sideArmor;
		}
		else if( abillityType == AbillityType.Health ){
			return  mUnit.sgUnitInfo.health;
		}
		else if( abillityType == AbillityType.accurateRate ){
			return  mUnit.sgUnitInfo.accurateRate * 100;
		}
		else if( abillityType == AbillityType.attackRange ){
			return  mUnit.sgUnitInfo.attackRange;
		}
		else if( abillityType == AbillityType.critRate ){
			return  mUnit.sgUnitInfo.critRate * 100;
		}
		else if( abillityType == AbillityType.sightRange ){
			return  mUnit.sgUnitInfo.sightRange;
		}
		else if( abillityType == AbillityType.speedOnRoad ){
			return  mUnit.sgUnitInfo.speedOnRoad;
		}
		else if( abillityType == AbillityType.dodgeRate ){
			return  mUnit.sgUnitInfo.dodgeRate * 100;
        }
        else if (abillityType == AbillityType.attackFrequency)
        {
            return mUnit.sgUnitInfo.attackFrequency;
        }
		else if( abillityType == AbillityType.costTroops ){
			return  mUnit.DicBattleUnitData.costTroops;
		}
		else if( abillityType == AbillityType.updateRewardExp ){
			return  mUnit.DicBattleUnitData.updateRewardExp;
		}
        else if (abillityType == AbillityType.fighting)
        {
            return mUnit.Fighting;
        }
		return 0;
	}
	/// <summary>
	/// Returns the flat addition for the stat from the unit's Addition properties. costTroops,
	/// updateRewardExp and any unhandled member give 0. SetupExtraValues compares this total
	/// against the summed per-source bonuses.
	/// </summary>
	float GetExtraValue(){
		if (mUnit == null || abillityType  == AbillityType.None)
			return 0;
		if (abillityType ==  AbillityType.attackDamage) {
			return  mUnit.AttackDamageAddition;
		}
		else if( abillityType ==  AbillityType.frontArmor  ) {
			return  mUnit.FrontArmorAddition;
		}
		else if(abillityType ==  AbillityType.sideArmor          ){
			return  mUnit.SideArmorAddition;
		}
		else if(abillityType ==  AbillityType.Health             ){
			return  mUnit.HealthAddition;
		}
		else if( abillityType ==  AbillityType.accurateRate       ){
			return  mUnit.AccurateRateAddition;
		}
		else if( abillityType ==  AbillityType.attackRange      ){
			return  mUnit.AttackRangeAddition;
		}
		else if( abillityType ==  AbillityType.critRate          ){
			return  mUnit.CritRateAddition;
		}
		else if( abillityType ==  AbillityType.sightRange        ){
			return  mUnit.SightRangeAddition;
		}
		else if( abillityType ==  AbillityType.speedOnRoad       ){
			return  mUnit.SpeedOnRoadAddition;
		}
		else if( abillityType ==  AbillityType.dodgeRate        ){
			return  mUnit.DodgeRateAddition;
		}
		else if( abillityType ==  AbillityType.attackFrequency   ){
			return  mUnit.AttackFrequencyAddition;
		}
		else if( abillityType ==  AbillityType.costTroops        ){
			return  0;
		}
		else if( abillityType ==  AbillityType.updateRewardExp   ){
			return  0;
		}
		return 0;
	}
	/// <summary>
	/// Builds extraValue as the sum of eight source percentages and keeps each share in its own
	/// field, then checks the sum against the unit's total addition. Call it after an update has
	/// set mUnit and basicValue, because the percentage conversion divides by basicValue and the
	/// source getters read mUnit.
	/// </summary>
	public void SetupExtraValues(){
		if (hideExtraDetial) {
			extraValue = 0;
			return;
		}
  		float ext = GetExtraValue();
		// For flat stats the addition becomes a percentage of the base: a base of 200 with an
		// addition of 50 gives 25. Rate stats are left as they are, and a base of 0 skips the
		// division so it never divides by zero.
		if (!IsThreePercent () && basicValue > 0) {
			ext = (ext / this.basicValue) * 100;
		}
 		// Each chained assignment stores one source's share in its field and adds it to the
 		// running total in the same step.
 		this.extraValue = this.extraValueTech = GetExtraVlaueTech();
		extraValue += this.extraValueParts = GetExtraVlaueParts();
		extraValue += this.extraValueMedal = GetExtraVlaueMedal ();
 		extraValue += this.extraValueBuff = GetExtraVlaueBuff();
 		extraValue += this.extraValueStragic = GetExtraVlaueStragics();
		extraValue += this.extraValueVIP = GetExtraVlaueVIP();
		extraValue += this.extraValueCorps = GetExtraVlaueCorps();
		extraValue += this.extraValueMallMdedal = GetExtraVlaueMallMedal();
		// Worked example: if the sources sum to 20 and ext is 25, the skill share becomes 5 and
		// extraValue becomes 25. If ext is 18, extraValue stays 20 and the skill share is 0.
		if (ext > this.extraValue) {
			// 因为technology配置表里里的值发生错误,导致与面板不符
			// 同时战斗数据和联盟功能数值不符，所以这里出此下策用面板值计算完把技能添进来！
			this.extraValueSkill = Mathf.Clamp(ext - extraValue, 0, float.MaxValue);
			extraValue =  Mathf.Clamp(ext, 0, float.MaxValue);
		} else {
			this.extraValueSkill = 0;
		}
	}
	/// <summary>
	/// Clears the stored numbers before a new unit is shown and picks the numeric format from
	/// Float.
	/// </summary>
	void Reset(){
        basicValue = 0;
		extraValue = 0;
		extraValueTech = 0;
		extraValueParts = 0;
		extraValueStragic = 0;
		extraValueMedal = 0;
		extraValueBuff = 0;
		extraValueSkill = 0;
		extraValueCorps = 0;
        if (Float == 1)
        {
            format = "F1";
        }
        else if (Float > 1)
        {
            format = "F2";
        }
    }

    /// <summary>
    /// True for the three rate stats (accuracy, crit, dodge). They are shown with a percent sign
    /// and take their bonus as percentage points rather than as a share of the base.
    /// </summary>
    public bool IsThreePercent()
    {
        return  abillityType == AbillityType.accurateRate  || abillityType == AbillityType.critRate || abillityType == AbillityType.dodgeRate;
    }

    string format = "F0";//格式化文本(需要显示几位小数)
	/// <summary>
	/// Builds the value text, using NGUI's [00FF00] colour markup for the bonus. Rate stats always
	/// use "F0" and show the bonus only above 0.01, so a base of 15 with a bonus of 5 gives "15%
	/// [00FF00]+5%". Flat stats use the row's format and show extraValue as it is: with "F1", a
	/// base of 120 and a bonus of 30 give "120.0[00FF00]+30.0".
	/// </summary>
	string FormatString(){
		if (hideExtraDetial) {
            if (IsThreePercent())
            {
                return basicValue.ToString(format) + "%";
            }
            else return basicValue.ToString(format);
		}
        if (IsThreePercent())
        {
			return basicValue.ToString("F0") + (extraValue > .01f   ? ("% " + "[00FF00]+" + extraValue.ToString("F0") + "%"): "%" );
        }
        else return basicValue.ToString(format) + (   extraValue > 0  ?("[00FF00]+" + extraValue.ToString(format)) : string.Empty);
	}

	/// <summary>
	/// Writes the base with default float formatting, not the row's format, plus a whole-number
	/// bonus. Unlike FormatString it adds no percent signs for rate stats.
	/// </summary>
	public void FormatValueString(){
		if (labelTxt != null) {
			labelTxt.text = string.Empty + basicValue + ( extraValue > 0  ?("[00FF00]+" + extraValue.ToString("F0")) : string.Empty);
		}
	}

    /// <summary>
    /// Like FormatString, but for flat stats the green part turns extraValue from a percentage into
    /// an absolute amount. A base of 200 with a 25 percent bonus shows "200.0[00FF00]+50.0" under
    /// "F1". Rate stats keep their percentage-point bonus.
    /// </summary>
    public void FormatExtraValueString()
    {
		if (labelTxt == null)
			return;
		if(IsThreePercent()){
			labelTxt.text = basicValue.ToString("F0") + (extraValue > .01f   ? ("% " + "[00FF00]+" + extraValue.ToString("F0") + "%"): "%" );
		}
		else	labelTxt.text = basicValue.ToString(format) + (   extraValue > 0  ?("[00FF00]+" + (extraValue * basicValue/100).ToString(format)) : string.Empty);
	}

    /// <summary>
    /// Returns the bonus percentage as text, or "0" when either the bonus or the base is zero.
    /// </summary>
    string FormatExtraPercent(float extra){
		if (extra == 0 || basicValue == 0)
			return "0";

		return extra.ToString(format);
	}

	/// <summary>
	/// Turns a percentage bonus into an absolute amount of the base: 25 of a 200 base gives "50.0"
	/// with "F1". A zero bonus returns "0" without formatting.
	/// </summary>
	string FormatExtraValue(float val , string Format = "F0"){
		if (val == 0)
			return "0";
		return (val * basicValue / 100).ToString(Format);
	}

	/// <summary>
	/// Returns the text for one bonus amount, suited to a breakdown line. Flat stats get both the
	/// percentage and the absolute amount: Health with a base of 200 and extra of 25 under "F1"
	/// gives "+25.0%（+50.0）". Rate stats get "+N%". None, attackFrequency, costTroops and any
	/// unlisted stat get a localized fallback word from LocalConfigManager.
	/// </summary>
	public string GetFormatExtraString(float extra){
		switch (this.abillityType) {
		case AbillityType.None:
		case AbillityType.attackFrequency:
		case AbillityType.costTroops:
            return LocalConfigManager.Instance.GetScriptWordByID(80000097, "无加成"); 
		case  AbillityType.Health :              
		case  AbillityType.attackDamage:         
		case  AbillityType.frontArmor :          
		case  AbillityType.sideArmor:            
		case  AbillityType.attackRange :         
		case  AbillityType.sightRange :          
		case  AbillityType.speedOnRoad :   
			return string.Format ("+{0}%（+{1}）",FormatExtraPercent(extra) ,FormatExtraValue(extra,"F1"));
		case  AbillityType.accurateRate :
        case AbillityType.dodgeRate:  
        case AbillityType.critRate: 
			return "+" + extra.ToString("F0") + "%";

		default:
            return LocalConfigManager.Instance.GetScriptWordByID(80000098, "未加成"); 
		}
	}


    /// <summary>
    /// Chooses the icon sprite. Most stats ask PartsData for an icon using the same category
    /// numbers as GetExtraVlaueParts together with the unit type. frontArmor, sideArmor,
    /// attackFrequency, costTroops, updateRewardExp and fighting use fixed sprite names. Health
    /// passes 0 instead of the unit type, so its icon does not vary by unit. The method reads
    /// mUnit.type, so the unit must be set.
    /// </summary>
    void SetAbillityIcon()
    {
        if (abillityType == AbillityType.None || spriteIcon == null)
            return;
        if (abillityType == AbillityType.attackDamage)
        {
            spriteIcon.spriteName = PartsData.GetEffectTypeIcon(1, mUnit.type);
        }
        else if (abillityType == AbillityType.frontArmor)
        {
            spriteIcon.spriteName = "Icon_qianzhuangjia";
        }
        else if (abillityType == AbillityType.sideArmor)
        {
            spriteIcon.spriteName = "Icon_houzhuangjia";
        }
        else if (abillityType == AbillityType.Health)
        {
            spriteIcon.spriteName = PartsData.GetEffectTypeIcon(3, 0);
        }
        else if (abillityType == AbillityType.accurateRate)
        {
            spriteIcon.spriteName = PartsData.GetEffectTypeIcon(4, mUnit.type);
        }
        else if (abillityType == AbillityType.attackRange)
        {
            spriteIcon.spriteName = PartsData.GetEffectTypeIcon(5, mUnit.type);
        }
        else if (abillityType == AbillityType.critRate)
        {
            spriteIcon.spriteName = PartsData.GetEffectTypeIcon(6, mUnit.type);
        }
        else if (abillityType == AbillityType.sightRange)
        {
            spriteIcon.spriteName = PartsData.GetEffectTypeIcon(7, mUnit.type);
        }
        else if (abillityType == AbillityType.speedOnRoad)
        {
            spriteIcon.spriteName = PartsData.GetEffectTypeIcon(8, mUnit.type);
        }
        else if (abillityType == AbillityType.dodgeRate)
        {
            spriteIcon.spriteName = PartsData.GetEffectTypeIcon(9, mUnit.type);
        }
        else if (abillityType == AbillityType.attackFrequency)
        {
            spriteIcon.spriteName = "Icon_shesu";
        }
        else if (abillityType == AbillityType.costTroops)
        {
            spriteIcon.spriteName = "兵力";
        }
        else if (abillityType == AbillityType.updateRewardExp)
        {
            spriteIcon.spriteName = "Icon_EXP";
        }
        else if (abillityType == AbillityType.fighting)
        {
            spriteIcon.spriteName = "Icon_zhanli";
        }
    }

    /// <summary>
    /// Writes the localized stat name looked up by ID, with the given string as the fallback.
    /// attackDamage and Health pick a different ID for unit types 1, 2 and 3 and a generic one for
    /// any other type. Stats not listed leave the old name in place, and None clears it.
    /// </summary>
    void SetAbillityName()
    {
        if (labelName == null)
            return;
        if (abillityType == AbillityType.None)
        {
            labelName.text = string.Empty;
        }
        else if (abillityType == AbillityType.attackDamage)
        {
            if (mUnit.type == 1)
            {
                labelName.text = LocalConfigManager.Instance.GetScriptWordByID(80000100, "士兵攻击");
            }
            else if (mUnit.type == 2)
            {
                labelName.text = LocalConfigManager.Instance.GetScriptWordByID(80000101, "坦克攻击");
            }
            else if (mUnit.type == 3)
            {
                labelName.text = LocalConfigManager.Instance.GetScriptWordByID(80000102, "火炮攻击");
            }
            else
            {
                labelName.text = LocalConfigManager.Instance.GetScriptWordByID(80000028, "攻击");
            }
            
        }
        else if (abillityType == AbillityType.frontArmor)
        {
            labelName.text = LocalConfigManager.Instance.GetScriptWordByID(80000103, "前装甲"); ;
        }
        else if (abillityType == AbillityType.sideArmor)
        {
            labelName.text = LocalConfigManager.Instance.GetScriptWordByID(80000104, "后装甲"); ;
        }
        else if (abillityType == AbillityType.Health)
        {
            if (mUnit.type == 1)
            {
                labelName.text = LocalConfigManager.Instance.GetScriptWordByID(80000105, "士兵生命"); ;
            }
            else if (mUnit.type == 2)
            {
                labelName.text = LocalConfigManager.Instance.GetScriptWordByID(80000106, "坦克生命"); ;
            }
            else if (mUnit.type == 3)
            {
                labelName.text = LocalConfigManager.Instance.GetScriptWordByID(80000107, "火炮生命"); ;
            }
            else
            {
                labelName.text = LocalConfigManager.Instance.GetScriptWordByID(80000030, "生命"); ;
            }
        }
        else if (abillityType == AbillityType.accurateRate)
        {
            labelName.text = LocalConfigManager.Instance.GetScriptWordByID(80000031, "精准率"); ;
        }
        else if (abillityType == AbillityType.attackRange)
        {
            labelName.text = LocalConfigManager.Instance.GetScriptWordByID(80000108, "攻击范围"); ;
        }
        else if (abillityType == AbillityType.critRate)
        {
            labelName.text = LocalConfigManager.Instance.GetScriptWordByID(80000033, "暴击率"); ;
        }
        else if (abillityType == AbillityType.sightRange)
        {
            labelName.text = LocalConfigManager.Instance.GetScriptWordByID(80000034, "视野"); ;
        }
        else if (abillityType == AbillityType.speedOnRoad)
        {
            labelName.text = LocalConfigManager.Instance.GetScriptWordByID(80000035, "移动速度"); ;
        }
        else if (abillityType == AbillityType.dodgeRate)
        {
            labelName.text = LocalConfigManager.Instance.GetScriptWordByID(80000036, "躲避率"); ;
        }
        else if (abillityType == AbillityType.attackFrequency)
        {
            labelName.text = LocalConfigManager.Instance.GetScriptWordByID(80000109, "射速"); ;
        }
        else if (abillityType == AbillityType.costTroops)
        {
            labelName.text = LocalConfigManager.Instance.GetScriptWordByID(80000099, "兵力"); ;
        }
        else if (abillityType == AbillityType.updateRewardExp)
        {
            labelName.text = LocalConfigManager.Instance.GetScriptWordByID(80000110, "经验"); ;
        }
        else if (abillityType == AbillityType.fighting)
        {
            labelName.text = LocalConfigManager.Instance.GetScriptWordByID(80000586, "战力"); ;
        }
    }

    /// <summary>
    /// Returns the gain from the current to the next level as the next base minus the current base.
    /// Rate stats are scaled by 100, so crit going from 0.10 to 0.12 gives 2. A drop gives a
    /// negative number, which FormatString does not show because it prints only positive bonuses.
    /// </summary>
    float GetExtraValueLevelUp()
    {
        if (abillityType == AbillityType.None || mUnitNext == null)
            return 0;
        if (abillityType == AbillityType.attackDamage)
        {
            return  mUnitNext.AttackDamageBasic - mUnit.AttackDamageBasic;
        }
        else if (abillityType == AbillityType.frontArmor)
        {
            return mUnitNext.FrontArmorBasic - mUnit.FrontArmorBasic;
        }
        else if (abillityType == AbillityType.sideArmor)
        {
            return mUnitNext.SideArmorBasic - mUnit.SideArmorBasic;
        }
        else if (abillityType == AbillityType.Health)
        {
            return mUnitNext.HealthBasic - mUnit.HealthBasic;
        }
        else if (abillityType == AbillityType.accurateRate)
        {
            return (mUnitNext.AccurateRateBasic - mUnit.AccurateRateBasic) * 100;
        }
        else if (abillityType == AbillityType.attackRange)
        {
            return mUnitNext.AttackRangeBasic - mUnit.AttackRangeBasic;
        }
        else if (abillityType == AbillityType.critRate)
        {
            return (mUnitNext.CritRateBasic - mUnit.CritRateBasic) * 100;
        }
        else if (abillityType == AbillityType.sightRange)
        {
            return mUnitNext.SightRangeBasic - mUnit.SightRangeBasic;
        }
        else if (abillityType == AbillityType.speedOnRoad)
        {
            return mUnitNext.SpeedOnRoadBasic - mUnit.SpeedOnRoadBasic;
        }
        else if (abillityType == AbillityType.dodgeRate)
        {
            return (mUnitNext.DodgeRateBasic - mUnit.DodgeRateBasic) * 100;
        }
        else if (abillityType == AbillityType.attackFrequency)
        {
            return mUnitNext.AttackFrequencyBasic - mUnit.AttackFrequencyBasic;
        }
        else if (abillityType == AbillityType.costTroops)
        {
            return mUnitNext.CostTroopsBasic - mUnit.CostTroopsBasic;
        }
        return 0;
    }
	/// <summary>
	/// Returns the corps bonus for attack, both armors and health, fetched from CorpsData for the
	/// unit type. Other stats give 0.
	/// </summary>
	float GetExtraVlaueCorps(){
        // Unit type 7 is looked up as type 2 here and in the tech and parts getters, so both types
        // share the same bonus entries.
        int type = mUnit.type;
        if (type == 7)
            type = 2;
		if (abillityType == BattleUnitAbilityItem.AbillityType.None)
			return 0;
		if (abillityType == BattleUnitAbilityItem.AbillityType.attackDamage) {
			return  CorpsData.Instance.GetUnitCropsExtraValue(type).attackDamage;
		}
		else if( abillityType ==  BattleUnitAbilityItem.AbillityType.frontArmor  ) {
			return  CorpsData.Instance.GetUnitCropsExtraValue(type).frontArmor;
		}
		else if(abillityType ==  BattleUnitAbilityItem.AbillityType.sideArmor          ){
			return  CorpsData.Instance.GetUnitCropsExtraValue(type).sideArmor;
		}
		else if(abillityType ==  BattleUnitAbilityItem.AbillityType.Health             ){
			return  CorpsData.Instance.GetUnitCropsExtraValue(type).health;
		}
		return 0;
	}
	/// <summary>
	/// Returns the tech bonus keyed by a base ID plus the unit type: 500 for attack, 600 for either
	/// armor and 400 for health, so attack on a type 1 unit reads tech 501. A missing tech gives 0,
	/// and only its techEffectValue1 is used.
	/// </summary>
	float GetExtraVlaueTech(){
        int type = mUnit.type;
        if (type == 7)
            type = 2;
 		if (abillityType == BattleUnitAbilityItem.AbillityType.None)
			return 0;
		if (abillityType == BattleUnitAbilityItem.AbillityType.attackDamage) {
			Player_Tech_Res.Tech tech = TechData.Instance.GetTechAffect(500 + type);
			return tech == null ? 0 : tech.techEffectValue1;
		}
		else if( abillityType ==  BattleUnitAbilityItem.AbillityType.frontArmor  ) {
			Player_Tech_Res.Tech tech = TechData.Instance.GetTechAffect(600 + type);
			return tech == null ? 0 : tech.techEffectValue1;
		}
		else if(abillityType ==  BattleUnitAbilityItem.AbillityType.sideArmor          ){
			Player_Tech_Res.Tech tech = TechData.Instance.GetTechAffect(600 + type);
			return tech == null ? 0 : tech.techEffectValue1;
		}
		else if(abillityType ==  BattleUnitAbilityItem.AbillityType.Health             ){
			Player_Tech_Res.Tech tech = TechData.Instance.GetTechAffect(400 + type);
			return tech == null ? 0 : tech.techEffectValue1;
		}
 		return 0;
	}
	/// <summary>
	/// Returns the parts bonus: it asks PartsData for the assembled item of a category and unit
	/// type and returns its effectPercent, or 0 if there is none.
	/// </summary>
	float GetExtraVlaueParts(){
		// 1 attack damage 
		// 2 frontArmor sideArmor 
		// 3 Health 
		// 4 accurateRate 
		// 5 attackRange
		// 6 critRate
		// 7 sightRange
		// 8 speedOnRoad
		// 9 dodgeRate

		int type = mUnit.type;
		if (type == 7) {
			type = 2;
		}
 		if (abillityType == BattleUnitAbilityItem.AbillityType.None)
			return 0;
		if (abillityType == BattleUnitAbilityItem.AbillityType.attackDamage) {
			PartsData.PartsItemData dat = PartsData.Instance.GetItemAssemed( 1, type);
			return dat == null ? 0 : dat.effectPercent;
		}
		else if( abillityType ==  BattleUnitAbilityItem.AbillityType.frontArmor  ) {
			PartsData.PartsItemData dat = PartsData.Instance.GetItemAssemed( 2, type);
			return dat == null ? 0 : dat.effectPercent;
		}
		else if(abillityType ==  BattleUnitAbilityItem.AbillityType.sideArmor          ){
			PartsData.PartsItemData dat = PartsData.Instance.GetItemAssemed( 2, type);
			return dat == null ? 0 : dat.effectPercent;
		}
		else if(abillityType ==  BattleUnitAbilityItem.AbillityType.Health             ){
			PartsData.PartsItemData dat = PartsData.Instance.GetItemAssemed( 3, type);
			return dat == null ? 0 : dat.effectPercent;
		}
		else if( abillityType ==  BattleUnitAbilityItem.AbillityType.accurateRate       ){
			PartsData.PartsItemData dat = PartsData.Instance.GetItemAssemed( 4, type);
			return dat == null ? 0 : dat.effectPercent;
		}
		else if( abillityType ==  BattleUnitAbilityItem.AbillityType.attackRange      ){
			PartsData.PartsItemData dat = PartsData.Instance.GetItemAssemed( 5, type);
			return dat == null ? 0 : dat.effectPercent;
		}
		else if( abillityType ==  BattleUnitAbilityItem.AbillityType.critRate          ){
			PartsData.PartsItemData dat = PartsData.Instance.GetItemAssemed( 6, type);
			return dat == null ? 0 : dat.effectPercent;
		}
		else if( abillityType ==  BattleUnitAbilityItem.AbillityType.sightRange        ){
			PartsData.PartsItemData dat = PartsData.Instance.GetItemAssemed( 7, type);
			return dat == null ? 0 : dat.effectPercent;
		}
		else if( abillityType ==  BattleUnitAbilityItem.AbillityType.speedOnRoad       ){
			PartsData.PartsItemData dat = PartsData.Instance.GetItemAssemed( 8, type);
			return dat == null ? 0 : dat.effectPercent;
		}
		else if( abillityType ==  BattleUnitAbilityItem.AbillityType.dodgeRate        ){
			PartsData.PartsItemData dat = PartsData.Instance.GetItemAssemed( 9, type);
			return dat == null ? 0 : dat.effectPercent;
		}
 		return 0;
	}
	/// <summary>
	/// Returns the strategic bonus. Each of the six listed stats maps to a strategic effect ID, and
	/// the effectValue of every returned entry is summed. Other stats leave data null and give 0,
	/// as does an empty list. The result does not depend on the unit type.
	/// </summary>
	float GetExtraVlaueStragics(){
		if (abillityType == BattleUnitAbilityItem.AbillityType.None)
			return 0;

	 
		List<DicStrategic> data = null;
		if (abillityType == BattleUnitAbilityItem.AbillityType.accurateRate) {
			data = GameDataManager.Instance.strategicData.GetStragicEffect(7);
		}
		else if( abillityType ==  BattleUnitAbilityItem.AbillityType.attackRange  ) {
			data = GameDataManager.Instance.strategicData.GetStragicEffect(5);

		}
		else if( abillityType ==  BattleUnitAbilityItem.AbillityType.critRate  ) {
			data = GameDataManager.Instance.strategicData.GetStragicEffect(9);
		}
		else if( abillityType ==  BattleUnitAbilityItem.AbillityType.sightRange  ) {
			data = GameDataManager.Instance.strategicData.GetStragicEffect(4);

		}
		else if( abillityType ==  BattleUnitAbilityItem.AbillityType.speedOnRoad  ) {
			data = GameDataManager.Instance.strategicData.GetStragicEffect(3);
		}
		else if( abillityType ==  BattleUnitAbilityItem.AbillityType.dodgeRate  ) {
			data = GameDataManager.Instance.strategicData.GetStragicEffect(8);
		}
 		if(data == null)
			return 0;
		float val = 0;
		foreach (DicStrategic s  in data) {
			val += s.effectValue;

		}
		return val;
	}
	float GetExtraVlaueMedal(){
		if (abillityType == BattleUnitAbilityItem.AbillityType.None)
			return 0;
		if (abillityType != BattleUnitAbilityItem.AbillityType.attackDamage &&
			abillityType != BattleUnitAbilityItem.AbillityType.frontArmor &&
                abillityType != BattleUnitAbilityItem.AbillityType.sideArmor &&
			abillityType != BattleUnitAbilityItem.AbillityType.Health)return 0;
		// Only medals granted to this unit's battleUnitId count.
		List<DicMedal>  medals = MedalData.Instance.GetGrantedDicMedals(mUnit.battleUnitId);
        int attackDamage = 0;
        int UnitInfo  = 0;
        int frontArmor = 0;

        // Each medal adds to one total according to its type: 2 for attack, 1 for health (the
        // UnitInfo total) and 3 for armor. Other types are ignored, and both armor rows return the
        // same type 3 total.
        foreach(DicMedal da in medals){
			attackDamage += (da.type == 2 ? da.effectValue : 0);
            UnitInfo += (da.type == 1 ? da.effectValue : 0);
            frontArmor += (da.type == 3 ? da.effectValue : 0);
        }
		if( abillityType == BattleUnitAbilityItem.AbillityType.attackDamage)
			return attackDamage;
		else if( abillityType == BattleUnitAbilityItem.AbillityType.frontArmor)
			return frontArmor;
		else if( abillityType == BattleUnitAbilityItem.AbillityType.sideArmor)
            return frontArmor;
        else if (abillityType == BattleUnitAbilityItem.AbillityType.Health)
            return UnitInfo;
        return 0;
	}
    /// <summary>
    /// Returns the buff bonus: the percent of the buff for the unit's army type plus the percent of
    /// the buff for all armies, so 10 and 5 give 15. Unit type 1 maps to MILITARY, 2 or 7 to TANK
    /// and 3 to CANNON, and any other type stays MILITARY. Stats other than attack, armor and
    /// health find no buff and give 0.
    /// </summary>
    float GetExtraVlaueBuff()
    {
        BufferData.armyType type = BufferData.armyType.MILITARY;
        if (mUnit.type == 1)
        {
            type = BufferData.armyType.MILITARY;
        }
        else if (mUnit.type == 2 || mUnit.type == 7)
        {
            type = BufferData.armyType.TANK;
        }
        else if (mUnit.type == 3)
        {
            type = BufferData.armyType.CANNON;
        }
        if (abillityType == AbillityType.None)
            return 0;
        BufferData.MallBuff armyTypeBuff = null;
        BufferData.MallBuff et = null;
        if ( abillityType == BattleUnitAbilityItem.AbillityType.attackDamage)
        {
            armyTypeBuff = BufferData.Instance.GetArmyBuff(type, BufferData.dayBuff.atteck);
            et = BufferData.Instance.GetArmyBuff(BufferData.armyType.ALL, BufferData.dayBuff.atteck);
        }
        else if (abillityType == BattleUnitAbilityItem.AbillityType.frontArmor || abillityType == BattleUnitAbilityItem.AbillityType.sideArmor)
        {
            armyTypeBuff = BufferData.Instance.GetArmyBuff(type, BufferData.dayBuff.defence);
            et = BufferData.Instance.GetArmyBuff(BufferData.armyType.ALL, BufferData.dayBuff.defence);
        }
        else if ( abillityType == BattleUnitAbilityItem.AbillityType.Health)
        {
            armyTypeBuff = BufferData.Instance.GetArmyBuff(type, BufferData.dayBuff.health);
            et = BufferData.Instance.GetArmyBuff(BufferData.armyType.ALL, BufferData.dayBuff.health);
        }
        int pert = 0;
        if (armyTypeBuff != null)
        {
            pert += (armyTypeBuff.pecent);
        }
        if (et != null)
        {
            pert += (et.pecent);
        }
        return pert;
    }
    /// <summary>
    /// Returns the VIP bonus from the current VIP info. Stored fractions are multiplied by 100, so
    /// 0.05 becomes 5 and matches the other sources' percentages. Missing info gives 0.
    /// </summary>
    float GetExtraVlaueVIP()
    {
        if (abillityType == BattleUnitAbilityItem.AbillityType.None)
            return 0;
       DicVipInfo info = GameDataManager.Instance.vipData.GetVIPInfo();
        if (abillityType == BattleUnitAbilityItem.AbillityType.attackDamage)
        {
            return info == null ? 0 : info.attackAdd * 100;
        }
        else if (abillityType == BattleUnitAbilityItem.AbillityType.frontArmor || abillityType == BattleUnitAbilityItem.AbillityType.sideArmor)
        {
            return info == null ? 0 : info.defenseAdd * 100; ;
        }
        else if (abillityType == BattleUnitAbilityItem.AbillityType.Health)
        {
            return info == null ? 0 : info.lifeAdd * 100;
        }
        return 0;
    }
    /// <summary>
    /// Returns the mall medal bonus, which is 0 until the medal is bought. Both armor rows use
    /// armorAdd.
    /// </summary>
    float GetExtraVlaueMallMedal()
    {
        MedalData.MallMedalInfoData mallMedalInfo =MedalData.Instance.mallMedalInfo;
        if (abillityType == BattleUnitAbilityItem.AbillityType.None || !mallMedalInfo.IsBought)
            return 0;
        if (abillityType == BattleUnitAbilityItem.AbillityType.attackDamage)
        {
            return mallMedalInfo.DicMallMedal.attackAdd;
        }
        else if (abillityType == BattleUnitAbilityItem.AbillityType.frontArmor)
        {
            return mallMedalInfo.DicMallMedal.armorAdd;
        }
        else if (abillityType == BattleUnitAbilityItem.AbillityType.sideArmor)
        {
            return mallMedalInfo.DicMallMedal.armorAdd;
        }
        else if (abillityType == BattleUnitAbilityItem.AbillityType.Health)
        {
            return mallMedalInfo.DicMallMedal.healthAdd;
        }
        return 0;
    }

	/// <summary>
	/// The first update sets this to false, so the event is registered only once per instance.
	/// </summary>
	bool isinit = true;
    /// <summary>
    /// ChangeUnitInfo callback. It ignores its arguments and only plays the highlight tweens.
    /// </summary>
    void changeUnitInfo(params object[] data)
    {
        playTween();
    }
    /// <summary>
    /// Plays the value label's scale and color tweens forward and queues a reverse on finish, so
    /// they return to rest. It then shows "+" and the current value text on the pop label and
    /// restarts that label's position and alpha tweens from the beginning. If a tween is missing on
    /// a label the method returns at that point, so a missing scale or color tween on the value
    /// label also skips the pop label.
    /// </summary>
    void playTween()
    {
        if (labelTxt != null)
        {
            TweenScale ts = labelTxt.GetComponent<TweenScale>();
            TweenColor tc = labelTxt.GetComponent<TweenColor>();
            if (ts == null || tc == null)
            {
                return;
            }
            ts.PlayForward();
            EventDelegate.Add(ts.onFinished, () =>
            {
                ts.PlayReverse();
            });
            tc.PlayForward();
            EventDelegate.Add(tc.onFinished, () =>
            {
                tc.PlayReverse();
            });

        }
        if (poplabelName!= null )
        {
			poplabelName.text = "+" + labelTxt.text;
			TweenPosition tp = poplabelName.GetComponent<TweenPosition>();
			TweenAlpha ta = poplabelName.GetComponent<TweenAlpha>();
			if (tp == null || ta == null) {
				return;
			}
			tp.ResetToBeginning();
		    tp.PlayForward();

            ta.ResetToBeginning();
            ta.PlayForward();

        }
    }

	/// <summary>
	/// Unregisters the callback so the destroyed row is not called on later events. The call is
	/// skipped when the manager instance is null.
	/// </summary>
	void OnDestroy(){
		if(ObserverManager.Instance != null)
            ObserverManager.Instance.UnRegister(ObserverManager.EType.ChangeUnitInfo, changeUnitInfo);
    }

}
