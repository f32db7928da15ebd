/*
 * Drives the sunlight-cancellation enable/disable choice in the GUI and mirrors the sensor's
 * proximity registers into a shared register list. On construction the view model copies the two
 * stored button states into bindable string properties. Each command then flips those properties,
 * rewrites the shared button-state entries, passes the matching code to VCNL36826M_SET_PS_SC and
 * rereads the registers. The states are held as the strings "true" and "false" rather than as
 * booleans. A small ICommand class wraps the handlers and ties re-evaluation to WPF's
 * CommandManager.
 */
using System;
using System.Windows.Input;
using VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Models;
using VCNL36826M.VCNL36826M_SoftwareLibrary;

namespace VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_ViewModels
{
    public class VCNL36826M_SensorOnly_SunlightCancellationSettings_ViewModel : VCNL36826M_SensorOnly_ViewModelBase
    {

        private string _buttonChecked_VCNL36826M_SunlightCancellationSettingsView_PSSC_DIS;
        private string _buttonChecked_VCNL36826M_SunlightCancellationSettingsView_PSSC_EN;

        /// <summary>
        /// Holds the collection taken from the shared button-state store at construction. Entry 0
        /// is read as the disable button and entry 1 as the enable button.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> SunlightCancellationSettingsButtonState_VCNL36826M { get; set; }

        /// <summary>
        /// The view binds these to the two buttons. Each wraps one handler below and has no
        /// CanExecute predicate.
        /// </summary>
        public ICommand Set_VCNL36826M_PSSC_DIS { get; }
        public ICommand Set_VCNL36826M_PSSC_EN { get; }

        private byte SelectedSlaveAddress_VCNL36826M = 0x60;

