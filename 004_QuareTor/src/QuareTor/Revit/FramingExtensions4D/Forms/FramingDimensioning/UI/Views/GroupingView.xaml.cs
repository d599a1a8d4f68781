/*
 * Code-behind that only loads the grouping view's XAML content.
 */
namespace QuareTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class GroupingView
    {
        public GroupingView()
        {
            InitializeComponent();
        }
    }
}
