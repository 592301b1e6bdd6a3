/// <summary>
/// What a guide step shows over the screen: the dark background mask, the pointing arrow, or
/// both; the Constant_ kinds stay up after the step's target is clicked.
/// </summary>
public enum Bg_Arrow_State
{
    Bg,
    Arrow,
    BgAndArrow,
    Constant_Bg,
    Constant_Arrow
}
