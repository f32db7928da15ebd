/*
 * Lets a user set the sensor's proximity offset cancellation value from a text box and then shows
 * the resulting register contents. At construction it reads the stored offset entry from a shared
 * static store and fills the box only when that entry is marked "Ready". The command parses the
 * box, writes the value to the device, replaces the stored entry and then rebuilds the register
 * list from fresh device reads. The stored entry links one instance of this view model to the
 * next, and the register list is shared with whichever view displays it.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Models;
using VCNL36826M.VCNL36826M_SoftwareLibrary;

namespace VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_ViewModels
{
    public class VCNL36826M_SensorOnly_OffsetCancellationSettings_ViewModel : VCNL36826M_SensorOnly_ViewModelBase
    {
        private byte SelectedSlaveAddress_VCNL36826M = 0x60;
        private ushort PSCANCData_0x60_VCNL36826M;
        private string PSCANCDataReady_0x60_VCNL36826M;

        private ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database>
            OffsetCancellationSettingsButtonState_VCNL36826M { get; set; }

        /// <summary>
        /// Holds the collection returned by the store manager and is read only in the constructor,
        /// at index 0.
        /// </summary>
        private ObservableCollection<VCNL36826M_SensorOnly_MeasurementData_0x60_Database> ProxDatabase_0x60_VCNL36826M
        {
            get;
            set;
        }

        /// <summary>
        /// Bound by the view and runs Execute_Set_VCNL36826M_PSCANC, which needs no parameter.
        /// </summary>
        public ICommand Set_VCNL36826M_PSCANC { get; }


        public VCNL36826M_SensorOnly_OffsetCancellationSettings_ViewModel()
        {
            Set_VCNL36826M_PSCANC = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSCANC);

            ProxDatabase_0x60_VCNL36826M =
                VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.GetPSCANCData();
            // Indexing [0] requires the store to hold at least one entry; an empty collection
            // throws here and the view model is not created.
            PSCANCData_0x60_VCNL36826M = ProxDatabase_0x60_VCNL36826M[0].ProxDataSensor_0x60_VCNL36826M;
            PSCANCDataReady_0x60_VCNL36826M = ProxDatabase_0x60_VCNL36826M[0].ProxDataReady_0x60_VCNL36826M;

            // When the stored entry is not marked "Ready", the box stays null, and the command
            // then treats it as 0.
            if (PSCANCDataReady_0x60_VCNL36826M == "Ready")
            {
                Set_VCNL36826M_OffsetCancellationSettingsView_PSCANC = PSCANCData_0x60_VCNL36826M.ToString();
            }
        }

        private string _set_VCNL36826M_OffsetCancellationSettingsView_PSCANC;

        /// <summary>
        /// Text of the offset box. The setter raises change notification on every assignment, even
        /// for an unchanged value, so code-side writes such as the empty-to-"0" case reach the
        /// view.
        /// </summary>
        public string Set_VCNL36826M_OffsetCancellationSettingsView_PSCANC
        {
            get => _set_VCNL36826M_OffsetCancellationSettingsView_PSCANC;
            set
            {
                _set_VCNL36826M_OffsetCancellationSettingsView_PSCANC = value;
                OnPropertyChanged(nameof(Set_VCNL36826M_OffsetCancellationSettingsView_PSCANC));
            }
        }

        private string _set_VCNL36826M_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label;

        /// <summary>
        /// Error text shown beside the box. An empty string clears it, and only a successful parse
        /// does that.
        /// </summary>
        public string Set_VCNL36826M_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label
        {
            get => _set_VCNL36826M_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label;
            set
            {
                _set_VCNL36826M_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label = value;
                OnPropertyChanged(nameof(Set_VCNL36826M_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label));
            }
        }

        private void Execute_Set_VCNL36826M_PSCANC(object parameter)
        {
            string stringValue;
            // Keeps 0 unless the parse succeeds; every failing path returns before the value is
            // used.
            ushort PSCANCValue = 0;
            stringValue = Set_VCNL36826M_OffsetCancellationSettingsView_PSCANC;

            // An empty or unset box counts as 0. The box is updated too, so the view shows the
            // value that is sent.
            if (string.IsNullOrEmpty(stringValue))
            {
                stringValue = "0";
                Set_VCNL36826M_OffsetCancellationSettingsView_PSCANC = "0";
            }

            try
            {
                // Accepts whole numbers from 0 to 65535 in the current culture. "12a" throws
                // FormatException, while "70000" and "-1" throw OverflowException, and both cases
                // get the same message.
                PSCANCValue = ushort.Parse(stringValue);
                Set_VCNL36826M_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label = "";
            }
            catch (FormatException)
            {
                Set_VCNL36826M_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label = "Invalid characters";
                // Returning here leaves the device, the stored entry and the register list
                // untouched, so a bad entry never reaches the sensor.
                return;
            }
            catch (OverflowException)
            {
                Set_VCNL36826M_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label = "Invalid characters";
                return;
            }

            // A new driver object is created for each write. The parsed value goes to it
            // unchanged, with no scaling or masking in this code.
            VCNL36826M_PS VCNL36826M_PROXIMITY = new VCNL36826M_PS();
            VCNL36826M_PROXIMITY.VCNL36826M_SET_PS_CANC(PSCANCValue);

            // Clearing before adding keeps the store at a single entry, so the next constructor's
            // read at index 0 gets this value and not an older one.
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSCANCData();
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSCANCData(
                new VCNL36826M_SensorOnly_MeasurementData_0x60_Database
                {
                    ProxDataReady_0x60_VCNL36826M = "Ready",
                    ProxDataSensor_0x60_VCNL36826M = PSCANCValue
                });

            // Refreshing after the write lets the register list show PS_CANC as read back from the
            // device rather than the typed text.
            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Public so other code can refresh the list too. It reads nine registers in a fixed order
        /// and appends one row per read, so Index 0 through 8 matches insertion order. Every row is
        /// labelled "Sensor1 - 0x60" whatever the driver object addresses.
        /// </summary>
        public void Update_RegisterDatabase_VCNL36826M()
        {
            VCNL36826M_PS VCNL36826M_PROXIMITY = new VCNL36826M_PS();
            ushort VCNL36826MRegisterValue = 0;

            // Emptying the list first stops repeated refreshes from stacking duplicate rows.
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.ClearRegister();

            //PS_CONF1
            VCNL36826MRegisterValue = VCNL36826M_PROXIMITY.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF1);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(
                new VCNL36826M_SensorOnly_RegisterView_0x60_Database
                {
                    Index = 0, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF1",
                    RegisterValue = VCNL36826MRegisterValue
                });

            //PS_CONF2
            VCNL36826MRegisterValue = VCNL36826M_PROXIMITY.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF2);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(
                new VCNL36826M_SensorOnly_RegisterView_0x60_Database
                {
                    Index = 1, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF2",
                    RegisterValue = VCNL36826MRegisterValue
                });

            //PS_CONF3
            VCNL36826MRegisterValue = VCNL36826M_PROXIMITY.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF3);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(
                new VCNL36826M_SensorOnly_RegisterView_0x60_Database
                {
                    Index = 2, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF3",
                    RegisterValue = VCNL36826MRegisterValue
                });

            //PS_THDL
            VCNL36826MRegisterValue = VCNL36826M_PROXIMITY.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_THDL);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(
                new VCNL36826M_SensorOnly_RegisterView_0x60_Database
                {
                    Index = 3, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDL",
                    RegisterValue = VCNL36826MRegisterValue
                });

            //PS_THDH
            VCNL36826MRegisterValue = VCNL36826M_PROXIMITY.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_THDH);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(
                new VCNL36826M_SensorOnly_RegisterView_0x60_Database
                {
                    Index = 4, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDH",
                    RegisterValue = VCNL36826MRegisterValue
                });

            //PS_CANC
            VCNL36826MRegisterValue = VCNL36826M_PROXIMITY.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CANC);
            // Read after the write in Execute_Set_VCNL36826M_PSCANC, so this row shows what the
            // device now holds. For example, typing 25 should show 25 here unless the device
            // alters it.
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(
                new VCNL36826M_SensorOnly_RegisterView_0x60_Database
                {
                    Index = 5, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CANC",
                    RegisterValue = VCNL36826MRegisterValue
                });

            //PS_CONF4
            VCNL36826MRegisterValue = VCNL36826M_PROXIMITY.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF4);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(
                new VCNL36826M_SensorOnly_RegisterView_0x60_Database
                {
                    Index = 6, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF4",
                    RegisterValue = VCNL36826MRegisterValue
                });

            //PS_DATA
            VCNL36826MRegisterValue = VCNL36826M_PROXIMITY.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_DATA);
            // A single reading taken at refresh time; it does not update until the next refresh.
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(
                new VCNL36826M_SensorOnly_RegisterView_0x60_Database
                {
                    Index = 7, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_DATA",
                    RegisterValue = VCNL36826MRegisterValue
                });

            //PS_AC_DATA
            VCNL36826MRegisterValue = VCNL36826M_PROXIMITY.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_AC_DATA);
            // This is the last row, so the list ends at Index 8. A new register must be given the
            // next index to keep rows and indices in step.
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(
                new VCNL36826M_SensorOnly_RegisterView_0x60_Database
                {
                    Index = 8, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_AC_DATA",
                    RegisterValue = VCNL36826MRegisterValue
                });
        }
    }
}
