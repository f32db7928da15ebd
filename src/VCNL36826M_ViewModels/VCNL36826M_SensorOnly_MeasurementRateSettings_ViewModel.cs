/*
 * Backs a settings screen with two independent groups of four mutually exclusive options, one for
 * PSPERIOD and one for PSLPPER. Each option is a "true"/"false" string property that the view
 * binds to. The constructor builds eight commands and seeds the eight properties from a shared
 * button-state collection: entries 0–3 belong to the PSPERIOD group and entries 4–7 to the PSLPPER
 * group. Every command runs the same steps in order: it updates its group's four properties,
 * rewrites that group's four stored entries, writes the chosen setting to the sensor through a new
 * VCNL36826M_PS instance, and then rebuilds the register view store by reading nine registers
 * back.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;

using VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Models;
using VCNL36826M.VCNL36826M_SoftwareLibrary;

namespace VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_ViewModels
{
    /// <summary>
    /// State lives in three places that the commands keep in step: the eight properties, the shared
    /// button-state store, and the sensor's registers. OnPropertyChanged comes from the base class,
    /// and every setter here calls it.
    /// </summary>
    public class VCNL36826M_SensorOnly_MeasurementRateSettings_ViewModel : VCNL36826M_SensorOnly_ViewModelBase
    {
        #region CheckedButtons
        /// <summary>
        /// Holds the text "true" or "false" rather than a bool. It is seeded from entry 0 of the
        /// button-state collection at construction and is changed afterwards only by the four
        /// PSPERIOD commands.
        /// </summary>
        private string _buttonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_10ms;
        /// <summary>
        /// The setter raises the change notification on every assignment, even when the value is
        /// unchanged. Re-running the already selected command therefore still notifies the view.
        /// </summary>
        public string ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_10ms
        {
            get { return _buttonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_10ms; }
            set 
            { 
                _buttonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_10ms = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_10ms));
            }
        }

        /// <summary>
        /// Mirrors entry 1 of the button-state collection; it is set to "true" only by the 20 ms
        /// PSPERIOD command and cleared by the other three.
        /// </summary>
        private string _buttonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_20ms;
        public string ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_20ms
        {
            get { return _buttonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_20ms; }
            set
            {
                _buttonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_20ms = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_20ms));
            }
        }

        /// <summary>
        /// Mirrors entry 2 of the button-state collection; it is set to "true" only by the 40 ms
        /// PSPERIOD command and cleared by the other three.
        /// </summary>
        private string _buttonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_40ms;
        public string ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_40ms
        {
            get { return _buttonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_40ms; }
            set
            {
                _buttonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_40ms = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_40ms));
            }
        }

        /// <summary>
        /// Mirrors entry 3, the last entry of the PSPERIOD group; it is set to "true" only by the
        /// 80 ms PSPERIOD command.
        /// </summary>
        private string _buttonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_80ms;
        public string ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_80ms
        {
            get { return _buttonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_80ms; }
            set
            {
                _buttonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_80ms = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_80ms));
            }
        }

        /// <summary>
        /// First property of the PSLPPER group, mirroring entry 4. This group is never touched by
        /// the PSPERIOD commands, so one option from each group can be "true" at the same time.
        /// </summary>
        private string _buttonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_40ms;
        public string ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_40ms
        {
            get { return _buttonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_40ms; }
            set
            {
                _buttonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_40ms = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_40ms));
            }
        }

        /// <summary>
        /// Mirrors entry 5; it is set to "true" only by the 80 ms PSLPPER command and cleared by
        /// the other PSLPPER commands.
        /// </summary>
        private string _buttonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_80ms;
        public string ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_80ms
        {
            get { return _buttonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_80ms; }
            set
            {
                _buttonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_80ms = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_80ms));
            }
        }

        /// <summary>
        /// Mirrors entry 6; it is set to "true" only by the 160 ms PSLPPER command and cleared by
        /// the other PSLPPER commands.
        /// </summary>
        private string _buttonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_160ms;
        public string ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_160ms
        {
            get { return _buttonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_160ms; }
            set
            {
                _buttonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_160ms = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_160ms));
            }
        }

        /// <summary>
        /// Mirrors entry 7, the last entry of the PSLPPER group; it is set to "true" only by the
        /// 320 ms PSLPPER command.
        /// </summary>
        private string _buttonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_320ms;
        public string ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_320ms
        {
            get { return _buttonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_320ms; }
            set
            {
                _buttonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_320ms = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_320ms));
            }
        }
        #endregion

        /// <summary>
        /// Read only in the constructor to seed the properties. The commands change the stored
        /// state through the manager's Remove and Insert calls, not through this property.
        /// </summary>
        private ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> MeasurementRateSettingsButtonState_VCNL36826M { get; set; }

        #region Command
        /// <summary>
        /// Each command is created once in the constructor, and these get-only properties are never
        /// reassigned. Every command's handler ignores its parameter.
        /// </summary>
        public ICommand Set_VCNL36826M_PSPERIOD_10ms { get; }
        public ICommand Set_VCNL36826M_PSPERIOD_20ms { get; }
        public ICommand Set_VCNL36826M_PSPERIOD_40ms { get; }
        public ICommand Set_VCNL36826M_PSPERIOD_80ms { get; }
        public ICommand Set_VCNL36826M_PSLPPER_40ms { get; }
        public ICommand Set_VCNL36826M_PSLPPER_80ms { get; }
        public ICommand Set_VCNL36826M_PSLPPER_160ms { get; }
        public ICommand Set_VCNL36826M_PSLPPER_320ms { get; }
        #endregion

        /// <summary>
        /// Used only to build the label text of the register view entries. The VCNL36826M_PS reads
        /// and writes in this class do not receive it.
        /// </summary>
        private byte SelectedSlaveAddress_VCNL36826M = 0x60;

        /// <summary>
        /// The commands are created before any stored state is read, so the binding targets already
        /// exist when the seeding code below runs.
        /// </summary>
        public VCNL36826M_SensorOnly_MeasurementRateSettings_ViewModel()
        {
            Set_VCNL36826M_PSPERIOD_10ms = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSPERIOD_10ms);
            Set_VCNL36826M_PSPERIOD_20ms = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSPERIOD_20ms);
            Set_VCNL36826M_PSPERIOD_40ms = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSPERIOD_40ms);
            Set_VCNL36826M_PSPERIOD_80ms = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSPERIOD_80ms);
            Set_VCNL36826M_PSLPPER_40ms = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSLPPER_40ms);
            Set_VCNL36826M_PSLPPER_80ms = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSLPPER_80ms);
            Set_VCNL36826M_PSLPPER_160ms = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSLPPER_160ms);
            Set_VCNL36826M_PSLPPER_320ms = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSLPPER_320ms);

            // The collection must hold at least eight entries, ordered PSPERIOD 10, 20, 40, 80 ms
            // and then PSLPPER 40, 80, 160, 320 ms. With fewer entries, the indexer below throws
            // ArgumentOutOfRangeException and construction fails.
            MeasurementRateSettingsButtonState_VCNL36826M = VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetMeasurementRateSettingsButtonState();

            // Positions are fixed: index 0 feeds the 10 ms property, index 1 the 20 ms property,
            // and so on. Reordering the stored entries would check the wrong options on screen.
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_10ms = MeasurementRateSettingsButtonState_VCNL36826M[0].ButtonValue;
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_20ms = MeasurementRateSettingsButtonState_VCNL36826M[1].ButtonValue;
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_40ms = MeasurementRateSettingsButtonState_VCNL36826M[2].ButtonValue;
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_80ms = MeasurementRateSettingsButtonState_VCNL36826M[3].ButtonValue;

            // Indices 4 to 7 feed the PSLPPER group in ascending period order, matching the order
            // the PSLPPER commands insert them.
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_40ms = MeasurementRateSettingsButtonState_VCNL36826M[4].ButtonValue;
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_80ms = MeasurementRateSettingsButtonState_VCNL36826M[5].ButtonValue;
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_160ms = MeasurementRateSettingsButtonState_VCNL36826M[6].ButtonValue;
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_320ms = MeasurementRateSettingsButtonState_VCNL36826M[7].ButtonValue;
        }

        /// <summary>
        /// Selects 10 ms for PSPERIOD. It clears the group's other three options, stores the new
        /// group state, writes the setting to the sensor, then refreshes the register view.
        /// </summary>
        private void Execute_Set_VCNL36826M_PSPERIOD_10ms(object parameter)
        {
            // The other options are cleared before the chosen one is set, so after these four
            // assignments exactly one PSPERIOD property reads "true". The PSLPPER properties are
            // left as they were.
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_20ms = "false";
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_40ms = "false";
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_80ms = "false";
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_10ms = "true";

            // Four removals at index 0, followed by inserts at 0 to 3, replace the first four
            // stored entries in place. This relies on each removal shifting the following entries
            // down one slot, so the PSLPPER entries end up back at indices 4 to 7 after the
            // inserts.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            // Each new entry's Index equals the position it is inserted at, and its
            // ButtonName/ButtonValue pair matches the property set above. Only entry 0 carries
            // "true" here.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(0, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "PSPERIOD_10ms", ButtonValue = "true" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(1, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "PSPERIOD_20ms", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(2, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "PSPERIOD_40ms", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(3, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "PSPERIOD_80ms", ButtonValue = "false" });

            // A fresh instance is created for this single write and is not kept. Although the
            // local is named like its type, VCNL36826M_PS.VCNL36826M_PS_PERIOD on the next line
            // still reaches the type's nested member.
            VCNL36826M_PS VCNL36826M_PS = new VCNL36826M_PS();
            // The option value is cast to byte before it is passed. The button store was updated
            // first, so if this write throws, the stored state already shows 10 ms.
            VCNL36826M_PS.VCNL36826M_SET_PS_PERIOD((byte)VCNL36826M_PS.VCNL36826M_PS_PERIOD.VCNL36826M_PS_PERIOD_10ms);

            // The registers are read back after the write, so the register view shows what the
            // sensor reports rather than the value that was requested.
            Update_RegisterDatabase_VCNL36826M();
        }
        /// <summary>
        /// Same sequence as the 10 ms command, with the 20 ms option checked. Only entry 1 is
        /// stored as "true", and PSPERIOD_20ms is written to the sensor.
        /// </summary>
        private void Execute_Set_VCNL36826M_PSPERIOD_20ms(object parameter)
        {
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_10ms = "false";
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_40ms = "false";
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_80ms = "false";
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_20ms = "true";

            // As in the 10 ms command, this rewrites entries 0 to 3 and leaves entries 4 to 7 in
            // place.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(0, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "PSPERIOD_10ms", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(1, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "PSPERIOD_20ms", ButtonValue = "true" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(2, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "PSPERIOD_40ms", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(3, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "PSPERIOD_80ms", ButtonValue = "false" });

            VCNL36826M_PS VCNL36826M_PS = new VCNL36826M_PS();
            VCNL36826M_PS.VCNL36826M_SET_PS_PERIOD((byte)VCNL36826M_PS.VCNL36826M_PS_PERIOD.VCNL36826M_PS_PERIOD_20ms);

            Update_RegisterDatabase_VCNL36826M();
        }
        /// <summary>
        /// Same sequence with the 40 ms option checked; only entry 2 is stored as "true".
        /// </summary>
        private void Execute_Set_VCNL36826M_PSPERIOD_40ms(object parameter)
        {
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_10ms = "false";
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_20ms = "false";
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_80ms = "false";
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_40ms = "true";

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(0, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "PSPERIOD_10ms", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(1, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "PSPERIOD_20ms", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(2, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "PSPERIOD_40ms", ButtonValue = "true" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(3, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "PSPERIOD_80ms", ButtonValue = "false" });

            VCNL36826M_PS VCNL36826M_PS = new VCNL36826M_PS();
            VCNL36826M_PS.VCNL36826M_SET_PS_PERIOD((byte)VCNL36826M_PS.VCNL36826M_PS_PERIOD.VCNL36826M_PS_PERIOD_40ms);

            Update_RegisterDatabase_VCNL36826M();
        }
        /// <summary>
        /// Same sequence with the 80 ms option checked; only entry 3 is stored as "true" before
        /// PSPERIOD_80ms is written.
        /// </summary>
        private void Execute_Set_VCNL36826M_PSPERIOD_80ms(object parameter)
        {
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_10ms = "false";
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_20ms = "false";
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_40ms = "false";
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_80ms = "true";

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(0, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "PSPERIOD_10ms", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(1, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "PSPERIOD_20ms", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(2, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "PSPERIOD_40ms", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(3, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "PSPERIOD_80ms", ButtonValue = "true" });

            VCNL36826M_PS VCNL36826M_PS = new VCNL36826M_PS();
            VCNL36826M_PS.VCNL36826M_SET_PS_PERIOD((byte)VCNL36826M_PS.VCNL36826M_PS_PERIOD.VCNL36826M_PS_PERIOD_80ms);

            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// The PSLPPER commands mirror the PSPERIOD ones but act on entries 4 to 7 and call
        /// VCNL36826M_SET_PS_LPPER. This one checks 40 ms.
        /// </summary>
        private void Execute_Set_VCNL36826M_PSLPPER_40ms(object parameter)
        {
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_80ms = "false";
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_160ms = "false";
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_320ms = "false";
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_40ms = "true";

            // Removing at index 4 four times drops the four PSLPPER entries as later ones shift
            // down, leaving entries 0 to 3 untouched. The inserts at 4 to 7 then rebuild the
            // group, so the collection is expected to hold all eight entries beforehand.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            // The entries are inserted in ascending index order, so each insert lands directly
            // after the previous one and the group keeps its 40, 80, 160, 320 ms order.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(4, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 4, ButtonName = "PSLPPER_40ms", ButtonValue = "true" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(5, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 5, ButtonName = "PSLPPER_80ms", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(6, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "PSLPPER_160ms", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(7, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "PSLPPER_320ms", ButtonValue = "false" });

            // Like the PSPERIOD commands, this uses a throwaway instance for one write.
            VCNL36826M_PS VCNL36826M_PS = new VCNL36826M_PS();
            // Only the PSLPPER setting is written here, so the sensor's PSPERIOD setting from the
            // other group is not passed again by this command.
            VCNL36826M_PS.VCNL36826M_SET_PS_LPPER((byte)VCNL36826M_PS.VCNL36826M_PS_LPPER.VCNL36826M_PS_LPPER_40ms);

            // The same full nine-register refresh runs after a PSLPPER change as after a PSPERIOD
            // change.
            Update_RegisterDatabase_VCNL36826M();
        }
        /// <summary>
        /// Same PSLPPER sequence with 80 ms checked; only entry 5 is stored as "true".
        /// </summary>
        private void Execute_Set_VCNL36826M_PSLPPER_80ms(object parameter)
        {
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_40ms = "false";
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_160ms = "false";
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_320ms = "false";
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_80ms = "true";

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(4, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 4, ButtonName = "PSLPPER_40ms", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(5, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 5, ButtonName = "PSLPPER_80ms", ButtonValue = "true" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(6, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "PSLPPER_160ms", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(7, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "PSLPPER_320ms", ButtonValue = "false" });

            VCNL36826M_PS VCNL36826M_PS = new VCNL36826M_PS();
            VCNL36826M_PS.VCNL36826M_SET_PS_LPPER((byte)VCNL36826M_PS.VCNL36826M_PS_LPPER.VCNL36826M_PS_LPPER_80ms);

            Update_RegisterDatabase_VCNL36826M();
        }
        /// <summary>
        /// Same PSLPPER sequence with 160 ms checked; only entry 6 is stored as "true".
        /// </summary>
        private void Execute_Set_VCNL36826M_PSLPPER_160ms(object parameter)
        {
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_40ms = "false";
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_80ms = "false";
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_320ms = "false";
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_160ms = "true";

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(4, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 4, ButtonName = "PSLPPER_40ms", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(5, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 5, ButtonName = "PSLPPER_80ms", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(6, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "PSLPPER_160ms", ButtonValue = "true" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(7, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "PSLPPER_320ms", ButtonValue = "false" });

            VCNL36826M_PS VCNL36826M_PS = new VCNL36826M_PS();
            VCNL36826M_PS.VCNL36826M_SET_PS_LPPER((byte)VCNL36826M_PS.VCNL36826M_PS_LPPER.VCNL36826M_PS_LPPER_160ms);

            Update_RegisterDatabase_VCNL36826M();
        }
        /// <summary>
        /// Same PSLPPER sequence with 320 ms checked; only entry 7 is stored as "true" before
        /// PSLPPER_320ms is written.
        /// </summary>
        private void Execute_Set_VCNL36826M_PSLPPER_320ms(object parameter)
        {
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_40ms = "false";
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_80ms = "false";
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_160ms = "false";  
            ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_320ms = "true";

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(4, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 4, ButtonName = "PSLPPER_40ms", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(5, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 5, ButtonName = "PSLPPER_80ms", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(6, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "PSLPPER_160ms", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(7, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "PSLPPER_320ms", ButtonValue = "true" });

            VCNL36826M_PS VCNL36826M_PS = new VCNL36826M_PS();
            VCNL36826M_PS.VCNL36826M_SET_PS_LPPER((byte)VCNL36826M_PS.VCNL36826M_PS_LPPER.VCNL36826M_PS_LPPER_320ms);

            Update_RegisterDatabase_VCNL36826M();
        }

        #region Register Database Update Function
        // Update the data in the 0x60 register view database
        public void Update_RegisterDatabase_VCNL36826M()
        {
            // Rebuilds the register view from scratch on every call. It reads the nine registers
            // one at a time through this new instance and adds one entry per read.
            VCNL36826M_PS VCNL36826M_PS = new VCNL36826M_PS();
            // Reused for every read; each raw result is cast to ushort before it is stored.
            ushort VCNL36826M_Register_Value;

            // Clearing first keeps repeated calls from piling up duplicate entries. If a read
            // below throws, the store keeps only the entries added before it.
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.ClearRegister();

            // The command code is cast to byte to choose the register, and the result becomes
            // entry 0.
            VCNL36826M_Register_Value = (ushort)VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF1);
            // Every entry gets the same label: the address 0x60 formatted with X2 gives "Sensor1 -
            // 0x60". Index runs from 0 to 8 in read order.
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database { Index = 0, VCNL36826MSlaveAddress_Name = $"Sensor1 - 0x{ SelectedSlaveAddress_VCNL36826M.ToString("X2")}", RegisterName = "PS_CONF1", RegisterValue = VCNL36826M_Register_Value });

            // Entries are added in a fixed order: CONF1, CONF2, CONF3, THDL, THDH, CANC, CONF4,
            // DATA, AC_DATA. Index alone therefore identifies each register in the view.
            VCNL36826M_Register_Value = (ushort)VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF2);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database { Index = 1, VCNL36826MSlaveAddress_Name = $"Sensor1 - 0x{ SelectedSlaveAddress_VCNL36826M.ToString("X2")}", RegisterName = "PS_CONF2", RegisterValue = VCNL36826M_Register_Value });

            VCNL36826M_Register_Value = (ushort)VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF3);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database { Index = 2, VCNL36826MSlaveAddress_Name = $"Sensor1 - 0x{ SelectedSlaveAddress_VCNL36826M.ToString("X2")}", RegisterName = "PS_CONF3", RegisterValue = VCNL36826M_Register_Value });

            VCNL36826M_Register_Value = (ushort)VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_THDL);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database { Index = 3, VCNL36826MSlaveAddress_Name = $"Sensor1 - 0x{ SelectedSlaveAddress_VCNL36826M.ToString("X2")}", RegisterName = "PS_THDL", RegisterValue = VCNL36826M_Register_Value });

            VCNL36826M_Register_Value = (ushort)VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_THDH);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database { Index = 4, VCNL36826MSlaveAddress_Name = $"Sensor1 - 0x{ SelectedSlaveAddress_VCNL36826M.ToString("X2")}", RegisterName = "PS_THDH", RegisterValue = VCNL36826M_Register_Value });

            VCNL36826M_Register_Value = (ushort)VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CANC);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database { Index = 5, VCNL36826MSlaveAddress_Name = $"Sensor1 - 0x{ SelectedSlaveAddress_VCNL36826M.ToString("X2")}", RegisterName = "PS_CANC", RegisterValue = VCNL36826M_Register_Value });

            VCNL36826M_Register_Value = (ushort)VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF4);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database { Index = 6, VCNL36826MSlaveAddress_Name = $"Sensor1 - 0x{ SelectedSlaveAddress_VCNL36826M.ToString("X2")}", RegisterName = "PS_CONF4", RegisterValue = VCNL36826M_Register_Value });

            // PS_DATA is read on every refresh as well, so each settings command also records that
            // register's value at the moment of the refresh.
            VCNL36826M_Register_Value = (ushort)VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_DATA);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database { Index = 7, VCNL36826MSlaveAddress_Name = $"Sensor1 - 0x{ SelectedSlaveAddress_VCNL36826M.ToString("X2")}", RegisterName = "PS_DATA", RegisterValue = VCNL36826M_Register_Value });

            // PS_AC_DATA is the final read. After a call that completes, the store holds nine
            // entries.
            VCNL36826M_Register_Value = (ushort)VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_AC_DATA);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database { Index = 8, VCNL36826MSlaveAddress_Name = $"Sensor1 - 0x{ SelectedSlaveAddress_VCNL36826M.ToString("X2")}", RegisterName = "PS_AC_DATA", RegisterValue = VCNL36826M_Register_Value });
        }
        #endregion
    }
}
