/*
 * Holds one editable text value for a small prompt dialog and decides when it may be confirmed.
 * The OK command is enabled only when the value differs from the one passed in, is not among the
 * reserved values, and passes the file-name check. Each change to Value raises PropertyChanged,
 * which re-queries the command's state. Running the command closes the view with a true result
 * through the base class.
 */
using System;
using System.Linq;
using QuareTor.Revit.Extentions.Utilities;
using QuareTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using QuareTor.Wpf.Extensions.Base;

namespace QuareTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.MessageViewModels
{
    public class GetValueViewModel : ViewModelBaseForDetails
    {
        private string _initialValue;

        private string _value;

        /// <summary>
        /// Null means no value is reserved; it stays null until SetReservedValues is called.
        /// </summary>
        private string[] _reservedValues;

        public GetValueViewModel() : this("") { }

        /// <summary>
        /// Setting this does not re-query OkCommand, so the button state reflects the new list only
        /// after the next change to Value.
        /// </summary>
        public void SetReservedValues(string[] reservedValues)
        {
            _reservedValues = reservedValues;
        }

        public GetValueViewModel(string initialValue)
        {
            _initialValue = initialValue;

            // Runs before InitializeHandlers, so this first assignment does not reach OkCommand,
            // which does not exist yet at this point.
            Value = _initialValue;

            InitializeCommands();

            InitializeHandlers();
        }

        public string Value
        {
            get => _value;

            set
            {
                _value = value;
                OnPropertyChanged(nameof(Value));
            }
        }

        public RelayCommand OkCommand { get; private set; }

        private void ExecuteOkCommand(object parameter)
        {
            CloseView(true);
        }

        private bool CanExecuteOkCommand(object parameter)
        {
            if (_reservedValues != null && _reservedValues.Contains(_value))
            {
                return false;
            }

            // With an initial value of "Beam" the command stays disabled while Value is still
            // "Beam" and becomes enabled once it is, say, "Beam2" and that name passes the
            // file-name check.
            return _initialValue != Value && FileNameUtils.IsFileNameValid(_value, false);
        }

        private void InitializeCommands()
        {
            OkCommand = new RelayCommand(ExecuteOkCommand, CanExecuteOkCommand);
        }

        private void InitializeHandlers()
        {
            PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(Value))
                {
                    OkCommand.OnCanExecuteChanged();
                }
            };
        }
    }
}
