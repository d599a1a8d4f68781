/*
 * Code-behind whose constructor only loads the markup from its XAML.
 */
namespace QuareTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class DimensionConfigurationView
    {
        public DimensionConfigurationView()
        {
            InitializeComponent();
        }
    }
}
