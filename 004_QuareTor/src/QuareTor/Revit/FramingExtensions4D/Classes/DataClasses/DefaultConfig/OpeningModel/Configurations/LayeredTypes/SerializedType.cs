using QuareTor.Common;

namespace QuareTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes
{
    /// <summary>
    /// An element type as stored in a configuration.
    /// </summary>
    public class SerializedType : CommonTypeInfoBase
    {
    }
}
