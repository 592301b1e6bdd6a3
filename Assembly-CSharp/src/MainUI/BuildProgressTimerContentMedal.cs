/*
 * Uses the icon value of the medal under construction as sprite name; with no such medal the icon
 * stays unchanged.
 */
using UnityEngine;

namespace MainUI
{
    public class BuildProgressTimerContentMedal : BuildProgressTimerContentBase
    {
        public UISprite produceIcon;

        public override void Show(params object[] objs)
        {
            MedalData.MedalProduce medal = MedalData.Instance.GetConstructingMedal();
            if(medal != null)
            {
                produceIcon.spriteName = medal.DicMedal.icon.ToString();
            }
        }
    }
}
