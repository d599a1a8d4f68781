/*
 * Holds dimensioning options for straight rebar bars and keeps the dependent option flags
 * consistent as the user changes them. The object subscribes to its own PropertyChanged event, so
 * changes to the inherited Horizontal and Vertical flags switch the straight-bar option on or off.
 * Turning the outside-host-faces option on or off makes host-face inclusion available or
 * unavailable, and clears it when off. GetCopy produces a copy wired to its own handler.
 */
namespace QuareTor.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
    public class RebarsStraightBarDimensioningSettings : RebarsBarDimensioningSettings
    {
        private bool _putDimensionOnStraigthBarOutsideHostFaces;

        private bool _putDimensionOnStraigthBarEnabled;

        private double _distanceFromElementFactor = 3;

        public double DistanceFromElementFactor
        {
            get => _distanceFromElementFactor;

            set
            {
                _distanceFromElementFactor = value;
                OnPropertyChanged("DistanceFromElementFactor");
            }
        }

        public bool PutDimensionOnStraigthBarEnabled
        {
            get => _putDimensionOnStraigthBarEnabled;
            set
            {
                _putDimensionOnStraigthBarEnabled = value;
                OnPropertyChanged("PutDimensionOnStraigthBarEnabled");
            }
        }

        public bool PutDimensionOnStraigthBarOutsideHostFaces
        {
            get => _putDimensionOnStraigthBarOutsideHostFaces;
            set
            {
                _putDimensionOnStraigthBarOutsideHostFaces = value;
                /*
                 * підвязка чекбоксу на зрізання відрізків при випусках розмірів до граней
                */
                IncludeHostElementFacesEnabled = value;
                if (!value)
                {
                    IncludeHostElementFaces = false;
                }
                OnPropertyChanged("PutDimensionOnStraigthBarOutsideHostFaces");
            }
        }

        public RebarsStraightBarDimensioningSettings()
        {
            PropertyChanged += PropertyChangedEventHandler;
            // Host-face inclusion starts available only if at least one inherited direction flag
            // is already set when the object is built.
            IncludeHostElementFacesEnabled = Vertical || Horizontal;
        }

        public void PropertyChangedEventHandler(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            try
            {
                // Any other property name is ignored, including the names raised by the setters
                // called below, so those nested notifications re-enter here without recursing
                // further.
                if (e.PropertyName == "Horizontal" || e.PropertyName == "Vertical")
                {
                    if (!Horizontal && !Vertical)
                    {
                        // The outside-faces flag is cleared first, and its setter also disables
                        // and clears host-face inclusion. Example: Vertical is false and
                        // Horizontal changes from true to false, so every dependent flag ends
                        // false.
                        PutDimensionOnStraigthBarOutsideHostFaces = false;
                        PutDimensionOnStraigthBarEnabled = false;
                    }
                    else
                    {
                        // Only availability comes back here; the outside-faces and host-face flags
                        // stay false until set again.
                        PutDimensionOnStraigthBarEnabled = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy, so reference-type members are shared with the
        /// original; the copy's own handler replaces the original's, so its flags follow its own
        /// directions.
        /// </summary>
        public RebarsStraightBarDimensioningSettings GetCopy()
        {
            var copy = (RebarsStraightBarDimensioningSettings)MemberwiseClone();
            // The cloned event still holds the handler bound to the original object, so it is
            // swapped for one bound to the copy.
            copy.PropertyChanged -= PropertyChangedEventHandler;
            copy.PropertyChanged += copy.PropertyChangedEventHandler;
            return copy;
        }
    }
}
