/*
 * Backs a sensor setup screen with three groups of mutually exclusive choices: a four-way mode
 * group (AutoMode, AF-Single, AF-Cont, AC) and two two-way groups (PSLPEN and PSFORCENUM). Each
 * choice is a "true"/"false" string property that raises a change notification. The constructor
 * wires each command to its private handler, then seeds the eight properties by position from the
 * stored button-state collection. Each handler flips its group's properties, rewrites that group's
 * slice of the stored button-state list, and in the two-way groups also writes the choice to the
 * sensor. It then calls Update_RegisterDatabase_VCNL36826M to rebuild the register table from
 * fresh reads. Stored positions 0–3, 4–5 and 6–7 belong to the three groups, and every method here
 * depends on that layout.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Models;
using VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Views;
using VCNL36826M.VCNL36826M_SoftwareLibrary;

namespace VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_ViewModels
{
    /// <summary>
    /// OnPropertyChanged comes from the base class; every property setter below relies on it to
    /// push new values to bindings.
    /// </summary>
    public class VCNL36826M_SensorOnly_BasicInitializationBackup_ViewModel : VCNL36826M_SensorOnly_ViewModelBase
    {
        /// <summary>
        /// Assigned only in the constructor. Positions 0 to 7 map, in order, to AutoMode,
        /// AF-Single, AF-Cont, AC, PSLPEN_Dis, PSLPEN_En, PSFORCENUM_1 and PSFORCENUM_2. The
        /// handlers change the stored list through the database manager's Remove and Insert calls,
        /// not through this property.
        /// </summary>
        public ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> BasicInitializationButtonState_VCNL36826M { get; set; }

        /// <summary>
        /// Backing fields for the mode group; after any mode handler runs, exactly one of these
        /// four holds "true".
        /// </summary>
        private string _buttonChecked_VCNL36826M_BasicInitializationView_PSMODE_AutoMode;
        private string _buttonChecked_VCNL36826M_BasicInitializationView_PSMODE_AFModeSingle;
        private string _buttonChecked_VCNL36826M_BasicInitializationView_PSMODE_AFModeContinuous;
        private string _buttonChecked_VCNL36826M_BasicInitializationView_PSMODE_AC;

        /// <summary>
        /// Backing fields for the PSLPEN pair; either handler leaves one "true" and the other
        /// "false".
        /// </summary>
        private string _buttonChecked_VCNL36826M_BasicInitializationView_PSLPEN_Dis;
        private string _buttonChecked_VCNL36826M_BasicInitializationView_PSLPEN_En;

        /// <summary>
        /// Backing fields for the PSFORCENUM pair, kept one-hot by their two handlers in the same
        /// way as the PSLPEN pair.
        /// </summary>
        private string _buttonChecked_VCNL36826M_BasicInitializationView_PSFORCENUM_1;
        private string _buttonChecked_VCNL36826M_BasicInitializationView_PSFORCENUM_2;

        /// <summary>
        /// Get-only commands, each assigned once in the constructor and bound to one handler below;
        /// the handler's parameter is ignored.
        /// </summary>
        public ICommand Set_VCNL36826M_PSMODE_AutoMode { get; }
        public ICommand Set_VCNL36826M_PSMODE_AFModeSingle { get; }
        public ICommand Set_VCNL36826M_PSMODE_AFModeContinuous { get; }
        public ICommand Set_VCNL36826M_PSMODE_AC { get; }

        public ICommand Set_VCNL36826M_PSLPEN_Dis { get; }
        public ICommand Set_VCNL36826M_PSLPEN_En { get; }

        public ICommand Set_VCNL36826M_PSFORCENUM_1 { get; }
        public ICommand Set_VCNL36826M_PSFORCENUM_2 { get; }

        public VCNL36826M_SensorOnly_BasicInitializationBackup_ViewModel()
        {
            // Commands are built before the stored state is read; they only run on user action, so
            // this order does not affect the values loaded below.
            Set_VCNL36826M_PSMODE_AutoMode = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSMODE_AutoMode);
            Set_VCNL36826M_PSMODE_AFModeSingle = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSMODE_AFModeSingle);
            Set_VCNL36826M_PSMODE_AFModeContinuous = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSMODE_AFModeContinuous);
            Set_VCNL36826M_PSMODE_AC = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSMODE_AC);
            Set_VCNL36826M_PSLPEN_Dis = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSLPEN_Dis);
            Set_VCNL36826M_PSLPEN_En = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSLPEN_En);
            Set_VCNL36826M_PSFORCENUM_1 = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSFORCENUM_1);
            Set_VCNL36826M_PSFORCENUM_2 = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSFORCENUM_2);

            // Reads the persisted button states. The indexing that follows needs at least eight
            // entries; the collection indexer throws ArgumentOutOfRangeException if fewer come
            // back.
            BasicInitializationButtonState_VCNL36826M = VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetBasicInitializationButtonState();

            // Copies each stored ButtonValue through the public property, so a change notification
            // is raised per value. Strings are copied as-is, so a store whose entry 1 is "true"
            // starts the screen with AF-Single checked.
            ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AutoMode = BasicInitializationButtonState_VCNL36826M[0].ButtonValue;
            ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AFModeSingle = BasicInitializationButtonState_VCNL36826M[1].ButtonValue;
            ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AFModeContinuous = BasicInitializationButtonState_VCNL36826M[2].ButtonValue;
            ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AC = BasicInitializationButtonState_VCNL36826M[3].ButtonValue;

            ButtonChecked_VCNL36826M_BasicInitializationView_PSLPEN_Dis = BasicInitializationButtonState_VCNL36826M[4].ButtonValue;
            ButtonChecked_VCNL36826M_BasicInitializationView_PSLPEN_En = BasicInitializationButtonState_VCNL36826M[5].ButtonValue;

            ButtonChecked_VCNL36826M_BasicInitializationView_PSFORCENUM_1 = BasicInitializationButtonState_VCNL36826M[6].ButtonValue;
            ButtonChecked_VCNL36826M_BasicInitializationView_PSFORCENUM_2 = BasicInitializationButtonState_VCNL36826M[7].ButtonValue;
        }

        /// <summary>
        /// Every setter below notifies on each assignment, even when the value is unchanged, so
        /// repeated writes from the handlers always reach the view.
        /// </summary>
        public string ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AutoMode
        {
            get => _buttonChecked_VCNL36826M_BasicInitializationView_PSMODE_AutoMode;
            set
            {
                _buttonChecked_VCNL36826M_BasicInitializationView_PSMODE_AutoMode = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AutoMode));
            }
        }

        /// <summary>
        /// Same store-and-notify pattern as the property above; only the backing field differs.
        /// </summary>
        public string ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AFModeSingle
        {
            get => _buttonChecked_VCNL36826M_BasicInitializationView_PSMODE_AFModeSingle;
            set
            {
                _buttonChecked_VCNL36826M_BasicInitializationView_PSMODE_AFModeSingle = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AFModeSingle));
            }
        }

        public string ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AFModeContinuous
        {
            get => _buttonChecked_VCNL36826M_BasicInitializationView_PSMODE_AFModeContinuous;
            set
            {
                _buttonChecked_VCNL36826M_BasicInitializationView_PSMODE_AFModeContinuous = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AFModeContinuous));
            }
        }

        /// <summary>
        /// Set to "true" only by the AC handler and cleared by the other three mode handlers.
        /// </summary>
        public string ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AC
        {
            get => _buttonChecked_VCNL36826M_BasicInitializationView_PSMODE_AC;
            set
            {
                _buttonChecked_VCNL36826M_BasicInitializationView_PSMODE_AC = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AC));
            }
        }

        /// <summary>
        /// Holds the PSLPEN disable choice; its twin below is always written alongside it by both
        /// PSLPEN handlers.
        /// </summary>
        public string ButtonChecked_VCNL36826M_BasicInitializationView_PSLPEN_Dis
        {
            get => _buttonChecked_VCNL36826M_BasicInitializationView_PSLPEN_Dis;
            set
            {
                _buttonChecked_VCNL36826M_BasicInitializationView_PSLPEN_Dis = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_BasicInitializationView_PSLPEN_Dis));
            }
        }

        public string ButtonChecked_VCNL36826M_BasicInitializationView_PSLPEN_En
        {
            get => _buttonChecked_VCNL36826M_BasicInitializationView_PSLPEN_En;
            set
            {
                _buttonChecked_VCNL36826M_BasicInitializationView_PSLPEN_En = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_BasicInitializationView_PSLPEN_En));
            }
        }

        /// <summary>
        /// PSFORCENUM_1 state; the two FORCENUM handlers always write both this and the
        /// PSFORCENUM_2 property.
        /// </summary>
        public string ButtonChecked_VCNL36826M_BasicInitializationView_PSFORCENUM_1
        {
            get => _buttonChecked_VCNL36826M_BasicInitializationView_PSFORCENUM_1;
            set
            {
                _buttonChecked_VCNL36826M_BasicInitializationView_PSFORCENUM_1 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_BasicInitializationView_PSFORCENUM_1));
            }
        }

        public string ButtonChecked_VCNL36826M_BasicInitializationView_PSFORCENUM_2
        {
            get => _buttonChecked_VCNL36826M_BasicInitializationView_PSFORCENUM_2;
            set
            {
                _buttonChecked_VCNL36826M_BasicInitializationView_PSFORCENUM_2 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_BasicInitializationView_PSFORCENUM_2));
            }
        }

        /// <summary>
        /// Selects AutoMode in the mode group. Unlike the PSLPEN and PSFORCENUM handlers, the mode
        /// handlers send nothing to the sensor. They update the view state and the stored entries,
        /// then re-read the registers.
        /// </summary>
        private void Execute_Set_VCNL36826M_PSMODE_AutoMode(object parameter)
        {
            // The other three choices are cleared before the chosen one is set, so the view never
            // sees two mode choices at "true" at once.
            ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AFModeSingle = "false";
            ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AFModeContinuous = "false";
            ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AC = "false";
            ButtonChecked_VCNL36826M_BasicInitializationView_PSMODE_AutoMode = "true";

            // Four removals at position 0 drop the first four entries, provided each removal
            // shifts later entries down as a list does. Example: [A0..A7] becomes [A1..A7], then
            // [A2..A7], [A3..A7] and finally [A4..A7]. That leaves the PSLPEN and PSFORCENUM
            // entries intact for the inserts below.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);

            // Inserting at 0, 1, 2 and 3 in ascending order turns [A4..A7] back into eight
            // entries, with the new mode entries ahead of A4..A7. Each Index field equals its
            // position, and ButtonName matches the names used by the other mode handlers.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(0, new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "AutoMode", ButtonValue = "true" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(1, new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "AF-Single", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(2, new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "AF-Cont", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(3, new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "AC", ButtonValue = "false" });

            // Refreshes the register table last, so it reflects the device after the state changes
            // above.
            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Selects AF-Single. Same sequence as the AutoMode handler, with "true" moved to the
        /// AF-Single property and to the entry at position 1.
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

            // Rewrites the whole mode slice, not just one entry, so positions 0–3 stay one-hot
            // even if the store held a different pattern before.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(0, new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "AutoMode", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(1, new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "AF-Single", ButtonValue = "true" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(2, new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "AF-Cont", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(3, new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "AC", ButtonValue = "false" });

            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Selects AF-Cont, which is position 2 in the stored list; otherwise the same steps as the
        /// other mode handlers.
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

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(0, new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "AutoMode", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(1, new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "AF-Single", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(2, new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "AF-Cont", ButtonValue = "true" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(3, new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "AC", ButtonValue = "false" });

            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Selects AC, which is position 3 in the stored list; otherwise the same steps as the
        /// other mode handlers.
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

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(0, new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "AutoMode", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(1, new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "AF-Single", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(2, new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "AF-Cont", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(3, new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "AC", ButtonValue = "true" });

            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Disables PSLPEN. It updates the pair's view state and stored entries, writes the setting
        /// to the sensor, then refreshes the register table.
        /// </summary>
        private void Execute_Set_VCNL36826M_PSLPEN_Dis(object parameter)
        {
            ButtonChecked_VCNL36826M_BasicInitializationView_PSLPEN_En = "false";
            ButtonChecked_VCNL36826M_BasicInitializationView_PSLPEN_Dis = "true";

            // Two removals at position 4 drop the PSLPEN pair, since entry 5 slides to 4 after the
            // first. Example: [A0..A7] becomes [A0..A3,A5,A6,A7], then [A0..A3,A6,A7].
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(4);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(4);

            // Inserting at 4 and then 5 restores [A0..A3,N4,N5,A6,A7], leaving the mode and
            // FORCENUM entries where the constructor expects them.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(4, new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSLPEN_Dis", ButtonValue = "true" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(5, new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSLPEN_En", ButtonValue = "false" });

            // A fresh VCNL36826M_PS is created per call. The local has the same name as its type,
            // so by C#'s rule for that case, VCNL36826M_PS.VCNL36826M_PS_LPEN on the next line
            // still resolves to the nested enum type.
            VCNL36826M_PS VCNL36826M_PS = new VCNL36826M_PS();
            // The enum member is cast to byte before being passed to the setter.
            VCNL36826M_PS.VCNL36826M_SET_PS_LPEN((byte)VCNL36826M_PS.VCNL36826M_PS_LPEN.VCNL36826M_PS_LPEN_DIS);

            // Re-reading after the write lets the register table show the PSLPEN change as read
            // back from the device.
            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Enables PSLPEN, mirroring the disable handler with the two values swapped and the EN
        /// enum member sent to the sensor.
        /// </summary>
        private void Execute_Set_VCNL36826M_PSLPEN_En(object parameter)
        {
            ButtonChecked_VCNL36826M_BasicInitializationView_PSLPEN_Dis = "false";
            ButtonChecked_VCNL36826M_BasicInitializationView_PSLPEN_En = "true";

            // Same two removals at position 4 as in the disable handler, clearing the pair before
            // the inserts below.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(4);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(4);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(4, new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSLPEN_Dis", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(5, new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSLPEN_En", ButtonValue = "true" });

            VCNL36826M_PS VCNL36826M_PS = new VCNL36826M_PS();
            VCNL36826M_PS.VCNL36826M_SET_PS_LPEN((byte)VCNL36826M_PS.VCNL36826M_PS_LPEN.VCNL36826M_PS_LPEN_EN);

            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Selects PSFORCENUM_1. The pattern matches the PSLPEN handlers but works on stored
        /// positions 6 and 7 and calls the FORCENUM setter.
        /// </summary>
        private void Execute_Set_VCNL36826M_PSFORCENUM_1(object parameter)
        {
            ButtonChecked_VCNL36826M_BasicInitializationView_PSFORCENUM_2 = "false";
            ButtonChecked_VCNL36826M_BasicInitializationView_PSFORCENUM_1 = "true";

            // Removing position 6 twice drops entries 6 and 7. Example: [A0..A7] becomes
            // [A0..A5,A7], then [A0..A5].
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(6);

            // Inserts at 6 and 7 append the pair back after position 5, restoring an eight-entry
            // list.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(6, new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "PSFORCENUM_1", ButtonValue = "true" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(7, new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "PSFORCENUM_2", ButtonValue = "false" });

            VCNL36826M_PS VCNL36826M_PS = new VCNL36826M_PS();
            // Sends the FORCENUM_1 enum member, cast to byte, to the sensor.
            VCNL36826M_PS.VCNL36826M_SET_PS_FORCENUM((byte)VCNL36826M_PS.VCNL36826M_PS_FORCENUM.VCNL36826M_PS_FORCENUM_1);

            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Selects PSFORCENUM_2, the mirror of the handler above, with "true" on the second entry
        /// and the FORCENUM_2 member sent.
        /// </summary>
        private void Execute_Set_VCNL36826M_PSFORCENUM_2(object parameter)
        {
            ButtonChecked_VCNL36826M_BasicInitializationView_PSFORCENUM_1 = "false";
            ButtonChecked_VCNL36826M_BasicInitializationView_PSFORCENUM_2 = "true";

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(6);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(6, new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "PSFORCENUM_1", ButtonValue = "false" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(7, new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "PSFORCENUM_2", ButtonValue = "true" });

            VCNL36826M_PS VCNL36826M_PS = new VCNL36826M_PS();
            // Sends FORCENUM_2 before the refresh, so the read-back below includes it.
            VCNL36826M_PS.VCNL36826M_SET_PS_FORCENUM((byte)VCNL36826M_PS.VCNL36826M_PS_FORCENUM.VCNL36826M_PS_FORCENUM_2);

            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Rebuilds the register table by clearing it, then reading nine registers in a fixed order
        /// and appending one row per read. Each row gets Index 0 to 8 in append order and the same
        /// "Sensor1 - 0x60" label. Public, so callers other than the handlers here can trigger a
        /// refresh.
        /// </summary>
        public void Update_RegisterDatabase_VCNL36826M()
        {
            VCNL36826M_PS VCNL36826M_PS = new VCNL36826M_PS();
            ushort registerValue = 0;

            // Clearing first keeps the table at nine rows; without it, each refresh would append
            // another nine.
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.ClearRegister();

            // Each read yields a ushort that is stored unchanged in RegisterValue; the nine
            // RegisterName strings match the command-code names used for the reads.
            registerValue = VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF1);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database { Index = 0, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF1", RegisterValue = registerValue });

            registerValue = VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF2);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database { Index = 1, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF2", RegisterValue = registerValue });

            registerValue = VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF3);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database { Index = 2, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF3", RegisterValue = registerValue });

            // PS_THDL and PS_THDH are read at positions 3 and 4, so the table order follows these
            // calls rather than any numeric order of the command codes.
            registerValue = VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_THDL);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database { Index = 3, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDL", RegisterValue = registerValue });

            registerValue = VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_THDH);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database { Index = 4, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDH", RegisterValue = registerValue });

            registerValue = VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CANC);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database { Index = 5, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CANC", RegisterValue = registerValue });

            registerValue = VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF4);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database { Index = 6, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF4", RegisterValue = registerValue });

            // PS_DATA and PS_AC_DATA are captured as of this refresh. They stay as shown until the
            // next handler runs or another caller invokes this method.
            registerValue = VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_DATA);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database { Index = 7, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_DATA", RegisterValue = registerValue });

            registerValue = VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_AC_DATA);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database { Index = 8, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_AC_DATA", RegisterValue = registerValue });
        }
    }
}
