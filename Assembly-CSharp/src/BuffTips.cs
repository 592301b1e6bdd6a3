/*
 * Shows a tip panel for the buff icon this component sits on. A click reads the icon's GameObject
 * name, clears the shared selection in BufferData and fills the bufftips panel. For a factory icon
 * it shows one production buff; for a daily-buff icon it lists every active mall buff of that
 * kind, with text from LocalConfigManager. BufferData's buffdata_currFunctionType and
 * buffdata_currdb hold the selection opened last. Update rewrites the countdown each frame only
 * while the panel is visible and that shared selection is None or matches this instance's own. A
 * CameraNotHitUI event hides the panel.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;

public class BuffTips : MonoBehaviour
{
    public Transform bufftips;
    public UILabel tiplabel;
    /// <summary>
    /// Factory type whose production buff this instance shows; None when it shows a daily buff or
    /// nothing.
    /// </summary>
    private BuildingData.EBuildingFunctionType currFunctionType = BuildingData.EBuildingFunctionType.None;
    public Transform tipbg;
    GameObject buffcontainer;
    GameObject parentContainer;
    public UISprite tipsBg;

    /// <summary>
    /// Daily-buff kind this instance shows; none when it shows a factory buff or nothing. OnClick
    /// keeps at most one of this field and currFunctionType set.
    /// </summary>
    private BufferData.dayBuff currdb = BufferData.dayBuff.none;
    /// <summary>
    /// Localized resource name saved by showBufftips, so Update can rebuild the same text with a
    /// fresh remaining time.
    /// </summary>
    private string currString = string.Empty;
    static Dictionary<string, int> bmk; 

    void Start()
    {
        buffcontainer = GameObject.Find("PlayerBuff");
        parentContainer = GameObject.Find("container_" + this.name);
        currFunctionType = BuildingData.EBuildingFunctionType.None;
        currdb = BufferData.dayBuff.none;
        // Any CameraNotHitUI event only hides the panel and leaves the current selection fields as
        // they are.
        ObserverManager.Instance.Register(ObserverManager.EType.CameraNotHitUI, UpdateCameraMove);
    }

    private void UpdateCameraMove(object o)
    {
        bufftips.gameObject.SetActive(false);
    }
    void OnDestroy()
    {
        // With no ObserverManager instance, there is nothing to unregister from, so it returns.
        if (ObserverManager.Instance == null)
        {
            return;
        }
        ObserverManager.Instance.UnRegister(ObserverManager.EType.CameraNotHitUI, UpdateCameraMove);
    }

    void OnClick()
    {
        // Every click first hides the panel and clears both local and shared selections. An icon
        // name not listed below therefore leaves the panel closed.
        bufftips.gameObject.SetActive(false);
        currFunctionType = BuildingData.EBuildingFunctionType.None;
        currdb = BufferData.dayBuff.none;
        // Clearing the shared fields lets the show methods below claim them for this instance,
        // which decides which instance's Update may refresh the label.
        BufferData.Instance.buffdata_currFunctionType = BuildingData.EBuildingFunctionType.None;
        BufferData.Instance.buffdata_currdb = BufferData.dayBuff.none;

        // The icon's own GameObject name picks the buff: the four factory names use showBufftips,
        // the three daily names use showDayBufftips. The first argument of GetScriptWordByID is a
        // text ID, and the string is the text used with it.
        switch (transform.gameObject.name)
        {
            case "buff_jinbi":
                currFunctionType = BuildingData.EBuildingFunctionType.GoldFactory;
                showBufftips(LocalConfigManager.Instance.GetScriptWordByID(80000111,"金币"), BuildingData.EBuildingFunctionType.GoldFactory);
 
                break;
            case "buff_stone":
                currFunctionType = BuildingData.EBuildingFunctionType.StoneFactory;
                showBufftips(LocalConfigManager.Instance.GetScriptWordByID(80000112,"矿产"), BuildingData.EBuildingFunctionType.StoneFactory);
                 
                break;
            case "buff_oil":
                currFunctionType = BuildingData.EBuildingFunctionType.OilFactory;
                showBufftips(LocalConfigManager.Instance.GetScriptWordByID(80000021,"石油"), BuildingData.EBuildingFunctionType.OilFactory);
                 
                break;
            case "buff_gangcai":
                currFunctionType = BuildingData.EBuildingFunctionType.IronFactory;
                showBufftips(LocalConfigManager.Instance.GetScriptWordByID(80000019,"钢材"), BuildingData.EBuildingFunctionType.IronFactory);
                 
                break;
            case "buff_shengming":
                currdb = BufferData.dayBuff.health;
                showDayBufftips(BufferData.dayBuff.health);
                 
                break;
            case "buff_gongji":
                currdb = BufferData.dayBuff.atteck;
                showDayBufftips(BufferData.dayBuff.atteck);
                 
                break;
            case "buff_hujia":
                currdb = BufferData.dayBuff.defence;
                showDayBufftips(BufferData.dayBuff.defence);
                 
                break;
            // The hidetip icon only closes the panel, which was already hidden above.
            case "hidetip":
                bufftips.gameObject.SetActive(false);
                break;
            default:
                break;
        }

    }

    /// <summary>
    /// Fills the panel for one factory's production buff. It looks up the mall buff keyed by the
    /// integer value of that factory's resource type and appends its remaining time, formatted by
    /// HelpUtil, after the resource name.
    /// </summary>
    private void showBufftips(string strs, BuildingData.EBuildingFunctionType FunctionType)
    {
        // Saved before strs is extended, so currString keeps the bare name and Update does not
        // append the text a second time.
        currString = strs;
        currFunctionType = FunctionType;
        bufftips.gameObject.SetActive(true);
        BufferData.MallBuff db = BufferData.Instance.GetMallBuff((int)BuildingData.Instance.GetResourceType(FunctionType));
        strs = strs + LocalConfigManager.Instance.GetScriptWordByID(80001050,"生产效率提升[-][ff0000]100%[-]每小时\n剩余时间：[-][ff0000]") + HelpUtil.GetTimeFormatInSeconds(db.leftTimeInSecond) + string.Empty;
        tiplabel.text = strs;
        // One fixed label size and background size, because this tip always has a single entry.
        tiplabel.SetDimensions(288, 66);
        tipsBg.SetDimensions(307, 96);
        tiplabel.transform.localPosition = new Vector3(155f, 55f, 0f);
        // The panel is placed at this icon's world position and then moved (-35, -11) in its own
        // local space, so it opens beside the icon that was clicked.
        bufftips.position = this.transform.position;
        bufftips.localPosition += new Vector3(-35f, -11f, 0f);
        // Only the factory field is claimed here; OnClick already set buffdata_currdb to none, so
        // Update's daily-buff check does not block this instance.
        BufferData.Instance.buffdata_currFunctionType = currFunctionType;
    }

    /// <summary>
    /// Builds the list of active mall buffs of one daily kind. Each kind checks four fixed
    /// mall-buff IDs, and every ID that GetMallBuff returns non-null for adds one block: a percent
    /// line and a remaining-time line, then a blank line. With isupdate false (Update's per-frame
    /// call), it only rewrites the label text and size and leaves the panel's position, visibility
    /// and shared state alone.
    /// </summary>
    private void showDayBufftips(BufferData.dayBuff db,bool isupdate = true)
    {
        currdb = db;
        string strs = string.Empty;
        // Number of blocks added, at most 4; it picks the panel size below.
        int count = 0;
        switch (db)
        {
            case BufferData.dayBuff.health:
                if (BufferData.Instance.GetMallBuff(1414) != null)
                {
                    count++;
                    strs += LocalConfigManager.Instance.GetScriptWordByID(80001051,"坦克生命增加[-][ff0000]") + BufferData.Instance.GetMallBuff(1414).pecent.ToString() + "%[-]\n" + LocalConfigManager.Instance.GetScriptWordByID(80001052,"剩余时间：[-][ff0000]") + HelpUtil.GetTimeFormatInSeconds(BufferData.Instance.GetMallBuff(1414).leftTimeInSecond) + "[-]\n\n";
                }
                if(BufferData.Instance.GetMallBuff(1411)!=null)
                {
                    count++;
                    strs += LocalConfigManager.Instance.GetScriptWordByID(80001053,"火炮生命增加[-][ff0000]") + BufferData.Instance.GetMallBuff(1411).pecent.ToString() + "%[-]\n" + LocalConfigManager.Instance.GetScriptWordByID(80001052,"剩余时间：[-][ff0000]") + HelpUtil.GetTimeFormatInSeconds(BufferData.Instance.GetMallBuff(1411).leftTimeInSecond) + "[-]\n\n";
                }
                if(BufferData.Instance.GetMallBuff(1408)!=null)
                {
                    count++;
                    strs += LocalConfigManager.Instance.GetScriptWordByID(80001054,"步兵生命增加[-][ff0000]") + BufferData.Instance.GetMallBuff(1408).pecent.ToString() + "%[-]\n" + LocalConfigManager.Instance.GetScriptWordByID(80001052,"剩余时间：[-][ff0000]") + HelpUtil.GetTimeFormatInSeconds(BufferData.Instance.GetMallBuff(1408).leftTimeInSecond) + "[-]\n\n";
                }
                if (BufferData.Instance.GetMallBuff(1417) != null)
                {
                    count++;
                    strs += LocalConfigManager.Instance.GetScriptWordByID(80001055,"所有兵种生命增加[-][ff0000]") + BufferData.Instance.GetMallBuff(1417).pecent.ToString() + "%[-]\n" + LocalConfigManager.Instance.GetScriptWordByID(80001052,"剩余时间：[-][ff0000]") + HelpUtil.GetTimeFormatInSeconds(BufferData.Instance.GetMallBuff(1417).leftTimeInSecond) + "[-]\n\n";
                }

                break;
            case BufferData.dayBuff.atteck:
                if (BufferData.Instance.GetMallBuff(1415) != null)
                {
                    count++;
                    strs += LocalConfigManager.Instance.GetScriptWordByID(80001056,"坦克攻击增加[-][ff0000]") + BufferData.Instance.GetMallBuff(1415).pecent.ToString() + "%[-]\n" + LocalConfigManager.Instance.GetScriptWordByID(80001052,"剩余时间：[-][ff0000]") + HelpUtil.GetTimeFormatInSeconds(BufferData.Instance.GetMallBuff(1415).leftTimeInSecond) + "[-]\n\n";
                }
                if(BufferData.Instance.GetMallBuff(1412)!=null)
                {
                    count++;
                    strs += LocalConfigManager.Instance.GetScriptWordByID(80001057,"火炮攻击增加[-][ff0000]") + BufferData.Instance.GetMallBuff(1412).pecent.ToString() + "%[-]\n" + LocalConfigManager.Instance.GetScriptWordByID(80001052,"剩余时间：[-][ff0000]") + HelpUtil.GetTimeFormatInSeconds(BufferData.Instance.GetMallBuff(1412).leftTimeInSecond) + "[-]\n\n";
                }
                if(BufferData.Instance.GetMallBuff(1409)!=null)
                {
                    count++;
                    strs += LocalConfigManager.Instance.GetScriptWordByID(80001058,"步兵攻击增加[-][ff0000]") + BufferData.Instance.GetMallBuff(1409).pecent.ToString() + "%[-]\n" + LocalConfigManager.Instance.GetScriptWordByID(80001052,"剩余时间：[-][ff0000]") + HelpUtil.GetTimeFormatInSeconds(BufferData.Instance.GetMallBuff(1409).leftTimeInSecond) + "[-]\n\n";
                }
                if (BufferData.Instance.GetMallBuff(1418) != null)
                {
                    count++;
                    strs += LocalConfigManager.Instance.GetScriptWordByID(80001059,"所有兵种攻击增加[-][ff0000]") + BufferData.Instance.GetMallBuff(1418).pecent.ToString() + "%[-]\n" + LocalConfigManager.Instance.GetScriptWordByID(80001052,"剩余时间：[-][ff0000]") + HelpUtil.GetTimeFormatInSeconds(BufferData.Instance.GetMallBuff(1418).leftTimeInSecond) + "[-]\n\n";
                }
                break;
            case BufferData.dayBuff.defence:
                if (BufferData.Instance.GetMallBuff(1416) != null)
                {
                    count++;
                    strs += LocalConfigManager.Instance.GetScriptWordByID(80001060,"坦克防御增加[-][ff0000]") + BufferData.Instance.GetMallBuff(1416).pecent.ToString() + "%[-]\n" + LocalConfigManager.Instance.GetScriptWordByID(80001052,"剩余时间：[-][ff0000]") + HelpUtil.GetTimeFormatInSeconds(BufferData.Instance.GetMallBuff(1416).leftTimeInSecond) + "[-]\n\n";
                }
                if(BufferData.Instance.GetMallBuff(1413)!=null)
                {
                    count++;
                    strs += LocalConfigManager.Instance.GetScriptWordByID(80001061,"火炮防御增加[-][ff0000]") + BufferData.Instance.GetMallBuff(1413).pecent.ToString() + "%[-]\n" + LocalConfigManager.Instance.GetScriptWordByID(80001052,"剩余时间：[-][ff0000]") + HelpUtil.GetTimeFormatInSeconds(BufferData.Instance.GetMallBuff(1413).leftTimeInSecond) + "[-]\n\n";
                }
                if(BufferData.Instance.GetMallBuff(1410)!=null)
                {
                    count++;
                    strs += LocalConfigManager.Instance.GetScriptWordByID(80001062,"步兵防御增加[-][ff0000]") + BufferData.Instance.GetMallBuff(1410).pecent.ToString() + "%[-]\n" + LocalConfigManager.Instance.GetScriptWordByID(80001052,"剩余时间：[-][ff0000]") + HelpUtil.GetTimeFormatInSeconds(BufferData.Instance.GetMallBuff(1410).leftTimeInSecond) + "[-]\n\n";
                }
                if (BufferData.Instance.GetMallBuff(1419) != null)
                {
                    count++;
                    strs += LocalConfigManager.Instance.GetScriptWordByID(80001063,"所有兵种防御增加[-][ff0000]") + BufferData.Instance.GetMallBuff(1419).pecent.ToString() + "%[-]\n" + LocalConfigManager.Instance.GetScriptWordByID(80001052,"剩余时间：[-][ff0000]") + HelpUtil.GetTimeFormatInSeconds(BufferData.Instance.GetMallBuff(1419).leftTimeInSecond) + "[-]\n\n";
                }
                break;

            default:
                break;
        }

        // Every block ends in "\n\n", so cutting two characters removes the final blank line. An
        // empty list has length 0 and is left as it is.
        if (strs.Length >= 2)
        {
            strs = strs.Substring(0, strs.Length - 2);
        }
        tiplabel.text = strs;
        int ypos = 0;
        // The label and background grow with the number of entries, and the label's y moves up
        // with them. For example, two active buffs give a 272×110 label, a 294×139 background and
        // y = 81.
        switch (count)
        {
            case 1:
                tiplabel.SetDimensions(272, 50);
                tipsBg.SetDimensions(294, 79);
                ypos = 50;
                break;
            case 2:
                tiplabel.SetDimensions(272, 110);
                tipsBg.SetDimensions(294, 139);
                ypos = 81;
                break;
            case 3:
                tiplabel.SetDimensions(272, 168);
                tipsBg.SetDimensions(294, 197);
                ypos = 110;
                break;
            case 4:
                tiplabel.SetDimensions(272, 238);
                tipsBg.SetDimensions(294, 265);
                ypos = 145;
                break;
            // With zero entries the sizes from the last call stay and ypos remains 0, so an empty
            // label sits at y = 0.
            default:
                break;
        }
        tiplabel.transform.localPosition = new Vector3(150f, (float)ypos, 0f);
        if (isupdate)
        {
            bufftips.position = this.transform.position;
            bufftips.localPosition += new Vector3(-35f, -11f, 0f);
            bufftips.gameObject.SetActive(true);
            // Claims the shared daily-buff selection so that Update in other instances with a
            // different currdb stops writing to the label.
            BufferData.Instance.buffdata_currdb = currdb;
        }

    }

    /// <summary>
    /// Refreshes the remaining-time text every frame while the panel is open.
    /// </summary>
    void Update()
    {

        if (!bufftips.gameObject.activeInHierarchy)
        {
            return;
        }
        // Another instance owns the panel when the shared factory type is set and differs from
        // this one's; the same holds for the daily buff below. A None or none shared value does
        // not block.
        if (BufferData.Instance.buffdata_currFunctionType != BuildingData.EBuildingFunctionType.None && BufferData.Instance.buffdata_currFunctionType != currFunctionType)
        {
            return;
        }
        if (BufferData.Instance.buffdata_currdb != BufferData.dayBuff.none && BufferData.Instance.buffdata_currdb != currdb)
        {
            return;
        }

        if (currFunctionType != BuildingData.EBuildingFunctionType.None)
        {
            BufferData.MallBuff db = BufferData.Instance.GetMallBuff((int)BuildingData.Instance.GetResourceType(currFunctionType));
            // Once the factory's mall buff can no longer be found, the panel closes instead of
            // showing a stale countdown.
            if (db == null)
            {
                bufftips.gameObject.SetActive(false);
                return;
            }
            tiplabel.text = currString + LocalConfigManager.Instance.GetScriptWordByID(80001050,"生产效率提升[-][ff0000]100%[-]每小时\n剩余时间：[-][ff0000]") + HelpUtil.GetTimeFormatInSeconds(db.leftTimeInSecond) + string.Empty;
        }
        if (currdb != BufferData.dayBuff.none)
        {
            // Passing false rebuilds the text and size only, so the panel is not moved or
            // reactivated every frame.
            showDayBufftips(currdb, false);
        }

    }

}
