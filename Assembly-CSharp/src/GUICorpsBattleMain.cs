/*
 * Declares a GUIWindow subclass that adds nothing beyond an empty public constructor.
 */
using UnityEngine;
using rennotia;

public class GUICorpsBattleMain : GUIWindow 
{

    public GUICorpsBattleMain()
    { }
}
