/// <summary>
/// The atlas an airdrop reward icon comes from: parts use Icon, resources use Common.
/// </summary>
public enum PutInStaffAtlas
{
    Common,
    Icon
}
