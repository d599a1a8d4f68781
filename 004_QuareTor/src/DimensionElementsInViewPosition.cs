/// <summary>
/// Three placements for dimensions in a view: front, back or sides.
/// </summary>
public enum DimensionElementsInViewPosition
{
    Front,
    Back,
    Sides
}
