/*
 * Runs a proximity sensor's measurement screen. The measure command configures the sensor through
 * the VCNL36826M_PS library and starts a DispatcherTimer. Each tick checks the ID register, reads
 * one proximity count for the selected mode and stores it through static measurement database
 * managers. Mode, rate and register-setting choices live in the static ButtonState database
 * managers and are re-read on every press and tick; reset and graph flags found "true" there make
 * this view stop and clear. Other commands show interrupt events as colored indicators that the
 * tick fades out, and write or read any two-byte register from hex text boxes.
 */
using System.Windows.Controls;
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Threading;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.Xml.Linq;
using System.Threading;
using FT260;
using System.Buffers;
using VCNL36826M.VCNL36826M_SoftwareLibrary;
using System.IO.IsolatedStorage;
using VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Models;
using VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Views;
using VCNL36826M.VCNL36826M_SensorOnly;

namespace VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_ViewModels
{
    public class VCNL36826M_SensorOnly_ProximityGraphAdvanced_ViewModel : VCNL36826M_SensorOnly_ViewModelBase
    {
        /// <summary>
        /// The measure, clear and tick paths all share this one timer. It ticks on the dispatcher
        /// of the thread that built this view model, so each tick, including its Thread.Sleep in
        /// the AF modes, blocks that thread while it runs.
        /// </summary>
        private DispatcherTimer MeasurementTimer_VCNL36826M;

        //View variables for Proximity Mode Settings
        private ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> ProximityModeButtonState_VCNL36826M { get; set; }
        /// <summary>
        /// Raw "true"/"false" strings copied from the six basic-initialization button entries by
        /// GetCurrentProximityMode_ProximityGraph_VCNL36826M. The low-power pair is read there but
        /// used by the period helper.
        /// </summary>
        string ProximityMode_AutoMode_VCNL36826M, ProximityMode_AFModeSingle_VCNL36826M, ProximityMode_AFModeContinuous_VCNL36826M, ProximityMode_AC_VCNL36826M, ProximityMode_LowPowerDisable_VCNL36826M, ProximityMode_LowPowerEnable_VCNL36826M;
        /// <summary>
        /// Mode that the running measurement was started with. It is compared against
        /// SelectedProximityMode_VCNL36826M, so a changed selection clears data on the next idle
        /// press or stops the timer on the next tick.
        /// </summary>
        private string CurrentProximityMode_VCNL36826M = "Auto Mode";
        /// <summary>
        /// Mode derived from the button entries on each refresh. It keeps its last value when no
        /// mode entry is "true".
        /// </summary>
        private string SelectedProximityMode_VCNL36826M = "Auto Mode";

        //View variables for Measurement Rate
        private ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> MeasurementRateButtonState_VCNL36826M { get; set; }
        /// <summary>
        /// Low-power rate choices; each counts only while the low-power-enable entry is "true".
        /// </summary>
        string MeasurementRate_PS_LPPER_40ms_VCNL36826M, MeasurementRate_PS_LPPER_80ms_VCNL36826M, MeasurementRate_PS_LPPER_160ms_VCNL36826M, MeasurementRate_PS_LPPER_320ms_VCNL36826M;
        /// <summary>
        /// Normal rate choices; each counts only while the low-power-disable entry is "true".
        /// </summary>
        string MeasurementRate_PS_PERIOD_10ms_VCNL36826M, MeasurementRate_PS_PERIOD_20ms_VCNL36826M, MeasurementRate_PS_PERIOD_40ms_VCNL36826M, MeasurementRate_PS_PERIOD_80ms_VCNL36826M;

        //View variables for Emitter Settings (Register 03h)
        private ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> EmitterSettingsButtonState_VCNL36826M { get; set; }
        /// <summary>
        /// Button names of the selected emitter options, filled by GetRegisterSettings and copied
        /// into every settings record the tick stores. Each stays null until an entry in its group
        /// is found "true".
        /// </summary>
        string EmitterSetting_PSITB_VCNL36826M, EmitterSetting_PSIT_VCNL36826M, EmitterSetting_PSCURRENT_VCNL36826M, EmitterSetting_PSMPS_VCNL36826M;

        //View variables for Detector Settings (Register 06h)
        private ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> DetectorSettingsButtonState_VCNL36826M { get; set; }
        /// <summary>
        /// Button names of the selected detector options, filled and used the same way as the
        /// emitter names.
        /// </summary>
        string DetectorSetting_PSHD_VCNL36826M, DetectorSetting_PSHG_VCNL36826M;

        //View variables for Register Values of Configuration 1 Register
        string PSCONF1_VCNL36826M, PSCONF2_VCNL36826M, PSCONF3_VCNL36826M, PSCONF4_VCNL36826M;

        //View variables for Automatic Reset
        private ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> ResetButtonState_VCNL36826M { get; set; }
        /// <summary>
        /// Value of the reset flag at index 0 of the reset button store. A "true" stops and clears
        /// measurement, and "false" is written back so the flag acts once.
        /// </summary>
        private string ResetToDefault_VCNL36826M;

        //View variables for ProximityGraphButton
        private ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> ProximityGraphButtonState_VCNL36826M { get; set; }
        /// <summary>
        /// Value of the graph flag at index 0 of its store. A "true" makes the press or tick stop
        /// the timer and clear data, but only the measure press writes "false" back.
        /// </summary>
        private string ProximityGraphButton_VCNL36826M;

        //View variables for IntFlag of Register 0x60
        private ObservableCollection<VCNL36826M_SensorOnly_RegisterView_0x60_Database> RegisterValue_0x60_VCNL36826M { get; set; }
        /// <summary>
        /// Text of the measure button. It reads "STOP" while the timer runs continuously and
        /// "MEASURE" otherwise, including while a single AF reading is pending.
        /// </summary>
        string _set_VCNL36826M_ProximityGraphAdvancedView_MeasureButton_Content;
        public string Set_VCNL36826M_ProximityGraphAdvancedView_MeasureButton_Content
        {
            get { return _set_VCNL36826M_ProximityGraphAdvancedView_MeasureButton_Content; }
            set
            {
                _set_VCNL36826M_ProximityGraphAdvancedView_MeasureButton_Content = value;
                OnPropertyChanged("Set_VCNL36826M_ProximityGraphAdvancedView_MeasureButton_Content");
            }
        }
        /// <summary>
        /// Color name of the measure button, kept in step with its text: "Red" with "STOP", "Green"
        /// with "MEASURE".
        /// </summary>
        string _set_VCNL36826M_ProximityGraphAdvancedView_MeasureButton_Background;
        public string Set_VCNL36826M_ProximityGraphAdvancedView_MeasureButton_Background
        {
            get { return _set_VCNL36826M_ProximityGraphAdvancedView_MeasureButton_Background; }
            set
            {
                _set_VCNL36826M_ProximityGraphAdvancedView_MeasureButton_Background = value;
                OnPropertyChanged("Set_VCNL36826M_ProximityGraphAdvancedView_MeasureButton_Background");
            }
        }
        /// <summary>
        /// Close indicator, lit by flag bit 0x0200. It is "Red" when shown and goes back to
        /// "Transparent" when the tick's countdown ends or the mode changes.
        /// </summary>
        string _set_VCNL36826M_ProximityGraphAdvancedView_0x60_CloseEvent_Background;
        public string Set_VCNL36826M_ProximityGraphAdvancedView_0x60_CloseEvent_Background
        {
            get { return _set_VCNL36826M_ProximityGraphAdvancedView_0x60_CloseEvent_Background; }
            set
            {
                _set_VCNL36826M_ProximityGraphAdvancedView_0x60_CloseEvent_Background = value;
                OnPropertyChanged("Set_VCNL36826M_ProximityGraphAdvancedView_0x60_CloseEvent_Background");
            }
        }
        /// <summary>
        /// Away indicator, lit by flag bit 0x0100, either alone or together with the close bit.
        /// </summary>
        string _set_VCNL36826M_ProximityGraphAdvancedView_0x60_AwayEvent_Background;
        public string Set_VCNL36826M_ProximityGraphAdvancedView_0x60_AwayEvent_Background
        {
            get { return _set_VCNL36826M_ProximityGraphAdvancedView_0x60_AwayEvent_Background; }
            set
            {
                _set_VCNL36826M_ProximityGraphAdvancedView_0x60_AwayEvent_Background = value;
                OnPropertyChanged("Set_VCNL36826M_ProximityGraphAdvancedView_0x60_AwayEvent_Background");
            }
        }
        /// <summary>
        /// Count label. It starts at "PSDATA : 0 Count" and is rewritten by every tick.
        /// </summary>
        string _set_VCNL36826M_ProximityGraphAdvancedView_0x60_PSDATA;
        public string Set_VCNL36826M_ProximityGraphAdvancedView_0x60_PSDATA
        {
            get { return _set_VCNL36826M_ProximityGraphAdvancedView_0x60_PSDATA; }
            set
            {
                _set_VCNL36826M_ProximityGraphAdvancedView_0x60_PSDATA = value;
                OnPropertyChanged("Set_VCNL36826M_ProximityGraphAdvancedView_0x60_PSDATA");
            }
        }
        /// <summary>
        /// Main status color, driven each tick by the GPIOB level ("Red" at 0, "Transparent" at 1).
        /// It is also set to "Transparent" when an interrupt event is shown or the mode changes.
        /// </summary>
        string _set_VCNL36826M_ProximityGraphAdvancedView_0x60_Background;
        public string Set_VCNL36826M_ProximityGraphAdvancedView_0x60_Background
        {
            get { return _set_VCNL36826M_ProximityGraphAdvancedView_0x60_Background; }
            set
            {
                _set_VCNL36826M_ProximityGraphAdvancedView_0x60_Background = value;
                OnPropertyChanged("Set_VCNL36826M_ProximityGraphAdvancedView_0x60_Background");
            }
        }
        /// <summary>
        /// Sunlight indicator. It lights only when bit 0x1000 is set and none of the away, close or
        /// AC bits are.
        /// </summary>
        string _set_VCNL36826M_ProximityGraphAdvancedView_0x60_SunlightEvent_Background;
        public string Set_VCNL36826M_ProximityGraphAdvancedView_0x60_SunlightEvent_Background
        {
            get { return _set_VCNL36826M_ProximityGraphAdvancedView_0x60_SunlightEvent_Background; }
            set
            {
                _set_VCNL36826M_ProximityGraphAdvancedView_0x60_SunlightEvent_Background = value;
                OnPropertyChanged("Set_VCNL36826M_ProximityGraphAdvancedView_0x60_SunlightEvent_Background");
            }
        }
        /// <summary>
        /// AC indicator. It lights when bit 0x2000 is set and neither the away nor the close bit
        /// is.
        /// </summary>
        string _set_VCNL36826M_ProximityGraphAdvancedView_0x60_ACEvent_Background;
        public string Set_VCNL36826M_ProximityGraphAdvancedView_0x60_ACEvent_Background
        {
            get { return _set_VCNL36826M_ProximityGraphAdvancedView_0x60_ACEvent_Background; }
            set
            {
                _set_VCNL36826M_ProximityGraphAdvancedView_0x60_ACEvent_Background = value;
                OnPropertyChanged("Set_VCNL36826M_ProximityGraphAdvancedView_0x60_ACEvent_Background");
            }
        }

