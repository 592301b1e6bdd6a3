/// <summary>
/// Resource kinds as the server numbers them in resource fields (produceResType, reward types):
/// gold 1, stone 2, oil 3, iron 4, then diamonds (crystal) and medal experience.
/// </summary>
public class Math_fields
{
    public enum EResourceType
    {
        Type_Gold = 1,
        Type_Stone = 2,
        Type_Oil = 3,
        Type_Iron = 4,
        Type_Crystal = 5,
        Type_Medal = 6
    }
}
