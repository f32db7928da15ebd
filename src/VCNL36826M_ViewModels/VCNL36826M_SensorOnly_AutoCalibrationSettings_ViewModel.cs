/*
 * Backs a settings view for the sensor's proximity auto-calibration options, keeping twelve
 * string-valued button states in step with a stored button-state list and with the device
 * registers. The constructor wires thirteen commands to private handlers, copies list entries 0
 * through 11 into bindable properties, and reads the current calibration result from the device
 * into a text property. Each option handler marks its button "true" and the other buttons in its
 * group "false", rewrites that group's stored entries, writes one register field through a new
 * VCNL36826M_PS, and then calls Update_RegisterDatabase_VCNL36826M. The calibration command
 * instead runs a device sequence, waits, reads the result back and refreshes the same register
 * snapshot.
 */
using FT260;
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Models;
using VCNL36826M.VCNL36826M_SoftwareLibrary;

namespace VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_ViewModels
{
    /// <summary>
    /// Four button groups share one stored list by position: PSAC at 0-1, PSACPERIOD at 2-5,
    /// PSACNUM at 6-9 and PSACINT at 10-11. The constructor reads these positions, and each handler
    /// rewrites exactly its own range. Adding, removing or reordering a button therefore means
    /// changing three things together: the constructor's index reads, the handler's number of
    /// remove calls, and its insert positions.
    /// </summary>
    public class VCNL36826M_SensorOnly_AutoCalibrationSettings_ViewModel : VCNL36826M_SensorOnly_ViewModelBase
    {
        #region DataBase
        /// <summary>
        /// The backing fields hold the text "true" or "false" rather than a bool. The handlers only
        /// ever assign those two literals, while the constructor copies whatever the stored list
        /// holds. This one mirrors list position 0.
        /// </summary>
        private String _buttonChecked_VCNL36826M_AutoCalibrationView_PSAC_Dis;

        /// <summary>
        /// Pairs with the PSAC_Dis field; after either PSAC handler runs, one of the two is "true"
        /// and the other "false". This field mirrors position 1.
        /// </summary>
        private String _buttonChecked_VCNL36826M_AutoCalibrationView_PSAC_En;

        /// <summary>
        /// Start of the four-way period group at positions 2 to 5; selecting any of the four sets
        /// the other three to "false".
        /// </summary>
        private String _buttonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_3ms;

        private String _buttonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_6ms;

        private String _buttonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_12ms;

        private String _buttonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_24ms;

        /// <summary>
        /// Start of the four-way count group at positions 6 to 9, handled the same way as the
        /// period group.
        /// </summary>
        private String _buttonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_1;

        private String _buttonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_2;

        private String _buttonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_4;

        private String _buttonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_8;

        /// <summary>
        /// Interrupt enable pair at positions 10 and 11; its handlers follow the PSAC pair's
        /// two-entry pattern.
        /// </summary>
        private String _buttonChecked_VCNL36826M_AutoCalibrationView_PSACINT_Dis;

        private String _buttonChecked_VCNL36826M_AutoCalibrationView_PSACINT_En;
        #endregion

        #region Binding

        /// <summary>
        /// Loaded once in the constructor and read only there. The handlers change stored state
        /// through the DatabaseManager's remove and insert calls rather than through this property,
        /// and its auto-property setter raises no change notification.
        /// </summary>
        public ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> AutoCalibrationSettingsButtonState_VCNL36826M { get; set; }

        /// <summary>
        /// Each of these get-only commands is assigned once in the constructor and wraps a private
        /// handler. None of the handlers reads its object parameter, so a CommandParameter set in
        /// the view has no effect.
        /// </summary>
        public ICommand Set_VCNL36826M_PSAC_Dis { get; }

        public ICommand Set_VCNL36826M_PSAC_En { get; }

        /// <summary>
        /// The four period commands form one exclusive choice. Their handlers differ only in which
        /// button ends "true" and which enum member is written to the device.
        /// </summary>
        public ICommand Set_VCNL36826M_PSACPERIOD_3ms { get; }

        public ICommand Set_VCNL36826M_PSACPERIOD_6ms { get; }

        public ICommand Set_VCNL36826M_PSACPERIOD_12ms { get; }

        public ICommand Set_VCNL36826M_PSACPERIOD_24ms { get; }

        /// <summary>
        /// The four count commands follow the period pattern, writing through
        /// VCNL36826M_SET_PS_AC_NUM and rewriting positions 6 to 9.
        /// </summary>
        public ICommand Set_VCNL36826M_PSACNUM_1 { get; }

        public ICommand Set_VCNL36826M_PSACNUM_2 { get; }

        public ICommand Set_VCNL36826M_PSACNUM_4 { get; }

        public ICommand Set_VCNL36826M_PSACNUM_8 { get; }

        public ICommand Set_VCNL36826M_PSACINT_Dis { get; }

        public ICommand Set_VCNL36826M_PSACINT_En { get; }

        /// <summary>
        /// Unlike the other twelve commands, this one changes no button state; it runs the
        /// calibration sequence and refreshes the displayed result.
        /// </summary>
        public ICommand Set_VCNL36826M_PSAC { get; }

