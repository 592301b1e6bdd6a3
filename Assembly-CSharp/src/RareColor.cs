/// <summary>
/// Item rarity as the config rows number it (rare 1 to 5), from gray to yellow.
/// </summary>
public enum RareColor
{
    Gray = 1,
    Green = 2,
    Blue = 3,
    Purple = 4,
    Yellow = 5
}
