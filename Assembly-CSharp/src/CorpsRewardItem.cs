/*
 * Holds label and sprite references for one reward ranking row, including a coin value label and
 * three medal sprites.
 */
using UnityEngine;

public class CorpsRewardItem : MonoBehaviour {
    public UILabel rank;
    public UILabel itemName;
    public UILabel score;
    public UILabel coinValue;
    public UISprite corver;
    public UISprite gold;
    public UISprite silver;
    public UISprite bronze;
}
