/// <summary>
/// Receives the events of the develop buttons (ItemDevelopButton).
/// </summary>
public interface DevelopEventHandler
{
    void HandleEvent(GUIDevelop.Event evnt);
}
