/*
 * Shows the corps contribution tiers for an amount passed in as Show data: a progress bar with
 * five star markers, a total label, and one CorpsDonateTipsItem per configured donate grade. Star
 * positions and the bar are scaled by grade 5's value.
 */
using UnityEngine;
using rennotia;
 


    public class GUICorpsDonateTips : GUIWindow
    {
        public UISprite ExpProcessSprite;
        public UILabel ExpLabel;
        public Transform processSign;
        public UIGrid grid;
        public GameObject itemPrefab;

        public GUICorpsDonateTips()
        {

        }

        public override void Awake()
        {
                base.Awake();
        }

        private int MaxCorpsExpel;

        public override void Show(object data = null)
        {
                base.Show(data);
                // The data must be a boxed int, as GUICorpsDonate passes; a null or any other type
                // throws on this unboxing cast.
                ShowDetails((int)data);
        }

        private void ShowDetails(int currExpel)
        {
                DicFactionDonateGrade maxExpel = LocalConfigManager.Instance.GetdicFactionDonateGrade(5);
                MaxCorpsExpel = maxExpel.value;

                for (int i = 1; i < 6; i++)
                {       
                        DicFactionDonateGrade expel = LocalConfigManager.Instance.GetdicFactionDonateGrade(i);
                        // Integer arithmetic drops fractions before the float conversion; each
                        // star is then placed at -378 plus this offset.
                        float Xvalue = expel.value * ExpProcessSprite.width/MaxCorpsExpel;
                        processSign.FindChild("star"+i).transform.localPosition = new Vector3((-378) + Xvalue,34);

                        // A star's sprite is enabled once the amount reaches that grade's value,
                        // so it stays in place but is hidden below it.
                        processSign.FindChild("star"+i).transform.GetComponent<UISprite>().enabled = (currExpel >= (expel.value));
                }

                 ExpLabel.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001019,"今日军团总贡献  {0}/{1}"),currExpel,MaxCorpsExpel) ;

                // A float division, so 250 of 1000 gives a fill of 0.25.
                ExpProcessSprite.fillAmount = currExpel * 1f/MaxCorpsExpel;

                // Old grade items are removed before new ones are built, so a repeated Show does
                // not duplicate rows.
                HelpUtil.ClearChild(grid.transform);
                DicFactionDonateGrade[] grades = LocalConfigManager.Instance.GetAllDicFactionDonateGrade();
                
                foreach(DicFactionDonateGrade grade in grades)
                {
                        GameObject go = GameObject.Instantiate(itemPrefab) as GameObject;
                        go.transform.parent = grid.transform;
                        go.transform.localScale = Vector3.one;
                        go.transform.localPosition = Vector3.zero;

                        go.GetComponent<CorpsDonateTipsItem>().initeStatus(grade);
                        // The grid is repositioned after each added item, so it ends laid out once
                        // the last one is added.
                        grid.Reposition();
                }
        }

        public override void Hide()
        {
                base.Hide();
        }
    }
