/// <summary>
/// A VIP gift; VipLevel names the sprite of its VIP level.
/// </summary>
public interface IDepotVipGift
{
    string VipLevel { get; }
}
