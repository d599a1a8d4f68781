namespace QuareTor.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority
{
    public enum DimensionableItemType
    {
    }
}
