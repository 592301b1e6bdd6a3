/// <summary>
/// UI language. Cn is 0: code that tests (int)GameDefines.GameLanguage == 0 means Chinese.
/// </summary>
public enum ELanguage
{
    Cn,
    En,
    German,
    Ru
}