        public VCNL36826M_SensorOnly_SunlightCancellationSettings_ViewModel()
        {
            Set_VCNL36826M_PSSC_DIS = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSSC_DIS);
            Set_VCNL36826M_PSSC_EN = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSSC_EN);
            // The store must already hold at least two entries, or the indexing below throws
            // ArgumentOutOfRangeException.
            SunlightCancellationSettingsButtonState_VCNL36826M = VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetSunlightCancellationSettingsButtonState();
            ButtonChecked_VCNL36826M_SunlightCancellationSettingsView_PSSC_DIS = SunlightCancellationSettingsButtonState_VCNL36826M[0].ButtonValue;
            ButtonChecked_VCNL36826M_SunlightCancellationSettingsView_PSSC_EN = SunlightCancellationSettingsButtonState_VCNL36826M[1].ButtonValue;
        }

        public string ButtonChecked_VCNL36826M_SunlightCancellationSettingsView_PSSC_DIS
        {
            get { return _buttonChecked_VCNL36826M_SunlightCancellationSettingsView_PSSC_DIS; }
            set
            {
                _buttonChecked_VCNL36826M_SunlightCancellationSettingsView_PSSC_DIS = value;
                // Raising PropertyChanged lets the bound view update its checked state when a
                // command sets this value.
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_SunlightCancellationSettingsView_PSSC_DIS));
            }
        }

        public string ButtonChecked_VCNL36826M_SunlightCancellationSettingsView_PSSC_EN
        {
            get { return _buttonChecked_VCNL36826M_SunlightCancellationSettingsView_PSSC_EN; }
            set
            {
                _buttonChecked_VCNL36826M_SunlightCancellationSettingsView_PSSC_EN = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_SunlightCancellationSettingsView_PSSC_EN));
            }
        }

        private void Execute_Set_VCNL36826M_PSSC_DIS(object parameter)
        {
            // The two properties are set opposite to each other, so only one button shows as
            // checked.
            ButtonChecked_VCNL36826M_SunlightCancellationSettingsView_PSSC_EN = "false";
            ButtonChecked_VCNL36826M_SunlightCancellationSettingsView_PSSC_DIS = "true";
            // Removing at index 0 twice drops the first two entries, and both are then inserted
            // fresh at 0 and 1. This assumes the first two entries are the disable/enable pair,
            // and it keeps their positions for the constructor's [0] and [1] reads.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(0, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "PSSC_DIS", ButtonValue = "true" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(1, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "PSSC_EN", ButtonValue = "false" });

            VCNL36826M_PS _VCNL36826M_PS = new VCNL36826M_PS();
            // The stored states change before this sensor call, so they already read "disabled"
            // even if the call throws.
            _VCNL36826M_PS.VCNL36826M_SET_PS_SC((byte)VCNL36826M_PS.VCNL36826M_PS_SC.VCNL36826M_PS_SC_DIS);
            // Rereading afterward lets the register view show the values as they stand after the
            // change.
            Update_RegisterDatabase_VCNL36826M();
        }

        private void Execute_Set_VCNL36826M_PSSC_EN(object parameter)
        {
            ButtonChecked_VCNL36826M_SunlightCancellationSettingsView_PSSC_DIS = "false";
            ButtonChecked_VCNL36826M_SunlightCancellationSettingsView_PSSC_EN = "true";
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(0, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "PSSC_DIS", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(1, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "PSSC_EN", ButtonValue = "true" });

            VCNL36826M_PS _VCNL36826M_PS = new VCNL36826M_PS();
            // Follows the same order as the disable handler, with the enable code and the opposite
            // states.
            _VCNL36826M_PS.VCNL36826M_SET_PS_SC((byte)VCNL36826M_PS.VCNL36826M_PS_SC.VCNL36826M_PS_SC_EN);
            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Rebuilds the shared register list from scratch. It clears the list, reads nine registers
        /// in a fixed order, and appends each one with Index 0 to 8, its register name and the
        /// value read.
        /// </summary>
        public void Update_RegisterDatabase_VCNL36826M()
        {
            // A new VCNL36826M_PS is created on each call here and in each handler, and no
            // instance is kept between calls.
            VCNL36826M_PS _VCNL36826M_PS = new VCNL36826M_PS();
            ushort register_value;
            // Clearing first keeps repeated refreshes from piling up duplicates. If a read throws
            // partway through, the list keeps only the registers added so far.
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.ClearRegister();
            //VCNL36826M_PS_CONF1
            register_value = _VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF1);
            // Every entry carries the same label, "Sensor1 - 0x60". The Index written matches the
            // entry's position because the list was just cleared.
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database() { Index = 0, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF1", RegisterValue = register_value });
            //VCNL36826M_PS_CONF2
            register_value = _VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF2);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database() { Index = 1, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF2", RegisterValue = register_value });
            //VCNL36826M_PS_CONF3
            register_value = _VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF3);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database() { Index = 2, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF3", RegisterValue = register_value });
            //VCNL36826M_PS_THDL
            register_value = _VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_THDL);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database() { Index = 3, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDL", RegisterValue = register_value });
            //VCNL36826M_PS_THDH
            register_value = _VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_THDH);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database() { Index = 4, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDH", RegisterValue = register_value });
            //VCNL36826M_PS_CANC
            register_value = _VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CANC);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database() { Index = 5, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CANC", RegisterValue = register_value });
            //VCNL36826M_PS_CONF4
            register_value = _VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF4);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database() { Index = 6, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF4", RegisterValue = register_value });
            //VCNL36826M_PS_DATA
            register_value = _VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_DATA);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database() { Index = 7, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_DATA", RegisterValue = register_value });
            //VCNL36826M_PS_AC_DATA
            register_value = _VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_AC_DATA);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database() { Index = 8, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_AC_DATA", RegisterValue = register_value });
        }

    }

    /// <summary>
    /// Adapts a delegate to ICommand, with an optional predicate that decides whether the command
    /// may run.
    /// </summary>
    public class VCNL36826M_SensorOnly_ViewModelCommand : ICommand
    {
        private readonly Action<object> _executeAction;
        private readonly Predicate<object> _canExecuteAction;

        public VCNL36826M_SensorOnly_ViewModelCommand(Action<object> executeAction, Predicate<object> canExecuteAction)
        {
            _executeAction = executeAction;
            _canExecuteAction = canExecuteAction;
        }

        public VCNL36826M_SensorOnly_ViewModelCommand(Action<object> executeAction)
        {
            _executeAction = executeAction;
            // With no predicate, CanExecute below always returns true.
            _canExecuteAction = null;
        }

        public event EventHandler CanExecuteChanged
        {
            // Subscribers are forwarded to CommandManager.RequerySuggested. WPF therefore
            // re-queries CanExecute on its own input and focus changes, not on any event raised
            // here.
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public bool CanExecute(object parameter)
        {
            // A null predicate means the command can always run. Otherwise the predicate decides,
            // using the same parameter.
            return _canExecuteAction == null || _canExecuteAction(parameter);
        }

        public void Execute(object parameter)
        {
            // Execute calls the action without consulting CanExecute, so a caller that invokes it
            // directly bypasses the predicate.
            _executeAction(parameter);
        }
    }

}
