/*
 * Holds label and sprite references for one registration ranking row: rank, name, level, combat,
 * score, count, a cover and three medal sprites.
 */
using UnityEngine;

public class CorpsRegistItem : MonoBehaviour {

    public UILabel rank;
    public UILabel itemName;
    public UILabel level;
    public UILabel combat;
    public UILabel score;
    public UILabel count;
    public UISprite corver;
    public UISprite gold;
    public UISprite silver;
    public UISprite bronze;
}
