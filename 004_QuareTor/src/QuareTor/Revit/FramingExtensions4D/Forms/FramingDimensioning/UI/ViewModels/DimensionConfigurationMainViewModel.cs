using System;
using System.Collections.ObjectModel;
using QuareTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using QuareTor.Wpf.Extensions.Base;

namespace QuareTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// The dimensioning configuration: one side item per position of the elements in the view, in
    /// the order they are measured.
    /// </summary>
    public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
    {
        public DimensionConfigurationMainViewModel()
        {
            OkCommand = new RelayCommand(p => CloseView(true), p => true);
        }

        public ObservableCollection<DimensionSideAndJoinBetweenItem> SideItems { get; } = new ObservableCollection<DimensionSideAndJoinBetweenItem>();

        public RelayCommand OkCommand { get; }

        public void Load()
        {
            SideItems.Clear();

            foreach (DimensionElementsInViewPosition position in Enum.GetValues(typeof(DimensionElementsInViewPosition)))
            {
                SideItems.Add(new DimensionSideAndJoinBetweenItem { Position = position, CreateDimensions = true });
            }
        }
    }
}
