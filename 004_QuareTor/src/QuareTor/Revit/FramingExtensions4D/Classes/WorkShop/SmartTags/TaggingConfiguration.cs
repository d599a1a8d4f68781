namespace QuareTor.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags
{
    public class TaggingConfiguration
    {
    }
}
