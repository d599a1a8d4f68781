/*
 * Drives a combo box that filters point-based elements to face-based only, hosted only, or both.
 * The choice is not stored here: CurrentItem reads and writes FaceOrHostBasedFilter on the wrapped
 * filter configuration and raises change notification. Callers set visibility through
 * SetVisibility, but beginner users never see the control.
 */
using QuareTor.CommonControls.UI.DisplayModel;
using QuareTor.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using QuareTor.Revit.FramingExtensions4D;
using Localization = Ac.Mui.Localization;
using QuareTor.Common.Model;
using System.Collections.ObjectModel;
using System.Windows;

public class PointBasedFaceOrHostedFilterComboboxVm : ComboBoxVm<PointFaceOrHostBasedFilter>
{
    private readonly FilterElementsConfiguration _model;

    public Visibility IsVisible
    {
        get 
        {
            // The proficiency check runs first, so for a beginner the stored value is ignored. For
            // example, SetVisibility(Visible) still yields Collapsed.
            if (GLOBAL_SETTINGS.UserProficiencySmartDimensions == QuareTor.CommonControls.UI.UserProficiencyLevel.Beginner)
                return Visibility.Collapsed;

            return _isVisible;
        }

        private set
        {

            SetProperty(ref _isVisible, value);
        } 
    
    }
    private Visibility _isVisible = Visibility.Collapsed;

    public PointBasedFaceOrHostedFilterComboboxVm(FilterElementsConfiguration model)
    {
        _model = model;
        Init();
    }

    /// <summary>
    /// CurrentItem reads and writes through _model, which this constructor leaves null.
    /// </summary>
    public PointBasedFaceOrHostedFilterComboboxVm()
    {
        Init();
    }

    void Init()
    {
        // Three options, each keyed by its enum name with a localized caption; Both appears under
        // the "all" caption.
        AvailableItems = new ObservableCollection<DisplayModel<PointFaceOrHostBasedFilter>>()
        {
            new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.Both.ToString(), Localization.GetString("globalCaptionAll"),PointFaceOrHostBasedFilter.Both),
            new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.OnlyFaceBased.ToString(), Localization.GetString("globalCaptionOnlyFaceBased"),PointFaceOrHostBasedFilter.OnlyFaceBased),
            new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.OnlyHosted.ToString(), Localization.GetString("globalCaptionOnlyHosted"),PointFaceOrHostBasedFilter.OnlyHosted)
        };
    }

    public override PointFaceOrHostBasedFilter CurrentItem
    {
        get
        {


            return _model.FaceOrHostBasedFilter;
        }
        set
        {
            _model.FaceOrHostBasedFilter = value;
            OnPropertyChanged(nameof(CurrentItem));
        }
    }


    public void SetVisibility(Visibility visibility)
    {
        IsVisible = visibility;
    }
}
