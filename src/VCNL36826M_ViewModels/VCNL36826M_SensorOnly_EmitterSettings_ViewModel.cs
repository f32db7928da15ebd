/*
 * Backs the emitter settings view of one VCNL36826M sensor. The view has eighteen buttons in four
 * groups named PSITB, PSIT, IVCSEL and PSMPS, and only one button in each group is selected at a
 * time. Each button's checked state is a "true"/"false" string property, which the constructor
 * seeds from a shared button-state collection at fixed positions 0 to 17. A click runs a handler
 * that marks its button and clears the others in its group, then rewrites that group's slice of
 * the button-state store. It then sends the chosen value to the device through a new VCNL36826M_PS
 * and calls Update_RegisterDatabase_VCNL36826M, which reads nine registers back into the register
 * view table.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Models;
using VCNL36826M.VCNL36826M_SoftwareLibrary;

namespace VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_ViewModels
{
    public class VCNL36826M_SensorOnly_EmitterSettings_ViewModel : VCNL36826M_SensorOnly_ViewModelBase
    {
        // Button state for the different sensors and backplanes
        private string _buttonChecked_VCNL36826M_EmitterSettingsView_PSITB_25us;
        /// <summary>
        /// Each backing field holds the text "true" or "false" rather than a bool. The handlers
        /// below only ever assign those two strings. The constructor copies whatever ButtonValue
        /// the store holds at the matching position, so these fields hold what the store has at
        /// that position.
        /// </summary>
        private string _buttonChecked_VCNL36826M_EmitterSettingsView_PSITB_50us;
        /// <summary>
        /// PSIT group: four fields, stored at positions 2 to 5. Every PSIT handler sets exactly one
        /// of the four to "true" and the other three to "false".
        /// </summary>
        private string _buttonChecked_VCNL36826M_EmitterSettingsView_PSIT_1T;
        private string _buttonChecked_VCNL36826M_EmitterSettingsView_PSIT_2T;
        private string _buttonChecked_VCNL36826M_EmitterSettingsView_PSIT_4T;
        private string _buttonChecked_VCNL36826M_EmitterSettingsView_PSIT_8T;
        /// <summary>
        /// IVCSEL group: the largest group, eight fields at store positions 6 to 13, running in
        /// rising current order from 6mA to 20mA.
        /// </summary>
        private string _buttonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_6mA;
        private string _buttonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_8mA;
        private string _buttonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_10mA;
        private string _buttonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_12mA;
        private string _buttonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_14mA;
        private string _buttonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_16mA;
        private string _buttonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_18mA;
        private string _buttonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_20mA;
        /// <summary>
        /// PSMPS group: four fields at store positions 14 to 17. These are the last slots the
        /// constructor reads from the button-state collection.
        /// </summary>
        private string _buttonChecked_VCNL36826M_EmitterSettingsView_PSMPS_1Pulse;
        private string _buttonChecked_VCNL36826M_EmitterSettingsView_PSMPS_2Pulses;
        private string _buttonChecked_VCNL36826M_EmitterSettingsView_PSMPS_4Pulses;
        private string _buttonChecked_VCNL36826M_EmitterSettingsView_PSMPS_8Pulses;

        // Button state database for the different sensors and backplanes
        private ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database>
            EmitterSettingsButtonState_VCNL36826M { get; set; }

        /// <summary>
        /// Holds 0x60, the same address that appears in the "Sensor1 - 0x60" label on every row
        /// that Update_RegisterDatabase_VCNL36826M writes to the register view.
        /// </summary>
        byte SelectedSlaveAddress_VCNL36826M = 0x60;

        /// <summary>
        /// There is one get-only command per button, and all are assigned once in the constructor.
        /// Each wraps the matching Execute_ handler, and every handler ignores its object
        /// parameter, so whatever the view passes has no effect.
        /// </summary>
        public ICommand Set_VCNL36826M_PSITB_25us { get; }
        public ICommand Set_VCNL36826M_PSITB_50us { get; }
        /// <summary>
        /// The four PSIT commands lead to handlers that rebuild store positions 2 to 5 and write
        /// through VCNL36826M_SET_PS_IT.
        /// </summary>
        public ICommand Set_VCNL36826M_PSIT_1T { get; }
        public ICommand Set_VCNL36826M_PSIT_2T { get; }
        public ICommand Set_VCNL36826M_PSIT_4T { get; }
        public ICommand Set_VCNL36826M_PSIT_8T { get; }
        /// <summary>
        /// The eight IVCSEL commands lead to handlers of the same shape. They differ only in which
        /// flag ends up "true", which store position records it and which enum member goes to the
        /// device.
        /// </summary>
        public ICommand Set_VCNL36826M_IVCSEL_6mA { get; }
        public ICommand Set_VCNL36826M_IVCSEL_8mA { get; }
        public ICommand Set_VCNL36826M_IVCSEL_10mA { get; }
        public ICommand Set_VCNL36826M_IVCSEL_12mA { get; }
        public ICommand Set_VCNL36826M_IVCSEL_14mA { get; }
        public ICommand Set_VCNL36826M_IVCSEL_16mA { get; }
        public ICommand Set_VCNL36826M_IVCSEL_18mA { get; }
        public ICommand Set_VCNL36826M_IVCSEL_20mA { get; }
        /// <summary>
        /// The four PSMPS commands lead to handlers that rebuild store positions 14 to 17 and write
        /// through VCNL36826M_SET_PS_MPS.
        /// </summary>
        public ICommand Set_VCNL36826M_PSMPS_1Pulse { get; }
        public ICommand Set_VCNL36826M_PSMPS_2Pulses { get; }
        public ICommand Set_VCNL36826M_PSMPS_4Pulses { get; }
        public ICommand Set_VCNL36826M_PSMPS_8Pulses { get; }

        /// <summary>
        /// Wires all eighteen commands first, then fetches the button-state collection and copies
        /// each stored ButtonValue into its property. Each assignment goes through a property
        /// setter, so every flag raises a change notification while the view model is being built.
        /// </summary>
        public VCNL36826M_SensorOnly_EmitterSettings_ViewModel()
        {
            // Set the Command for the button
            Set_VCNL36826M_PSITB_25us = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSITB_25us);
            // Every command is built the same way. A command left unassigned here would stay null
            // for good, because get-only properties can only be set during construction.
            Set_VCNL36826M_PSITB_50us = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSITB_50us);
            Set_VCNL36826M_PSIT_1T = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSIT_1T);
            Set_VCNL36826M_PSIT_2T = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSIT_2T);
            Set_VCNL36826M_PSIT_4T = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSIT_4T);
            Set_VCNL36826M_PSIT_8T = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSIT_8T);
            Set_VCNL36826M_IVCSEL_6mA = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_IVCSEL_6mA);
            Set_VCNL36826M_IVCSEL_8mA = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_IVCSEL_8mA);
            Set_VCNL36826M_IVCSEL_10mA = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_IVCSEL_10mA);
            Set_VCNL36826M_IVCSEL_12mA = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_IVCSEL_12mA);
            Set_VCNL36826M_IVCSEL_14mA = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_IVCSEL_14mA);
            Set_VCNL36826M_IVCSEL_16mA = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_IVCSEL_16mA);
            Set_VCNL36826M_IVCSEL_18mA = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_IVCSEL_18mA);
            Set_VCNL36826M_IVCSEL_20mA = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_IVCSEL_20mA);
            Set_VCNL36826M_PSMPS_1Pulse = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSMPS_1Pulse);
            Set_VCNL36826M_PSMPS_2Pulses = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSMPS_2Pulses);
            Set_VCNL36826M_PSMPS_4Pulses = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSMPS_4Pulses);
            Set_VCNL36826M_PSMPS_8Pulses = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_PSMPS_8Pulses);

            // Obtain the database that has the state of each button that was clicked per sensor and backplane
            EmitterSettingsButtonState_VCNL36826M = VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetEmitterSettingsButtonState();

            // Initially load the database button states into this to set the states necessary
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSITB_25us =
                EmitterSettingsButtonState_VCNL36826M[0].ButtonValue;
            // Positions are fixed: [0] is 25us and [1] is 50us in the PSITB pair. The handlers
            // reinsert entries at these same positions, so reordering either side pairs a button
            // with another button's stored value.
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSITB_50us =
                EmitterSettingsButtonState_VCNL36826M[1].ButtonValue;
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSIT_1T =
                EmitterSettingsButtonState_VCNL36826M[2].ButtonValue;
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSIT_2T =
                EmitterSettingsButtonState_VCNL36826M[3].ButtonValue;
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSIT_4T =
                EmitterSettingsButtonState_VCNL36826M[4].ButtonValue;
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSIT_8T =
                EmitterSettingsButtonState_VCNL36826M[5].ButtonValue;
            // Positions 6 to 13 are the IVCSEL buttons in rising current order, 6mA at [6] through
            // 20mA at [13]. These match the Index values the IVCSEL handlers write, for example
            // 12mA at 6 + 3 = 9.
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_6mA =
                EmitterSettingsButtonState_VCNL36826M[6].ButtonValue;
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_8mA =
                EmitterSettingsButtonState_VCNL36826M[7].ButtonValue;
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_10mA =
                EmitterSettingsButtonState_VCNL36826M[8].ButtonValue;
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_12mA =
                EmitterSettingsButtonState_VCNL36826M[9].ButtonValue;
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_14mA =
                EmitterSettingsButtonState_VCNL36826M[10].ButtonValue;
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_16mA =
                EmitterSettingsButtonState_VCNL36826M[11].ButtonValue;
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_18mA =
                EmitterSettingsButtonState_VCNL36826M[12].ButtonValue;
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_20mA =
                EmitterSettingsButtonState_VCNL36826M[13].ButtonValue;
            // Positions 14 to 17 hold the pulse-count buttons, 1Pulse at [14], 2Pulses at [15],
            // 4Pulses at [16] and 8Pulses at [17].
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSMPS_1Pulse =
                EmitterSettingsButtonState_VCNL36826M[14].ButtonValue;
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSMPS_2Pulses =
                EmitterSettingsButtonState_VCNL36826M[15].ButtonValue;
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSMPS_4Pulses =
                EmitterSettingsButtonState_VCNL36826M[16].ButtonValue;
            // Index [17] is the highest read, so the collection must hold at least eighteen
            // entries. With fewer, the ObservableCollection indexer throws
            // ArgumentOutOfRangeException and construction fails partway, after the commands are
            // set.
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSMPS_8Pulses =
                EmitterSettingsButtonState_VCNL36826M[17].ButtonValue;
        }

        /// <summary>
        /// Bound checked state of the PSITB 25us button, as the text "true" or "false". The PSITB
        /// handlers write it and the constructor seeds it from store position 0.
        /// </summary>
        public string ButtonChecked_VCNL36826M_EmitterSettingsView_PSITB_25us
        {
            get
            {
                return _buttonChecked_VCNL36826M_EmitterSettingsView_PSITB_25us;
            }
            set
            {
                // The setter has no equality check, so assigning the value it already holds still
                // raises a notification. Because each handler assigns every flag in its group,
                // each click notifies the view about all of them.
                _buttonChecked_VCNL36826M_EmitterSettingsView_PSITB_25us = value;
                // nameof ties the notified name to the property name, so the binding name stays
                // correct if the property is renamed.
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_EmitterSettingsView_PSITB_25us));
            }
        }
        /// <summary>
        /// Checked state of the PSITB 50us button, seeded from store position 1. It is the only
        /// group mate of the 25us flag.
        /// </summary>
        public string ButtonChecked_VCNL36826M_EmitterSettingsView_PSITB_50us
        {
            get
            {
                return _buttonChecked_VCNL36826M_EmitterSettingsView_PSITB_50us;
            }
            set
            {
                _buttonChecked_VCNL36826M_EmitterSettingsView_PSITB_50us = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_EmitterSettingsView_PSITB_50us));
            }
        }
        /// <summary>
        /// Checked state of PSIT 1T, seeded from store position 2, the first PSIT slot.
        /// </summary>
        public string ButtonChecked_VCNL36826M_EmitterSettingsView_PSIT_1T
        {
            get
            {
                return _buttonChecked_VCNL36826M_EmitterSettingsView_PSIT_1T;
            }
            set
            {
                _buttonChecked_VCNL36826M_EmitterSettingsView_PSIT_1T = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_EmitterSettingsView_PSIT_1T));
            }
        }
        public string ButtonChecked_VCNL36826M_EmitterSettingsView_PSIT_2T
        {
            get
            {
                return _buttonChecked_VCNL36826M_EmitterSettingsView_PSIT_2T;
            }
            set
            {
                _buttonChecked_VCNL36826M_EmitterSettingsView_PSIT_2T = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_EmitterSettingsView_PSIT_2T));
            }
        }
        public string ButtonChecked_VCNL36826M_EmitterSettingsView_PSIT_4T
        {
            get
            {
                return _buttonChecked_VCNL36826M_EmitterSettingsView_PSIT_4T;
            }
            set
            {
                _buttonChecked_VCNL36826M_EmitterSettingsView_PSIT_4T = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_EmitterSettingsView_PSIT_4T));
            }
        }
        public string ButtonChecked_VCNL36826M_EmitterSettingsView_PSIT_8T
        {
            get
            {
                return _buttonChecked_VCNL36826M_EmitterSettingsView_PSIT_8T;
            }
            set
            {
                _buttonChecked_VCNL36826M_EmitterSettingsView_PSIT_8T = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_EmitterSettingsView_PSIT_8T));
            }
        }
        /// <summary>
        /// Checked state of IVCSEL 6mA, seeded from store position 6. It opens the eight-button
        /// IVCSEL group.
        /// </summary>
        public string ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_6mA
        {
            get
            {
                return _buttonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_6mA;
            }
            set
            {
                _buttonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_6mA = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_6mA));
            }
        }
        public string ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_8mA
        {
            get
            {
                return _buttonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_8mA;
            }
            set
            {
                _buttonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_8mA = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_8mA));
            }
        }
        public string ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_10mA
        {
            get
            {
                return _buttonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_10mA;
            }
            set
            {
                _buttonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_10mA = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_10mA));
            }
        }
        public string ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_12mA
        {
            get
            {
                return _buttonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_12mA;
            }
            set
            {
                _buttonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_12mA = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_12mA));
            }
        }
        public string ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_14mA
        {
            get
            {
                return _buttonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_14mA;
            }
            set
            {
                _buttonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_14mA = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_14mA));
            }
        }
        public string ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_16mA
        {
            get
            {
                return _buttonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_16mA;
            }
            set
            {
                _buttonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_16mA = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_16mA));
            }
        }
        public string ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_18mA
        {
            get
            {
                return _buttonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_18mA;
            }
            set
            {
                _buttonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_18mA = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_18mA));
            }
        }
        public string ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_20mA
        {
            get
            {
                return _buttonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_20mA;
            }
            set
            {
                _buttonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_20mA = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_20mA));
            }
        }
        /// <summary>
        /// Checked state of PSMPS 1Pulse, seeded from store position 14.
        /// </summary>
        public string ButtonChecked_VCNL36826M_EmitterSettingsView_PSMPS_1Pulse
        {
            get
            {
                return _buttonChecked_VCNL36826M_EmitterSettingsView_PSMPS_1Pulse;
            }
            set
            {
                _buttonChecked_VCNL36826M_EmitterSettingsView_PSMPS_1Pulse = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_EmitterSettingsView_PSMPS_1Pulse));
            }
        }
        public string ButtonChecked_VCNL36826M_EmitterSettingsView_PSMPS_2Pulses
        {
            get
            {
                return _buttonChecked_VCNL36826M_EmitterSettingsView_PSMPS_2Pulses;
            }
            set
            {
                _buttonChecked_VCNL36826M_EmitterSettingsView_PSMPS_2Pulses = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_EmitterSettingsView_PSMPS_2Pulses));
            }
        }
        public string ButtonChecked_VCNL36826M_EmitterSettingsView_PSMPS_4Pulses
        {
            get
            {
                return _buttonChecked_VCNL36826M_EmitterSettingsView_PSMPS_4Pulses;
            }
            set
            {
                _buttonChecked_VCNL36826M_EmitterSettingsView_PSMPS_4Pulses = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_EmitterSettingsView_PSMPS_4Pulses));
            }
        }
        /// <summary>
        /// Checked state of PSMPS 8Pulses, seeded from store position 17, the highest position the
        /// constructor reads.
        /// </summary>
        public string ButtonChecked_VCNL36826M_EmitterSettingsView_PSMPS_8Pulses
        {
            get
            {
                return _buttonChecked_VCNL36826M_EmitterSettingsView_PSMPS_8Pulses;
            }
            set
            {
                _buttonChecked_VCNL36826M_EmitterSettingsView_PSMPS_8Pulses = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_EmitterSettingsView_PSMPS_8Pulses));
            }
        }

        /// <summary>
        /// Selects the PSITB 25us option. It clears its single group mate, marks itself, rewrites
        /// store positions 0 and 1, writes the option to the device and refreshes the register
        /// view, in that order.
        /// </summary>
        private void
            Execute_Set_VCNL36826M_PSITB_25us(object parameter)
        {
            // Disable all the buttons within this group
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSITB_50us = "false";

            // Enable this button
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSITB_25us = "true";

            // Clear database, so as to avoid duplicates
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            // Two removal calls in total, one per PSITB button. Both pass the group's first
            // position, 0, rather than 0 and then 1.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);

            // Reinserts position 0 with Index 0, ButtonName "PSITB_25us" and "true". This is the
            // slot the constructor reads for this button, so the store now records 25us as
            // selected.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(0,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "PSITB_25us",
                    ButtonValue = "true",
                });

            // Written second, at position 1, with "false", because 25us is the selected option.
            // Index and the insert position are the same number here, as for every entry in this
            // class.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(1,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 1,
                    ButtonName = "PSITB_50us",
                    ButtonValue = "false",
                });

            // Send command
            VCNL36826M_PS VCNL36826M_Control = new VCNL36826M_PS();
            // A new VCNL36826M_PS is created for each click; the view model keeps no instance
            // between calls.
            VCNL36826M_Control.VCNL36826M_SET_PS_ITB((byte)VCNL36826M_PS.VCNL36826M_PS_ITB.VCNL36826M_PS_ITB_25us);

            // Runs after the device write, so the register table shows what the sensor reports
            // after this setting. The method builds its own VCNL36826M_PS rather than using the
            // one above.
            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Selects PSITB 50us. It follows the 25us handler step for step with the values swapped,
        /// so position 0 stores "false" and position 1 stores "true".
        /// </summary>
        private void
            Execute_Set_VCNL36826M_PSITB_50us(object parameter)
        {
            // Disable those in the same group (highlight colour)
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSITB_25us = "false";

            // Remain highlighted: this button
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSITB_50us = "true";

            // Clear database, so as to avoid duplicates
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            // Second of the two position-0 removals for the PSITB pair. The number of calls
            // matches the group size of two.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);

            // Position 0 is rewritten with "false" even though this click is for 50us, because
            // both entries of the group are rebuilt together on every click.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(0,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "PSITB_25us",
                    ButtonValue = "false",
                });

            // Position 1 records "true", so after this handler the PSITB pair reads false, true in
            // the store.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(1,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 1,
                    ButtonName = "PSITB_50us",
                    ButtonValue = "true",
                });

            // Send command
            VCNL36826M_PS VCNL36826M_Control = new VCNL36826M_PS();
            // The 50us enum member is cast to byte and passed to VCNL36826M_SET_PS_ITB, the same
            // setter the 25us handler uses.
            VCNL36826M_Control.VCNL36826M_SET_PS_ITB((byte)VCNL36826M_PS.VCNL36826M_PS_ITB.VCNL36826M_PS_ITB_50us);

            // Same readback step that ends every handler: the nine registers are read back into
            // the register view after the write.
            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Selects PSIT 1T. The PSIT group has four buttons, so three flags are cleared, one is
        /// set, and four store positions, 2 to 5, are rebuilt before the device write.
        /// </summary>
        private void
            Execute_Set_VCNL36826M_PSIT_1T(object parameter)
        {
            // Disable those in the same group (highlight colour)
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSIT_2T = "false";
            // Every flag in the group except the clicked one is set to "false" first, then the
            // clicked flag is set to "true". As a result the view never shows two checked PSIT
            // buttons once this block finishes.
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSIT_4T = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSIT_8T = "false";

            // Remain highlighted: this button
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSIT_1T = "true";

            // Clear database, so as to avoid duplicates
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            // Four removal calls at position 2, one per PSIT button, mirroring the four inserts
            // that follow.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);

            // Trace for this handler: positions 2, 3, 4 and 5 receive "true", "false", "false" and
            // "false", which matches the flags set above.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(2,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 2,
                    ButtonName = "PSIT_1T",
                    ButtonValue = "true",
                });

            // The 2T entry goes to position 3 with Index 3. Each insert uses the position right
            // after the previous one.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(3,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 3,
                    ButtonName = "PSIT_2T",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(4,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 4,
                    ButtonName = "PSIT_4T",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(5,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 5,
                    ButtonName = "PSIT_8T",
                    ButtonValue = "false",
                });

            // Send command
            VCNL36826M_PS VCNL36826M_Control = new VCNL36826M_PS();
            // The PSIT group writes through VCNL36826M_SET_PS_IT, a different setter from the
            // PSITB group's VCNL36826M_SET_PS_ITB. The 1T enum member is passed as a byte.
            VCNL36826M_Control.VCNL36826M_SET_PS_IT((byte)VCNL36826M_PS.VCNL36826M_PS_IT.VCNL36826M_PS_IT_1T);

            // Readback after the 1T write.
            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Selects PSIT 2T. It runs the same sequence as the 1T handler, with "true" moved to the
        /// 2T flag and store position 3.
        /// </summary>
        private void
            Execute_Set_VCNL36826M_PSIT_2T(object parameter)
        {
            // Disable those in the same group (highlight colour)
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSIT_1T = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSIT_4T = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSIT_8T = "false";

            // Remain highlighted: this button
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSIT_2T = "true";

            // Clear database, so as to avoid duplicates
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            // All four removals again pass position 2, the first PSIT slot. None of them names
            // positions 3 to 5.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);

            // Position 2 (1T) now records "false".
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(2,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 2,
                    ButtonName = "PSIT_1T",
                    ButtonValue = "false",
                });

            // Position 3 records "true", so the stored values across positions 2 to 5 read false,
            // true, false, false.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(3,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 3,
                    ButtonName = "PSIT_2T",
                    ButtonValue = "true",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(4,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 4,
                    ButtonName = "PSIT_4T",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(5,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 5,
                    ButtonName = "PSIT_8T",
                    ButtonValue = "false",
                });

            // Send command
            VCNL36826M_PS VCNL36826M_Control = new VCNL36826M_PS();
            // The 2T enum member is written through the PSIT setter. A new VCNL36826M_PS is made
            // for this write alone.
            VCNL36826M_Control.VCNL36826M_SET_PS_IT((byte)VCNL36826M_PS.VCNL36826M_PS_IT.VCNL36826M_PS_IT_2T);

            // The register view is refreshed from the device after the 2T write.
            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Selects PSIT 4T. Its slot in the store is position 4, the third of the four PSIT slots.
        /// </summary>
        private void
            Execute_Set_VCNL36826M_PSIT_4T(object parameter)
        {
            // Disable those in the same group (highlight colour)
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSIT_1T = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSIT_2T = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSIT_8T = "false";

            // Remain highlighted: this button
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSIT_4T = "true";

            // Clear database, so as to avoid duplicates
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            // Removal count stays at four whichever PSIT button is clicked, because the whole
            // group is rebuilt each time.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);

            // Entries are rewritten in ascending position order, 2 through 5, regardless of which
            // PSIT button was clicked.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(2,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 2,
                    ButtonName = "PSIT_1T",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(3,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 3,
                    ButtonName = "PSIT_2T",
                    ButtonValue = "false",
                });

            // Position 4 holds "true" here, agreeing with the 4T flag set above.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(4,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 4,
                    ButtonName = "PSIT_4T",
                    ButtonValue = "true",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(5,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 5,
                    ButtonName = "PSIT_8T",
                    ButtonValue = "false",
                });

            // Send command
            VCNL36826M_PS VCNL36826M_Control = new VCNL36826M_PS();
            // Device write for 4T. If this call throws, the flags and store entries above already
            // show 4T, since nothing restores them and the readback below is not reached.
            VCNL36826M_Control.VCNL36826M_SET_PS_IT((byte)VCNL36826M_PS.VCNL36826M_PS_IT.VCNL36826M_PS_IT_4T);

            // Readback after the 4T write.
            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Selects PSIT 8T, the last PSIT option. Its stored slot is position 5, the end of the
        /// group.
        /// </summary>
        private void
            Execute_Set_VCNL36826M_PSIT_8T(object parameter)
        {
            // Disable those in the same group (highlight colour)
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSIT_1T = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSIT_2T = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSIT_4T = "false";

            // Remain highlighted: this button
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSIT_8T = "true";

            // Clear database, so as to avoid duplicates
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            // Same four position-2 removals as the other PSIT handlers.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(2,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 2,
                    ButtonName = "PSIT_1T",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(3,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 3,
                    ButtonName = "PSIT_2T",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(4,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 4,
                    ButtonName = "PSIT_4T",
                    ButtonValue = "false",
                });

            // Position 5 records "true", so after this handler the four PSIT entries read false,
            // false, false, true.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(5,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 5,
                    ButtonName = "PSIT_8T",
                    ButtonValue = "true",
                });

            // Send command
            VCNL36826M_PS VCNL36826M_Control = new VCNL36826M_PS();
            // 8T is sent through the same PSIT setter as the other three options. Only the enum
            // member differs.
            VCNL36826M_Control.VCNL36826M_SET_PS_IT((byte)VCNL36826M_PS.VCNL36826M_PS_IT.VCNL36826M_PS_IT_8T);

            // Readback after the 8T write.
            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Selects IVCSEL 6mA. The group has eight buttons, so seven flags are cleared, one is set,
        /// and store positions 6 to 13 are rebuilt before the device write.
        /// </summary>
        private void
            Execute_Set_VCNL36826M_IVCSEL_6mA(object parameter)
        {
            // Disable those in the same group (highlight colour)
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_8mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_10mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_12mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_14mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_16mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_18mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_20mA = "false";

            // Remain highlighted: this button
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_6mA = "true";

            // Clear database, so as to avoid duplicates
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            // There are eight removal calls at position 6 in total, one for each IVCSEL button,
            // matching the eight inserts below.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);

            // Position 6 records "true" for 6mA, and positions 7 to 13 follow with "false".
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 6,
                    ButtonName = "IVCSEL_6mA",
                    ButtonValue = "true",
                });

            // Each later insert moves up one position, from 7 for 8mA to 13 for 20mA, which is the
            // order the constructor reads them in.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 7,
                    ButtonName = "IVCSEL_8mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 8,
                    ButtonName = "IVCSEL_10mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 9,
                    ButtonName = "IVCSEL_12mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 10,
                    ButtonName = "IVCSEL_14mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 11,
                    ButtonName = "IVCSEL_16mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 12,
                    ButtonName = "IVCSEL_18mA",
                    ButtonValue = "false",
                });

            // Position 13 is the last IVCSEL slot. Position 14 starts the PSMPS group, and no
            // IVCSEL handler touches it.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 13,
                    ButtonName = "IVCSEL_20mA",
                    ButtonValue = "false",
                });

            // Send command
            VCNL36826M_PS VCNL36826M_Control = new VCNL36826M_PS();
            // The current option goes through VCNL36826M_SET_I_VCSEL with the 6mA enum member cast
            // to byte.
            VCNL36826M_Control.VCNL36826M_SET_I_VCSEL((byte)VCNL36826M_PS.VCNL36826M_I_VCSEL.VCNL36826M_I_VCSEL_6mA);

            // Refreshes the register view after the current change.
            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Selects IVCSEL 8mA. It does the same eight-slot rebuild as the 6mA handler, with "true"
        /// at position 7 instead of 6.
        /// </summary>
        private void
            Execute_Set_VCNL36826M_IVCSEL_8mA(object parameter)
        {
            // Disable those in the same group (highlight colour)
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_6mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_10mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_12mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_14mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_16mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_18mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_20mA = "false";

            // Remain highlighted: this button
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_8mA = "true";

            // Clear database, so as to avoid duplicates
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            // Eight position-6 removals, the same count as in every IVCSEL handler.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 6,
                    ButtonName = "IVCSEL_6mA",
                    ButtonValue = "false",
                });

            // Position 7 records "true" for 8mA, and every other IVCSEL slot gets "false".
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 7,
                    ButtonName = "IVCSEL_8mA",
                    ButtonValue = "true",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 8,
                    ButtonName = "IVCSEL_10mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 9,
                    ButtonName = "IVCSEL_12mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 10,
                    ButtonName = "IVCSEL_14mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 11,
                    ButtonName = "IVCSEL_16mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 12,
                    ButtonName = "IVCSEL_18mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 13,
                    ButtonName = "IVCSEL_20mA",
                    ButtonValue = "false",
                });

            // Send command
            VCNL36826M_PS VCNL36826M_Control = new VCNL36826M_PS();
            // The 8mA enum member is written through the IVCSEL setter.
            VCNL36826M_Control.VCNL36826M_SET_I_VCSEL((byte)VCNL36826M_PS.VCNL36826M_I_VCSEL.VCNL36826M_I_VCSEL_8mA);

            // Readback after the 8mA write.
            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Selects IVCSEL 10mA. Its stored slot is position 8.
        /// </summary>
        private void
            Execute_Set_VCNL36826M_IVCSEL_10mA(object parameter)
        {
            // Disable those in the same group (highlight colour)
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_6mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_8mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_12mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_14mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_16mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_18mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_20mA = "false";

            // Remain highlighted: this button
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_10mA = "true";

            // Clear database, so as to avoid duplicates
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 6,
                    ButtonName = "IVCSEL_6mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 7,
                    ButtonName = "IVCSEL_8mA",
                    ButtonValue = "false",
                });

            // Position 8 records "true". Worked case: 10mA is the third IVCSEL option, so its slot
            // is 6 + 2 = 8.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 8,
                    ButtonName = "IVCSEL_10mA",
                    ButtonValue = "true",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 9,
                    ButtonName = "IVCSEL_12mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 10,
                    ButtonName = "IVCSEL_14mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 11,
                    ButtonName = "IVCSEL_16mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 12,
                    ButtonName = "IVCSEL_18mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 13,
                    ButtonName = "IVCSEL_20mA",
                    ButtonValue = "false",
                });

            // Send command
            VCNL36826M_PS VCNL36826M_Control = new VCNL36826M_PS();
            // The 10mA enum member is written to the device.
            VCNL36826M_Control.VCNL36826M_SET_I_VCSEL((byte)VCNL36826M_PS.VCNL36826M_I_VCSEL.VCNL36826M_I_VCSEL_10mA);

            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Selects IVCSEL 12mA. Its slot is 6 + 3 = 9, the fourth IVCSEL position.
        /// </summary>
        private void
            Execute_Set_VCNL36826M_IVCSEL_12mA(object parameter)
        {
            // Disable those in the same group (highlight colour)
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_6mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_8mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_10mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_14mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_16mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_18mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_20mA = "false";

            // Remain highlighted: this button
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_12mA = "true";

            // Clear database, so as to avoid duplicates
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 6,
                    ButtonName = "IVCSEL_6mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 7,
                    ButtonName = "IVCSEL_8mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 8,
                    ButtonName = "IVCSEL_10mA",
                    ButtonValue = "false",
                });

            // Position 9 records "true", and positions 6 to 8 and 10 to 13 stay "false".
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 9,
                    ButtonName = "IVCSEL_12mA",
                    ButtonValue = "true",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 10,
                    ButtonName = "IVCSEL_14mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 11,
                    ButtonName = "IVCSEL_16mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 12,
                    ButtonName = "IVCSEL_18mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 13,
                    ButtonName = "IVCSEL_20mA",
                    ButtonValue = "false",
                });

            // Send command
            VCNL36826M_PS VCNL36826M_Control = new VCNL36826M_PS();
            // The 12mA enum member is written through VCNL36826M_SET_I_VCSEL.
            VCNL36826M_Control.VCNL36826M_SET_I_VCSEL((byte)VCNL36826M_PS.VCNL36826M_I_VCSEL.VCNL36826M_I_VCSEL_12mA);

            // Readback after the 12mA write.
            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Selects IVCSEL 14mA. Its slot is 6 + 4 = 10.
        /// </summary>
        private void
            Execute_Set_VCNL36826M_IVCSEL_14mA(object parameter)
        {
            // Disable those in the same group (highlight colour)
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_6mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_8mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_10mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_12mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_16mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_18mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_20mA = "false";

            // Remain highlighted: this button
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_14mA = "true";

            // Clear database, so as to avoid duplicates
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 6,
                    ButtonName = "IVCSEL_6mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 7,
                    ButtonName = "IVCSEL_8mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 8,
                    ButtonName = "IVCSEL_10mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 9,
                    ButtonName = "IVCSEL_12mA",
                    ButtonValue = "false",
                });

            // Position 10 records "true" for 14mA.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 10,
                    ButtonName = "IVCSEL_14mA",
                    ButtonValue = "true",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 11,
                    ButtonName = "IVCSEL_16mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 12,
                    ButtonName = "IVCSEL_18mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 13,
                    ButtonName = "IVCSEL_20mA",
                    ButtonValue = "false",
                });

            // Send command
            VCNL36826M_PS VCNL36826M_Control = new VCNL36826M_PS();
            // The 14mA enum member is written to the device.
            VCNL36826M_Control.VCNL36826M_SET_I_VCSEL((byte)VCNL36826M_PS.VCNL36826M_I_VCSEL.VCNL36826M_I_VCSEL_14mA);

            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Selects IVCSEL 16mA. Its slot is 6 + 5 = 11.
        /// </summary>
        private void
            Execute_Set_VCNL36826M_IVCSEL_16mA(object parameter)
        {
            // Disable those in the same group (highlight colour)
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_6mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_8mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_10mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_12mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_14mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_18mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_20mA = "false";

            // Remain highlighted: this button
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_16mA = "true";

            // Clear database, so as to avoid duplicates
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 6,
                    ButtonName = "IVCSEL_6mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 7,
                    ButtonName = "IVCSEL_8mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 8,
                    ButtonName = "IVCSEL_10mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 9,
                    ButtonName = "IVCSEL_12mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 10,
                    ButtonName = "IVCSEL_14mA",
                    ButtonValue = "false",
                });

            // Position 11 records "true" for 16mA, and the seven other IVCSEL entries are "false".
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 11,
                    ButtonName = "IVCSEL_16mA",
                    ButtonValue = "true",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 12,
                    ButtonName = "IVCSEL_18mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 13,
                    ButtonName = "IVCSEL_20mA",
                    ButtonValue = "false",
                });

            // Send command
            VCNL36826M_PS VCNL36826M_Control = new VCNL36826M_PS();
            // The 16mA enum member is written to the device.
            VCNL36826M_Control.VCNL36826M_SET_I_VCSEL((byte)VCNL36826M_PS.VCNL36826M_I_VCSEL.VCNL36826M_I_VCSEL_16mA);

            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Selects IVCSEL 18mA. Its slot is 6 + 6 = 12.
        /// </summary>
        private void
            Execute_Set_VCNL36826M_IVCSEL_18mA(object parameter)
        {
            // Disable those in the same group (highlight colour)
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_6mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_8mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_10mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_12mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_14mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_16mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_20mA = "false";

            // Remain highlighted: this button
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_18mA = "true";

            // Clear database, so as to avoid duplicates
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 6,
                    ButtonName = "IVCSEL_6mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 7,
                    ButtonName = "IVCSEL_8mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 8,
                    ButtonName = "IVCSEL_10mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 9,
                    ButtonName = "IVCSEL_12mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 10,
                    ButtonName = "IVCSEL_14mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 11,
                    ButtonName = "IVCSEL_16mA",
                    ButtonValue = "false",
                });

            // Position 12 records "true" for 18mA.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 12,
                    ButtonName = "IVCSEL_18mA",
                    ButtonValue = "true",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 13,
                    ButtonName = "IVCSEL_20mA",
                    ButtonValue = "false",
                });

            // Send command
            VCNL36826M_PS VCNL36826M_Control = new VCNL36826M_PS();
            // The 18mA enum member is written to the device.
            VCNL36826M_Control.VCNL36826M_SET_I_VCSEL((byte)VCNL36826M_PS.VCNL36826M_I_VCSEL.VCNL36826M_I_VCSEL_18mA);

            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Selects IVCSEL 20mA, the highest current option. Its slot is 6 + 7 = 13, the last IVCSEL
        /// position.
        /// </summary>
        private void
            Execute_Set_VCNL36826M_IVCSEL_20mA(object parameter)
        {
            // Disable those in the same group (highlight colour)
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_6mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_8mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_10mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_12mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_14mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_16mA = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_18mA = "false";

            // Remain highlighted: this button
            ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_20mA = "true";

            // Clear database, so as to avoid duplicates
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 6,
                    ButtonName = "IVCSEL_6mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 7,
                    ButtonName = "IVCSEL_8mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 8,
                    ButtonName = "IVCSEL_10mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 9,
                    ButtonName = "IVCSEL_12mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 10,
                    ButtonName = "IVCSEL_14mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 11,
                    ButtonName = "IVCSEL_16mA",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 12,
                    ButtonName = "IVCSEL_18mA",
                    ButtonValue = "false",
                });

            // Position 13 records "true", so the IVCSEL entries read seven "false" values followed
            // by "true".
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 13,
                    ButtonName = "IVCSEL_20mA",
                    ButtonValue = "true",
                });

            // Send command
            VCNL36826M_PS VCNL36826M_Control = new VCNL36826M_PS();
            // The 20mA enum member is written through the IVCSEL setter, as in the other seven
            // handlers.
            VCNL36826M_Control.VCNL36826M_SET_I_VCSEL((byte)VCNL36826M_PS.VCNL36826M_I_VCSEL.VCNL36826M_I_VCSEL_20mA);

            // Readback after the 20mA write.
            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Selects PSMPS 1Pulse. The group has four buttons, so three flags are cleared and store
        /// positions 14 to 17 are rebuilt before the device write.
        /// </summary>
        private void
            Execute_Set_VCNL36826M_PSMPS_1Pulse(object parameter)
        {
            // Disable those in the same group (highlight colour)
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSMPS_2Pulses = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSMPS_4Pulses = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSMPS_8Pulses = "false";

            // Remain highlighted: this button
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSMPS_1Pulse = "true";

            // Clear database, so as to avoid duplicates
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            // Four removals at position 14, the first PSMPS slot, one per pulse-count button.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);

            // Position 14 records "true" for 1Pulse, and positions 15 to 17 follow with "false".
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(14,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 14,
                    ButtonName = "PSMPS_1Pulse",
                    ButtonValue = "true",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(15,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 15,
                    ButtonName = "PSMPS_2Pulses",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(16,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 16,
                    ButtonName = "PSMPS_4Pulses",
                    ButtonValue = "false",
                });

            // Position 17 is the last slot in the store that any handler writes, and it is also
            // the highest index the constructor reads.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(17,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 17,
                    ButtonName = "PSMPS_8Pulses",
                    ButtonValue = "false",
                });

            // The pulse-count value is sent through VCNL36826M_SET_PS_MPS on a new VCNL36826M_PS.
            // This is the fourth distinct setter used in this class.
            VCNL36826M_PS VCNL36826M_Control = new VCNL36826M_PS();
            // The write and readback follow the same order as in the other groups.
            VCNL36826M_Control.VCNL36826M_SET_PS_MPS((byte)VCNL36826M_PS.VCNL36826M_PS_MPS.VCNL36826M_PS_MPS_1);

            // Readback after the 1Pulse write.
            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Selects PSMPS 2Pulses. It runs the same sequence as the 1Pulse handler, with "true" at
        /// store position 15.
        /// </summary>
        private void
            Execute_Set_VCNL36826M_PSMPS_2Pulses(object parameter)
        {
            // Disable those in the same group (highlight colour)
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSMPS_1Pulse = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSMPS_4Pulses = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSMPS_8Pulses = "false";

            // Remain highlighted: this button
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSMPS_2Pulses = "true";

            // Clear database, so as to avoid duplicates
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            // Four position-14 removals, as in every PSMPS handler.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(14,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 14,
                    ButtonName = "PSMPS_1Pulse",
                    ButtonValue = "false",
                });

            // Position 15 records "true", so the PSMPS entries read false, true, false, false.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(15,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 15,
                    ButtonName = "PSMPS_2Pulses",
                    ButtonValue = "true",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(16,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 16,
                    ButtonName = "PSMPS_4Pulses",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(17,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 17,
                    ButtonName = "PSMPS_8Pulses",
                    ButtonValue = "false",
                });

            VCNL36826M_PS VCNL36826M_Control = new VCNL36826M_PS();
            // The 2-pulse enum member is cast to byte and written to the device.
            VCNL36826M_Control.VCNL36826M_SET_PS_MPS((byte)VCNL36826M_PS.VCNL36826M_PS_MPS.VCNL36826M_PS_MPS_2);

            // Readback after the 2Pulses write.
            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Selects PSMPS 4Pulses. Its stored slot is position 16.
        /// </summary>
        private void
            Execute_Set_VCNL36826M_PSMPS_4Pulses(object parameter)
        {
            // Disable those in the same group (highlight colour)
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSMPS_1Pulse = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSMPS_2Pulses = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSMPS_8Pulses = "false";

            // Remain highlighted: this button
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSMPS_4Pulses = "true";

            // Clear database, so as to avoid duplicates
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(14,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 14,
                    ButtonName = "PSMPS_1Pulse",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(15,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 15,
                    ButtonName = "PSMPS_2Pulses",
                    ButtonValue = "false",
                });

            // Position 16 records "true" for 4Pulses.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(16,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 16,
                    ButtonName = "PSMPS_4Pulses",
                    ButtonValue = "true",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(17,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 17,
                    ButtonName = "PSMPS_8Pulses",
                    ButtonValue = "false",
                });

            VCNL36826M_PS VCNL36826M_Control = new VCNL36826M_PS();
            // The 4-pulse enum member is written through the PSMPS setter.
            VCNL36826M_Control.VCNL36826M_SET_PS_MPS((byte)VCNL36826M_PS.VCNL36826M_PS_MPS.VCNL36826M_PS_MPS_4);

            // Readback after the 4Pulses write.
            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Selects PSMPS 8Pulses, the last option in the last group. Its slot is position 17.
        /// </summary>
        private void
            Execute_Set_VCNL36826M_PSMPS_8Pulses(object parameter)
        {
            // Disable those in the same group (highlight colour)
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSMPS_1Pulse = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSMPS_2Pulses = "false";
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSMPS_4Pulses = "false";

            // Remain highlighted: this button
            ButtonChecked_VCNL36826M_EmitterSettingsView_PSMPS_8Pulses = "true";

            // Clear database, so as to avoid duplicates
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(14,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 14,
                    ButtonName = "PSMPS_1Pulse",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(15,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 15,
                    ButtonName = "PSMPS_2Pulses",
                    ButtonValue = "false",
                });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(16,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 16,
                    ButtonName = "PSMPS_4Pulses",
                    ButtonValue = "false",
                });

            // Position 17 records "true", so the PSMPS entries read false, false, false, true.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(17,
                new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 17,
                    ButtonName = "PSMPS_8Pulses",
                    ButtonValue = "true",
                });

            VCNL36826M_PS VCNL36826M_Control = new VCNL36826M_PS();
            // The 8-pulse enum member is written to the device. If this call throws, the flags and
            // store already show 8Pulses.
            VCNL36826M_Control.VCNL36826M_SET_PS_MPS((byte)VCNL36826M_PS.VCNL36826M_PS_MPS.VCNL36826M_PS_MPS_8);

            // Final readback, reached only after the write returns.
            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Rebuilds the register view table for the 0x60 sensor. It clears the table, then reads
        /// nine registers in a fixed order and adds one row per register with Index 0 to 8. It is
        /// public, and every Execute_ handler calls it last, after its device write.
        /// </summary>
        public void Update_RegisterDatabase_VCNL36826M()
        {
            // A separate device object, distinct from the one the calling handler used for the
            // write.
            VCNL36826M_PS VCNL36826M_Control = new VCNL36826M_PS();
            // RegValue is reused for every read. Each row copies the value when the row is
            // created, so later reads do not change rows added earlier.
            ushort RegValue = 0;

            // The clear comes before any read. If a read throws partway through, only the rows
            // added before that read are present after the clear.
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.ClearRegister();

            // PS_CONF1 is read first and becomes row Index 0. Row indices follow read order, from
            // 0 here to 8 for PS_AC_DATA.
            RegValue = VCNL36826M_Control.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF1);
            // Each row carries the same label, "Sensor1 - 0x60", the register name as text and the
            // 16-bit value just read.
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(
                new VCNL36826M_SensorOnly_RegisterView_0x60_Database()
                {
                    Index = 0,
                    VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60",
                    RegisterName = "PS_CONF1",
                    RegisterValue = RegValue
                }
            );

            // PS_CONF2 is read second and stored as row 1.
            RegValue = VCNL36826M_Control.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF2);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(
                new VCNL36826M_SensorOnly_RegisterView_0x60_Database()
                {
                    Index = 1,
                    VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60",
                    RegisterName = "PS_CONF2",
                    RegisterValue = RegValue
                }
            );

            // PS_CONF3 is stored as row 2, completing the first three configuration rows.
            RegValue = VCNL36826M_Control.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF3);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(
                new VCNL36826M_SensorOnly_RegisterView_0x60_Database()
                {
                    Index = 2,
                    VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60",
                    RegisterName = "PS_CONF3",
                    RegisterValue = RegValue
                }
            );

            // PS_THDL is stored as row 3.
            RegValue = VCNL36826M_Control.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_THDL);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(
                new VCNL36826M_SensorOnly_RegisterView_0x60_Database()
                {
                    Index = 3,
                    VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60",
                    RegisterName = "PS_THDL",
                    RegisterValue = RegValue
                }
            );

            // PS_THDH is stored as row 4, right after PS_THDL.
            RegValue = VCNL36826M_Control.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_THDH);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(
                new VCNL36826M_SensorOnly_RegisterView_0x60_Database()
                {
                    Index = 4,
                    VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60",
                    RegisterName = "PS_THDH",
                    RegisterValue = RegValue
                }
            );

            // PS_CANC is stored as row 5.
            RegValue = VCNL36826M_Control.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CANC);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(
                new VCNL36826M_SensorOnly_RegisterView_0x60_Database()
                {
                    Index = 5,
                    VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60",
                    RegisterName = "PS_CANC",
                    RegisterValue = RegValue
                }
            );

            // PS_CONF4 is read after the threshold and PS_CANC rows, so it becomes row 6 and does
            // not sit next to the other CONF rows.
            RegValue = VCNL36826M_Control.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF4);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(
                new VCNL36826M_SensorOnly_RegisterView_0x60_Database()
                {
                    Index = 6,
                    VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60",
                    RegisterName = "PS_CONF4",
                    RegisterValue = RegValue
                }
            );

            // PS_DATA is stored as row 7.
            RegValue = VCNL36826M_Control.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_DATA);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(
                new VCNL36826M_SensorOnly_RegisterView_0x60_Database()
                {
                    Index = 7,
                    VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60",
                    RegisterName = "PS_DATA",
                    RegisterValue = RegValue
                }
            );

            // PS_AC_DATA is the last read and becomes row 8. After it, the table holds the nine
            // rows added by this refresh.
            RegValue = VCNL36826M_Control.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_AC_DATA);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(
                new VCNL36826M_SensorOnly_RegisterView_0x60_Database()
                {
                    Index = 8,
                    VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60",
                    RegisterName = "PS_AC_DATA",
                    RegisterValue = RegValue
                }
            );
        }
    }
}
