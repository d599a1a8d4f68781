using System.ComponentModel;

namespace QuareTor.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
    /// <summary>
    /// Direction flags and host-face options of rebar dimensioning.
    /// </summary>
    public class RebarsBarDimensioningSettings : INotifyPropertyChanged
    {
        private bool _horizontal;

        private bool _vertical;

        private bool _includeHostElementFaces;

        private bool _includeHostElementFacesEnabled;

        public bool Horizontal
        {
            get => _horizontal;
            set
            {
                _horizontal = value;
                OnPropertyChanged("Horizontal");
            }
        }

        public bool Vertical
        {
            get => _vertical;
            set
            {
                _vertical = value;
                OnPropertyChanged("Vertical");
            }
        }

        public bool IncludeHostElementFaces
        {
            get => _includeHostElementFaces;
            set
            {
                _includeHostElementFaces = value;
                OnPropertyChanged("IncludeHostElementFaces");
            }
        }

        public bool IncludeHostElementFacesEnabled
        {
            get => _includeHostElementFacesEnabled;
            set
            {
                _includeHostElementFacesEnabled = value;
                OnPropertyChanged("IncludeHostElementFacesEnabled");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
