/*
 * Code-behind for MeasureNearDetailsView; the constructor only builds the content declared in its
 * XAML.
 */
namespace QuareTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureNearDetailsView.xaml
    /// </summary>
    public partial class MeasureNearDetailsView
    {
        public MeasureNearDetailsView()
        {
            InitializeComponent();
        }
    }
}
