/// <summary>
/// The build's publishing channel. GameDefines.outputPlatform picks the SDK agent, the store and
/// the login flow: Internal, MinolorAndroidTest and Windows builds ask for the account name by hand.
/// </summary>
public enum EOutputPlatform
{
    BeldalioAndroid,
    MinolorAndroid,
    MinolorAndroidTencent,
    MinolorAndroidTest,
    MinolorIOS,
    MinolorIOSAppstore,
    BradeniaAndroid,
    BradeniaIOS,
    Windows,
    Internal
}
