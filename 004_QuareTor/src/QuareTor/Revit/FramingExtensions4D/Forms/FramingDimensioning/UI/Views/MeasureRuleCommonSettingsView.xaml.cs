/*
 * Loads the XAML and, through the GongSolutions drag-and-drop library, makes the
 * OrderedMeasureDetails element both a drag source and a drop target.
 */
using GongSolutions.Wpf.DragDrop;

namespace QuareTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureRuleCommonSettingsView.xaml
    /// </summary>
    public partial class MeasureRuleCommonSettingsView
    {
        public MeasureRuleCommonSettingsView()
        {
            InitializeComponent();

            DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
            DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
        }
    }
}