        //View Variables for WriteI2C Method
        private ushort IDRegister_VCNL36826M = 0;
        /// <summary>
        /// Hex text of the I2C address for the write command. Exactly two characters are accepted,
        /// and an empty box is refilled with "60".
        /// </summary>
        string _set_VCNL36826M_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox;
        public string Set_VCNL36826M_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox
        {
            get { return _set_VCNL36826M_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox; }
            set
            {
                _set_VCNL36826M_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox = value;
                OnPropertyChanged("Set_VCNL36826M_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox");
            }
        }
        /// <summary>
        /// Command code text for the write command; an empty box becomes "00".
        /// </summary>
        string _set_VCNL36826M_ProximityGraphAdvancedView_CommandCode_Write_TextBox;
        public string Set_VCNL36826M_ProximityGraphAdvancedView_CommandCode_Write_TextBox
        {
            get { return _set_VCNL36826M_ProximityGraphAdvancedView_CommandCode_Write_TextBox; }
            set
            {
                _set_VCNL36826M_ProximityGraphAdvancedView_CommandCode_Write_TextBox = value;
                OnPropertyChanged("Set_VCNL36826M_ProximityGraphAdvancedView_CommandCode_Write_TextBox");
            }
        }
        /// <summary>
        /// Low data byte text; it becomes the first of the two bytes sent.
        /// </summary>
        string _set_VCNL36826M_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox;
        public string Set_VCNL36826M_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox
        {
            get { return _set_VCNL36826M_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox; }
            set
            {
                _set_VCNL36826M_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox = value;
                OnPropertyChanged("Set_VCNL36826M_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox");
            }
        }
        /// <summary>
        /// High data byte text; it becomes the second byte sent.
        /// </summary>
        string _set_VCNL36826M_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox;
        public string Set_VCNL36826M_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox
        {
            get { return _set_VCNL36826M_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox; }
            set
            {
                _set_VCNL36826M_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox = value;
                OnPropertyChanged("Set_VCNL36826M_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox");
            }
        }
        /// <summary>
        /// Hex text of the I2C address for the read command; an empty box becomes "60".
        /// </summary>
        string _set_VCNL36826M_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox;
        public string Set_VCNL36826M_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox
        {
            get { return _set_VCNL36826M_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox; }
            set
            {
                _set_VCNL36826M_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox = value;
                OnPropertyChanged("Set_VCNL36826M_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox");
            }
        }
        /// <summary>
        /// Command code text for the read command; an empty box becomes "00".
        /// </summary>
        string _set_VCNL36826M_ProximityGraphAdvancedView_CommandCode_Read_TextBox;
        public string Set_VCNL36826M_ProximityGraphAdvancedView_CommandCode_Read_TextBox
        {
            get { return _set_VCNL36826M_ProximityGraphAdvancedView_CommandCode_Read_TextBox; }
            set
            {
                _set_VCNL36826M_ProximityGraphAdvancedView_CommandCode_Read_TextBox = value;
                OnPropertyChanged("Set_VCNL36826M_ProximityGraphAdvancedView_CommandCode_Read_TextBox");
            }
        }
        /// <summary>
        /// Last read value, shown as "0x" plus uppercase hex without padding, so 0x0005 shows
        /// "0x5". It starts as "0x0000" and keeps its value when a read is refused.
        /// </summary>
        string _set_VCNL36826M_ProximityGraphAdvancedView_RegisterValue_ReadValue_Label;
        public string Set_VCNL36826M_ProximityGraphAdvancedView_RegisterValue_ReadValue_Label
        {
            get { return _set_VCNL36826M_ProximityGraphAdvancedView_RegisterValue_ReadValue_Label; }
            set
            {
                _set_VCNL36826M_ProximityGraphAdvancedView_RegisterValue_ReadValue_Label = value;
                OnPropertyChanged("Set_VCNL36826M_ProximityGraphAdvancedView_RegisterValue_ReadValue_Label");
            }
        }
        /// <summary>
        /// Holds "Invalid characters" or an empty string during one write press.
        /// StringToByteArrayFastest sets it, and ErrorMessageReadI2C as well, whichever command
        /// called it.
        /// </summary>
        string ErrorMessageWriteI2C = "";
        /// <summary>
        /// Error text of the write panel. It is never cleared here; only its width is set back to
        /// 0.
        /// </summary>
        string _set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label;
        public string Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label
        {
            get { return _set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label; }
            set
            {
                _set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = value;
                OnPropertyChanged("Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label");
            }
        }
        /// <summary>
        /// Width of the write error label: 120 when a field is refused, 0 when the address field
        /// passes the length check.
        /// </summary>
        int _set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth;
        public int Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth
        {
            get { return _set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth; }
            set
            {
                _set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = value;
                OnPropertyChanged("Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth");
            }
        }

        //View Variables for ReadI2C Method
        string ErrorMessageReadI2C = "";
        /// <summary>
        /// Error text of the read panel. Like the write label, only its width is reset.
        /// </summary>
        string _set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label;
        public string Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label
        {
            get { return _set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label; }
            set
            {
                _set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label = value;
                OnPropertyChanged("Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label");
            }
        }
        /// <summary>
        /// Width of the read error label: 120 on a refusal, 0 when the read address passes the
        /// length check.
        /// </summary>
        int _set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth;
        public int Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth
        {
            get { return _set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth; }
            set
            {
                _set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = value;
                OnPropertyChanged("Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth");
            }
        }

        //View Variables to Proximity Graph Data
        private bool BoardConnected_VCNL36826M = false;
        /// <summary>
        /// True only while an Auto or AF Continuous run is active. AF Single leaves it false, so
        /// the next press triggers another single reading instead of stopping.
        /// </summary>
        private bool MeasureButtonState_VCNL36826M = false;
        /// <summary>
        /// Sequence number stored with each sample. Every clear, reset and mode-change path sets it
        /// back to 0.
        /// </summary>
        private int MeasurementNumber_VCNL36826M = 0;
        /// <summary>
        /// Milliseconds the tick sleeps between triggering an AF measurement and reading its data.
        /// </summary>
        private int Delay_AFMeasurement = 15;

        //View Variables to IntFlag function
        private bool IntFlag_Away_0x60_VCNL36826M = false;
        /// <summary>
        /// Each event has a flag set by the interrupt read and a countdown that starts at 30. The
        /// tick lowers the countdown while the flag is set and clears the indicator once it reaches
        /// 0.
        /// </summary>
        private int CountIntFlag_Away_0x60_VCNL36826M = 30;
        private bool IntFlag_Close_0x60_VCNL36826M = false;
        private int CountIntFlag_Close_0x60_VCNL36826M = 30;
        private bool IntFlag_Sunlight_0x60_VCNL36826M = false;
        private int CountIntFlag_Sunlight_0x60_VCNL36826M = 30;
        private bool IntFlag_AC_0x60_VCNL36826M = false;
        private int CountIntFlag_AC_0x60_VCNL36826M = 30;

        //View Variables PS_PERIOD Register Value
        private double SelectedPS_PERIOD_VCNL36826M = 50;
        /// <summary>
        /// Period used by the current run, copied from the selected period whenever the mode
        /// changes.
        /// </summary>
        private double CurrentPS_PERIOD_VCNL36826M = 50;
        /// <summary>
        /// Multiplies each selected period before it becomes the timer interval, so 40 ms becomes
        /// about 48 ms.
        /// </summary>
        private float TolerancePS_PERIOD_VCNL36826M = 1.2f; //tolerance 20%

        //View variable for Export
        private VCNL36826M_SensorOnly_ViewModelBase _currentExportView_VCNL36826M;
        /// <summary>
        /// Export view model exposed for binding. The export command replaces it with a new
        /// instance on each press.
        /// </summary>
        public VCNL36826M_SensorOnly_ViewModelBase CurrentExportView_VCNL36826M
        {
            get { return _currentExportView_VCNL36826M; }
            set
            {
                _currentExportView_VCNL36826M = value;
                OnPropertyChanged("CurrentExportView_VCNL36826M");
            }
        }

