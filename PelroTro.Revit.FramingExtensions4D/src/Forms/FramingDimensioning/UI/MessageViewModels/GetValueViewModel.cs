/*
 * Holds an editable string for a value prompt and enables OK only when the string differs from the
 * initial value, is not in an optional reserved list, and passes FileNameUtils.IsFileNameValid.
 * The constructor stores the initial value, seeds Value, creates OkCommand and then subscribes to
 * its own PropertyChanged, so each later Value change asks the command to re-query CanExecute.
 * SetReservedValues raises no notification itself. Executing OK closes the view with a true
 * result.
 */
using PelroTro.Revit.Extentions.Utilities;
using PelroTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using PelroTro.Wpf.Extensions.Base;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Media.Animation;

namespace PelroTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.MessageViewModels
{
    public class GetValueViewModel : ViewModelBaseForDetails
    {
        /// <summary>
        /// Baseline for the "changed" test in CanExecuteOkCommand; it is never updated after
        /// construction.
        /// </summary>
        private string _initialValue;

        private string _value;
        private string[] _reservedValues;

        public GetValueViewModel() : this("")
        {
        }

        public void SetReservedValues(string[] reservedValues)
        {
            this._reservedValues = reservedValues;
        }

        public GetValueViewModel(string initialValue)
        {
            _initialValue = initialValue;
            // The handler is not yet attached, so this first notification does not reach
            // OkCommand, which is still null at this point.
            this.Value = _initialValue;
            InitializeCommands();
            InitializeHandlers();
        }

        public string Value
        {
            get => _value;
            set
            {
                _value = value;
                OnPropertyChanged("Value");
            }
        }

        public RelayCommand OkCommand { get; private set; }

        private void ExecuteOkCommand(object parameter)
        {
            CloseView(true);
        }

        private bool CanExecuteOkCommand(object parameter)
        {
            if(_reservedValues != null)
            {
                // Matching uses exact, case-sensitive string equality, so "Beam" and "beam" are
                // treated as different values.
                if (_reservedValues.Contains(this._value))
                {
                    return false;
                }
            }
            // For example, with an initial value of "A", typing "A" again keeps OK disabled even
            // if the name is valid.
            return _initialValue != Value && FileNameUtils.IsFileNameValid(_value, false);
        }

        private void InitializeCommands()
        {
            OkCommand = new RelayCommand(ExecuteOkCommand, CanExecuteOkCommand);
        }

        private void InitializeHandlers()
        {
            
            PropertyChanged += (object s, PropertyChangedEventArgs e) =>
            {
                if (e.PropertyName == nameof(Value))
                {
                    OkCommand.OnCanExecuteChanged();
                }
            };
        }
    }
}
