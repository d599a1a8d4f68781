/*
 * Extends top cripple settings with a start offset and a flag for placing top cripples by a
 * virtual header, and can be built from existing top cripple settings.
 */
using QuareTor.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using QuareTor.Utilities;

namespace QuareTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening
{
    public class JoinedCrippleSettings : TopCrippleSettings
    {
        public  double                                 StartOffset                                   { get; set; }
        public  bool                                   TopCripplesPlacingByVirtualHeader             { get; set; }






        public JoinedCrippleSettings()
        {
        }




        public JoinedCrippleSettings(TopCrippleSettings settings)
        {
            // Fills the inherited values from settings by reflection; this constructor does not
            // assign the two added properties.
            ReflectionUtils.CopyBaseClassValuesToDerivedClass<TopCrippleSettings, JoinedCrippleSettings>(settings, this);
        }



    }
}
