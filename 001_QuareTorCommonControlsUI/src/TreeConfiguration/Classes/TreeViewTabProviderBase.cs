/*
 * Holds the tag, caption and group caption of a tree configuration tab. Setting DisplayName or
 * GroupBoxDisplayName raises PropertyChanged with that property's name, even when the value is
 * unchanged, so bound views refresh; TAG raises nothing.
 */
using System.ComponentModel;
using QuareTor.CommonControls.UI.TreeConfiguration.Interfaces;

namespace QuareTor.CommonControls.UI.TreeConfiguration.Classes;

public class TreeViewTabProviderBase : ITreeViewTabProvider, INotifyPropertyChanged
{
    private string _displayName;
    private string _groupBoxDisplayName;

    public event PropertyChangedEventHandler PropertyChanged;

    public string TAG { get; set; }

    public string DisplayName
    {
        get => _displayName;
        set
        {
            _displayName = value;
            OnPropertyChanged(nameof(DisplayName));
        }
    }

    public string GroupBoxDisplayName
    {
        get => _groupBoxDisplayName;
        set
        {
            _groupBoxDisplayName = value;
            OnPropertyChanged(nameof(GroupBoxDisplayName));
        }
    }

    /// <summary>
    /// Derived tabs call this from their own setters; it does nothing while no handler is attached.
    /// </summary>
    protected void OnPropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
