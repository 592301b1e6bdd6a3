/*
 * Shows a help popup whose text is chosen by currentType when the component starts, with a close
 * button that hides it. A typewriter coroutine can reveal contentString, loaded in Awake, one
 * character at a time.
 */
using UnityEngine;
using System.Collections;

public class CorpsTechIntroduce : MonoBehaviour 
{
    public UILabel ContentLabel;
    public UIEventListener CloseBtn;
    public UIEventListener ConfirmBtn;
    public UIEventListener ClickTofastShow;

    /// <summary>
    /// Read only in Start, so it must be set before the first Start to take effect.
    /// </summary>
    public ShowType currentType = ShowType.CorpsWar;

    string contentString = string.Empty;
    public enum ShowType
    { 
        CorpsWar,       //军团战
        CorpsDonate,    //军团捐献
        CorpsTech,      //军团科研
        CorpsHelp       //活动协助
    }

    void Awake()
    {
        contentString = LocalConfigManager.Instance.GetScriptWordByID(80000991, "1、军团科技由军团所有玩家共同研究。\n2、每次研究会增加对应科技的研究进度，同时获得贡献值和军团币。\n3、研究任何科技都会产生12分钟冷却时间，当时间累计超过4小时后，必须等冷却时间归零后才可继续研究。\n4、使用低级的研究有几率点亮更高一级的研究。\n5、每层科技等级达到一定等级后，会解锁更高级的科技");
    }

    void Start()
    {
        CloseBtn.onClick = go =>
        { 
           showAndHide(false);
        };

        int p = 0;
        switch (currentType)
        {
            case ShowType.CorpsDonate:
                p = 40900002;
                break;
            case ShowType.CorpsHelp:
                p = 40900004;
                break;
            case ShowType.CorpsTech:
                p = 40900003;
                break;
            case ShowType.CorpsWar:
                p = 40900001;
                break;
            // Any other value leaves p at 0 for the lookup.
            default:
                break;
        }
        ContentLabel.text = LocalConfigManager.Instance.GetWordByID(p);
    }

    public void showAndHide(bool isShow)
    {
        this.gameObject.SetActive(isShow);
    }

    IEnumerator TypeToshowIntroduce()
    {
        // index runs from 0 to Length inclusive, so the first step shows an empty string and the
        // last shows the full text; 100 characters take 101 steps, about 5 s at 0.05 s each, with
        // the sound played on every step.
        for (int index = 0; index <= contentString.Length; index++)
        {
            ContentLabel.text = contentString.Substring(0,index);
            SoundManager.Instance.StartPlaySound("typewriter");
            yield return new WaitForSeconds(0.05f);
        }
    }
}
