/*
 * One row of dimension settings for one side of the elements in a view. Position picks front, back
 * or sides. CreateDimensions switches dimensioning on or off and raises PropertyChanged so bound
 * UI updates, while JoinDimensionsBetweenPositions is a plain flag that raises no notification.
 * Name is computed from Position for display and is not serialized.
 */
using Ac.Mui;
using QuareTor.Revit.FramingExtensions4D.Annotations;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

public class DimensionSideAndJoinBetweenItem : INotifyPropertyChanged
{
    /// <summary>
    /// A public field: changing it raises no notification, so a bound Name is not refreshed.
    /// </summary>
    public DimensionElementsInViewPosition Position;
    private bool _createDimensions;

    public bool CreateDimensions
    {
        get { return _createDimensions; }
        set
        {
            _createDimensions = value;
            OnPropertyChanged();
        }
    }

    public bool JoinDimensionsBetweenPositions { get; set; }

    [XmlIgnore]
    public string Name
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Each known position maps to a localized label, and any other value falls back to the
            // enum member's name.
            switch (Position)
            {
                case DimensionElementsInViewPosition.Front:
                    return Localization.GetString("labelFrontElementsInView");
                case DimensionElementsInViewPosition.Back:
                    return Localization.GetString("labelBackElementsInView");
                case DimensionElementsInViewPosition.Sides:
                    return Localization.GetString("labelSideElementsInView");
                default:
                    return Position.ToString();
            }
        }
    }

    public DimensionSideAndJoinBetweenItem()
    {

    }

    public event PropertyChangedEventHandler PropertyChanged;

    [NotifyPropertyChangedInvocator]
    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
