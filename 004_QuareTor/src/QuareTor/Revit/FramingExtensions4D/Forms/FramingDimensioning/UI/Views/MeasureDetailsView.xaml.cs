namespace QuareTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureDetailsView.xaml
    /// </summary>
    public partial class MeasureDetailsView
    {
        /// <summary>
        /// Markup-only view; its logic lives in the bound view model.
        /// </summary>
        public MeasureDetailsView()
        {
            InitializeComponent();
        }
    }
}
