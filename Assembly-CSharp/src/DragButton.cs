/// <summary>
/// Whether a DragRotationPanel can be turned by dragging; FIX holds it still.
/// </summary>
public enum DragButton
{
    FREE,
    FIX
}
