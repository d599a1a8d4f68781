/*
 * Code-behind for MeasurementNearDetailsView; its constructor only builds the content declared in
 * the XAML.
 */
namespace QuareTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasurementNearDetailsView.xaml
    /// </summary>
    public partial class MeasurementNearDetailsView
    {
        public MeasurementNearDetailsView()
        {
            InitializeComponent();
        }
    }
}
