using System;
using System.ComponentModel;

namespace QuareTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
    /// <summary>
    /// Base of the dialog view models: change notification, and Close asking the view to close
    /// with a result.
    /// </summary>
    public class ViewModelBaseForDetails : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public event Action<bool> Close;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
