namespace QuareTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for SplitDimensionsView.xaml
    /// </summary>
    public partial class SplitDimensionsView 
    {
        /// <summary>
        /// Markup-only view; its logic lives in the bound view model.
        /// </summary>
        public SplitDimensionsView()
        {
            InitializeComponent();
        }
    }
}
