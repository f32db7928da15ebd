/*
 * Keeps a set of sensor configuration toggles in sync across the view, a persisted button-state
 * table and, for some of them, the sensor itself. Eight string properties mirror eight rows of the
 * button-state collection, read once by position in the constructor. Each command handler clears
 * the other options in its group, sets its own option to "true", replaces that group's rows in the
 * button-state table, and calls Update_RegisterDatabase_VCNL36826M. That method reads nine sensor
 * registers and rebuilds the register-view table from them. The groups are: four proximity-mode
 * options (rows 0–3), two PSLPEN options (rows 4–5) and two PSFORCENUM options (rows 6–7); only
 * the last two groups write to the sensor.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Models;
using VCNL36826M.VCNL36826M_SoftwareLibrary;

namespace VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_ViewModels
{
    /// <summary>
    /// Change notification comes from OnPropertyChanged in the base view model; every bound
    /// property below calls it after storing its value.
    /// </summary>
    public class VCNL36826M_SensorOnly_BasicInitialization_ViewModel : VCNL36826M_SensorOnly_ViewModelBase
    {
        /// <summary>
        /// Button states as returned by the database manager, in a fixed layout: AutoMode,
        /// AF-Single, AF-Cont and AC at positions 0–3, PSLPEN_Dis and PSLPEN_En at 4–5,
        /// PSFORCENUM_1 and PSFORCENUM_2 at 6–7. The constructor reads by position, so any change
        /// to this layout must match the inserts in the handlers.
        /// </summary>
        public ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> BasicInitializationButtonState_VCNL36826M { get; set; }

        /// <summary>
        /// The four proximity-mode commands behave like one radio group: executing any of them
        /// leaves exactly one of the four mode properties at "true".
        /// </summary>
        public ICommand Set_VCNL36826M_PSMODE_AutoMode { get; }
        public ICommand Set_VCNL36826M_PSMODE_AFModeSingle { get; }
        public ICommand Set_VCNL36826M_PSMODE_AFModeContinuous { get; }
        public ICommand Set_VCNL36826M_PSMODE_AC { get; }

        /// <summary>
        /// Two more two-way groups, PSLPEN and PSFORCENUM; each pair of commands works on two
        /// properties and two table rows.
        /// </summary>
        public ICommand Set_VCNL36826M_PSLPEN_Dis { get; }
        public ICommand Set_VCNL36826M_PSLPEN_En { get; }
        public ICommand Set_VCNL36826M_PSFORCENUM_1 { get; }
        public ICommand Set_VCNL36826M_PSFORCENUM_2 { get; }

        /// <summary>
        /// Builds the commands, then restores the last saved selection from the button-state table
        /// so that the view opens with the stored choices instead of empty values.
        /// </summary>
        public VCNL36826M_SensorOnly_BasicInitialization_ViewModel()
        {
            // Each command wraps a private handler; none of the handlers reads the parameter it
            // receives.
            Set_VCNL36826M_PSMODE_AutoMode = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSMODE_AutoMode);
            Set_VCNL36826M_PSMODE_AFModeSingle = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSMODE_AFModeSingle);
            Set_VCNL36826M_PSMODE_AFModeContinuous = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSMODE_AFModeContinuous);
            Set_VCNL36826M_PSMODE_AC = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSMODE_AC);

            Set_VCNL36826M_PSLPEN_Dis = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSLPEN_Dis);
            Set_VCNL36826M_PSLPEN_En = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSLPEN_En);
            Set_VCNL36826M_PSFORCENUM_1 = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSFORCENUM_1);
            Set_VCNL36826M_PSFORCENUM_2 = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSFORCENUM_2);

            // The table must already hold at least eight rows; with fewer, the indexing below
            // throws ArgumentOutOfRangeException and the view model is not created.
            BasicInitializationButtonState_VCNL36826M = VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetBasicInitializationButtonState();

            // Values are copied as text ("true" or "false") straight from ButtonValue; the
            // properties never hold a bool.
            ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AutoMode = BasicInitializationButtonState_VCNL36826M[0].ButtonValue;
            ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AFModeSingle = BasicInitializationButtonState_VCNL36826M[1].ButtonValue;
            ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AFModeContinuous = BasicInitializationButtonState_VCNL36826M[2].ButtonValue;
            ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AC = BasicInitializationButtonState_VCNL36826M[3].ButtonValue;

            // Positions 4–7 belong to the PSLPEN and PSFORCENUM groups and are only ever rewritten
            // by their own handlers, so loading them here does not depend on the mode group.
            ButtonChecked_VCNL36826M_BasicInitializationView_PSLPEN_Dis = BasicInitializationButtonState_VCNL36826M[4].ButtonValue;
            ButtonChecked_VCNL36826M_BasicInitializationView_PSLPEN_En = BasicInitializationButtonState_VCNL36826M[5].ButtonValue;
            ButtonChecked_VCNL36826M_BasicInitializationView_PSFORCENUM_1 = BasicInitializationButtonState_VCNL36826M[6].ButtonValue;
            ButtonChecked_VCNL36826M_BasicInitializationView_PSFORCENUM_2 = BasicInitializationButtonState_VCNL36826M[7].ButtonValue;
        }
        /// <summary>
        /// Each ButtonChecked property follows the same pattern: store the string, then raise
        /// PropertyChanged, even when the new value equals the old one.
        /// </summary>
        private string _buttonChecked_VCNL36826M_BasicInitializationView_PSMODE_AutoMode;
        public string ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AutoMode
        {
            get
            {
                return _buttonChecked_VCNL36826M_BasicInitializationView_PSMODE_AutoMode;
            }
            set
            {
                _buttonChecked_VCNL36826M_BasicInitializationView_PSMODE_AutoMode = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AutoMode));
            }
        }

        private string _buttonChecked_VCNL36826M_BasicInitializationView_PSMODE_AFModeSingle;
        public string ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AFModeSingle
        {
            get
            {
                return _buttonChecked_VCNL36826M_BasicInitializationView_PSMODE_AFModeSingle;
            }
            set
            {
                _buttonChecked_VCNL36826M_BasicInitializationView_PSMODE_AFModeSingle = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AFModeSingle));
            }
        }

        private string _buttonChecked_VCNL36826M_BasicInitializationView_PSMODE_AFModeContinuous;
        public string ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AFModeContinuous
        {
            get
            {
                return _buttonChecked_VCNL36826M_BasicInitializationView_PSMODE_AFModeContinuous;
            }
            set
            {
                _buttonChecked_VCNL36826M_BasicInitializationView_PSMODE_AFModeContinuous = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AFModeContinuous));
            }
        }

        private string _buttonChecked_VCNL36826M_BasicInitializationView_PSMODE_AC;
        public string ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AC
        {
            get
            {
                return _buttonChecked_VCNL36826M_BasicInitializationView_PSMODE_AC;
            }
            set
            {
                _buttonChecked_VCNL36826M_BasicInitializationView_PSMODE_AC = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AC));
            }
        }

        /// <summary>
        /// Selects AutoMode. The view properties change first, then the persisted rows, then the
        /// register view is refreshed.
        /// </summary>
        private void Execute_Set_VCNL36826M_PSMODE_AutoMode(object parameter)
        {
            // The three other modes are cleared before AutoMode is set, so the "true" value is
            // always written last and each assignment raises its own change notification.
            ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AFModeSingle = "false";
            ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AFModeContinuous = "false";
            ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AC = "false";
            ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AutoMode = "true";

            // The same position is removed four times; because each removal moves the following
            // rows down one place, the four calls take out the rows that were at 0–3 and leave
            // rows 4–7 in place for the inserts below.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            // Reinserting at 0, 1, 2 and 3 in that order rebuilds the mode group in its fixed
            // layout, with Index matching the position; only the AutoMode row carries "true".
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(0, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "AutoMode", ButtonValue = "true" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(1, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "AF-Single", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(2, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "AF-Cont", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(3, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "AC", ButtonValue = "false" });

            // Nothing is written to the sensor in this handler, so the refresh shows the registers
            // as they already are.
            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Selects AF-Single using the same clear, remove-four, insert-four steps as AutoMode; only
        /// row 1 and its property end at "true".
        /// </summary>
        private void Execute_Set_VCNL36826M_PSMODE_AFModeSingle(object parameter)
        {
            ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AutoMode = "false";
            ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AFModeContinuous = "false";
            ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AC = "false";
            ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AFModeSingle = "true";

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(0, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "AutoMode", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(1, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "AF-Single", ButtonValue = "true" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(2, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "AF-Cont", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(3, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "AC", ButtonValue = "false" });

            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Selects AF-Cont; row 2 and its property end at "true", and rows 0, 1 and 3 are rewritten
        /// as "false".
        /// </summary>
        private void Execute_Set_VCNL36826M_PSMODE_AFModeContinuous(object parameter)
        {
            ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AutoMode = "false";
            ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AFModeSingle = "false";
            ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AC = "false";
            ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AFModeContinuous = "true";

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(0, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "AutoMode", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(1, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "AF-Single", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(2, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "AF-Cont", ButtonValue = "true" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(3, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "AC", ButtonValue = "false" });

            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Selects AC; row 3 is the only mode row written as "true".
        /// </summary>
        private void Execute_Set_VCNL36826M_PSMODE_AC(object parameter)
        {
            ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AutoMode = "false";
            ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AFModeSingle = "false";
            ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AFModeContinuous = "false";
            ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AC = "true";

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(0, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "AutoMode", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(1, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "AF-Single", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(2, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "AF-Cont", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(3, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "AC", ButtonValue = "true" });

            Update_RegisterDatabase_VCNL36826M();
        }


        /// <summary>
        /// Backing field and property for the PSLPEN_Dis option, mirrored by row 4 of the
        /// button-state table.
        /// </summary>
        private string _buttonChecked_VCNL36826M_BasicInitializationView_PSLPEN_Dis;
        public string ButtonChecked_VCNL36826M_BasicInitializationView_PSLPEN_Dis
        {
            get
            {
                return _buttonChecked_VCNL36826M_BasicInitializationView_PSLPEN_Dis;
            }
            set
            {
                _buttonChecked_VCNL36826M_BasicInitializationView_PSLPEN_Dis = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_BasicInitializationView_PSLPEN_Dis));
            }
        }

        /// <summary>
        /// PSLPEN_En counterpart, mirrored by row 5.
        /// </summary>
        private string _buttonChecked_VCNL36826M_BasicInitializationView_PSLPEN_En;
        public string ButtonChecked_VCNL36826M_BasicInitializationView_PSLPEN_En
        {
            get
            {
                return _buttonChecked_VCNL36826M_BasicInitializationView_PSLPEN_En;
            }
            set
            {
                _buttonChecked_VCNL36826M_BasicInitializationView_PSLPEN_En = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_BasicInitializationView_PSLPEN_En));
            }
        }

        /// <summary>
        /// PSFORCENUM_1 option, mirrored by row 6.
        /// </summary>
        private string _buttonChecked_VCNL36826M_BasicInitializationView_PSFORCENUM_1;
        public string ButtonChecked_VCNL36826M_BasicInitializationView_PSFORCENUM_1
        {
            get
            {
                return _buttonChecked_VCNL36826M_BasicInitializationView_PSFORCENUM_1;
            }
            set
            {
                _buttonChecked_VCNL36826M_BasicInitializationView_PSFORCENUM_1 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_BasicInitializationView_PSFORCENUM_1));
            }
        }

        /// <summary>
        /// PSFORCENUM_2 option, mirrored by row 7.
        /// </summary>
        private string _buttonChecked_VCNL36826M_BasicInitializationView_PSFORCENUM_2;
        public string ButtonChecked_VCNL36826M_BasicInitializationView_PSFORCENUM_2
        {
            get
            {
                return _buttonChecked_VCNL36826M_BasicInitializationView_PSFORCENUM_2;
            }
            set
            {
                _buttonChecked_VCNL36826M_BasicInitializationView_PSFORCENUM_2 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_BasicInitializationView_PSFORCENUM_2));
            }
        }

        /// <summary>
        /// Disables PSLPEN: updates the two view properties and rows 4–5, writes the setting to the
        /// sensor, then refreshes the register view so it shows the result of that write.
        /// </summary>
        private void Execute_Set_VCNL36826M_PSLPEN_Dis(object parameter)
        {
            ButtonChecked_VCNL36826M_BasicInitializationView_PSLPEN_En = "false";
            ButtonChecked_VCNL36826M_BasicInitializationView_PSLPEN_Dis = "true";

            // Two removals at position 4 take out rows 4 and 5, since the second call finds the
            // old row 5 moved down; the inserts at 4 and 5 then restore the pair in order, leaving
            // rows 0–3 and 6–7 as they were.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(4);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(4);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(4, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 4, ButtonName = "PSLPEN_Dis", ButtonValue = "true" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(5, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 5, ButtonName = "PSLPEN_En", ButtonValue = "false" });

            // A fresh sensor object is created for this single write; the enum member is cast to
            // byte because that is the argument type the setter takes.
            VCNL36826M_PS Sensor1 = new VCNL36826M_PS();
            Sensor1.VCNL36826M_SET_PS_LPEN((byte)VCNL36826M_PS.VCNL36826M_PS_LPEN.VCNL36826M_PS_LPEN_DIS);

            // Runs after the sensor write, so the PS register rows reflect the new PSLPEN setting.
            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Enables PSLPEN; mirrors the disable handler with the "true" value moved to row 5 and the
        /// EN value sent to the sensor.
        /// </summary>
        private void Execute_Set_VCNL36826M_PSLPEN_En(object parameter)
        {
            ButtonChecked_VCNL36826M_BasicInitializationView_PSLPEN_Dis = "false";
            ButtonChecked_VCNL36826M_BasicInitializationView_PSLPEN_En = "true";

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(4);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(4);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(4, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 4, ButtonName = "PSLPEN_Dis", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(5, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 5, ButtonName = "PSLPEN_En", ButtonValue = "true" });

            VCNL36826M_PS Sensor1 = new VCNL36826M_PS();
            Sensor1.VCNL36826M_SET_PS_LPEN((byte)VCNL36826M_PS.VCNL36826M_PS_LPEN.VCNL36826M_PS_LPEN_EN);

            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Selects PSFORCENUM_1: the two view properties change, rows 6–7 are replaced, and the
        /// chosen value goes to the sensor before the refresh.
        /// </summary>
        private void Execute_Set_VCNL36826M_PSFORCENUM_1(object parameter)
        {
            ButtonChecked_VCNL36826M_BasicInitializationView_PSFORCENUM_2 = "false";
            ButtonChecked_VCNL36826M_BasicInitializationView_PSFORCENUM_1 = "true";

            // As with the PSLPEN pair, removing twice at 6 clears both rows 6 and 7 before they
            // are reinserted at 6 and 7.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(6, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "PSFORCENUM_1", ButtonValue = "true" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(7, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "PSFORCENUM_2", ButtonValue = "false" });

            VCNL36826M_PS Sensor1 = new VCNL36826M_PS();
            // The write happens after the table update, so the saved button state changes even if
            // the sensor call does not complete.
            Sensor1.VCNL36826M_SET_PS_FORCENUM((byte)VCNL36826M_PS.VCNL36826M_PS_FORCENUM.VCNL36826M_PS_FORCENUM_1);

            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Selects PSFORCENUM_2; same steps as PSFORCENUM_1 with "true" on row 7 and the FORCENUM_2
        /// value sent to the sensor.
        /// </summary>
        private void Execute_Set_VCNL36826M_PSFORCENUM_2(object parameter)
        {
            ButtonChecked_VCNL36826M_BasicInitializationView_PSFORCENUM_1 = "false";
            ButtonChecked_VCNL36826M_BasicInitializationView_PSFORCENUM_2 = "true";

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(6, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "PSFORCENUM_1", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(7, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "PSFORCENUM_2", ButtonValue = "true" });

            VCNL36826M_PS Sensor1 = new VCNL36826M_PS();
            Sensor1.VCNL36826M_SET_PS_FORCENUM((byte)VCNL36826M_PS.VCNL36826M_PS_FORCENUM.VCNL36826M_PS_FORCENUM_2);

            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Public so other code can refresh the register view; every handler here calls it as its
        /// last step. It rebuilds the table from scratch by reading nine registers one after
        /// another.
        /// </summary>
        public void Update_RegisterDatabase_VCNL36826M()
        {
            // The register variable is reused for each read; its starting value of 0 is
            // overwritten by the first read before anything is added.
            VCNL36826M_PS Sensor1 = new VCNL36826M_PS();
            ushort register = 0;

            // Clearing first keeps each refresh from adding a second set of nine rows on top of
            // the previous ones.
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.ClearRegister();

            // Rows are added in a fixed order with Index 0 to 8 (PS_CONF1, PS_CONF2, PS_CONF3,
            // PS_THDL, PS_THDH, PS_CANC, PS_CONF4, PS_DATA, PS_AC_DATA), and every row carries the
            // same device label.
            register = Sensor1.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF1);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database { Index = 0, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF1", RegisterValue = register });

            register = Sensor1.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF2);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database { Index = 1, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF2", RegisterValue = register });

            register = Sensor1.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF3);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database { Index = 2, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF3", RegisterValue = register });

            register = Sensor1.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_THDL);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database { Index = 3, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDL", RegisterValue = register });

            register = Sensor1.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_THDH);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database { Index = 4, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDH", RegisterValue = register });

            register = Sensor1.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CANC);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database { Index = 5, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CANC", RegisterValue = register });

            register = Sensor1.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF4);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database { Index = 6, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF4", RegisterValue = register });

            // PS_DATA and PS_AC_DATA are read at refresh time, so their values are a snapshot
            // taken right after the triggering button change, not a live reading.
            register = Sensor1.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_DATA);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database { Index = 7, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_DATA", RegisterValue = register });

            register = Sensor1.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_AC_DATA);
            // Last of the nine rows; if a register is added to the refresh, it should take the
            // next Index, 9, to keep positions and Index values matched.
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database { Index = 8, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_AC_DATA", RegisterValue = register });
        }
    }
}
