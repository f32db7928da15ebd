/*
 * Keeps a detector-settings view in step with two pairs of mutually exclusive options: PSHD
 * (12-bit or 16-bit) and PSHG (disabled or enabled). On construction it loads four stored button
 * states and copies them into string properties that raise change notifications. Each of the four
 * commands flips the properties of its pair, rewrites that pair's entries in the button-state
 * store, and writes the chosen setting to the sensor through a new VCNL36826M_PS object. It then
 * re-reads nine registers into the register-view store so that list shows the state after the
 * write.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Models;
using VCNL36826M.VCNL36826M_SoftwareLibrary;
using System.Collections.ObjectModel;
using System.Windows.Threading;
using Microsoft.Win32;

namespace VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_ViewModels
{
    /// <summary>
    /// View model behind the detector-settings view. Its state lives in two places that every
    /// command updates together: the four bound strings here and the shared button-state store.
    /// </summary>
    public class VCNL36826M_SensorOnly_DetectorSettings_ViewModel : VCNL36826M_SensorOnly_ViewModelBase

    {
        /// <summary>
        /// Backing fields hold "true" or "false" as text, not bool, matching the ButtonValue
        /// strings kept in the button-state store.
        /// </summary>
        private string _buttonChecked_VCNL36826M_DetectorSettingsView_PSHD_12Bit;
        private string _buttonChecked_VCNL36826M_DetectorSettingsView_PSHD_16Bit;
        private string _buttonChecked_VCNL36826M_DetectorSettingsView_PSHG_Dis;
        private string _buttonChecked_VCNL36826M_DetectorSettingsView_PSHG_En;

        /// <summary>
        /// Positional list from the store, expected in the fixed order PSHD_12Bit, PSHD_16Bit,
        /// PSHG_Dis, PSHG_En at positions 0 to 3, as the inserts in the command handlers rebuild
        /// it.
        /// </summary>
        private ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> DetectorSettingsButtonState_VCNL36826M { get; set; }

        /// <summary>
        /// Each command wraps one Execute_ handler below. The handlers ignore the command
        /// parameter, so any value passed from the view has no effect.
        /// </summary>
        public ICommand Set_VCNL36826M_PSHD_12Bit { get; }
        public ICommand Set_VCNL36826M_PSHD_16Bit { get; }
        public ICommand Set_VCNL36826M_PSHG_Dis { get; }
        public ICommand Set_VCNL36826M_PSHG_En { get; }
        private byte SelectedSlaveAddress_VCNL36826M = 0x60;
        /// <summary>
        /// The commands are created before the store is read, so they exist even if reading the
        /// states fails. The indexing below requires at least four stored entries and throws
        /// otherwise.
        /// </summary>
        public VCNL36826M_SensorOnly_DetectorSettings_ViewModel()
        {
            this.Set_VCNL36826M_PSHD_12Bit = new VCNL36826M_SensorOnly_ViewModelCommand(this.Execute_Set_VCNL36826M_PSHD_12Bit);
            this.Set_VCNL36826M_PSHD_16Bit = new VCNL36826M_SensorOnly_ViewModelCommand(this.Execute_Set_VCNL36826M_PSHD_16Bit);
            this.Set_VCNL36826M_PSHG_Dis = new VCNL36826M_SensorOnly_ViewModelCommand(this.Execute_Set_VCNL36826M_PSHG_Dis);
            this.Set_VCNL36826M_PSHG_En = new VCNL36826M_SensorOnly_ViewModelCommand(this.Execute_Set_VCNL36826M_PSHG_En);

            // Restores the last chosen options, so reopening the view shows what was selected
            // before rather than a default.
            DetectorSettingsButtonState_VCNL36826M = VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetDetectorSettingsButtonState();

            // Each property takes the value stored at its fixed position, so a store whose order
            // differs would show the wrong buttons as checked.
            ButtonChecked_VCNL36826M_DetectorSettingsView_PSHD_12Bit = DetectorSettingsButtonState_VCNL36826M[0].ButtonValue;
            ButtonChecked_VCNL36826M_DetectorSettingsView_PSHD_16Bit = DetectorSettingsButtonState_VCNL36826M[1].ButtonValue;
            ButtonChecked_VCNL36826M_DetectorSettingsView_PSHG_Dis = DetectorSettingsButtonState_VCNL36826M[2].ButtonValue;
            ButtonChecked_VCNL36826M_DetectorSettingsView_PSHG_En = DetectorSettingsButtonState_VCNL36826M[3].ButtonValue;

        }

        /// <summary>
        /// Every setter raises a change notification under the property's own name as a literal
        /// string. Renaming a property without changing that string stops the view from updating.
        /// </summary>
        public string ButtonChecked_VCNL36826M_DetectorSettingsView_PSHD_12Bit
        {
            get { return this._buttonChecked_VCNL36826M_DetectorSettingsView_PSHD_12Bit; }
            set
            {
                this._buttonChecked_VCNL36826M_DetectorSettingsView_PSHD_12Bit = value;
                OnPropertyChanged("ButtonChecked_VCNL36826M_DetectorSettingsView_PSHD_12Bit");
            }
        }
        public string ButtonChecked_VCNL36826M_DetectorSettingsView_PSHD_16Bit
        {
            get { return this._buttonChecked_VCNL36826M_DetectorSettingsView_PSHD_16Bit; }
            set
            {
                this._buttonChecked_VCNL36826M_DetectorSettingsView_PSHD_16Bit = value;
                OnPropertyChanged("ButtonChecked_VCNL36826M_DetectorSettingsView_PSHD_16Bit");
            }
        }
        public string ButtonChecked_VCNL36826M_DetectorSettingsView_PSHG_Dis
        {
            get { return this._buttonChecked_VCNL36826M_DetectorSettingsView_PSHG_Dis; }
            set
            {
                this._buttonChecked_VCNL36826M_DetectorSettingsView_PSHG_Dis = value;
                OnPropertyChanged("ButtonChecked_VCNL36826M_DetectorSettingsView_PSHG_Dis");
            }
        }
        public string ButtonChecked_VCNL36826M_DetectorSettingsView_PSHG_En
        {
            get { return this._buttonChecked_VCNL36826M_DetectorSettingsView_PSHG_En; }
            set
            {
                this._buttonChecked_VCNL36826M_DetectorSettingsView_PSHG_En = value;
                OnPropertyChanged("ButtonChecked_VCNL36826M_DetectorSettingsView_PSHG_En");
            }
        }

        /// <summary>
        /// Selects 12-bit PSHD. This is the same sequence the other three handlers follow for their
        /// own pair: update the view, rewrite the store, write the device, refresh the register
        /// list.
        /// </summary>
        void Execute_Set_VCNL36826M_PSHD_12Bit(object parameter)
        {
            // The opposite option is cleared before this one is set, so at no point are both
            // options of the pair shown as true.
            ButtonChecked_VCNL36826M_DetectorSettingsView_PSHD_16Bit = "false";
            ButtonChecked_VCNL36826M_DetectorSettingsView_PSHD_12Bit = "true";

            // Both calls pass position 0. When removal shifts later entries down, the second call
            // takes out the entry that moved from position 1, so the whole PSHD pair is removed
            // and the PSHG entries at 2 and 3 stay untouched.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(0);


            // Inserting at 0 and then at 1 puts the pair back in its original order, which the
            // constructor relies on the next time the view model is built.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(0, new VCNL36826M_SensorOnly_ButtonState_Database()
            {
                Index = 0,
                ButtonName = "PSHD_12Bit",
                ButtonValue = "true"
            });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(1, new VCNL36826M_SensorOnly_ButtonState_Database()
            {
                Index = 1,
                ButtonName = "PSHD_16Bit",
                ButtonValue = "false"
            });

            // A fresh VCNL36826M_PS is created for the write. The enum value is cast to byte
            // before it is passed to the setter.
            VCNL36826M_PS VCNL36826M_PS = new VCNL36826M_PS();
            VCNL36826M_PS.VCNL36826M_SET_PS_HD((byte)VCNL36826M_PS.VCNL36826M_PS_HD.VCNL36826M_PS_HD_12Bits);

            // The refresh runs last so the register list reads back the configuration only after
            // the new PSHD value has been written.
            Update_RegisterDatabase_VCNL36826M();
        }
        /// <summary>
        /// Mirror of the 12-bit handler. It writes "false"/"true" into the same two store positions
        /// and passes the 16-bit enum value to the device.
        /// </summary>
        void Execute_Set_VCNL36826M_PSHD_16Bit(object parameter)
        {
            ButtonChecked_VCNL36826M_DetectorSettingsView_PSHD_12Bit = "false";
            ButtonChecked_VCNL36826M_DetectorSettingsView_PSHD_16Bit = "true";

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(0);


            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(0, new VCNL36826M_SensorOnly_ButtonState_Database()
            {
                Index = 0,
                ButtonName = "PSHD_12Bit",
                ButtonValue = "false"
            });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(1, new VCNL36826M_SensorOnly_ButtonState_Database()
            {
                Index = 1,
                ButtonName = "PSHD_16Bit",
                ButtonValue = "true"
            });

            VCNL36826M_PS VCNL36826M_PS = new VCNL36826M_PS();
            VCNL36826M_PS.VCNL36826M_SET_PS_HD((byte)VCNL36826M_PS.VCNL36826M_PS_HD.VCNL36826M_PS_HD_16Bits);

            Update_RegisterDatabase_VCNL36826M();
        }
        /// <summary>
        /// Same pattern for the PSHG pair, which lives at store positions 2 and 3 instead of 0 and
        /// 1.
        /// </summary>
        void Execute_Set_VCNL36826M_PSHG_Dis(object parameter)
        {
            ButtonChecked_VCNL36826M_DetectorSettingsView_PSHG_En = "false";
            ButtonChecked_VCNL36826M_DetectorSettingsView_PSHG_Dis = "true";

            // Both calls pass position 2 for the same reason the PSHD handlers pass 0 twice: the
            // second call removes the entry that shifted down from position 3.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(2);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(2);


            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(2, new VCNL36826M_SensorOnly_ButtonState_Database()
            {
                Index = 2,
                ButtonName = "PSHG_Dis",
                ButtonValue = "true"
            });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(3, new VCNL36826M_SensorOnly_ButtonState_Database()
            {
                Index = 3,
                ButtonName = "PSHG_En",
                ButtonValue = "false"
            });

            VCNL36826M_PS VCNL36826M_PS = new VCNL36826M_PS();
            // Writes the disabled PSHG value through the HG setter.
            VCNL36826M_PS.VCNL36826M_SET_PS_HG((byte)VCNL36826M_PS.VCNL36826M_PS_HG.VCNL36826M_PS_HG_DIS);

            Update_RegisterDatabase_VCNL36826M();
        }
        /// <summary>
        /// Enables PSHG. It stores "false" at position 2 and "true" at position 3, the reverse of
        /// the disable handler.
        /// </summary>
        void Execute_Set_VCNL36826M_PSHG_En(object parameter)
        {
            ButtonChecked_VCNL36826M_DetectorSettingsView_PSHG_Dis = "false";
            ButtonChecked_VCNL36826M_DetectorSettingsView_PSHG_En = "true";

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(2);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(2);


            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(2, new VCNL36826M_SensorOnly_ButtonState_Database()
            {
                Index = 2,
                ButtonName = "PSHG_Dis",
                ButtonValue = "false"
            });

            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(3, new VCNL36826M_SensorOnly_ButtonState_Database()
            {
                Index = 3,
                ButtonName = "PSHG_En",
                ButtonValue = "true"
            });

            VCNL36826M_PS VCNL36826M_PS = new VCNL36826M_PS();
            VCNL36826M_PS.VCNL36826M_SET_PS_HG((byte)VCNL36826M_PS.VCNL36826M_PS_HG.VCNL36826M_PS_HG_EN);

            Update_RegisterDatabase_VCNL36826M();
        }

        /// <summary>
        /// Rebuilds the register-view list from the device. It is public, so code outside this
        /// class can also call it to resynchronise the list.
        /// </summary>
        public void Update_RegisterDatabase_VCNL36826M()
        {
            VCNL36826M_PS VCNL36826M_PS = new VCNL36826M_PS();
            // One variable is reused for every read. Each value is copied into its record before
            // the next read overwrites it.
            ushort ReadingRegister_16bits = 0;

            // Clearing first keeps repeated refreshes from piling up duplicate rows. If a later
            // read throws, the list is left holding only the rows added before the failure.
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.ClearRegister();

            // Reads are issued in the listed order: PS_CONF1, PS_CONF2, PS_CONF3, PS_THDL,
            // PS_THDH, PS_CANC, PS_CONF4, PS_DATA, PS_AC_DATA.
            ReadingRegister_16bits = VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF1);
            // Index is assigned by hand from 0 to 8 and matches the order of adding. Inserting a
            // new register means renumbering the rows that follow it.
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database
            {
                Index = 0,
                VCNL36826MSlaveAddress_Name = ("Sensor1 - 0x60"),
                RegisterName = ("PS_CONF1"),
                RegisterValue = ReadingRegister_16bits,
            });

            ReadingRegister_16bits = VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF2);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database
            {
                Index = 1,
                VCNL36826MSlaveAddress_Name = ("Sensor1 - 0x60"),
                RegisterName = ("PS_CONF2"),
                RegisterValue = ReadingRegister_16bits,
            });

            ReadingRegister_16bits = VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF3);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database
            {
                Index = 2,
                VCNL36826MSlaveAddress_Name = ("Sensor1 - 0x60"),
                RegisterName = ("PS_CONF3"),
                RegisterValue = ReadingRegister_16bits,
            });

            ReadingRegister_16bits = VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_THDL);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database
            {
                Index = 3,
                VCNL36826MSlaveAddress_Name = ("Sensor1 - 0x60"),
                RegisterName = ("PS_THDL"),
                RegisterValue = ReadingRegister_16bits,
            });

            ReadingRegister_16bits = VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_THDH);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database
            {
                Index = 4,
                VCNL36826MSlaveAddress_Name = ("Sensor1 - 0x60"),
                RegisterName = ("PS_THDH"),
                RegisterValue = ReadingRegister_16bits,
            });

            ReadingRegister_16bits = VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CANC);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database
            {
                Index = 5,
                VCNL36826MSlaveAddress_Name = ("Sensor1 - 0x60"),
                RegisterName = ("PS_CANC"),
                RegisterValue = ReadingRegister_16bits,
            });

            ReadingRegister_16bits = VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF4);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database
            {
                Index = 6,
                VCNL36826MSlaveAddress_Name = ("Sensor1 - 0x60"),
                RegisterName = ("PS_CONF4"),
                RegisterValue = ReadingRegister_16bits,
            });

            // PS_DATA is a measurement rather than a setting, so its value reflects the moment of
            // this refresh and can change between refreshes.
            ReadingRegister_16bits = VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_DATA);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database
            {
                Index = 7,
                VCNL36826MSlaveAddress_Name = ("Sensor1 - 0x60"),
                RegisterName = ("PS_DATA"),
                RegisterValue = ReadingRegister_16bits,
            });

            // PS_AC_DATA is the ninth and last row, with Index 8.
            ReadingRegister_16bits = VCNL36826M_PS.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_AC_DATA);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database
            {
                Index = 8,
                VCNL36826MSlaveAddress_Name = ("Sensor1 - 0x60"),
                RegisterName = ("PS_AC_DATA"),
                RegisterValue = ReadingRegister_16bits,
            });
        }
    }


}
