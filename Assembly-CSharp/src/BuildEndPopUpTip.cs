/*
 * Drives one popup tip that is shown when a build finishes. Setup fills the icon, an optional logo
 * and the text, and may change the lifetime. StartPop then shrinks the icon, glides the whole tip
 * up with an ease-out tween over lifeTime seconds and destroys it after the same time. Setup has
 * to run before StartPop for its lifetime to apply.
 */
using UnityEngine;

public class BuildEndPopUpTip : MonoBehaviour
{
    public const string ID_IconAtlas = "IconAtlas";
    public const string ID_Icon2Atlas = "Icon2Atlas";
    public const string ID_Common = "Common";
    public const string ID_Common2 = "Common2";
    public const string ID_AtlasGuide = "Guide";
    public const string ID_HomeCity = "HomeCityAtlas";
    public UISprite Sprite_Icon;
    public UISprite LogoInIcon;
    public UILabel Label_Text;
    /// <summary>
    /// Seconds that the tip moves and lives; stays 4 unless Setup gets a positive time.
    /// </summary>
    private float lifeTime = 4.0f;

	public void Setup( string icon , string Text , float time ,string Atlas = "" ,string LogoIcon = "")
    {   
        UIAtlasData.Instance.AssemBleAtlas(Sprite_Icon, icon);
        // The logo sprite is shown only for a non-empty LogoIcon name and is hidden otherwise.
        if (LogoIcon != string.Empty)
        {
            LogoInIcon.gameObject.SetActive(true);
            LogoInIcon.spriteName = LogoIcon;
        }
        else
        {
            LogoInIcon.gameObject.SetActive(false);
        }

        Label_Text.text = Text;
        // A time of zero or below keeps the current lifeTime, for example the default 4 seconds.
        if (time > 0)
            lifeTime = time;
    }

    public void StartPop()
    {
        Sprite_Icon.transform.localScale = new Vector3(0.5f, 0.5f, 1.0f);

        // The target y is a third of the UIRoot's active height; with an active height of 720 the
        // tip rises to y = 240.
        TweenPosition tpTween = TweenPosition.Begin(gameObject, lifeTime, new Vector3(0f, UIRoot.Instance.activeHeight / 3f, 0f));
        tpTween.method = UITweener.Method.EaseOut;

        // Destruction is scheduled for the same lifeTime, so the object goes away as the tween
        // ends.
        Object.Destroy(this.gameObject, lifeTime);
    }

}
