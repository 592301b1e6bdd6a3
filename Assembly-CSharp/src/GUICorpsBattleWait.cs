/*
 * A window class that adds nothing to its GUIWindow base.
 */
using UnityEngine;
using rennotia;


    public class GUICorpsBattleWait : GUIWindow
    {
        public GUICorpsBattleWait()
        {
        }
    }
