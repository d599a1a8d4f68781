/*
 * Code-behind for MeasureDetailsSectionView; the constructor only builds the content declared in
 * its XAML.
 */
namespace QuareTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureDetailsSectionView.xaml
    /// </summary>
    public partial class MeasureDetailsSectionView
    {
        public MeasureDetailsSectionView()
        {
            InitializeComponent();
        }
    }
}
