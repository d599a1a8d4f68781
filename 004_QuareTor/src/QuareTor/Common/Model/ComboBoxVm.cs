/*
 * Backs a combo box: AvailableItems holds the keyed captions and CurrentItem the chosen value.
 * Both setters go through SetProperty, which raises PropertyChanged only on a real change. Nothing
 * ties CurrentItem to the values in AvailableItems.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using QuareTor.CommonControls.UI.DisplayModel;

namespace QuareTor.Common.Model
{
    /// <summary>
    /// The items a combo box offers and the one chosen.
    /// </summary>
    public class ComboBoxVm<T> : INotifyPropertyChanged
    {
        private ObservableCollection<DisplayModel<T>> _availableItems;
        private T _currentItem;

        public event PropertyChangedEventHandler PropertyChanged;

        public ObservableCollection<DisplayModel<T>> AvailableItems
        {
            get => _availableItems;
            set => SetProperty(ref _availableItems, value);
        }

        public virtual T CurrentItem
        {
            get => _currentItem;
            set => SetProperty(ref _currentItem, value);
        }

        /// <summary>
        /// Compares with the type's default equality, so for a reference type without an overridden
        /// Equals only a different instance counts as a change. Returns whether the field changed,
        /// so overrides can react.
        /// </summary>
        protected bool SetProperty<TValue>(ref TValue field, TValue value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<TValue>.Default.Equals(field, value))
            {
                return false;
            }
            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
