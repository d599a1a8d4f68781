/*
 * Holds front, side and back visibility flags with change notification, plus a flag that locks the
 * front option. SettingsChangeed has the PropertyChanged handler signature. Hooked to a
 * PropertyChanged event, it forces Front on and locks it when Side or Back is on, and unlocks
 * Front when both are off. GetCopy and the copy constructor duplicate the settings without
 * carrying event subscribers.
 */
using Autodesk.Revit.DB;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

public class VisibilityVM :INotifyPropertyChanged
{
    private bool _back;
    /// <summary>
    /// The defaults are Front and Side on, Back off and Front locked, which already satisfy the
    /// rule SettingsChangeed keeps.
    /// </summary>
    private bool _front = true;
    private bool _side = true;
    private bool _isMainGeomentryFrontReadOnly = true;
    public VisibilityVM()
    {


    }

    /// <summary>
    /// Copies only the three side flags. IncludePrecastConcreateToConreate and the read-only flag
    /// keep their defaults, unlike in GetCopy.
    /// </summary>
    public VisibilityVM(VisibilityVM from)
    {
        Back = from.Back;
        Front = from.Front; 
        Side = from.Side;
    }

    public bool Front
    {
        get { return _front; }
        set
        {
            _front = value;
            OnPropertyChanged(nameof(Front));
        }
    }

    public bool Side
    {
        get { return _side; }
        set
        {
            _side = value;
            OnPropertyChanged(nameof(Side));
        }
    }

    public bool Back
    {
        get { return _back; }
        set
        {
            _back = value;
            OnPropertyChanged(nameof(Back));
        }
    }

    public bool IncludePrecastConcreateToConreate { get; set; }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void OnPropertyChanged(string name)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }

    [XmlIgnore]
    public bool IsMainGeomentryFrontReadOnly
    {
        get { return _isMainGeomentryFrontReadOnly; }
        set
        {
            _isMainGeomentryFrontReadOnly = value;
            OnPropertyChanged(nameof(IsMainGeomentryFrontReadOnly));
        }
    }

    public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
    {
        try
        {
            // For example, Side=false with Back=false unlocks Front and leaves its value alone,
            // while Side=true forces Front=true and locks it. Setters run only when a value
            // differs, so a pass re-entered through this object's own event changes nothing more.
            if (Side == false && Back == false)
            {
                if (IsMainGeomentryFrontReadOnly == true)
                    IsMainGeomentryFrontReadOnly = false;
                return;
            }



            if (IsMainGeomentryFrontReadOnly == false)
                IsMainGeomentryFrontReadOnly = true;

            if (Front != true)
                Front = true;

        }
        catch (Exception )
        {

            
        }

    }

    public VisibilityVM GetCopy()
    {
        // MemberwiseClone also copies the PropertyChanged delegate. Clearing it keeps the copy's
        // changes from reaching the original's listeners.
        var copy = (VisibilityVM)this.MemberwiseClone();
        copy.PropertyChanged = null;
        return copy;
    }

}
