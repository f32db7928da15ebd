/*
 * Drives the interrupt settings panel for one proximity sensor. It restores the panel from stores
 * kept by static database managers, turns each button press into a sensor register write, and then
 * refreshes a snapshot of the sensor's registers. The constructor reads the saved threshold values
 * and twelve saved button states. Each of the twelve button handlers follows the same path: it
 * flips a group of mutually exclusive check flags, rebuilds the matching rows of the button-state
 * store, writes the chosen setting through VCNL36826M_PS, and calls
 * Update_RegisterDatabase_VCNL36826M. The threshold command parses two text boxes, writes both
 * thresholds, and saves them with a "Ready" marker that a later constructor uses to refill the
 * boxes.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Models;
using VCNL36826M.VCNL36826M_SoftwareLibrary;

namespace VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_ViewModels
{
    /// <summary>
    /// Binding source for the view. The string flags and text properties raise change notification
    /// through OnPropertyChanged from the base class, and the ICommand properties carry the button
    /// presses. The check flags hold the strings "true" and "false" rather than booleans, and every
    /// handler writes exactly those two strings.
    /// </summary>
    public class VCNL36826M_SensorOnly_InterruptSettings_ViewModel : VCNL36826M_SensorOnly_ViewModelBase
    {
        /// <summary>
        /// Snapshot of the button-state store, assigned only in the constructor. Positions 0-3 are
        /// the PSINT group, 4-7 the PSPERS group, 8-9 the smart persistence pair and 10-11 the
        /// SPINT pair. Handlers change the store through the manager's remove and insert calls, not
        /// through this field.
        /// </summary>
        private ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> InterruptSettingsButtonState_VCNL36826M { get; set; }
        /// <summary>
        /// Low and high threshold values and their ready markers, read in the constructor. They
        /// fill the text boxes only when the matching marker equals "Ready".
        /// </summary>
        private ushort PSTHDLData_0x60_VCNL36826M;
        private ushort PSTHDHData_0x60_VCNL36826M;
        private string PSTHDLDataReady_0x60_VCNL36826M;
        private string PSTHDHDataReady_0x60_VCNL36826M;

        /// <summary>
        /// Reused for both threshold reads in the constructor, so after construction it holds the
        /// collection returned by GetPSTHDHData.
        /// </summary>
        private ObservableCollection<VCNL36826M_SensorOnly_MeasurementData_0x60_Database> ProxDatabase_0x60_VCNL36826M { get; set; }
        private byte SelectedSlaveAddress_VCNL36826M = 0x60;

        /// <summary>
        /// Creates the commands first, then fills the threshold boxes and check flags from the
        /// stores. Each store lookup indexes from position 0. The threshold collections therefore
        /// need at least one entry and the button-state collection at least twelve, or the indexer
        /// throws and the view model is not built.
        /// </summary>
        public VCNL36826M_SensorOnly_InterruptSettings_ViewModel()
        {
            // Each command wraps one private handler. The handlers receive the command parameter,
            // but none of them read it.
            Set_VCNL36826M_PSINT_Dis = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSINT_Dis);
            Set_VCNL36826M_PSINT_Logic = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSINT_Logic);
            Set_VCNL36826M_PSINT_FirstHigh = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSINT_FirstHigh);
            Set_VCNL36826M_PSINT_HighLow = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSINT_HighLow);
            Set_VCNL36826M_PSPERS_1 = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSPERS_1);
            Set_VCNL36826M_PSPERS_2 = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSPERS_2);
            Set_VCNL36826M_PSPERS_3 = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSPERS_3);
            Set_VCNL36826M_PSPERS_4 = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSPERS_4);
            Set_VCNL36826M_PSSMARTPERS_Dis = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSSMARTPERS_Dis);
            Set_VCNL36826M_PSSMARTPERS_En = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSSMARTPERS_En);
            Set_VCNL36826M_PSSPINT_Dis = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSSPINT_Dis);
            Set_VCNL36826M_PSSPINT_En = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSSPINT_En);
            Set_VCNL36826M_PSTHDL_PSTHDH = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSTHDL_PSTHDH);

            // Only the first entry is read. The threshold command clears this store before adding
            // to it, which keeps its saved value in that first position when clearing empties the
            // store.
            ProxDatabase_0x60_VCNL36826M = VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.GetPSTHDLData();
            PSTHDLData_0x60_VCNL36826M = ProxDatabase_0x60_VCNL36826M[0].ProxDataSensor_0x60_VCNL36826M;
            PSTHDLDataReady_0x60_VCNL36826M = ProxDatabase_0x60_VCNL36826M[0].ProxDataReady_0x60_VCNL36826M;
            // Any marker other than the exact string "Ready", including null, leaves the text box
            // null, so the view shows it empty instead of the stored number.
            if (PSTHDLDataReady_0x60_VCNL36826M == "Ready")
            {
                // The stored ushort is shown in decimal, so 1200 becomes "1200". This matches the
                // decimal text that the threshold command parses back.
                Set_VCNL36826M_InterruptSettingsView_PSTHDL = PSTHDLData_0x60_VCNL36826M.ToString();
            }

            // Uses the same pattern for the high threshold. The result replaces the collection
            // held in ProxDatabase_0x60_VCNL36826M.
            ProxDatabase_0x60_VCNL36826M = VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.GetPSTHDHData();
            PSTHDHData_0x60_VCNL36826M = ProxDatabase_0x60_VCNL36826M[0].ProxDataSensor_0x60_VCNL36826M;
            PSTHDHDataReady_0x60_VCNL36826M = ProxDatabase_0x60_VCNL36826M[0].ProxDataReady_0x60_VCNL36826M;
            if (PSTHDHDataReady_0x60_VCNL36826M == "Ready")
            {
                Set_VCNL36826M_InterruptSettingsView_PSTHDH = PSTHDHData_0x60_VCNL36826M.ToString();
            }

            // Copies positions 0 to 11 straight into the twelve check flags. The store's order
            // must match the Index values the handlers insert; a reordered store would check the
            // wrong buttons.
            InterruptSettingsButtonState_VCNL36826M = VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetInterruptSettingsButtonState();
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSINT_Dis = InterruptSettingsButtonState_VCNL36826M[0].ButtonValue;
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSINT_Logic = InterruptSettingsButtonState_VCNL36826M[1].ButtonValue;
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSINT_FirstHigh = InterruptSettingsButtonState_VCNL36826M[2].ButtonValue;
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSINT_HighLow = InterruptSettingsButtonState_VCNL36826M[3].ButtonValue;
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSPERS_1 = InterruptSettingsButtonState_VCNL36826M[4].ButtonValue;
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSPERS_2 = InterruptSettingsButtonState_VCNL36826M[5].ButtonValue;
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSPERS_3 = InterruptSettingsButtonState_VCNL36826M[6].ButtonValue;
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSPERS_4 = InterruptSettingsButtonState_VCNL36826M[7].ButtonValue;
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSSMARTPERS_Dis = InterruptSettingsButtonState_VCNL36826M[8].ButtonValue;
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSSMARTPERS_En = InterruptSettingsButtonState_VCNL36826M[9].ButtonValue;
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSSPINT_Dis = InterruptSettingsButtonState_VCNL36826M[10].ButtonValue;
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSSPINT_En = InterruptSettingsButtonState_VCNL36826M[11].ButtonValue;
        }

        private string _buttonChecked_VCNL36826M_InterruptSettingsView_PSINT_Dis;

        
        /// <summary>
        /// Check flag for the interrupt-disable button, backed by store position 0. Every setter in
        /// this class raises OnPropertyChanged with its own name even when the value does not
        /// change, so the bound view always re-reads it.
        /// </summary>
        public string ButtonChecked_VCNL36826M_InterruptSettingsView_PSINT_Dis
        {
            get
            {
                return _buttonChecked_VCNL36826M_InterruptSettingsView_PSINT_Dis;
            }
            set
            {
                _buttonChecked_VCNL36826M_InterruptSettingsView_PSINT_Dis = value;
                OnPropertyChanged("ButtonChecked_VCNL36826M_InterruptSettingsView_PSINT_Dis");
            }
        }

        private string _buttonChecked_VCNL36826M_InterruptSettingsView_PSINT_Logic;


        /// <summary>
        /// Check flag for the Logic button, backed by store position 1.
        /// </summary>
        public string ButtonChecked_VCNL36826M_InterruptSettingsView_PSINT_Logic
        {
            get
            {
                return _buttonChecked_VCNL36826M_InterruptSettingsView_PSINT_Logic;
            }
            set
            {
                _buttonChecked_VCNL36826M_InterruptSettingsView_PSINT_Logic = value;
                OnPropertyChanged("ButtonChecked_VCNL36826M_InterruptSettingsView_PSINT_Logic");
            }
        }

        private string _buttonChecked_VCNL36826M_InterruptSettingsView_PSINT_FirstHigh;

        
        /// <summary>
        /// Check flag for the FirstHigh button, backed by store position 2.
        /// </summary>
        public string ButtonChecked_VCNL36826M_InterruptSettingsView_PSINT_FirstHigh
        {
            get
            {
                return _buttonChecked_VCNL36826M_InterruptSettingsView_PSINT_FirstHigh;
            }
            set
            {
                _buttonChecked_VCNL36826M_InterruptSettingsView_PSINT_FirstHigh = value;
                OnPropertyChanged("ButtonChecked_VCNL36826M_InterruptSettingsView_PSINT_FirstHigh");
            }
        }

        private string _buttonChecked_VCNL36826M_InterruptSettingsView_PSINT_HighLow;
        
        /// <summary>
        /// Check flag for the HighLow button, backed by store position 3. Its command writes the
        /// PS_INT_EN member of the interrupt enum.
        /// </summary>
        public string ButtonChecked_VCNL36826M_InterruptSettingsView_PSINT_HighLow
        {
            get
            {
                return _buttonChecked_VCNL36826M_InterruptSettingsView_PSINT_HighLow;
            }
            set
            {
                _buttonChecked_VCNL36826M_InterruptSettingsView_PSINT_HighLow = value;
                OnPropertyChanged("ButtonChecked_VCNL36826M_InterruptSettingsView_PSINT_HighLow");
            }
        }

        private string _buttonChecked_VCNL36826M_InterruptSettingsView_PSPERS_1;

        
        /// <summary>
        /// The four persistence buttons use store positions 4 to 7, in order from PSPERS_1 to
        /// PSPERS_4. This is the first of those flags.
        /// </summary>
        public string ButtonChecked_VCNL36826M_InterruptSettingsView_PSPERS_1
        {
            get
            {
                return _buttonChecked_VCNL36826M_InterruptSettingsView_PSPERS_1;
            }
            set
            {
                _buttonChecked_VCNL36826M_InterruptSettingsView_PSPERS_1 = value;
                OnPropertyChanged("ButtonChecked_VCNL36826M_InterruptSettingsView_PSPERS_1");
            }
        }

        private string _buttonChecked_VCNL36826M_InterruptSettingsView_PSPERS_2;
        
        public string ButtonChecked_VCNL36826M_InterruptSettingsView_PSPERS_2
        {
            get
            {
                return _buttonChecked_VCNL36826M_InterruptSettingsView_PSPERS_2;
            }
            set
            {
                _buttonChecked_VCNL36826M_InterruptSettingsView_PSPERS_2 = value;
                OnPropertyChanged("ButtonChecked_VCNL36826M_InterruptSettingsView_PSPERS_2");
            }
        }

        private string _buttonChecked_VCNL36826M_InterruptSettingsView_PSPERS_3;
        
        public string ButtonChecked_VCNL36826M_InterruptSettingsView_PSPERS_3
        {
            get
            {
                return _buttonChecked_VCNL36826M_InterruptSettingsView_PSPERS_3;
            }
            set
            {
                _buttonChecked_VCNL36826M_InterruptSettingsView_PSPERS_3 = value;
                OnPropertyChanged("ButtonChecked_VCNL36826M_InterruptSettingsView_PSPERS_3");
            }
        }

        private string _buttonChecked_VCNL36826M_InterruptSettingsView_PSPERS_4;
     
        public string ButtonChecked_VCNL36826M_InterruptSettingsView_PSPERS_4
        {
            get
            {
                return _buttonChecked_VCNL36826M_InterruptSettingsView_PSPERS_4;
            }
            set
            {
                _buttonChecked_VCNL36826M_InterruptSettingsView_PSPERS_4 = value;
                OnPropertyChanged("ButtonChecked_VCNL36826M_InterruptSettingsView_PSPERS_4");
            }
        }

        private string _buttonChecked_VCNL36826M_InterruptSettingsView_PSSMARTPERS_Dis;
     
        /// <summary>
        /// The smart persistence pair uses store positions 8 (disable) and 9 (enable).
        /// </summary>
        public string ButtonChecked_VCNL36826M_InterruptSettingsView_PSSMARTPERS_Dis
        {
            get
            {
                return _buttonChecked_VCNL36826M_InterruptSettingsView_PSSMARTPERS_Dis;
            }
            set
            {
                _buttonChecked_VCNL36826M_InterruptSettingsView_PSSMARTPERS_Dis = value;
                OnPropertyChanged("ButtonChecked_VCNL36826M_InterruptSettingsView_PSSMARTPERS_Dis");
            }
        }

        private string _buttonChecked_VCNL36826M_InterruptSettingsView_PSSMARTPERS_En;
     
        public string ButtonChecked_VCNL36826M_InterruptSettingsView_PSSMARTPERS_En
        {
            get
            {
                return _buttonChecked_VCNL36826M_InterruptSettingsView_PSSMARTPERS_En;
            }
            set
            {
                _buttonChecked_VCNL36826M_InterruptSettingsView_PSSMARTPERS_En = value;
                OnPropertyChanged("ButtonChecked_VCNL36826M_InterruptSettingsView_PSSMARTPERS_En");
            }
        }

        private string _buttonChecked_VCNL36826M_InterruptSettingsView_PSSPINT_Dis;
     
        /// <summary>
        /// The SPINT pair uses store positions 10 (disable) and 11 (enable).
        /// </summary>
        public string ButtonChecked_VCNL36826M_InterruptSettingsView_PSSPINT_Dis
        {
            get
            {
                return _buttonChecked_VCNL36826M_InterruptSettingsView_PSSPINT_Dis;
            }
            set
            {
                _buttonChecked_VCNL36826M_InterruptSettingsView_PSSPINT_Dis = value;
                OnPropertyChanged("ButtonChecked_VCNL36826M_InterruptSettingsView_PSSPINT_Dis");
            }
        }

        private string _buttonChecked_VCNL36826M_InterruptSettingsView_PSSPINT_En;
     
        public string ButtonChecked_VCNL36826M_InterruptSettingsView_PSSPINT_En
        {
            get
            {
                return _buttonChecked_VCNL36826M_InterruptSettingsView_PSSPINT_En;
            }
            set
            {
                _buttonChecked_VCNL36826M_InterruptSettingsView_PSSPINT_En = value;
                OnPropertyChanged("ButtonChecked_VCNL36826M_InterruptSettingsView_PSSPINT_En");
            }
        }

        private string _set_VCNL36826M_InterruptSettingsView_PSTHDL;
     
        /// <summary>
        /// Text of the low threshold box. The constructor fills it from the store, the threshold
        /// command reads it, and that command rewrites it to "0" when it is empty.
        /// </summary>
        public string Set_VCNL36826M_InterruptSettingsView_PSTHDL
        {
            get
            {
                return _set_VCNL36826M_InterruptSettingsView_PSTHDL;
            }
            set
            {
                _set_VCNL36826M_InterruptSettingsView_PSTHDL = value;
                OnPropertyChanged("Set_VCNL36826M_InterruptSettingsView_PSTHDL");
            }
        }

        private string _set_VCNL36826M_InterruptSettingsView_PSTHDH;
     
        /// <summary>
        /// Text of the high threshold box. It follows the same life cycle as the low box.
        /// </summary>
        public string Set_VCNL36826M_InterruptSettingsView_PSTHDH
        {
            get
            {
                return _set_VCNL36826M_InterruptSettingsView_PSTHDH;
            }
            set
            {
                _set_VCNL36826M_InterruptSettingsView_PSTHDH = value;
                OnPropertyChanged("Set_VCNL36826M_InterruptSettingsView_PSTHDH");
            }
        }

        private string _set_VCNL36826M_InterruptSettingsView_ErrorMessage_PSTHDH_Label;
     
        /// <summary>
        /// Error text for the high threshold box. It shows "Invalid characters" after a failed
        /// parse and an empty string after a successful one. It is left untouched when the command
        /// returns early on the low box.
        /// </summary>
        public string Set_VCNL36826M_InterruptSettingsView_ErrorMessage_PSTHDH_Label
        {
            get
            {
                return _set_VCNL36826M_InterruptSettingsView_ErrorMessage_PSTHDH_Label;
            }
            set
            {
                _set_VCNL36826M_InterruptSettingsView_ErrorMessage_PSTHDH_Label = value;
                OnPropertyChanged("Set_VCNL36826M_InterruptSettingsView_ErrorMessage_PSTHDH_Label");
            }
        }
        
        private string _set_VCNL36826M_InterruptSettingsView_ErrorMessage_PSTHDL_Label;
     
        /// <summary>
        /// Error text for the low threshold box. It is cleared on every successful parse of that
        /// box, even if the high box then fails.
        /// </summary>
        public string Set_VCNL36826M_InterruptSettingsView_ErrorMessage_PSTHDL_Label
        {
            get
            {
                return _set_VCNL36826M_InterruptSettingsView_ErrorMessage_PSTHDL_Label;
            }
            set
            {
                _set_VCNL36826M_InterruptSettingsView_ErrorMessage_PSTHDL_Label = value;
                OnPropertyChanged("Set_VCNL36826M_InterruptSettingsView_ErrorMessage_PSTHDL_Label");
            }
        }

        /// <summary>
        /// Bound to the buttons. Each is created once in the constructor and never replaced, so
        /// they are get-only.
        /// </summary>
        public ICommand Set_VCNL36826M_PSINT_Dis { get; }
        public ICommand Set_VCNL36826M_PSINT_Logic { get; }
        public ICommand Set_VCNL36826M_PSINT_FirstHigh { get; }
        public ICommand Set_VCNL36826M_PSINT_HighLow { get; }
        public ICommand Set_VCNL36826M_PSPERS_1 { get; }
        public ICommand Set_VCNL36826M_PSPERS_2 { get; }
        public ICommand Set_VCNL36826M_PSPERS_3 { get; }
        public ICommand Set_VCNL36826M_PSPERS_4 { get; }
        public ICommand Set_VCNL36826M_PSSMARTPERS_Dis { get; }
        public ICommand Set_VCNL36826M_PSSMARTPERS_En { get; }
        public ICommand Set_VCNL36826M_PSSPINT_Dis { get; }
        public ICommand Set_VCNL36826M_PSSPINT_En { get; }
        /// <summary>
        /// A single command that validates and writes both thresholds together.
        /// </summary>
        public ICommand Set_VCNL36826M_PSTHDL_PSTHDH { get; }

        /// <summary>
        /// Selects interrupt disable in four fixed steps: update the check flags, rebuild store
        /// positions 0 to 3, write the sensor, and refresh the register snapshot. If the sensor
        /// write throws, the flags and store have already been changed by the earlier steps.
        /// </summary>
        private void Execute_Set_VCNL36826M_PSINT_Dis(object parameter)
        {
            // The other three flags go to "false" before the chosen one goes to "true", so the
            // view never sees two buttons of the group checked at once.
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSINT_Logic = "false";
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSINT_FirstHigh = "false";
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSINT_HighLow = "false";
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSINT_Dis = "true";

            // Passes the same position four times. When each removal shifts later entries down,
            // this clears positions 0 to 3, which the four inserts below refill in order. Changing
            // a group's size means changing both counts together.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);

            // Each inserted row repeats its position in Index and names its button; only the
            // chosen button's row holds "true". Inserting at 0, 1, 2, 3 in ascending order keeps
            // each row at the position the constructor reads it from.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(0, 
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "PSINT_Dis",
                    ButtonValue = "true"
                });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(1,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 1,
                    ButtonName = "PSINT_Logic",
                    ButtonValue = "false"
                });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(2,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 2,
                    ButtonName = "PSINT_FirstHigh",
                    ButtonValue = "false"
                });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(3,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 3,
                    ButtonName = "PSINT_HighLow",
                    ButtonValue = "false"
                });

            // Creates a new driver object for each press. It writes the enum member, cast to a
            // byte, as the interrupt mode.
            VCNL36826M_PS sensor1_vcnl36826m_ps = new VCNL36826M_PS();
            sensor1_vcnl36826m_ps.VCNL36826M_SET_PS_INT((byte)VCNL36826M_PS.VCNL36826M_PS_INT.VCNL36826M_PS_INT_DIS);

            // Re-reads the registers so the register view reflects the write just made.
            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Runs the same four-step sequence as the disable handler. Here the Logic flag and store
        /// position 1 are set to "true", and the logic-mode member is written to the sensor.
        /// </summary>
        private void Execute_Set_VCNL36826M_PSINT_Logic(object parameter)
        {
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSINT_Dis = "false";
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSINT_FirstHigh = "false";
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSINT_HighLow = "false";
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSINT_Logic = "true";

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(0, 
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "PSINT_Dis",
                    ButtonValue = "false"
                });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(1,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 1,
                    ButtonName = "PSINT_Logic",
                    ButtonValue = "true"
                });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(2,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 2,
                    ButtonName = "PSINT_FirstHigh",
                    ButtonValue = "false"
                });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(3,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 3,
                    ButtonName = "PSINT_HighLow",
                    ButtonValue = "false"
                });
    
            VCNL36826M_PS sensor1_vcnl36826m_ps = new VCNL36826M_PS();

            sensor1_vcnl36826m_ps.VCNL36826M_SET_PS_INT((byte)VCNL36826M_PS.VCNL36826M_PS_INT.VCNL36826M_PS_INT_LOGIC_MODE);

            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Runs the same sequence with FirstHigh at store position 2, and writes the FIRST_HIGH
        /// member.
        /// </summary>
        private void Execute_Set_VCNL36826M_PSINT_FirstHigh(object parameter)
        {
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSINT_Dis = "false";
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSINT_Logic = "false";
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSINT_HighLow = "false";
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSINT_FirstHigh = "true";

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
    
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(0,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "PSINT_Dis",
                    ButtonValue = "false"
                });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(1,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 1,
                    ButtonName = "PSINT_Logic",
                    ButtonValue = "false"
                });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(2,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 2,
                    ButtonName = "PSINT_FirstHigh",
                    ButtonValue = "true"
                });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(3,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 3,
                    ButtonName = "PSINT_HighLow",
                    ButtonValue = "false"
                });

            VCNL36826M_PS sensor1_vcnl36826m_ps = new VCNL36826M_PS();
            sensor1_vcnl36826m_ps.VCNL36826M_SET_PS_INT((byte)VCNL36826M_PS.VCNL36826M_PS_INT.VCNL36826M_PS_INT_FIRST_HIGH);

            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Runs the same sequence with HighLow at store position 3. The value written is the
        /// PS_INT_EN member.
        /// </summary>
        private void Execute_Set_VCNL36826M_PSINT_HighLow(object parameter)
        {
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSINT_Dis = "false";
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSINT_Logic = "false";
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSINT_FirstHigh = "false";
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSINT_HighLow = "true";

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(0,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "PSINT_Dis",
                    ButtonValue = "false"
                });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(1,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 1,
                    ButtonName = "PSINT_Logic",
                    ButtonValue = "false"
                });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(2,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 2,
                    ButtonName = "PSINT_FirstHigh",
                    ButtonValue = "false"
                });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(3,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 3,
                    ButtonName = "PSINT_HighLow",
                    ButtonValue = "true"
                });
    
            VCNL36826M_PS sensor1_vcnl36826m_ps = new VCNL36826M_PS();
            sensor1_vcnl36826m_ps.VCNL36826M_SET_PS_INT((byte)VCNL36826M_PS.VCNL36826M_PS_INT.VCNL36826M_PS_INT_EN);

            Update_RegisterDatabase_VCNL36826M();            

        }

        /// <summary>
        /// Selects persistence setting 1. It follows the interrupt-mode pattern but works on store
        /// positions 4 to 7 and writes through VCNL36826M_SET_PS_PERS.
        /// </summary>
        private void Execute_Set_VCNL36826M_PSPERS_1(object parameter)
        {
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSPERS_2 = "false";
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSPERS_3 = "false";
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSPERS_4 = "false";
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSPERS_1 = "true";

            // Passing position 4 four times clears positions 4 to 7 under the same shift-down
            // behaviour. Positions 0 to 3 and 8 to 11 are left as they were.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);

            // Reinserts rows at 4, 5, 6 and 7 in ascending order, which keeps each row's position
            // equal to its Index value.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(4, 
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 4,
                    ButtonName = "PSPERS_1",
                    ButtonValue = "true"
                });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(5,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 5,
                    ButtonName = "PSPERS_2",
                    ButtonValue = "false"
                });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(6,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 6,
                    ButtonName = "PSPERS_3",
                    ButtonValue = "false"
                });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(7,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 7,
                    ButtonName = "PSPERS_4",
                    ButtonValue = "false"
                });

            VCNL36826M_PS sensor1_vcnl36826m_ps = new VCNL36826M_PS();
            // Writes the PSPERS_1 member, cast to a byte, through the persistence setter.
            sensor1_vcnl36826m_ps.VCNL36826M_SET_PS_PERS((byte)VCNL36826M_PS.VCNL36826M_PS_PERS.VCNL36826M_PS_PERS_1);

            Update_RegisterDatabase_VCNL36826M();
    
        }

        /// <summary>
        /// Works like the PSPERS_1 handler, but marks PSPERS_2 at position 5 and writes the
        /// PSPERS_2 member.
        /// </summary>
        private void Execute_Set_VCNL36826M_PSPERS_2(object parameter)
        {
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSPERS_1 = "false";
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSPERS_3 = "false";
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSPERS_4 = "false";
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSPERS_2 = "true";

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
    
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(4, 
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 4,
                    ButtonName = "PSPERS_1",
                    ButtonValue = "false"
                });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(5,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 5,
                    ButtonName = "PSPERS_2",
                    ButtonValue = "true"
                });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(6,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 6,
                    ButtonName = "PSPERS_3",
                    ButtonValue = "false"
                });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(7,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 7,
                    ButtonName = "PSPERS_4",
                    ButtonValue = "false"
                });

            VCNL36826M_PS sensor1_vcnl36826m_ps = new VCNL36826M_PS();
            sensor1_vcnl36826m_ps.VCNL36826M_SET_PS_PERS((byte)VCNL36826M_PS.VCNL36826M_PS_PERS.VCNL36826M_PS_PERS_2);

            Update_RegisterDatabase_VCNL36826M();         
        }

        /// <summary>
        /// Works like the PSPERS_1 handler, but marks PSPERS_3 at position 6 and writes the
        /// PSPERS_3 member.
        /// </summary>
        private void Execute_Set_VCNL36826M_PSPERS_3(object parameter)
        {
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSPERS_1 = "false";
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSPERS_2 = "false";
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSPERS_4 = "false";
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSPERS_3 = "true";

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(4, 
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 4,
                    ButtonName = "PSPERS_1",
                    ButtonValue = "false"
                });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(5,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 5,
                    ButtonName = "PSPERS_2",
                    ButtonValue = "false"
                });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(6,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 6,
                    ButtonName = "PSPERS_3",
                    ButtonValue = "true"
                });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(7,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 7,
                    ButtonName = "PSPERS_4",
                    ButtonValue = "false"
                });

            VCNL36826M_PS sensor1_vcnl36826m_ps = new VCNL36826M_PS();
            sensor1_vcnl36826m_ps.VCNL36826M_SET_PS_PERS((byte)VCNL36826M_PS.VCNL36826M_PS_PERS.VCNL36826M_PS_PERS_3);

            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Works like the PSPERS_1 handler, but marks PSPERS_4 at position 7 and writes the
        /// PSPERS_4 member.
        /// </summary>
        private void Execute_Set_VCNL36826M_PSPERS_4(object parameter)
        {
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSPERS_1 = "false";
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSPERS_2 = "false";
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSPERS_3 = "false";
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSPERS_4 = "true";

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(4, 
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 4,
                    ButtonName = "PSPERS_1",
                    ButtonValue = "false"
                });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(5,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 5,
                    ButtonName = "PSPERS_2",
                    ButtonValue = "false"
                });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(6,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 6,
                    ButtonName = "PSPERS_3",
                    ButtonValue = "false"
                });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(7,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 7,
                    ButtonName = "PSPERS_4",
                    ButtonValue = "true"
                });

            VCNL36826M_PS sensor1_vcnl36826m_ps = new VCNL36826M_PS();
            sensor1_vcnl36826m_ps.VCNL36826M_SET_PS_PERS((byte)VCNL36826M_PS.VCNL36826M_PS_PERS.VCNL36826M_PS_PERS_4);

            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Selects smart persistence disable. This is a two-button group, so only positions 8 and 9
        /// are removed and reinserted.
        /// </summary>
        private void Execute_Set_VCNL36826M_PSSMARTPERS_Dis(object parameter)
        {
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSSMARTPERS_En = "false";
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSSMARTPERS_Dis = "true";

            // Two removals at position 8 clear positions 8 and 9 when later entries shift down.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(8);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(8);

            // These rows are named after the command properties, while positions 0 to 7 use short
            // names. The constructor reads by position, so the name does not affect restoring.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(8,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 8,
                    ButtonName = "Set_VCNL36826M_PSSMARTPERS_Dis",
                    ButtonValue = "true"
                });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(9,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 9,
                    ButtonName = "Set_VCNL36826M_PSSMARTPERS_En",
                    ButtonValue = "false"
                });

            VCNL36826M_PS sensor1_vcnl36826m_ps = new VCNL36826M_PS();
            // Writes the disable member through the smart persistence setter.
            sensor1_vcnl36826m_ps.VCNL36826M_SET_PS_SMART_PERS((byte)VCNL36826M_PS.VCNL36826M_PS_SMART_PERS.VCNL36826M_PS_SMART_PERS_DIS);

            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Mirrors the smart persistence disable handler: position 9 becomes "true" and the enable
        /// member is written.
        /// </summary>
        private void Execute_Set_VCNL36826M_PSSMARTPERS_En(object parameter)
        {
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSSMARTPERS_Dis = "false";
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSSMARTPERS_En = "true";

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(8);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(8);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(8, 
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 8,
                    ButtonName = "Set_VCNL36826M_PSSMARTPERS_Dis",
                    ButtonValue = "false"
                });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(9,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 9,
                    ButtonName = "Set_VCNL36826M_PSSMARTPERS_En",
                    ButtonValue = "true"
                });

            VCNL36826M_PS sensor1_vcnl36826m_ps = new VCNL36826M_PS();
            sensor1_vcnl36826m_ps.VCNL36826M_SET_PS_SMART_PERS((byte)VCNL36826M_PS.VCNL36826M_PS_SMART_PERS.VCNL36826M_PS_SMART_PERS_EN);

            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Selects SPINT disable. It rebuilds positions 10 and 11 and writes the disable member
        /// through VCNL36826M_SET_PS_SP_INT.
        /// </summary>
        private void Execute_Set_VCNL36826M_PSSPINT_Dis(object parameter)
        {
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSSPINT_En = "false";
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSSPINT_Dis = "true";

            // Two removals at position 10 clear the last two rows. The inserts at 10 and 11
            // restore a twelve-entry store, which the constructor's reads at those positions need.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(10);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(10);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(10,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 10,
                    ButtonName = "Set_VCNL36826M_PSSPINT_Dis",
                    ButtonValue = "true"
                });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(11,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 11,
                    ButtonName = "Set_VCNL36826M_PSSPINT_En",
                    ButtonValue = "false"
                });

            VCNL36826M_PS sensor1_vcnl36826m_ps = new VCNL36826M_PS();
            sensor1_vcnl36826m_ps.VCNL36826M_SET_PS_SP_INT((byte)VCNL36826M_PS.VCNL36826M_PS_SP_INT.VCNL36826M_PS_SP_INT_DIS);

            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Mirrors the SPINT disable handler, with position 11 set to "true" and the enable member
        /// written.
        /// </summary>
        private void Execute_Set_VCNL36826M_PSSPINT_En(object parameter)
        {
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSSPINT_Dis = "false";
            ButtonChecked_VCNL36826M_InterruptSettingsView_PSSPINT_En = "true";

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(10);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(10);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(10, 
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 10,
                    ButtonName = "Set_VCNL36826M_PSSPINT_Dis",
                    ButtonValue = "false"
                });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(11,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 11,
                    ButtonName = "Set_VCNL36826M_PSSPINT_En",
                    ButtonValue = "true"
                });

            VCNL36826M_PS sensor1_vcnl36826m_ps = new VCNL36826M_PS();
            sensor1_vcnl36826m_ps.VCNL36826M_SET_PS_SP_INT((byte)VCNL36826M_PS.VCNL36826M_PS_SP_INT.VCNL36826M_PS_SP_INT_EN);

            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Validates both boxes before touching the sensor. The low box is parsed first, and any
        /// failure returns at once, so the high box is not checked and neither threshold is
        /// written. Only after both boxes parse does it write THDL then THDH, save the values to
        /// the measurement stores with a "Ready" marker, and refresh the register snapshot.
        /// </summary>
        private void Execute_Set_VCNL36826M_PSTHDL_PSTHDH(object parameter)
        {
            // These starting values are overwritten before use, because each parse either assigns
            // its value or returns.
            string stringValue = "00";
            ushort PSTHDLValue = 0;
            ushort PSTHDHValue = 0;

            // An empty or unset box is treated as 0, and the box is rewritten to "0" so the user
            // sees the value that will be sent.
            stringValue = Set_VCNL36826M_InterruptSettingsView_PSTHDL;
            // A box holding only spaces is not empty here, so it reaches Parse and fails there
            // with FormatException.
            if (string.IsNullOrEmpty(stringValue))
            {
                stringValue = "0";
                Set_VCNL36826M_InterruptSettingsView_PSTHDL = "0";
            }

            // UInt16.Parse uses integer style, which accepts surrounding whitespace. For example,
            // " 300 " gives 300 and "65535" gives 65535. "12a" throws FormatException, and "65536"
            // or "-1" throws OverflowException.
            try
            {
                PSTHDLValue = UInt16.Parse(stringValue);
                Set_VCNL36826M_InterruptSettingsView_ErrorMessage_PSTHDL_Label = "";
            }
            catch (FormatException)
            {
                // Both failure kinds show the same message and stop the command. The box text
                // stays as typed so it can be corrected.
                Set_VCNL36826M_InterruptSettingsView_ErrorMessage_PSTHDL_Label = "Invalid characters";
                return;
            }
            catch (OverflowException)
            {
                // Out-of-range input, such as 70000 or a negative number, is reported with the
                // same text as a format error.
                Set_VCNL36826M_InterruptSettingsView_ErrorMessage_PSTHDL_Label = "Invalid characters";
                return;
            }

            // The high box follows the same rules. An empty low box has already been rewritten to
            // "0" by this point, even if this box then fails.
            stringValue = Set_VCNL36826M_InterruptSettingsView_PSTHDH;
            if (string.IsNullOrEmpty(stringValue))
            {
                stringValue = "0";
                Set_VCNL36826M_InterruptSettingsView_PSTHDH = "0";
            }
            try
            {
                PSTHDHValue = UInt16.Parse(stringValue);
                Set_VCNL36826M_InterruptSettingsView_ErrorMessage_PSTHDH_Label = "";
            }
            catch (FormatException)
            {
                Set_VCNL36826M_InterruptSettingsView_ErrorMessage_PSTHDH_Label = "Invalid characters";
                return;
            }
            catch (OverflowException)
            {
                Set_VCNL36826M_InterruptSettingsView_ErrorMessage_PSTHDH_Label = "Invalid characters";
                return;
            }

            // Both values are in the range 0 to 65535 here, since parsing into UInt16 rejects
            // anything else.
            VCNL36826M_PS sensor1_vcnl36826m_ps = new VCNL36826M_PS();

            // Writes the low threshold before the high one, each as a full 16-bit value.
            sensor1_vcnl36826m_ps.VCNL36826M_SET_PS_THDL(PSTHDLValue);
            sensor1_vcnl36826m_ps.VCNL36826M_SET_PS_THDH(PSTHDHValue);

            // Clears the store and refills it with one "Ready" entry, which lets a later
            // constructor restore this value into the box.
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSTHDLData();
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSTHDLData(
                new VCNL36826M_SensorOnly_MeasurementData_0x60_Database
                {
                    ProxDataReady_0x60_VCNL36826M = "Ready",
                    ProxDataSensor_0x60_VCNL36826M = PSTHDLValue
                });

            // Saves the high threshold the same way, for the constructor's GetPSTHDHData read.
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSTHDHData();
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSTHDHData(
                new VCNL36826M_SensorOnly_MeasurementData_0x60_Database
                {
                    ProxDataReady_0x60_VCNL36826M = "Ready",
                    ProxDataSensor_0x60_VCNL36826M = PSTHDHValue
                });

            // Runs only when both boxes parsed, because each failure path returns earlier.
            Update_RegisterDatabase_VCNL36826M();
        }


        /// <summary>
        /// Rebuilds the register view store from live reads of nine registers. The store is cleared
        /// first, so repeated calls replace the snapshot instead of appending to it. Rows are added
        /// with Index 0 to 8 in read order, all labelled with the same sensor name. Each button
        /// handler calls it last, as does the threshold handler after a successful write.
        /// </summary>
        public void Update_RegisterDatabase_VCNL36826M()
        {
            // Uses a fresh driver instance for the reads, separate from the one the handler wrote
            // through.
            VCNL36826M_PS sensor1_vcnl36826m_ps = new VCNL36826M_PS();
            ushort RegisterValue = 0;

            // If a read below throws, the store stays cleared or partly filled, because the clear
            // has already happened.
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.ClearRegister();

            // Each read takes the command code enum member cast to a byte and returns a 16-bit
            // value, which is stored unchanged.
            RegisterValue = sensor1_vcnl36826m_ps.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF1);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(
                new VCNL36826M_SensorOnly_RegisterView_0x60_Database
                {
                    Index = 0,
                    VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60",
                    RegisterName = "PS_CONF1",
                    RegisterValue = RegisterValue
                });

            // Reads the configuration registers first, in the same order as their Index values.
            RegisterValue = sensor1_vcnl36826m_ps.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF2);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(
                new VCNL36826M_SensorOnly_RegisterView_0x60_Database
                {
                    Index = 1,
                    VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60",
                    RegisterName = "PS_CONF2",
                    RegisterValue = RegisterValue
                });

            RegisterValue = sensor1_vcnl36826m_ps.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF3);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(
                new VCNL36826M_SensorOnly_RegisterView_0x60_Database
                {
                    Index = 2,
                    VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60",
                    RegisterName = "PS_CONF3",
                    RegisterValue = RegisterValue
                });

            // Reads the threshold registers back here, so after the threshold command the view
            // shows what the sensor returns, not only what was typed.
            RegisterValue = sensor1_vcnl36826m_ps.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_THDL);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(
                new VCNL36826M_SensorOnly_RegisterView_0x60_Database
                {
                    Index = 3,
                    VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60",
                    RegisterName = "PS_THDL",
                    RegisterValue = RegisterValue
                });

            RegisterValue = sensor1_vcnl36826m_ps.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_THDH);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(
                new VCNL36826M_SensorOnly_RegisterView_0x60_Database
                {
                    Index = 4,
                    VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60",
                    RegisterName = "PS_THDH",
                    RegisterValue = RegisterValue
                });

            RegisterValue = sensor1_vcnl36826m_ps.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CANC);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(
                new VCNL36826M_SensorOnly_RegisterView_0x60_Database
                {
                    Index = 5,
                    VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60",
                    RegisterName = "PS_CANC",
                    RegisterValue = RegisterValue
                });

            RegisterValue = sensor1_vcnl36826m_ps.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF4);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(
                new VCNL36826M_SensorOnly_RegisterView_0x60_Database
                {
                    Index = 6,
                    VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60",
                    RegisterName = "PS_CONF4",
                    RegisterValue = RegisterValue
                });

            // The data registers are included, so each refresh also captures the values in PS_DATA
            // and PS_AC_DATA as of this call.
            RegisterValue = sensor1_vcnl36826m_ps.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_DATA);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(
                new VCNL36826M_SensorOnly_RegisterView_0x60_Database
                {
                    Index = 7,
                    VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60",
                    RegisterName = "PS_DATA",
                    RegisterValue = RegisterValue
                });

            RegisterValue = sensor1_vcnl36826m_ps.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_AC_DATA);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(
                new VCNL36826M_SensorOnly_RegisterView_0x60_Database
                {
                    Index = 8,
                    VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60",
                    RegisterName = "PS_AC_DATA",
                    RegisterValue = RegisterValue
                });
        }
    }
}