        //View Variables to Data Logging
        private readonly string FixedDataLogPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Datalog\\" + DateTime.Now.ToString().Replace('/', '-').Replace(':', '.') + " - Test Result.csv";
        /// <summary>
        /// Separator that Log writes after each field, giving lines such as "5; 812; ".
        /// </summary>
        private string DataLogDelimiter = "; ";

        //View Functions
        public ICommand Set_VCNL36826M_StartProximityMeasurement { get; }
        /// <summary>
        /// Each command is built once in the constructor and runs its Execute method; none of them
        /// reads the command parameter.
        /// </summary>
        public ICommand Set_VCNL36826M_ClearProximityMeasurement { get; }
        public ICommand Set_VCNL36826M_ReadInterruptButton_0x60 { get; }
        public ICommand Set_VCNL36826M_ExportProximityMeasurement { get; }
        public ICommand Set_VCNL36826M_WriteI2C { get; }
        public ICommand Set_VCNL36826M_ReadI2C { get; }

        /// <summary>
        /// Wires the six commands, probes the sensor ID to set the connection flag, and resets the
        /// sensor registers through the application library. It then fills the text boxes with
        /// defaults and creates the timer without starting it. The ID check here only sets
        /// BoardConnected_VCNL36826M; a board that appears later is reinitialized by the tick
        /// instead.
        /// </summary>
        public VCNL36826M_SensorOnly_ProximityGraphAdvanced_ViewModel()
        {
            Set_VCNL36826M_StartProximityMeasurement = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_StartProximityMeasurement);
            Set_VCNL36826M_ReadInterruptButton_0x60 = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_ReadInterruptButton_0x60);
            Set_VCNL36826M_ClearProximityMeasurement = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_ClearProximityMeasurement);
            Set_VCNL36826M_ExportProximityMeasurement = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_ExportProximityMeasurement);
            Set_VCNL36826M_WriteI2C = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_WriteI2C);
            Set_VCNL36826M_ReadI2C = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_ReadI2C);

            VCNL36826M_Application_Library Library_VCNL36826M = new VCNL36826M_Application_Library();
            VCNL36826M_PS Proximity_VCNL36826M = new VCNL36826M_PS();
            // A read of the ID register equal to 0x26 is the only test of a connected board, both
            // here and in the tick.
            IDRegister_VCNL36826M = Proximity_VCNL36826M.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_ID);
            if (IDRegister_VCNL36826M == 0x26) BoardConnected_VCNL36826M = true;
            else BoardConnected_VCNL36826M = false;

            Library_VCNL36826M.Reset_VCNL36826M(); //Reset original registers values

            Set_VCNL36826M_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
            Set_VCNL36826M_ProximityGraphAdvancedView_MeasureButton_Background = "Green";
            Set_VCNL36826M_ProximityGraphAdvancedView_0x60_PSDATA = "PSDATA : 0 Count";
            // Loads the register view entries into this view model. ResetSensor reloads them
            // itself before writing them back to the sensor.
            RegisterValue_0x60_VCNL36826M = VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.GetRegister();

            Set_VCNL36826M_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox = "60";
            Set_VCNL36826M_ProximityGraphAdvancedView_CommandCode_Write_TextBox = "00";
            Set_VCNL36826M_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox = "00";
            Set_VCNL36826M_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox = "00";

            Set_VCNL36826M_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox = "60";
            Set_VCNL36826M_ProximityGraphAdvancedView_CommandCode_Read_TextBox = "00";
            Set_VCNL36826M_ProximityGraphAdvancedView_RegisterValue_ReadValue_Label = "0x0000";
            Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 0;

            // The timer starts with the 50 ms default interval; the first period selection is
            // applied when measurement starts.
            InitializeMeasurementTimer_VCNL36826M();
        }
        //Execute Functions
        private void Execute_Set_VCNL36826M_StartProximityMeasurement(object parameter)
        {
            // Toggles measurement. Mode and period are refreshed first, then the reset and graph
            // flags may stop and clear. MeasureButtonState_VCNL36826M is tested only after that,
            // so a press that consumed a graph flag always falls into the start branch. Starting
            // Auto or AF Continuous latches the STOP state, while AF Single starts the timer for
            // one tick and leaves the button as MEASURE. If none of the Auto, AF Single or AF
            // Continuous strings is "true", the start branch changes nothing on the sensor.
            GetCurrentProximityMode_ProximityGraph_VCNL36826M();
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL36826M();

            ResetButtonState_VCNL36826M = VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            ResetToDefault_VCNL36826M = ResetButtonState_VCNL36826M[0].ButtonValue;
            // Consumes the reset flag: the entry at index 0 is removed and reinserted with
            // "false", so the clear happens once per reset request.
            if (ResetToDefault_VCNL36826M == "true")
            {
                MeasurementNumber_VCNL36826M = 0;
                ResetMeasurementDatabase_ProximityGraph_VCNL36826M();

                VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(index: 0);
                VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(0, new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "Reset_ViewModel",
                    ButtonValue = "false"
                });
            }

            ProximityGraphButtonState_VCNL36826M = VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            ProximityGraphButton_VCNL36826M = ProximityGraphButtonState_VCNL36826M[0].ButtonValue;
            // Unlike the reset flag, this flag also stops a running timer and returns to the
            // MEASURE state before the start branch below is tested.
            if (ProximityGraphButton_VCNL36826M == "true")
            {
                MeasurementTimer_VCNL36826M.Stop();
                MeasureButtonState_VCNL36826M = false;
                Set_VCNL36826M_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL36826M_ProximityGraphAdvancedView_MeasureButton_Background = "Green";
                MeasurementNumber_VCNL36826M = 0;
                ResetMeasurementDatabase_ProximityGraph_VCNL36826M();

                VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveProximityGraphButtonState(index: 0);
                VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertProximityGraphButtonState(0, new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "ProximityGraph",
                    ButtonValue = "false"
                });
            }

            if (!MeasureButtonState_VCNL36826M)
            {
                // A mode different from the last run wipes the current, full and settings
                // histories and resets every event indicator, so samples from two modes never
                // share one graph.
                if (CurrentProximityMode_VCNL36826M != SelectedProximityMode_VCNL36826M)
                {
                    MeasurementNumber_VCNL36826M = 0;
                    VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                    VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36826M_SensorOnly_MeasurementData_0x60_Database()
                    {
                        ProxDataReady_0x60_VCNL36826M = "Not Ready",
                        ProxDataSensor_0x60_VCNL36826M = 0,
                        MeasurementNumber_0x60_VCNL36826M = 0
                    });
                    VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearFullMeasurementData();
                    VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSSettingsFullMeasurementData();
                    CurrentProximityMode_VCNL36826M = SelectedProximityMode_VCNL36826M;
                    CurrentPS_PERIOD_VCNL36826M = SelectedPS_PERIOD_VCNL36826M;
                    Set_VCNL36826M_ProximityGraphAdvancedView_0x60_Background = "Transparent";
                    Set_VCNL36826M_ProximityGraphAdvancedView_0x60_CloseEvent_Background = "Transparent";
                    Set_VCNL36826M_ProximityGraphAdvancedView_0x60_AwayEvent_Background = "Transparent";
                    Set_VCNL36826M_ProximityGraphAdvancedView_0x60_SunlightEvent_Background = "Transparent";
                    Set_VCNL36826M_ProximityGraphAdvancedView_0x60_ACEvent_Background = "Transparent";
                }

                VCNL36826M_PS VCNL36826M_PS_Lib = new VCNL36826M_PS();
                // Each mode writes the same order of steps: AF selection, power on, calibration
                // enable, start. The interrupt flag is read once before the timer starts, and its
                // value is discarded.
                if (ProximityMode_AutoMode_VCNL36826M == "true")
                {
                    MeasureButtonState_VCNL36826M = true;
                    Set_VCNL36826M_ProximityGraphAdvancedView_MeasureButton_Content = "STOP";
                    Set_VCNL36826M_ProximityGraphAdvancedView_MeasureButton_Background = "Red";
                    VCNL36826M_PS_Lib.VCNL36826M_SET_PS_AF((byte)VCNL36826M_PS.VCNL36826M_PS_AF.VCNL36826M_PS_AUTO);
                    VCNL36826M_PS_Lib.VCNL36826M_SET_PS_ON((byte)VCNL36826M_PS.VCNL36826M_PS_ON.VCNL36826M_PS_ON_EN);
                    VCNL36826M_PS_Lib.VCNL36826M_SET_PS_CAL((byte)VCNL36826M_PS.VCNL36826M_PS_CAL.VCNL36826M_PS_CAL_EN);
                    VCNL36826M_PS_Lib.VCNL36826M_SET_PS_ST((byte)VCNL36826M_PS.VCNL36826M_PS_ST.VCNL36826M_PS_ST_START);
                    VCNL36826M_PS_Lib.VCNL36826M_GET_INT_FLAG();
                    MeasurementTimer_VCNL36826M.Start();
                }
                else if (ProximityMode_AFModeSingle_VCNL36826M == "true")
                {
                    // AF Single keeps the button in the MEASURE state. The tick takes one reading,
                    // turns the sensor off and stops the timer itself.
                    MeasureButtonState_VCNL36826M = false;
                    Set_VCNL36826M_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
                    Set_VCNL36826M_ProximityGraphAdvancedView_MeasureButton_Background = "Green";
                    VCNL36826M_PS_Lib.VCNL36826M_SET_PS_AF((byte)VCNL36826M_PS.VCNL36826M_PS_AF.VCNL36826M_PS_AF_EN);
                    VCNL36826M_PS_Lib.VCNL36826M_SET_PS_ON((byte)VCNL36826M_PS.VCNL36826M_PS_ON.VCNL36826M_PS_ON_EN);
                    VCNL36826M_PS_Lib.VCNL36826M_SET_PS_CAL((byte)VCNL36826M_PS.VCNL36826M_PS_CAL.VCNL36826M_PS_CAL_EN);
                    VCNL36826M_PS_Lib.VCNL36826M_SET_PS_ST((byte)VCNL36826M_PS.VCNL36826M_PS_ST.VCNL36826M_PS_ST_START);
                    VCNL36826M_PS_Lib.VCNL36826M_GET_INT_FLAG();
                    MeasurementTimer_VCNL36826M.Start();
                }
                else if (ProximityMode_AFModeContinuous_VCNL36826M == "true")
                {
                    MeasureButtonState_VCNL36826M = true;
                    Set_VCNL36826M_ProximityGraphAdvancedView_MeasureButton_Content = "STOP";
                    Set_VCNL36826M_ProximityGraphAdvancedView_MeasureButton_Background = "Red";
                    VCNL36826M_PS_Lib.VCNL36826M_SET_PS_AF((byte)VCNL36826M_PS.VCNL36826M_PS_AF.VCNL36826M_PS_AF_EN);
                    VCNL36826M_PS_Lib.VCNL36826M_SET_PS_ON((byte)VCNL36826M_PS.VCNL36826M_PS_ON.VCNL36826M_PS_ON_EN);
                    VCNL36826M_PS_Lib.VCNL36826M_SET_PS_CAL((byte)VCNL36826M_PS.VCNL36826M_PS_CAL.VCNL36826M_PS_CAL_EN);
                    VCNL36826M_PS_Lib.VCNL36826M_SET_PS_ST((byte)VCNL36826M_PS.VCNL36826M_PS_ST.VCNL36826M_PS_ST_START);
                    VCNL36826M_PS_Lib.VCNL36826M_GET_INT_FLAG();
                    MeasurementTimer_VCNL36826M.Start();
                }
            }
            else if (MeasureButtonState_VCNL36826M)
            {
                // Stopping writes the reverse order: stop, calibration off, power off. The
                // current-value entry goes back to "Not Ready", while the full and settings
                // histories are kept.
                MeasureButtonState_VCNL36826M = false;
                Set_VCNL36826M_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL36826M_ProximityGraphAdvancedView_MeasureButton_Background = "Green";

                VCNL36826M_PS VCNL36826M_PS_Lib = new VCNL36826M_PS();
                VCNL36826M_PS_Lib.VCNL36826M_SET_PS_ST((byte)VCNL36826M_PS.VCNL36826M_PS_ST.VCNL36826M_PS_ST_STOP);
                VCNL36826M_PS_Lib.VCNL36826M_SET_PS_CAL((byte)VCNL36826M_PS.VCNL36826M_PS_CAL.VCNL36826M_PS_CAL_DIS);
                VCNL36826M_PS_Lib.VCNL36826M_SET_PS_ON((byte)VCNL36826M_PS.VCNL36826M_PS_ON.VCNL36826M_PS_ON_DIS);
                MeasurementTimer_VCNL36826M.Stop();

                VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36826M_SensorOnly_MeasurementData_0x60_Database()
                {
                    ProxDataReady_0x60_VCNL36826M = "Not Ready",
                    ProxDataSensor_0x60_VCNL36826M = 0,
                    MeasurementNumber_0x60_VCNL36826M = 0
                });
            }
        }
        /// <summary>
        /// Clears the graphs without changing the measuring state. During an Auto or AF Continuous
        /// run, the timer is stopped, the data cleared and the timer started again, which also
        /// restarts its interval count. When idle, the same data is cleared directly. The threshold
        /// and cancellation series are not touched, unlike in
        /// ResetMeasurementDatabase_ProximityGraph_VCNL36826M. If a run is active while AF Single
        /// is selected, neither branch runs.
        /// </summary>
        private void Execute_Set_VCNL36826M_ClearProximityMeasurement(object parameter)
        {
            GetCurrentProximityMode_ProximityGraph_VCNL36826M();
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL36826M();
            if (MeasureButtonState_VCNL36826M == true && ProximityMode_AFModeSingle_VCNL36826M != "true")
            {
                MeasurementTimer_VCNL36826M.Stop();

                MeasurementNumber_VCNL36826M = 0;
                VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36826M_SensorOnly_MeasurementData_0x60_Database()
                {
                    ProxDataReady_0x60_VCNL36826M = "Not Ready",
                    ProxDataSensor_0x60_VCNL36826M = 0,
                    MeasurementNumber_0x60_VCNL36826M = 0
                });
                VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearFullMeasurementData();
                VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSSettingsFullMeasurementData();

                MeasurementTimer_VCNL36826M.Start();
            }
            else if (MeasureButtonState_VCNL36826M == false)
            {
                MeasurementNumber_VCNL36826M = 0;
                VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36826M_SensorOnly_MeasurementData_0x60_Database()
                {
                    ProxDataReady_0x60_VCNL36826M = "Not Ready",
                    ProxDataSensor_0x60_VCNL36826M = 0,
                    MeasurementNumber_0x60_VCNL36826M = 0
                });
                VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearFullMeasurementData();
                VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSSettingsFullMeasurementData();
            }
        }
        /// <summary>
        /// Reads the interrupt flag register once and lights at most one group of indicators. The
        /// tests run in this order: both away and close (0x0300), away (0x0100), close (0x0200), AC
        /// (0x2000), sunlight (0x1000). Only the first match counts, so 0x2100 lights away only.
        /// Flags set here are timed out by the tick, so an indicator stays red for as long as the
        /// timer is stopped.
        /// </summary>
        private void Execute_Set_VCNL36826M_ReadInterruptButton_0x60(object parameter)
        {
            GetCurrentProximityMode_ProximityGraph_VCNL36826M();
            VCNL36826M_PS VCNL36826M_PS_Lib = new VCNL36826M_PS();
            ushort PS_INT_VCNL36826M = 0;

            PS_INT_VCNL36826M = VCNL36826M_PS_Lib.VCNL36826M_GET_INT_FLAG();
            if ((PS_INT_VCNL36826M & 0x0300) == 0x0300)
            {
                Set_VCNL36826M_ProximityGraphAdvancedView_0x60_AwayEvent_Background = "Red";
                Set_VCNL36826M_ProximityGraphAdvancedView_0x60_CloseEvent_Background = "Red";
                Set_VCNL36826M_ProximityGraphAdvancedView_0x60_Background = "Transparent";
                IntFlag_Away_0x60_VCNL36826M = true;
                IntFlag_Close_0x60_VCNL36826M = true;
            }
            else if ((PS_INT_VCNL36826M & 0x0100) == 0x0100)
            {
                Set_VCNL36826M_ProximityGraphAdvancedView_0x60_AwayEvent_Background = "Red";
                Set_VCNL36826M_ProximityGraphAdvancedView_0x60_Background = "Transparent";
                IntFlag_Away_0x60_VCNL36826M = true;
            }
            else if ((PS_INT_VCNL36826M & 0x0200) == 0x0200)
            {
                Set_VCNL36826M_ProximityGraphAdvancedView_0x60_CloseEvent_Background = "Red";
                Set_VCNL36826M_ProximityGraphAdvancedView_0x60_Background = "Transparent";
                IntFlag_Close_0x60_VCNL36826M = true;
            }
            else if ((PS_INT_VCNL36826M & 0x2000) == 0x2000)
            {
                Set_VCNL36826M_ProximityGraphAdvancedView_0x60_ACEvent_Background = "Red";
                Set_VCNL36826M_ProximityGraphAdvancedView_0x60_Background = "Transparent";
                IntFlag_AC_0x60_VCNL36826M = true;
            }
            else if ((PS_INT_VCNL36826M & 0x1000) == 0x1000)
            {
                Set_VCNL36826M_ProximityGraphAdvancedView_0x60_SunlightEvent_Background = "Red";
                Set_VCNL36826M_ProximityGraphAdvancedView_0x60_Background = "Transparent";
                IntFlag_Sunlight_0x60_VCNL36826M = true;
            }
        }
        /// <summary>
        /// Parses four two-character hex boxes into address, command and a low/high byte pair, then
        /// sends them with one WriteI2C_Bus call. Each box is handled the same way: empty text is
        /// refilled with its default, a length other than 2 is refused, and otherwise
        /// StringToByteArrayFastest converts it and flags non-hex digits. Example: address "60",
        /// command "03", low "3A" and high "01" send command 0x03 to address 0x60 with bytes {0x3A,
        /// 0x01}.
        /// </summary>
        private void Execute_Set_VCNL36826M_WriteI2C(object parameter)
        {
            byte[] CommandCode = new byte[1];
            byte[] RegisterValue = new byte[2];
            byte[] SlaveAddress = new byte[1];
            byte[] FieldBytes;

            string FieldText;
            FT260_Library FT260_Library = new FT260_Library();

            FieldText = Set_VCNL36826M_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox;
            if (FieldText == "")
            {
                FieldText = "60";
                Set_VCNL36826M_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox = "60";
            }
            if (FieldText.Length != 2)
            {
                ErrorMessageWriteI2C = "Invalid characters";
                Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
            }
            else
            {
                // Only the address field resets the error state. Each press therefore starts clean
                // as long as its address text has two characters, which also drops an error left
                // by an earlier read, since the parser sets both messages.
                ErrorMessageWriteI2C = "";
                Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 0;
                FieldBytes = StringToByteArrayFastest(FieldText);
                // The parser reports through the shared error field rather than a return value, so
                // the field is checked right after the call.
                if (ErrorMessageWriteI2C == "Invalid characters")
                {
                    Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                    Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
                }
                // A refused byte is still stored here; the check before sending keeps it off the
                // bus.
                SlaveAddress[0] = FieldBytes[0];
            }

            FieldText = Set_VCNL36826M_ProximityGraphAdvancedView_CommandCode_Write_TextBox;
            if (FieldText == "")
            {
                FieldText = "00";
                Set_VCNL36826M_ProximityGraphAdvancedView_CommandCode_Write_TextBox = "00";
            }
            if (FieldText.Length != 2)
            {
                ErrorMessageWriteI2C = "Invalid characters";
                Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
            }
            else
            {
                FieldBytes = StringToByteArrayFastest(FieldText);
                if (ErrorMessageWriteI2C == "Invalid characters")
                {
                    Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                    Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
                }
                CommandCode[0] = FieldBytes[0];
            }

            FieldText = Set_VCNL36826M_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox;
            if (FieldText == "")
            {
                FieldText = "00";
                Set_VCNL36826M_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox = "00";
            }
            if (FieldText.Length != 2)
            {
                ErrorMessageWriteI2C = "Invalid characters";
                Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
            }
            else
            {
                FieldBytes = StringToByteArrayFastest(FieldText);
                if (ErrorMessageWriteI2C == "Invalid characters")
                {
                    Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                    Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
                }
                RegisterValue[0] = FieldBytes[0];
            }

            FieldText = Set_VCNL36826M_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox;
            if (FieldText == "")
            {
                FieldText = "00";
                Set_VCNL36826M_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox = "00";
            }
            if (FieldText.Length != 2)
            {
                ErrorMessageWriteI2C = "Invalid characters";
                Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
            }
            else
            {
                FieldBytes = StringToByteArrayFastest(FieldText);
                if (ErrorMessageWriteI2C == "Invalid characters")
                {
                    Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                    Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
                }
                RegisterValue[1] = FieldBytes[0];
            }

            // Nothing is sent when any field of this press was refused.
            if (ErrorMessageWriteI2C == "Invalid characters") return;

            // RegisterValue carries the low byte first, the same order ResetSensor uses.
            FT260_Library.WriteI2C_Bus(SlaveAddress[0], CommandCode[0], RegisterValue);
        }
        /// <summary>
        /// Parses address and command the same way as the write command, then reads one 16-bit
        /// value and shows it in hex. Example: address "60" and command "00" read command 0x00 at
        /// address 0x60, and a result of 0x0126 shows as "0x126".
        /// </summary>
        private void Execute_Set_VCNL36826M_ReadI2C(object parameter)
        {
            byte[] CommandCode = new byte[1];
            byte[] SlaveAddress = new byte[1];
            byte[] FieldBytes;

            string FieldText;
            ushort ReadData = 0;
            FT260_Library FT260_Library = new FT260_Library();

            FieldText = Set_VCNL36826M_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox;
            if (FieldText == "")
            {
                FieldText = "60";
                Set_VCNL36826M_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox = "60";
            }
            if (FieldText.Length != 2)
            {
                ErrorMessageReadI2C = "Invalid characters";
                Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 120;
                Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label = ErrorMessageReadI2C;
            }
            else
            {
                // As in the write command, only the address field clears the previous error.
                ErrorMessageReadI2C = "";
                Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 0;
                FieldBytes = StringToByteArrayFastest(FieldText);
                if (ErrorMessageReadI2C == "Invalid characters")
                {
                    Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 120;
                    Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label = ErrorMessageReadI2C;
                }
                SlaveAddress[0] = FieldBytes[0];
            }

            FieldText = Set_VCNL36826M_ProximityGraphAdvancedView_CommandCode_Read_TextBox;
            if (FieldText == "")
            {
                FieldText = "00";
                Set_VCNL36826M_ProximityGraphAdvancedView_CommandCode_Read_TextBox = "00";
            }
            if (FieldText.Length != 2)
            {
                ErrorMessageReadI2C = "Invalid characters";
                Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 120;
                Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label = ErrorMessageReadI2C;
            }
            else
            {
                FieldBytes = StringToByteArrayFastest(FieldText);
                if (ErrorMessageReadI2C == "Invalid characters")
                {
                    Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 120;
                    Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label = ErrorMessageReadI2C;
                }
                CommandCode[0] = FieldBytes[0];
            }

            // Nothing is read when a field of this press was refused; the last value stays shown.
            if (ErrorMessageReadI2C == "Invalid characters") return;

            ReadData = FT260_Library.ReadI2C_Bus(SlaveAddress[0], CommandCode[0]);
            // Format "X" gives uppercase hex without leading zeros.
            Set_VCNL36826M_ProximityGraphAdvancedView_RegisterValue_ReadValue_Label = "0x" + ReadData.ToString("X");
        }
        /// <summary>
        /// Opens a new export window on each press and publishes a fresh export view model through
        /// CurrentExportView_VCNL36826M; neither is reused across presses.
        /// </summary>
        private void Execute_Set_VCNL36826M_ExportProximityMeasurement(object parameter)
        {
            VCNL36826M_SensorOnly_Export_View VCNL36826M_SensorOnly_Export_View_Window = new VCNL36826M_SensorOnly_Export_View();
            VCNL36826M_SensorOnly_Export_View_Window.Show();
            CurrentExportView_VCNL36826M = new VCNL36826M_SensorOnly_Export_ViewModel();
        }
        //Thread and Timer Functions
        private void InitializeMeasurementTimer_VCNL36826M()
        {
            // The tick handler is attached only here, so it runs once per interval. Later code
            // only starts the timer, stops it and changes its interval.
            MeasurementTimer_VCNL36826M = new DispatcherTimer();
            MeasurementTimer_VCNL36826M.Interval = TimeSpan.FromMilliseconds(SelectedPS_PERIOD_VCNL36826M);
            MeasurementTimer_VCNL36826M.Tick += MeasurementTimerTick_VCNL36826M;
        }
        /// <summary>
        /// One sampling cycle: refresh the selections and register readings, check the ID, and read
        /// one count the way the mode requires. The count is stored in three histories, the labels
        /// are updated from it and from the GPIOB level, and the event indicators are aged. Stop
        /// conditions come last. The tick that finds a mode change, a reset flag or a graph flag
        /// therefore records its sample first, and the clear then wipes it. In AF Single the timer
        /// stops after one pass.
        /// </summary>
        private void MeasurementTimerTick_VCNL36826M(object sender, EventArgs e)
        {
            VCNL36826M_PS VCNL36826M_PS_Lib = new VCNL36826M_PS();
            FT260_Library FT260_Lib = new FT260_Library();

            ushort PS_DATA1_VCNL36826M = 0;
            ushort GPIOB_State = 1;

            /*.Get ProximityMode.*/
            GetCurrentProximityMode_ProximityGraph_VCNL36826M();
            /*.Get MeasurementRate.*/
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL36826M();
            /*.Get each Register Settings - rewrite Register View if the user selected new Register settings.*/
            GetRegisterSettings();
            /*.Get each Register Settings Value from sensor*/
            GetRegisterValueFromSensor_VCNL36826M();

            /*.Get Proximity Data1.*/
            IDRegister_VCNL36826M = VCNL36826M_PS_Lib.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_ID);
            // When the ID matches after a disconnected state, the stored register values are
            // written back and the sensor is restarted before any reading. A replugged board thus
            // resumes with the values held in the register view store.
            if (IDRegister_VCNL36826M == 0x26)
            {
                if (BoardConnected_VCNL36826M == false)
                {
                    BoardConnected_VCNL36826M = true;
                    ResetSensor();
                    VCNL36826M_PS_Lib.VCNL36826M_SET_PS_ON((byte)VCNL36826M_PS.VCNL36826M_PS_ON.VCNL36826M_PS_ON_EN);
                    VCNL36826M_PS_Lib.VCNL36826M_SET_PS_CAL((byte)VCNL36826M_PS.VCNL36826M_PS_CAL.VCNL36826M_PS_CAL_EN);
                    VCNL36826M_PS_Lib.VCNL36826M_SET_PS_ST((byte)VCNL36826M_PS.VCNL36826M_PS_ST.VCNL36826M_PS_ST_START);
                }

                if (ProximityMode_AutoMode_VCNL36826M == "true")
                {
                    PS_DATA1_VCNL36826M = VCNL36826M_PS_Lib.VCNL36826M_GET_PS_DATA(); //.Get Proximity sensor data in Auto mode.
                    // The ID is read again after the data. If it no longer matches, the count is
                    // treated as invalid and forced to 0.
                    IDRegister_VCNL36826M = VCNL36826M_PS_Lib.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_ID);
                    if (IDRegister_VCNL36826M != 0x26)
                    {
                        PS_DATA1_VCNL36826M = 0;
                    }
                }
                else if (ProximityMode_AFModeSingle_VCNL36826M == "true")
                {
                    // Single AF sequence: trigger, wait Delay_AFMeasurement ms, read, then stop,
                    // power off and disable calibration, leaving the sensor idle between presses.
                    VCNL36826M_PS_Lib.VCNL36826M_SET_PS_TRIG((byte)VCNL36826M_PS.VCNL36826M_PS_TRIG.VCNL36826M_PS_TRIG_EN);
                    Thread.Sleep(Delay_AFMeasurement);
                    PS_DATA1_VCNL36826M = VCNL36826M_PS_Lib.VCNL36826M_GET_PS_DATA(); //.Get Proximity sensor data in Single AF mode.
                    VCNL36826M_PS_Lib.VCNL36826M_SET_PS_ST((byte)VCNL36826M_PS.VCNL36826M_PS_ST.VCNL36826M_PS_ST_STOP);
                    VCNL36826M_PS_Lib.VCNL36826M_SET_PS_ON((byte)VCNL36826M_PS.VCNL36826M_PS_ON.VCNL36826M_PS_ON_DIS);
                    VCNL36826M_PS_Lib.VCNL36826M_SET_PS_CAL((byte)VCNL36826M_PS.VCNL36826M_PS_CAL.VCNL36826M_PS_CAL_DIS);
                }
                else if (ProximityMode_AFModeContinuous_VCNL36826M == "true")
                {
                    // Continuous AF triggers and waits on every tick but leaves the sensor powered
                    // between ticks.
                    VCNL36826M_PS_Lib.VCNL36826M_SET_PS_TRIG((byte)VCNL36826M_PS.VCNL36826M_PS_TRIG.VCNL36826M_PS_TRIG_EN);
                    Thread.Sleep(Delay_AFMeasurement);
                    PS_DATA1_VCNL36826M = VCNL36826M_PS_Lib.VCNL36826M_GET_PS_DATA(); //.Get Proximity sensor data in Continuous AF mode.
                }
            }
            else
            {
                // Without the expected ID the sample is recorded as 0 and the connection flag is
                // cleared. This arms the reinitialization above for the next matching ID.
                PS_DATA1_VCNL36826M = 0;
                BoardConnected_VCNL36826M = false;
            }

            // After this step the current-value store holds exactly one entry, since it is cleared
            // and refilled, while the full history only grows. When no mode string is "true", the
            // count stays 0 and is stored anyway.
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36826M_SensorOnly_MeasurementData_0x60_Database()
            {
                ProxDataReady_0x60_VCNL36826M = "Ready",
                ProxDataSensor_0x60_VCNL36826M = PS_DATA1_VCNL36826M,
                MeasurementNumber_0x60_VCNL36826M = MeasurementNumber_VCNL36826M,
            });

            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddFullMeasurementData(new VCNL36826M_SensorOnly_MeasurementData_0x60_Database()
            {
                ProxDataReady_0x60_VCNL36826M = "Ready",
                ProxDataSensor_0x60_VCNL36826M = PS_DATA1_VCNL36826M,
                MeasurementNumber_0x60_VCNL36826M = MeasurementNumber_VCNL36826M,
            });

            // In AF Single the single entry is replaced by one marked "End AF Single Measurement"
            // with the same count and number, showing that the one-shot reading has finished.
            if (ProximityMode_AFModeSingle_VCNL36826M == "true")
            {
                VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36826M_SensorOnly_MeasurementData_0x60_Database()
                {
                    ProxDataReady_0x60_VCNL36826M = "End AF Single Measurement",
                    ProxDataSensor_0x60_VCNL36826M = PS_DATA1_VCNL36826M,
                    MeasurementNumber_0x60_VCNL36826M = MeasurementNumber_VCNL36826M,
                });
            }

            // Each sample also stores the settings in force: the button names from
            // GetRegisterSettings and the four configuration registers read this tick. It adds a
            // timestamp with '/' and ':' replaced, formatted like the log file name.
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSSettingsFullMeasurementData(new VCNL36826M_SensorOnly_MeasurementData_0x60_Database()
            {
                DateAndTime = DateTime.Now.ToString().Replace('/', '-').Replace(':', '.'),

                MeasurementNumber_0x60_VCNL36826M = MeasurementNumber_VCNL36826M,
                EmitterSetting_PSITB_VCNL36826M = EmitterSetting_PSITB_VCNL36826M,
                EmitterSetting_PSIT_VCNL36826M = EmitterSetting_PSIT_VCNL36826M,
                EmitterSetting_PSCURRENT_VCNL36826M = EmitterSetting_PSCURRENT_VCNL36826M,
                EmitterSetting_PSMPS_VCNL36826M = EmitterSetting_PSMPS_VCNL36826M,
                DetectorSetting_PSHD_VCNL36826M = DetectorSetting_PSHD_VCNL36826M,
                DetectorSetting_PSHG_VCNL36826M = DetectorSetting_PSHG_VCNL36826M,
                PSCONF1_VCNL36826M = PSCONF1_VCNL36826M,
                PSCONF2_VCNL36826M = PSCONF2_VCNL36826M,
                PSCONF3_VCNL36826M = PSCONF3_VCNL36826M,
                PSCONF4_VCNL36826M = PSCONF4_VCNL36826M
            });

            // Format "D" prints the count as plain decimal, so 812 gives "PSDATA : 812 Count".
            Set_VCNL36826M_ProximityGraphAdvancedView_0x60_PSDATA = $"PSDATA : {PS_DATA1_VCNL36826M.ToString("D")} Count";

            // GPIOB_State starts at 1 and is overwritten here. Only a read of 0 turns the main
            // indicator red, and any value other than 0 or 1 leaves the color unchanged.
            GPIOB_State = FT260_Lib.ReadGPIOB();

            if (GPIOB_State == 0)
            {
                Set_VCNL36826M_ProximityGraphAdvancedView_0x60_Background = "Red";
            }

            else if (GPIOB_State == 1)
            {
                Set_VCNL36826M_ProximityGraphAdvancedView_0x60_Background = "Transparent";
            }

            // Incremented after storing, so the first sample of a run is number 0.
            MeasurementNumber_VCNL36826M++;

            // Countdown trace for one event. The interrupt read sets the flag with the count at
            // 30, and ticks 1 to 30 lower it to 0. Tick 31 finds the count at 0, turns the
            // indicator transparent, clears the flag and restores 30. A second event during the
            // countdown does not restart it. At a 48 ms interval this is roughly 1.5 s.
            if (IntFlag_Away_0x60_VCNL36826M == true && CountIntFlag_Away_0x60_VCNL36826M > 0)
            {
                CountIntFlag_Away_0x60_VCNL36826M--;
            }
            else if (CountIntFlag_Away_0x60_VCNL36826M == 0)
            {
                Set_VCNL36826M_ProximityGraphAdvancedView_0x60_AwayEvent_Background = "Transparent";
                IntFlag_Away_0x60_VCNL36826M = false;
                CountIntFlag_Away_0x60_VCNL36826M = 30;
            }
            if (IntFlag_Close_0x60_VCNL36826M == true && CountIntFlag_Close_0x60_VCNL36826M > 0)
            {
                CountIntFlag_Close_0x60_VCNL36826M--;
            }
            else if (CountIntFlag_Close_0x60_VCNL36826M == 0)
            {
                Set_VCNL36826M_ProximityGraphAdvancedView_0x60_CloseEvent_Background = "Transparent";
                IntFlag_Close_0x60_VCNL36826M = false;
                CountIntFlag_Close_0x60_VCNL36826M = 30;
            }
            if (IntFlag_AC_0x60_VCNL36826M == true && CountIntFlag_AC_0x60_VCNL36826M > 0)
            {
                CountIntFlag_AC_0x60_VCNL36826M--;
            }
            else if (CountIntFlag_AC_0x60_VCNL36826M == 0)
            {
                Set_VCNL36826M_ProximityGraphAdvancedView_0x60_ACEvent_Background = "Transparent";
                IntFlag_AC_0x60_VCNL36826M = false;
                CountIntFlag_AC_0x60_VCNL36826M = 30;
            }
            if (IntFlag_Sunlight_0x60_VCNL36826M == true && CountIntFlag_Sunlight_0x60_VCNL36826M > 0)
            {
                CountIntFlag_Sunlight_0x60_VCNL36826M--;
            }
            else if (CountIntFlag_Sunlight_0x60_VCNL36826M == 0)
            {
                Set_VCNL36826M_ProximityGraphAdvancedView_0x60_SunlightEvent_Background = "Transparent";
                IntFlag_Sunlight_0x60_VCNL36826M = false;
                CountIntFlag_Sunlight_0x60_VCNL36826M = 30;
            }

            // AF Single ends here after one reading. The button already shows MEASURE, so the next
            // press starts another single shot.
            if (ProximityMode_AFModeSingle_VCNL36826M == "true") MeasurementTimer_VCNL36826M.Stop();

            // A mode chosen during a run stops the run and wipes all series, because the selection
            // refreshed at the top of this tick no longer equals the mode the run started with.
            if(CurrentProximityMode_VCNL36826M != SelectedProximityMode_VCNL36826M) 
            {
                MeasurementTimer_VCNL36826M.Stop();
                MeasureButtonState_VCNL36826M = false;
                Set_VCNL36826M_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL36826M_ProximityGraphAdvancedView_MeasureButton_Background = "Green";
                MeasurementNumber_VCNL36826M = 0;
                ResetMeasurementDatabase_ProximityGraph_VCNL36826M();
                CurrentProximityMode_VCNL36826M = SelectedProximityMode_VCNL36826M;
                CurrentPS_PERIOD_VCNL36826M = SelectedPS_PERIOD_VCNL36826M;
                Set_VCNL36826M_ProximityGraphAdvancedView_0x60_Background = "Transparent";
                Set_VCNL36826M_ProximityGraphAdvancedView_0x60_CloseEvent_Background = "Transparent";
                Set_VCNL36826M_ProximityGraphAdvancedView_0x60_AwayEvent_Background = "Transparent";
                Set_VCNL36826M_ProximityGraphAdvancedView_0x60_SunlightEvent_Background = "Transparent";
                Set_VCNL36826M_ProximityGraphAdvancedView_0x60_ACEvent_Background = "Transparent";
            }

            ResetButtonState_VCNL36826M = VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            ResetToDefault_VCNL36826M = ResetButtonState_VCNL36826M[0].ButtonValue;
            // Handles the reset flag the same consume-once way as the measure command, but here it
            // also stops a running timer.
            if (ResetToDefault_VCNL36826M == "true")
            {
                MeasurementTimer_VCNL36826M.Stop();
                MeasureButtonState_VCNL36826M = false;
                Set_VCNL36826M_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL36826M_ProximityGraphAdvancedView_MeasureButton_Background = "Green";
                MeasurementNumber_VCNL36826M = 0;
                ResetMeasurementDatabase_ProximityGraph_VCNL36826M();

                VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(index: 0);
                VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(0, new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "Reset_ViewModel",
                    ButtonValue = "false"
                });
            }

            ProximityGraphButtonState_VCNL36826M = VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            ProximityGraphButton_VCNL36826M = ProximityGraphButtonState_VCNL36826M[0].ButtonValue;
            // The graph flag is acted on but left "true" here. The next measure press stops and
            // clears once more, then consumes the flag and starts.
            if (ProximityGraphButton_VCNL36826M == "true")
            {
                MeasurementTimer_VCNL36826M.Stop();
                MeasureButtonState_VCNL36826M = false;
                Set_VCNL36826M_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL36826M_ProximityGraphAdvancedView_MeasureButton_Background = "Green";
                MeasurementNumber_VCNL36826M = 0;
                ResetMeasurementDatabase_ProximityGraph_VCNL36826M();
            }
        }
        //Helper Functions
        private void GetCurrentProximityMode_ProximityGraph_VCNL36826M()
        {
            // Maps the six basic-initialization entries (indexes 0 to 5) to the mode strings, then
            // picks SelectedProximityMode_VCNL36826M in priority order: Auto, AF Single, AF
            // Continuous, AC. The collection must hold at least six entries, or the indexing
            // throws.
            ProximityModeButtonState_VCNL36826M = VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetBasicInitializationButtonState();
            ProximityMode_AutoMode_VCNL36826M = ProximityModeButtonState_VCNL36826M[0].ButtonValue;
            ProximityMode_AFModeSingle_VCNL36826M = ProximityModeButtonState_VCNL36826M[1].ButtonValue;
            ProximityMode_AFModeContinuous_VCNL36826M = ProximityModeButtonState_VCNL36826M[2].ButtonValue;
            ProximityMode_AC_VCNL36826M = ProximityModeButtonState_VCNL36826M[3].ButtonValue;
            ProximityMode_LowPowerDisable_VCNL36826M = ProximityModeButtonState_VCNL36826M[4].ButtonValue;
            ProximityMode_LowPowerEnable_VCNL36826M = ProximityModeButtonState_VCNL36826M[5].ButtonValue;

            if (ProximityMode_AutoMode_VCNL36826M == "true") SelectedProximityMode_VCNL36826M = "Auto Mode";
            else if (ProximityMode_AFModeSingle_VCNL36826M == "true") SelectedProximityMode_VCNL36826M = "AF Mode Single";
            else if (ProximityMode_AFModeContinuous_VCNL36826M == "true") SelectedProximityMode_VCNL36826M = "AF Mode Continuous";
            else if (ProximityMode_AC_VCNL36826M == "true")
            {
                // AC runs as AF Continuous. The continuous string is forced to "true", so every
                // later test of it, in the measure command and the tick, takes the continuous
                // path.
                ProximityMode_AFModeContinuous_VCNL36826M = "true";
                SelectedProximityMode_VCNL36826M = "AF Mode Continuous";
            }
        }
        /// <summary>
        /// Maps eight rate entries (indexes 0 to 7) to the rate strings and picks the first one
        /// that is "true" and belongs to the active power setting. PS_PERIOD entries need low power
        /// disabled, and LPPER entries need low power enabled. The choice is multiplied by
        /// TolerancePS_PERIOD_VCNL36826M, so 160 ms with low power enabled gives about 192 ms. With
        /// no match the previous period stays, 50 ms at first. The mode helper must run first,
        /// because it loads the low-power strings.
        /// </summary>
        private void GetCurrentMeasurementPeriod_ProximityGraph_VCNL36826M()
        {
            MeasurementRateButtonState_VCNL36826M = VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetMeasurementRateSettingsButtonState();
            MeasurementRate_PS_PERIOD_10ms_VCNL36826M = MeasurementRateButtonState_VCNL36826M[0].ButtonValue;
            MeasurementRate_PS_PERIOD_20ms_VCNL36826M = MeasurementRateButtonState_VCNL36826M[1].ButtonValue;
            MeasurementRate_PS_PERIOD_40ms_VCNL36826M = MeasurementRateButtonState_VCNL36826M[2].ButtonValue;
            MeasurementRate_PS_PERIOD_80ms_VCNL36826M = MeasurementRateButtonState_VCNL36826M[3].ButtonValue;
            MeasurementRate_PS_LPPER_40ms_VCNL36826M = MeasurementRateButtonState_VCNL36826M[4].ButtonValue;
            MeasurementRate_PS_LPPER_80ms_VCNL36826M = MeasurementRateButtonState_VCNL36826M[5].ButtonValue;
            MeasurementRate_PS_LPPER_160ms_VCNL36826M = MeasurementRateButtonState_VCNL36826M[6].ButtonValue;
            MeasurementRate_PS_LPPER_320ms_VCNL36826M = MeasurementRateButtonState_VCNL36826M[7].ButtonValue;

            if (MeasurementRate_PS_PERIOD_10ms_VCNL36826M == "true" && ProximityMode_LowPowerDisable_VCNL36826M == "true")
                SelectedPS_PERIOD_VCNL36826M = 10f * TolerancePS_PERIOD_VCNL36826M;
            else if (MeasurementRate_PS_PERIOD_20ms_VCNL36826M == "true" && ProximityMode_LowPowerDisable_VCNL36826M == "true")
                SelectedPS_PERIOD_VCNL36826M = 20f * TolerancePS_PERIOD_VCNL36826M;
            else if (MeasurementRate_PS_PERIOD_40ms_VCNL36826M == "true" && ProximityMode_LowPowerDisable_VCNL36826M == "true")
                SelectedPS_PERIOD_VCNL36826M = 40f * TolerancePS_PERIOD_VCNL36826M;
            else if (MeasurementRate_PS_PERIOD_80ms_VCNL36826M == "true" && ProximityMode_LowPowerDisable_VCNL36826M == "true")
                SelectedPS_PERIOD_VCNL36826M = 80f * TolerancePS_PERIOD_VCNL36826M;

            else if (MeasurementRate_PS_LPPER_40ms_VCNL36826M == "true" && ProximityMode_LowPowerEnable_VCNL36826M == "true")
                SelectedPS_PERIOD_VCNL36826M = 40f * TolerancePS_PERIOD_VCNL36826M;
            else if (MeasurementRate_PS_LPPER_80ms_VCNL36826M == "true" && ProximityMode_LowPowerEnable_VCNL36826M == "true")
                SelectedPS_PERIOD_VCNL36826M = 80f * TolerancePS_PERIOD_VCNL36826M;
            else if (MeasurementRate_PS_LPPER_160ms_VCNL36826M == "true" && ProximityMode_LowPowerEnable_VCNL36826M == "true")
                SelectedPS_PERIOD_VCNL36826M = 160f * TolerancePS_PERIOD_VCNL36826M;
            else if (MeasurementRate_PS_LPPER_320ms_VCNL36826M == "true" && ProximityMode_LowPowerEnable_VCNL36826M == "true")
                SelectedPS_PERIOD_VCNL36826M = 320f * TolerancePS_PERIOD_VCNL36826M;

            // The interval is reapplied on every call, including from every tick, so a rate chosen
            // during a run is set by the next tick.
            MeasurementTimer_VCNL36826M.Interval = TimeSpan.FromMilliseconds(SelectedPS_PERIOD_VCNL36826M);
        }
        /// <summary>
        /// Returns every series to its starting state. The current value goes back to a single "Not
        /// Ready" entry at 0, and the full and settings histories are emptied. The low-threshold,
        /// high-threshold and cancellation series each go back to one "Ready" entry at 0. The
        /// reset, graph and mode-change paths use this; the clear command does a narrower version
        /// inline.
        /// </summary>
        private void ResetMeasurementDatabase_ProximityGraph_VCNL36826M()
        {
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36826M_SensorOnly_MeasurementData_0x60_Database()
            {
                ProxDataReady_0x60_VCNL36826M = "Not Ready",
                ProxDataSensor_0x60_VCNL36826M = 0,
                MeasurementNumber_0x60_VCNL36826M = 0
            });
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearFullMeasurementData();
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSSettingsFullMeasurementData();
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSTHDLData();
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSTHDLData(new VCNL36826M_SensorOnly_MeasurementData_0x60_Database()
            {
                ProxDataReady_0x60_VCNL36826M = "Ready",
                ProxDataSensor_0x60_VCNL36826M = 0,
            });
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSTHDHData();
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSTHDHData(new VCNL36826M_SensorOnly_MeasurementData_0x60_Database()
            {
                ProxDataReady_0x60_VCNL36826M = "Ready",
                ProxDataSensor_0x60_VCNL36826M = 0,
            });
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSCANCData();
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSCANCData(new VCNL36826M_SensorOnly_MeasurementData_0x60_Database()
            {
                ProxDataReady_0x60_VCNL36826M = "Ready",
                ProxDataSensor_0x60_VCNL36826M = 0,
            });
        }
        /// <summary>
        /// Turns the emitter and detector button stores into the button names of the chosen
        /// options, one name per field group. The emitter groups are indexes 0–1, 2–5, 6–13 and
        /// 14–17; the detector groups are 0–1 and 2–3. If several entries in a group are "true",
        /// the highest index wins; if none is, the previous name is kept. The stores need at least
        /// 18 and 4 entries.
        /// </summary>
        private void GetRegisterSettings()
        {
            EmitterSettingsButtonState_VCNL36826M = VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetEmitterSettingsButtonState();
            for (int i = 0; i <= 1; i++)
            {
                if (EmitterSettingsButtonState_VCNL36826M[i].ButtonValue == "true")
                {
                    EmitterSetting_PSITB_VCNL36826M = EmitterSettingsButtonState_VCNL36826M[i].ButtonName;
                }
            }
            for (int i = 2; i <= 5; i++)
            {
                if (EmitterSettingsButtonState_VCNL36826M[i].ButtonValue == "true")
                {
                    EmitterSetting_PSIT_VCNL36826M = EmitterSettingsButtonState_VCNL36826M[i].ButtonName;
                }
            }
            for (int i = 6; i <= 13; i++)
            {
                if (EmitterSettingsButtonState_VCNL36826M[i].ButtonValue == "true")
                {
                    EmitterSetting_PSCURRENT_VCNL36826M = EmitterSettingsButtonState_VCNL36826M[i].ButtonName;
                }
            }
            for (int i = 14; i <= 17; i++)
            {
                if (EmitterSettingsButtonState_VCNL36826M[i].ButtonValue == "true")
                {
                    EmitterSetting_PSMPS_VCNL36826M = EmitterSettingsButtonState_VCNL36826M[i].ButtonName;
                }
            }

            DetectorSettingsButtonState_VCNL36826M = VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetDetectorSettingsButtonState();
            for (int i = 0; i <= 1; i++)
            {
                if (DetectorSettingsButtonState_VCNL36826M[i].ButtonValue == "true")
                {
                    DetectorSetting_PSHD_VCNL36826M = DetectorSettingsButtonState_VCNL36826M[i].ButtonName;
                }
            }
            for (int i = 2; i <= 3; i++)
            {
                if (DetectorSettingsButtonState_VCNL36826M[i].ButtonValue == "true")
                {
                    DetectorSetting_PSHG_VCNL36826M = DetectorSettingsButtonState_VCNL36826M[i].ButtonName;
                }
            }
        }
        /// <summary>
        /// Reads the four configuration registers and keeps them as uppercase hex without padding,
        /// so 0x0021 becomes "21". The tick copies these strings into each settings record.
        /// </summary>
        public void GetRegisterValueFromSensor_VCNL36826M()
        {
            VCNL36826M_PS VCNL36826M_Lib = new VCNL36826M_PS();

            PSCONF1_VCNL36826M = VCNL36826M_Lib.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF1).ToString("X"); //Read PSCONF1
            PSCONF2_VCNL36826M = VCNL36826M_Lib.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF2).ToString("X"); //Read PSCONF2
            PSCONF3_VCNL36826M = VCNL36826M_Lib.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF3).ToString("X"); //Read PSCONF3
            PSCONF4_VCNL36826M = VCNL36826M_Lib.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF4).ToString("X"); //Read PSCONF4
        }
        /// <summary>
        /// Writes seven stored register values back to the sensor at the first slave address.
        /// Entries 0 to 6 of the register view store go to CONF1, CONF2, CONF3, THDL, THDH, CANC
        /// and CONF4 in that order, so the store's order must match. Each 16-bit value is split low
        /// byte first: 0x1234 is sent as {0x34, 0x12}. The same two-byte array is refilled before
        /// each write.
        /// </summary>
        public void ResetSensor()
        {
            byte[] cmdID = new byte[2];
            ushort registerValue;
            FT260_Library FT260_Library = new FT260_Library();

            RegisterValue_0x60_VCNL36826M = VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.GetRegister();

            registerValue = RegisterValue_0x60_VCNL36826M[0].RegisterValue;
            cmdID[0] = (byte)(registerValue & 0xFF);
            cmdID[1] = (byte)((registerValue >> 8));
            FT260_Library.WriteI2C_Bus((byte)VCNL36826M_PS.VCNL36826M_Slave_Address.VCNL36826M_Slave_Address_1, (byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF1, cmdID);

            registerValue = RegisterValue_0x60_VCNL36826M[1].RegisterValue;
            cmdID[0] = (byte)(registerValue & 0xFF);
            cmdID[1] = (byte)((registerValue >> 8));
            FT260_Library.WriteI2C_Bus((byte)VCNL36826M_PS.VCNL36826M_Slave_Address.VCNL36826M_Slave_Address_1, (byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF2, cmdID);

            registerValue = RegisterValue_0x60_VCNL36826M[2].RegisterValue;
            cmdID[0] = (byte)(registerValue & 0xFF);
            cmdID[1] = (byte)((registerValue >> 8));
            FT260_Library.WriteI2C_Bus((byte)VCNL36826M_PS.VCNL36826M_Slave_Address.VCNL36826M_Slave_Address_1, (byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF3, cmdID);

            registerValue = RegisterValue_0x60_VCNL36826M[3].RegisterValue;
            cmdID[0] = (byte)(registerValue & 0xFF);
            cmdID[1] = (byte)((registerValue >> 8));
            FT260_Library.WriteI2C_Bus((byte)VCNL36826M_PS.VCNL36826M_Slave_Address.VCNL36826M_Slave_Address_1, (byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_THDL, cmdID);

            registerValue = RegisterValue_0x60_VCNL36826M[4].RegisterValue;
            cmdID[0] = (byte)(registerValue & 0xFF);
            cmdID[1] = (byte)((registerValue >> 8));
            FT260_Library.WriteI2C_Bus((byte)VCNL36826M_PS.VCNL36826M_Slave_Address.VCNL36826M_Slave_Address_1, (byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_THDH, cmdID);

            registerValue = RegisterValue_0x60_VCNL36826M[5].RegisterValue;
            cmdID[0] = (byte)(registerValue & 0xFF);
            cmdID[1] = (byte)((registerValue >> 8));
            FT260_Library.WriteI2C_Bus((byte)VCNL36826M_PS.VCNL36826M_Slave_Address.VCNL36826M_Slave_Address_1, (byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CANC, cmdID);

            registerValue = RegisterValue_0x60_VCNL36826M[6].RegisterValue;
            cmdID[0] = (byte)(registerValue & 0xFF);
            cmdID[1] = (byte)((registerValue >> 8));
            FT260_Library.WriteI2C_Bus((byte)VCNL36826M_PS.VCNL36826M_Slave_Address.VCNL36826M_Slave_Address_1, (byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF4, cmdID);
        }
        /// <summary>
        /// Converts an even-length hex string to bytes, two characters per byte. Bad input is
        /// reported through ErrorMessageWriteI2C and ErrorMessageReadI2C instead of throwing. Only
        /// the length's parity and the first two characters are checked, which matches the callers'
        /// two-character input. The conversion runs even after an error, so callers test the error
        /// field before using the bytes.
        /// </summary>
        public byte[] StringToByteArrayFastest(string hex)
        {
            char[] chars = hex.ToCharArray();

            if (hex.Length % 2 == 1)
            {
                ErrorMessageWriteI2C = "Invalid characters";
                ErrorMessageReadI2C = "Invalid characters";
            }
            else if (chars[0] != '0' & chars[0] != '1' & chars[0] != '2' & chars[0] != '3' & chars[0] != '4' & chars[0] != '5' & chars[0] != '6' & chars[0] != '7' & chars[0] != '8' & chars[0] != '9' & chars[0] != 'a' & chars[0] != 'b' & chars[0] != 'c' & chars[0] != 'd' & chars[0] != 'e' & chars[0] != 'f' & chars[0] != 'A' & chars[0] != 'B' & chars[0] != 'C' & chars[0] != 'D' & chars[0] != 'E' & chars[0] != 'F')
            {
                ErrorMessageWriteI2C = "Invalid characters";
                ErrorMessageReadI2C = "Invalid characters";
            }
            else if (chars[1] != '0' & chars[1] != '1' & chars[1] != '2' & chars[1] != '3' & chars[1] != '4' & chars[1] != '5' & chars[1] != '6' & chars[1] != '7' & chars[1] != '8' & chars[1] != '9' & chars[1] != 'a' & chars[1] != 'b' & chars[1] != 'c' & chars[1] != 'd' & chars[1] != 'e' & chars[1] != 'f' & chars[1] != 'A' & chars[1] != 'B' & chars[1] != 'C' & chars[1] != 'D' & chars[1] != 'E' & chars[1] != 'F')
            {
                ErrorMessageWriteI2C = "Invalid characters";
                ErrorMessageReadI2C = "Invalid characters";
            }

            byte[] bytes = new byte[hex.Length >> 1];
            for (int i = 0; i < hex.Length >> 1; ++i)
            {
                // i << 1 is the index of the high digit of byte i. That digit is shifted up four
                // bits and the low digit is added, so "60" gives (6 << 4) + 0 = 0x60 and "3C"
                // gives (3 << 4) + 12 = 0x3C.
                bytes[i] = (byte)((GetHexVal(hex[i << 1]) << 4) + GetHexVal(hex[(i << 1) + 1]));
            }
            return bytes;
        }
        /// <summary>
        /// Converts one hex digit by its character code: '0'–'9' (48–57) minus 48, 'A'–'F' (65–70)
        /// minus 55, and 'a'–'f' (97–102) minus 87, each giving 0–15. Other characters return some
        /// other number without an error, so validation has to happen first.
        /// </summary>
        public static int GetHexVal(char hex)
        {
            int val = hex;
            return val - (val < 58 ? 48 : (val < 97 ? 55 : 87));
        }
        /// <summary>
        /// Appends one "number; count; " line per call. File.AppendAllText creates the file when it
        /// is missing. The path was fixed when the view model was built, so every call on one
        /// instance writes to the same file.
        /// </summary>
        private void Log(int measurementNum, ushort PS_Data_Sensor1)
        {
            var line = measurementNum.ToString() + DataLogDelimiter + PS_Data_Sensor1.ToString() + DataLogDelimiter + Environment.NewLine;
            File.AppendAllText(FixedDataLogPath, line);
        }
    }
}