        /*
         *  Function Name:      VCNL36826M_SensorOnly_AutoCalibrationSettings_ViewModel()
         *  Function Overview:	This is the constructor of the system,
         *                      used to Bind the ICommand to the action and define the interaction between UI and Action.
         */
        public VCNL36826M_SensorOnly_AutoCalibrationSettings_ViewModel()
        {
            // Every command is built from the shared ViewModelCommand wrapper, with only an
            // execute delegate supplied here.
            Set_VCNL36826M_PSAC_Dis = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSAC_Dis);
            Set_VCNL36826M_PSAC_En = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSAC_En);
            Set_VCNL36826M_PSACPERIOD_3ms = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSACPERIOD_3ms);
            Set_VCNL36826M_PSACPERIOD_6ms = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSACPERIOD_6ms);
            Set_VCNL36826M_PSACPERIOD_12ms = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSACPERIOD_12ms);
            Set_VCNL36826M_PSACPERIOD_24ms = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSACPERIOD_24ms);
            Set_VCNL36826M_PSACNUM_1 = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSACNUM_1);
            Set_VCNL36826M_PSACNUM_2 = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSACNUM_2);
            Set_VCNL36826M_PSACNUM_4 = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSACNUM_4);
            Set_VCNL36826M_PSACNUM_8 = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSACNUM_8);
            Set_VCNL36826M_PSACINT_Dis = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSACINT_Dis);
            Set_VCNL36826M_PSACINT_En = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSACINT_En);
            Set_VCNL36826M_PSAC = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSAC);

            // The list must hold at least twelve entries in the expected order. The index reads
            // that follow throw if it is shorter, and a null result fails on the first read.
            // Position, not ButtonName, decides which property each entry feeds.
            AutoCalibrationSettingsButtonState_VCNL36826M = VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetAutoCalibrationSettingsButtonState();
            // Assigning through the properties rather than the fields raises a change notification
            // for each, so a view already bound receives the loaded values.
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSAC_Dis = AutoCalibrationSettingsButtonState_VCNL36826M[0].ButtonValue;
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSAC_En = AutoCalibrationSettingsButtonState_VCNL36826M[1].ButtonValue;
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_3ms = AutoCalibrationSettingsButtonState_VCNL36826M[2].ButtonValue;
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_6ms = AutoCalibrationSettingsButtonState_VCNL36826M[3].ButtonValue;
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_12ms = AutoCalibrationSettingsButtonState_VCNL36826M[4].ButtonValue;
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_24ms = AutoCalibrationSettingsButtonState_VCNL36826M[5].ButtonValue;
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_1 = AutoCalibrationSettingsButtonState_VCNL36826M[6].ButtonValue;
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_2 = AutoCalibrationSettingsButtonState_VCNL36826M[7].ButtonValue;
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_4 = AutoCalibrationSettingsButtonState_VCNL36826M[8].ButtonValue;
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_8 = AutoCalibrationSettingsButtonState_VCNL36826M[9].ButtonValue;
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACINT_Dis = AutoCalibrationSettingsButtonState_VCNL36826M[10].ButtonValue;
            // Entries past position 11, if any, are not read by this constructor.
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACINT_En = AutoCalibrationSettingsButtonState_VCNL36826M[11].ButtonValue;

            // The device is read inside the constructor, so construction depends on that device
            // access. Any exception from the read propagates out of the constructor.
            VCNL36826M_PS PS_Port = new VCNL36826M_PS();
            // The "D" format writes the unsigned 16-bit result as plain decimal digits with no
            // padding, so 0 shows as "0" and 1234 as "1234".
            Set_VCNL36826M_AutoCalibrationSettingsView_PSACDATA = PS_Port.VCNL36826M_GET_PS_AC_DATA().ToString("D");
        }
        #endregion

        #region DataBase Binding

        /// <summary>
        /// Every setter stores the value and raises OnPropertyChanged with a hard-coded name, even
        /// when the new value equals the old one. Renaming a property without changing its string
        /// silently breaks the view's binding to it.
        /// </summary>
        public String ButtonChecked_VCNL36826M_AutoCalibrationView_PSAC_Dis
        {
            get
            {
                return _buttonChecked_VCNL36826M_AutoCalibrationView_PSAC_Dis;
            }
            set
            {
                _buttonChecked_VCNL36826M_AutoCalibrationView_PSAC_Dis = value;
                OnPropertyChanged("ButtonChecked_VCNL36826M_AutoCalibrationView_PSAC_Dis");
            }
        }

        /// <summary>
        /// Mirrors position 1. Only the PSAC_En handler sets it to "true", and only the PSAC_Dis
        /// handler sets it to "false".
        /// </summary>
        public String ButtonChecked_VCNL36826M_AutoCalibrationView_PSAC_En
        {
            get
            {
                return _buttonChecked_VCNL36826M_AutoCalibrationView_PSAC_En;
            }
            set
            {
                _buttonChecked_VCNL36826M_AutoCalibrationView_PSAC_En = value;
                OnPropertyChanged("ButtonChecked_VCNL36826M_AutoCalibrationView_PSAC_En");
            }
        }

        /// <summary>
        /// Mirrors position 2. The 3ms handler sets it to "true", and each of the other three
        /// period handlers sets it to "false".
        /// </summary>
        public String ButtonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_3ms
        {
            get
            {
                return _buttonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_3ms;
            }
            set
            {
                _buttonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_3ms = value;
                OnPropertyChanged("ButtonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_3ms");
            }
        }

        /// <summary>
        /// Mirrors position 3. The 6ms handler sets it to "true", and the 3ms, 12ms and 24ms
        /// handlers set it to "false".
        /// </summary>
        public String ButtonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_6ms
        {
            get
            {
                return _buttonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_6ms;
            }
            set
            {
                _buttonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_6ms = value;
                OnPropertyChanged("ButtonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_6ms");
            }
        }

        /// <summary>
        /// Mirrors position 4. The 12ms handler sets it to "true", and the other period handlers
        /// set it to "false".
        /// </summary>
        public String ButtonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_12ms
        {
            get
            {
                return _buttonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_12ms;
            }
            set
            {
                _buttonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_12ms = value;
                OnPropertyChanged("ButtonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_12ms");
            }
        }

        /// <summary>
        /// Mirrors position 5, the last entry of the period group. The 24ms handler sets it to
        /// "true", and the others set it to "false".
        /// </summary>
        public String ButtonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_24ms
        {
            get
            {
                return _buttonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_24ms;
            }
            set
            {
                _buttonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_24ms = value;
                OnPropertyChanged("ButtonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_24ms");
            }
        }

        /// <summary>
        /// Mirrors position 6, the first entry of the count group. Only the NUM_1 handler sets it
        /// to "true".
        /// </summary>
        public String ButtonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_1
        {
            get
            {
                return _buttonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_1;
            }
            set
            {
                _buttonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_1 = value;
                OnPropertyChanged("ButtonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_1");
            }
        }

        /// <summary>
        /// Mirrors position 7. The NUM_2 handler sets it to "true", and the other three count
        /// handlers set it to "false".
        /// </summary>
        public String ButtonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_2
        {
            get
            {
                return _buttonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_2;
            }
            set
            {
                _buttonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_2 = value;
                OnPropertyChanged("ButtonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_2");
            }
        }

        /// <summary>
        /// Mirrors position 8. The NUM_4 handler sets it to "true", and the other three count
        /// handlers set it to "false".
        /// </summary>
        public String ButtonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_4
        {
            get
            {
                return _buttonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_4;
            }
            set
            {
                _buttonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_4 = value;
                OnPropertyChanged("ButtonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_4");
            }
        }

        /// <summary>
        /// Mirrors position 9, the last entry of the count group. Only the NUM_8 handler sets it to
        /// "true".
        /// </summary>
        public String ButtonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_8
        {
            get
            {
                return _buttonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_8;
            }
            set
            {
                _buttonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_8 = value;
                OnPropertyChanged("ButtonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_8");
            }
        }

        /// <summary>
        /// Mirrors position 10. It is set to "true" by the interrupt-disable handler and to "false"
        /// by the interrupt-enable handler.
        /// </summary>
        public String ButtonChecked_VCNL36826M_AutoCalibrationView_PSACINT_Dis
        {
            get
            {
                return _buttonChecked_VCNL36826M_AutoCalibrationView_PSACINT_Dis;
            }
            set
            {
                _buttonChecked_VCNL36826M_AutoCalibrationView_PSACINT_Dis = value;
                OnPropertyChanged("ButtonChecked_VCNL36826M_AutoCalibrationView_PSACINT_Dis");
            }
        }

        /// <summary>
        /// Mirrors position 11, the last of the twelve entries the constructor reads.
        /// </summary>
        public String ButtonChecked_VCNL36826M_AutoCalibrationView_PSACINT_En
        {
            get
            {
                return _buttonChecked_VCNL36826M_AutoCalibrationView_PSACINT_En;
            }
            set
            {
                _buttonChecked_VCNL36826M_AutoCalibrationView_PSACINT_En = value;
                OnPropertyChanged("ButtonChecked_VCNL36826M_AutoCalibrationView_PSACINT_En");
            }
        }

        #endregion

        #region TextBlock Binding

        /// <summary>
        /// Holds the last calibration result as decimal text. It is written in the constructor and
        /// after each calibration run, and never by an option handler.
        /// </summary>
        private String _set_VCNL36826M_AutoCalibrationSettingsView_PSACDATA;

        /// <summary>
        /// Despite the Set prefix, this is an ordinary bindable property; its setter raises the
        /// notification that refreshes the displayed value.
        /// </summary>
        public String Set_VCNL36826M_AutoCalibrationSettingsView_PSACDATA
        {
            get
            {
                return _set_VCNL36826M_AutoCalibrationSettingsView_PSACDATA;
            }
            set
            {
                _set_VCNL36826M_AutoCalibrationSettingsView_PSACDATA = value;
                OnPropertyChanged("Set_VCNL36826M_AutoCalibrationSettingsView_PSACDATA");
            }
        }

        #endregion


        #region DataBase Instructions
        /*
        * Function Name:      Execute_Set_VCNL36826M_PSAC_Dis(object parameter)
        * Function Overview:	This function sets the state of a button on the 
        *                      VCNL36826M_AutoCalibrationSettings ViewModel and updates the database.
        * Pseudo Code:
        *      1.  Set the button value to "true".
        *      2.  Remove the button state from the database.
        *      3.  Insert a new button state in the database.
        *      4.  Update the register database.
        */
        private void Execute_Set_VCNL36826M_PSAC_Dis(object parameter)
        {
            // The sibling is cleared before the chosen button is set. A view reacting to each
            // notification therefore passes through "both false" but never "both true", and ends
            // on the chosen state.
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSAC_En = "false";
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSAC_Dis = "true";

            // Position 0 is removed once for each of the group's two entries. The inserts below
            // then put both entries back at 0 and 1 in ascending order, so the second lands after
            // the first.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(0);

            // Passing the same position twice is how this pair is cleared. A group of a different
            // size needs a matching number of remove calls and inserts.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(0);

            // The Index value in each record equals its insert position, keeping the stored order
            // aligned with the constructor's fixed reads.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(0,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 0,
                    ButtonName = "PSAC_Dis",
                    ButtonValue = "true"
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(1,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 1,
                    ButtonName = "PSAC_En",
                    ButtonValue = "false"
                });


            //*****************************************************
            VCNL36826M_PS PS_Port = new VCNL36826M_PS();

            // Passes the disable member of the auto-calibration enum, cast to byte. No return
            // value from the write is used here.
            PS_Port.VCNL36826M_SET_PS_AC((byte)VCNL36826M_PS.VCNL36826M_PS_AC.VCNL36826M_PS_AC_DIS);

            // The register snapshot is rebuilt after the device write, so the register view shows
            // contents read back after this change.
            Update_RegisterDatabase_VCNL36826M();

        }

        /*
        * Function Name:      Execute_Set_VCNL36826M_PSAC_En(object parameter)
        * Function Overview:	This function sets the state of a button on the 
        *                      VCNL36826M_AutoCalibrationSettings ViewModel and updates the database.
        * Pseudo Code:
        *      1.  Set the button value to "true".
        *      2.  Remove the button state from the database.
        *      3.  Insert a new button state in the database.
        *      4.  Update the register database.
        */
        private void Execute_Set_VCNL36826M_PSAC_En(object parameter)
        {
            // Same order as the disable handler with the roles swapped: the disable button is
            // cleared first, then this one is set.
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSAC_Dis = "false";
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSAC_En = "true";

            // Removes and reinserts positions 0 and 1 exactly as the disable handler does; only
            // the two ButtonValue strings differ.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(0);


            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(0);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(0,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 0,
                    ButtonName = "PSAC_Dis",
                    ButtonValue = "false"
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(1,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 1,
                    ButtonName = "PSAC_En",
                    ButtonValue = "true"
                });

            //*****************************************************
            VCNL36826M_PS PS_Port = new VCNL36826M_PS();

            // Writes the enable member where the disable handler writes the disable one.
            PS_Port.VCNL36826M_SET_PS_AC((byte)VCNL36826M_PS.VCNL36826M_PS_AC.VCNL36826M_PS_AC_EN);

            Update_RegisterDatabase_VCNL36826M();

        }

        /*
        * Function Name:      Execute_Set_VCNL36826M_PSACPERIOD_3ms(object parameter)
        * Function Overview:	This function sets the state of a button on the 
        *                      VCNL36826M_AutoCalibrationSettings ViewModel and updates the database.
        * Pseudo Code:
        *      1.  Set the button value to "true".
        *      2.  Remove the button state from the database.
        *      3.  Insert a new button state in the database.
        *      4.  Update the register database.
        */
        private void Execute_Set_VCNL36826M_PSACPERIOD_3ms(object parameter)
        {
            // The three siblings are cleared before the chosen period is set. Here 6ms, 12ms and
            // 24ms become "false", then 3ms becomes "true", leaving exactly one "true" among the
            // four properties.
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_6ms = "false";
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_12ms = "false";
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_24ms = "false";
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_3ms = "true";

            // The group's four positions are rewritten as a block. Position 2 is removed once per
            // period entry, then four inserts fill positions 2 through 5. No call here names a
            // position outside that range.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(2);


            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(2);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(2);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(2);


            // Inserts run in ascending position order. The ButtonValue strings repeat the property
            // values just set: true for 3ms, false for the rest.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(2,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 2,
                    ButtonName = "PSACPERIOD_3ms",
                    ButtonValue = "true"
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(3,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 3,
                    ButtonName = "PSACPERIOD_6ms",
                    ButtonValue = "false"
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(4,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 4,
                    ButtonName = "PSACPERIOD_12ms",
                    ButtonValue = "false"
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(5,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 5,
                    ButtonName = "PSACPERIOD_24ms",
                    ButtonValue = "false"
                });

            //*****************************************************
            VCNL36826M_PS PS_Port = new VCNL36826M_PS();

            // Writes the 3ms member of the period enum, cast to byte; the enum's values are
            // defined in VCNL36826M_PS.
            PS_Port.VCNL36826M_SET_PS_AC_PERIOD((byte)VCNL36826M_PS.VCNL36826M_PS_AC_PERIOD.VCNL36826M_PS_AC_PERIOD_3ms);

            // Refreshes the register rows after the period write, as every option handler does
            // last.
            Update_RegisterDatabase_VCNL36826M();

        }

        /*
        * Function Name:      Execute_Set_VCNL36826M_PSACPERIOD_6ms(object parameter)
        * Function Overview:	This function sets the state of a button on the 
        *                      VCNL36826M_AutoCalibrationSettings ViewModel and updates the database.
        * Pseudo Code:
        *      1.  Set the button value to "true".
        *      2.  Remove the button state from the database.
        *      3.  Insert a new button state in the database.
        *      4.  Update the register database.
        */
        private void Execute_Set_VCNL36826M_PSACPERIOD_6ms(object parameter)
        {
            // Here 3ms, 12ms and 24ms become "false" and 6ms becomes "true". Stored positions 2 to
            // 5 then hold false, true, false, false.
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_3ms = "false";
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_12ms = "false";
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_24ms = "false";
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_6ms = "true";

            // Same block as the other period handlers: four removes at position 2, then inserts at
            // 2, 3, 4 and 5.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(2);


            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(2);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(2);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(2);


            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(2,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 2,
                    ButtonName = "PSACPERIOD_3ms",
                    ButtonValue = "false"
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(3,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 3,
                    ButtonName = "PSACPERIOD_6ms",
                    ButtonValue = "true"
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(4,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 4,
                    ButtonName = "PSACPERIOD_12ms",
                    ButtonValue = "false"
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(5,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 5,
                    ButtonName = "PSACPERIOD_24ms",
                    ButtonValue = "false"
                });

            //*****************************************************
            VCNL36826M_PS PS_Port = new VCNL36826M_PS();

            // Only the enum member differs from the 3ms handler's device write.
            PS_Port.VCNL36826M_SET_PS_AC_PERIOD((byte)VCNL36826M_PS.VCNL36826M_PS_AC_PERIOD.VCNL36826M_PS_AC_PERIOD_6ms);

            Update_RegisterDatabase_VCNL36826M();
        }

        /*
        * Function Name:      Execute_Set_VCNL36826M_PSACPERIOD_12ms(object parameter)
        * Function Overview:	This function sets the state of a button on the 
        *                      VCNL36826M_AutoCalibrationSettings ViewModel and updates the database.
        * Pseudo Code:
        *      1.  Set the button value to "true".
        *      2.  Remove the button state from the database.
        *      3.  Insert a new button state in the database.
        *      4.  Update the register database.
        */
        private void Execute_Set_VCNL36826M_PSACPERIOD_12ms(object parameter)
        {
            // After this handler, stored positions 2 to 5 hold false, false, true, false, matching
            // the four properties.
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_3ms = "false";
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_6ms = "false";
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_24ms = "false";
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_12ms = "true";

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(2);


            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(2);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(2);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(2);


            // The 12ms record is the third insert, at position 4, carrying "true"; the other three
            // carry "false".
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(2,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 2,
                    ButtonName = "PSACPERIOD_3ms",
                    ButtonValue = "false"
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(3,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 3,
                    ButtonName = "PSACPERIOD_6ms",
                    ButtonValue = "false"
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(4,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 4,
                    ButtonName = "PSACPERIOD_12ms",
                    ButtonValue = "true"
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(5,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 5,
                    ButtonName = "PSACPERIOD_24ms",
                    ButtonValue = "false"
                });
            //*****************************************************
            VCNL36826M_PS PS_Port = new VCNL36826M_PS();

            // Writes the 12ms member of the period enum.
            PS_Port.VCNL36826M_SET_PS_AC_PERIOD((byte)VCNL36826M_PS.VCNL36826M_PS_AC_PERIOD.VCNL36826M_PS_AC_PERIOD_12ms);

            Update_RegisterDatabase_VCNL36826M();
        }

        /*
        * Function Name:      Execute_Set_VCNL36826M_PSACPERIOD_24ms(object parameter)
        * Function Overview:	This function sets the state of a button on the 
        *                      VCNL36826M_AutoCalibrationSettings ViewModel and updates the database.
        * Pseudo Code:
        *      1.  Set the button value to "true".
        *      2.  Remove the button state from the database.
        *      3.  Insert a new button state in the database.
        *      4.  Update the register database.
        */
        private void Execute_Set_VCNL36826M_PSACPERIOD_24ms(object parameter)
        {
            // After this handler, stored positions 2 to 5 hold false, false, false, true.
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_3ms = "false";
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_6ms = "false";
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_12ms = "false";
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACPERIOD_24ms = "true";

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(2);


            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(2);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(2);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(2);


            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(2,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 2,
                    ButtonName = "PSACPERIOD_3ms",
                    ButtonValue = "false"
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(3,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 3,
                    ButtonName = "PSACPERIOD_6ms",
                    ButtonValue = "false"
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(4,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 4,
                    ButtonName = "PSACPERIOD_12ms",
                    ButtonValue = "false"
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(5,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 5,
                    ButtonName = "PSACPERIOD_24ms",
                    ButtonValue = "true"
                });
            //*****************************************************
            VCNL36826M_PS PS_Port = new VCNL36826M_PS();

            // Writes the 24ms member of the period enum.
            PS_Port.VCNL36826M_SET_PS_AC_PERIOD((byte)VCNL36826M_PS.VCNL36826M_PS_AC_PERIOD.VCNL36826M_PS_AC_PERIOD_24ms);

            Update_RegisterDatabase_VCNL36826M();
        }

        /*
        * Function Name:      Execute_Set_VCNL36826M_PSACNUM_1(object parameter)
        * Function Overview:	This function sets the state of a button on the 
        *                      VCNL36826M_AutoCalibrationSettings ViewModel and updates the database.
        * Pseudo Code:
        *      1.  Set the button value to "true".
        *      2.  Remove the button state from the database.
        *      3.  Insert a new button state in the database.
        *      4.  Update the register database.
        */
        private void Execute_Set_VCNL36826M_PSACNUM_1(object parameter)
        {
            // The count group follows the period pattern at positions 6 to 9. Here 2, 4 and 8 are
            // cleared before 1 is set.
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_2 = "false";
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_4 = "false";
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_8 = "false";
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_1 = "true";

            // Position 6 is removed four times, then positions 6 through 9 are inserted in
            // ascending order; no call here names a position outside that range.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(6);


            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(6);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(6);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(6);


            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(6,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 6,
                    ButtonName = "PSACNUM_1",
                    ButtonValue = "true"
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(7,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 7,
                    ButtonName = "PSACNUM_2",
                    ButtonValue = "false"
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(8,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 8,
                    ButtonName = "PSACNUM_4",
                    ButtonValue = "false"
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(9,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 9,
                    ButtonName = "PSACNUM_8",
                    ButtonValue = "false"
                });

            //*****************************************************
            VCNL36826M_PS PS_Port = new VCNL36826M_PS();

            // Writes through VCNL36826M_SET_PS_AC_NUM, the count counterpart of the period setter.
            PS_Port.VCNL36826M_SET_PS_AC_NUM((byte)VCNL36826M_PS.VCNL36826M_PS_AC_NUM.VCNL36826M_PS_AC_NUM_1);

            Update_RegisterDatabase_VCNL36826M();
        }

        /*
        * Function Name:      Execute_Set_VCNL36826M_PSACNUM_2(object parameter)
        * Function Overview:	This function sets the state of a button on the 
        *                      VCNL36826M_AutoCalibrationSettings ViewModel and updates the database.
        * Pseudo Code:
        *      1.  Set the button value to "true".
        *      2.  Remove the button state from the database.
        *      3.  Insert a new button state in the database.
        *      4.  Update the register database.
        */
        private void Execute_Set_VCNL36826M_PSACNUM_2(object parameter)
        {
            // After this handler, properties and stored positions 6 to 9 hold false, true, false,
            // false.
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_1 = "false";
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_4 = "false";
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_8 = "false";
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_2 = "true";

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(6);


            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(6);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(6);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(6);


            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(6,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 6,
                    ButtonName = "PSACNUM_1",
                    ButtonValue = "false"
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(7,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 7,
                    ButtonName = "PSACNUM_2",
                    ButtonValue = "true"
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(8,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 8,
                    ButtonName = "PSACNUM_4",
                    ButtonValue = "false"
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(9,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 9,
                    ButtonName = "PSACNUM_8",
                    ButtonValue = "false"
                });
            //*****************************************************
            VCNL36826M_PS PS_Port = new VCNL36826M_PS();

            // Writes the NUM_2 member of the count enum.
            PS_Port.VCNL36826M_SET_PS_AC_NUM((byte)VCNL36826M_PS.VCNL36826M_PS_AC_NUM.VCNL36826M_PS_AC_NUM_2);

            Update_RegisterDatabase_VCNL36826M();
        }

        /*
        * Function Name:      Execute_Set_VCNL36826M_PSACNUM_4(object parameter)
        * Function Overview:	This function sets the state of a button on the 
        *                      VCNL36826M_AutoCalibrationSettings ViewModel and updates the database.
        * Pseudo Code:
        *      1.  Set the button value to "true".
        *      2.  Remove the button state from the database.
        *      3.  Insert a new button state in the database.
        *      4.  Update the register database.
        */
        private void Execute_Set_VCNL36826M_PSACNUM_4(object parameter)
        {
            // After this handler, stored positions 6 to 9 hold false, false, true, false.
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_1 = "false";
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_2 = "false";
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_8 = "false";
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_4 = "true";

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(6);


            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(6);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(6);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(6);


            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(6,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 6,
                    ButtonName = "PSACNUM_1",
                    ButtonValue = "false"
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(7,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 7,
                    ButtonName = "PSACNUM_2",
                    ButtonValue = "false"
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(8,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 8,
                    ButtonName = "PSACNUM_4",
                    ButtonValue = "true"
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(9,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 9,
                    ButtonName = "PSACNUM_8",
                    ButtonValue = "false"
                });
            //*****************************************************
            VCNL36826M_PS PS_Port = new VCNL36826M_PS();

            // Writes the NUM_4 member of the count enum.
            PS_Port.VCNL36826M_SET_PS_AC_NUM((byte)VCNL36826M_PS.VCNL36826M_PS_AC_NUM.VCNL36826M_PS_AC_NUM_4);

            Update_RegisterDatabase_VCNL36826M();
        }

        /*
        * Function Name:      Execute_Set_VCNL36826M_PSACNUM_8(object parameter)
        * Function Overview:	This function sets the state of a button on the 
        *                      VCNL36826M_AutoCalibrationSettings ViewModel and updates the database.
        * Pseudo Code:
        *      1.  Set the button value to "true".
        *      2.  Remove the button state from the database.
        *      3.  Insert a new button state in the database.
        *      4.  Update the register database.
        */
        private void Execute_Set_VCNL36826M_PSACNUM_8(object parameter)
        {
            // After this handler, stored positions 6 to 9 hold false, false, false, true.
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_1 = "false";
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_2 = "false";
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_4 = "false";
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_8 = "true";

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(6);


            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(6);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(6);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(6);


            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(6,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 6,
                    ButtonName = "PSACNUM_1",
                    ButtonValue = "false"
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(7,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 7,
                    ButtonName = "PSACNUM_2",
                    ButtonValue = "false"
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(8,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 8,
                    ButtonName = "PSACNUM_4",
                    ButtonValue = "false"
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(9,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 9,
                    ButtonName = "PSACNUM_8",
                    ButtonValue = "true"
                });
            //*****************************************************
            VCNL36826M_PS PS_Port = new VCNL36826M_PS();

            // Writes the NUM_8 member of the count enum.
            PS_Port.VCNL36826M_SET_PS_AC_NUM((byte)VCNL36826M_PS.VCNL36826M_PS_AC_NUM.VCNL36826M_PS_AC_NUM_8);

            Update_RegisterDatabase_VCNL36826M();
        }

        /*
        * Function Name:      Execute_Set_VCNL36826M_PSACINT_Dis(object parameter)
        * Function Overview:	This function sets the state of a button on the 
        *                      VCNL36826M_AutoCalibrationSettings ViewModel and updates the database.
        * Pseudo Code:
        *      1.  Set the button value to "true".
        *      2.  Remove the button state from the database.
        *      3.  Insert a new button state in the database.
        *      4.  Update the register database.
        */
        private void Execute_Set_VCNL36826M_PSACINT_Dis(object parameter)
        {
            // The interrupt pair reuses the PSAC pair's two-entry pattern at positions 10 and 11.
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACINT_En = "false";
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACINT_Dis = "true";

            // Position 10 is removed twice, then positions 10 and 11 are inserted, so the pair
            // stays at the end of the twelve entries the constructor reads.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(10);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(10);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(10,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 10,
                    ButtonName = "PSACINT_Dis",
                    ButtonValue = "true"
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(11,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 11,
                    ButtonName = "PSACINT_En",
                    ButtonValue = "false"
                });
            //*****************************************************
            VCNL36826M_PS PS_Port = new VCNL36826M_PS();

            // Writes the disable member through VCNL36826M_SET_PS_AC_INT.
            PS_Port.VCNL36826M_SET_PS_AC_INT((byte)VCNL36826M_PS.VCNL36826M_PS_AC_INT.VCNL36826M_PS_AC_INT_DIS);

            Update_RegisterDatabase_VCNL36826M();
        }

        /*
        * Function Name:      Execute_Set_VCNL36826M_PSACINT_En(object parameter)
        * Function Overview:	This function sets the state of a button on the 
        *                      VCNL36826M_AutoCalibrationSettings ViewModel and updates the database.
        * Pseudo Code:
        *      1.  Set the button value to "true".
        *      2.  Remove the button state from the database.
        *      3.  Insert a new button state in the database.
        *      4.  Update the register database.
        */
        private void Execute_Set_VCNL36826M_PSACINT_En(object parameter)
        {
            // The disable button is cleared before this one is set, mirroring the disable handler.
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACINT_Dis = "false";
            ButtonChecked_VCNL36826M_AutoCalibrationView_PSACINT_En = "true";

            // Same two removes at position 10 and two inserts at 10 and 11 as the disable handler;
            // only the ButtonValue strings are swapped.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(10);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveAutoCalibrationSettingsButtonState(10);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(10,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 10,
                    ButtonName = "PSACINT_Dis",
                    ButtonValue = "false"
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertAutoCalibrationSettingsButtonState(11,
                new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 11,
                    ButtonName = "PSACINT_En",
                    ButtonValue = "true"
                });
            //*****************************************************
            VCNL36826M_PS PS_Port = new VCNL36826M_PS();

            // Writes the enable member through VCNL36826M_SET_PS_AC_INT.
            PS_Port.VCNL36826M_SET_PS_AC_INT((byte)VCNL36826M_PS.VCNL36826M_PS_AC_INT.VCNL36826M_PS_AC_INT_EN);

            Update_RegisterDatabase_VCNL36826M();
        }

        /*
        * Function Name:      Execute_Set_VCNL36826M_PSAC(object parameter)
        * Function Overview:	Set VCNL36826M_PS_AC_Calibration.
        * Pseudo Code:
        *      1.  Set VCNL36826M_PS_AC_Calibration.
        *      2.  Update the register database.
        */
        private void Execute_Set_VCNL36826M_PSAC(object parameter)
        {
            // Starts at 0 but is overwritten by the device read before use, so this initial value
            // never reaches the text property.
            UInt16 PSACData = 0;

            // One device object serves the whole sequence below.
            VCNL36826M_PS PS_Port = new VCNL36826M_PS();

            // The calls run in a fixed order. PS_AF, PS_ON and PS_CAL are set to their enable
            // members, PS_ST to its start member, the interrupt flag is read, and only then is the
            // auto-calibration trigger set.
            PS_Port.VCNL36826M_SET_PS_AF((byte)VCNL36826M_PS.VCNL36826M_PS_AF.VCNL36826M_PS_AF_EN);
            PS_Port.VCNL36826M_SET_PS_ON((byte)VCNL36826M_PS.VCNL36826M_PS_ON.VCNL36826M_PS_ON_EN);
            PS_Port.VCNL36826M_SET_PS_CAL((byte)VCNL36826M_PS.VCNL36826M_PS_CAL.VCNL36826M_PS_CAL_EN);
            PS_Port.VCNL36826M_SET_PS_ST((byte)VCNL36826M_PS.VCNL36826M_PS_ST.VCNL36826M_PS_ST_START);
            // The returned flag value is neither stored nor checked, so nothing later in this
            // method depends on it.
            PS_Port.VCNL36826M_GET_INT_FLAG();
            // The trigger is set last, after every configuration write above.
            PS_Port.VCNL36826M_SET_PS_AC_TRIG((byte)VCNL36826M_PS.VCNL36826M_PS_AC_TRIG.VCNL36826M_PS_AC_TRIG_EN);

            // Blocks the calling thread for 250 milliseconds. No status is polled, so this fixed
            // pause is the only spacing between the trigger and the result read.
            System.Threading.Thread.Sleep(250);

            // Uses the same getter as the constructor, so the displayed text always comes from
            // this one source.
            PSACData = PS_Port.VCNL36826M_GET_PS_AC_DATA();
            // Formatted as in the constructor; for example, a reading of 512 displays as "512".
            Set_VCNL36826M_AutoCalibrationSettingsView_PSACDATA = PSACData.ToString("D");

            // The rebuilt snapshot includes PS_AC_DATA read after the calibration, alongside the
            // configuration registers changed above.
            Update_RegisterDatabase_VCNL36826M();
        }
        #endregion

        #region Register database Instructions
        /*
        * Function Name:      Update_RegisterDatabase_VCNL36826M()
        * Function Overview:	This function updates the Current state to the Register Database.
        * Pseudo Code:
        *      1.  Create an instance of the VCNL36826M_PS class.
        *      2.  Create a UInt16 variable named "registerValue".
        *      3.  Clear the register database.
        *      4.  Read the state of PS_CONF1 register.
        *      5.  Add PS_CONF1 status into the register database.
        *      6.  Read the state of PS_CONF2 register.
        *      7.  Add PS_CONF2 status into the register database.
        *      8.  Read the state of PS_CONF3 register.
        *      9.  Add PS_CONF3 status into the register database.
        *      10. Read the state of PS_THDL register.
        *      11. Add PS_THDL status into the register database.
        *      12. Read the state of PS_THDH register.
        *      13. Add PS_THDH status into the register database.
        *      14. Read the state of PS_CANC register.
        *      15. Add PS_CANC status into the register database.
        *      16. Read the state of PS_CONF4 register.
        *      17. Add PS_CONF4 status into the register database.
        *      18. Read the state of PS_DATA register.
        *      19. Add PS_DATA status into the register database.
        *      20. Read the state of PS_AC_DATA register.
        *      21. Add PS_AC_DATA status into the register database.
        */
        public void Update_RegisterDatabase_VCNL36826M()
        {
            // Public, and called as the last step of every handler in this class; it builds its
            // own device object like the other methods.
            VCNL36826M_PS PS_Port = new VCNL36826M_PS();

            // One variable is reused for all nine reads. Each value is copied into its record
            // before the next read overwrites it.
            UInt16 registerValue = 0;

            // ClearRegister runs before the first read. If a read below throws, only rows added
            // before that read are in the list.
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.ClearRegister();

            // Each row pairs a command-code enum member, cast to byte, with an Index from 0 to 8.
            // The fixed order is PS_CONF1, PS_CONF2, PS_CONF3, PS_THDL, PS_THDH, PS_CANC,
            // PS_CONF4, PS_DATA, PS_AC_DATA.
            registerValue = PS_Port.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF1);
            // Every row carries the same slave-address label string; only Index, RegisterName and
            // RegisterValue vary.
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database()
            {
                Index = 0,
                VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF1",
                RegisterValue = registerValue,
            });

            registerValue = PS_Port.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF2);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database()
            {
                Index = 1,
                VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF2",
                RegisterValue = registerValue,
            });

            registerValue = PS_Port.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF3);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database()
            {
                Index = 2,
                VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF3",
                RegisterValue = registerValue,
            });

            // The two threshold registers take Index 3 and 4, after the three configuration
            // registers.
            registerValue = PS_Port.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_THDL);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database()
            {
                Index = 3,
                VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDL",
                RegisterValue = registerValue,
            });

            registerValue = PS_Port.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_THDH);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database()
            {
                Index = 4,
                VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDH",
                RegisterValue = registerValue,
            });

            // PS_CANC sits at Index 5, between the thresholds and PS_CONF4.
            registerValue = PS_Port.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CANC);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database()
            {
                Index = 5,
                VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CANC",
                RegisterValue = registerValue,
            });

            registerValue = PS_Port.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF4);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database()
            {
                Index = 6,
                VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF4",
                RegisterValue = registerValue,
            });

            // PS_DATA is read when this method runs, so its row shows the value at refresh time,
            // not at the moment of the preceding option change.
            registerValue = PS_Port.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_DATA);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database()
            {
                Index = 7,
                VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_DATA",
                RegisterValue = registerValue,
            });

            // Here PS_AC_DATA is read through VCNL36826M_READ_REG, a different call from the
            // GET_PS_AC_DATA getter that feeds the text property.
            registerValue = PS_Port.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_AC_DATA);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database()
            {
                Index = 8,
                VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_AC_DATA",
                RegisterValue = registerValue,
            });
        }
        #endregion

    }
}
