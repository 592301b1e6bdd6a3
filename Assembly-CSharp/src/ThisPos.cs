/// <summary>
/// Which of the three carousel slots a RotationNGUI item stands in.
/// </summary>
public enum ThisPos
{
    pos0,
    pos1,
    pos2
}
