// VCNL36826M_SensorOnly_ProximityGraph_ViewModel.cs

using System;
using System.Linq;
using System.Windows.Threading;
using System.Collections.ObjectModel;
using System.Windows.Input;
using VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Models;
using VCNL36826M.VCNL36826M_SoftwareLibrary;
using System.Windows.Media;
using System.Threading;
using FT260;
using VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Views;
using System.IO;
using System.Reflection;

namespace VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_ViewModels
{
    /// <summary>
    /// Runs a proximity measurement screen for one VCNL36826M sensor at I2C address 0x60, polling
    /// it on a DispatcherTimer and publishing each reading through bound string properties and the
    /// shared measurement-data managers. The four commands start or stop a run, clear stored data,
    /// read the interrupt flag register and open an export window, while every tick rereads the
    /// mode, rate and register settings that other screens store in the static button-state
    /// database. State shared with those screens passes as "true"/"false" strings, and the reset
    /// and proximity-graph flags are consumed here by writing "false" back at index 0. Each tick
    /// stores the latest sample, appends it to a full history together with a settings snapshot,
    /// and counts down how long each interrupt indicator stays red. The constructor must create the
    /// timer before any command runs, because the period helper writes the timer's Interval.
    /// </summary>
    public class VCNL36826M_SensorOnly_ProximityGraph_ViewModel : VCNL36826M_SensorOnly_ViewModelBase
    {
        //=============== 36826 ==================
        /* TIMER */
        private DispatcherTimer MeasurementTimer_VCNL36826M;

        /* Button state collections */
        private ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> ProximityModeButtonState_VCNL36826M { set; get; }
        /// <summary>
        /// These lists are fetched again from the button-state database manager right before each
        /// use, so they only hold the latest snapshot; the position of an entry, not its name,
        /// decides which setting it stands for.
        /// </summary>
        private ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> MeasurementRateButtonState_VCNL36826M { set; get; }
        private ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> EmitterSettingsButtonState_VCNL36826M { set; get; }
        private ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> DetectorSettingsButtonState_VCNL36826M { set; get; }
        private ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> ResetButtonState_VCNL36826M { set; get; }
        private ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> ProximityGraphButtonState_VCNL36826M { set; get; }

        /* REGISTER VALUE collection */
        private ObservableCollection<VCNL36826M_SensorOnly_RegisterView_0x60_Database> RegisterValue_0x60_VCNL36826M { set; get; }

        /* BUTTON VARIABLES */
        private string ProximityMode_AutoMode_VCNL36826M;
        /// <summary>
        /// Mode and rate flags hold the ButtonValue text copied from the database, and every test
        /// in this class compares them against the exact lowercase string "true", so any other
        /// spelling counts as off.
        /// </summary>
        private string ProximityMode_AFModeSingle_VCNL36826M;
        private string ProximityMode_AFModeContinuous_VCNL36826M;
        private string ProximityMode_AC_VCNL36826M;
        private string ProximityMode_LowPowerDisable_VCNL36826M;
        private string ProximityMode_LowPowerEnable_VCNL36826M;
        /// <summary>
        /// Filled by GetCurrentMeasurementPeriod from entries 4 to 7 (LPPER) and 0 to 3 (PERIOD) of
        /// the measurement-rate list; the LPPER choices only apply when the low-power-enable flag
        /// is "true".
        /// </summary>
        private string MeasurementRate_PS_LPPER_40ms_VCNL36826M;
        private string MeasurementRate_PS_LPPER_80ms_VCNL36826M;
        private string MeasurementRate_PS_LPPER_160ms_VCNL36826M;
        private string MeasurementRate_PS_LPPER_320ms_VCNL36826M;
        private string MeasurementRate_PS_PERIOD_10ms_VCNL36826M;
        private string MeasurementRate_PS_PERIOD_20ms_VCNL36826M;
        private string MeasurementRate_PS_PERIOD_40ms_VCNL36826M;
        private string MeasurementRate_PS_PERIOD_80ms_VCNL36826M;
        /// <summary>
        /// Hold the ButtonName, not the value, of the selected entry in each emitter or detector
        /// group; they stay null until GetRegisterSettings finds a "true" entry, and each tick
        /// copies them into the settings history record.
        /// </summary>
        private string EmitterSetting_PSITB_VCNL36826M;
        private string EmitterSetting_PSIT_VCNL36826M;
        private string EmitterSetting_PSCURRENT_VCNL36826M;
        private string EmitterSetting_PSMPS_VCNL36826M;
        private string DetectorSetting_PSHD_VCNL36826M;
        private string DetectorSetting_PSHG_VCNL36826M;
        /// <summary>
        /// Hex text of the four configuration registers as read on each tick, formatted without
        /// zero padding, so a register value of 0x000A is stored as "A".
        /// </summary>
        private string PSCONF1_VCNL36826M;
        private string PSCONF2_VCNL36826M;
        private string PSCONF3_VCNL36826M;
        private string PSCONF4_VCNL36826M;
        /// <summary>
        /// Local copies of the shared reset and proximity-graph flags; when either reads "true",
        /// the run is stopped or the stored measurement data is wiped.
        /// </summary>
        private string ResetToDefault_VCNL36826M;
        private string ProximityGraphButton_VCNL36826M;

        /// <summary>
        /// Backing fields for the bound measure button: the content is "MEASURE" or "STOP" and the
        /// background is the colour name "Green" or "Red", set together wherever the run state
        /// changes.
        /// </summary>
        private string _set_VCNL36826M_ProximityGraphView_MeasureButton_Content;
        private string _set_VCNL36826M_ProximityGraphView_MeasureButton_Background;  //CHECK BUTTON CONDITION COLOR

        /// <summary>
        /// The four indicator backgrounds go "Red" when the interrupt command sees their bit and
        /// are set back to "Transparent" by the countdown in the tick handler or when a mode change
        /// is accepted.
        /// </summary>
        private string _set_VCNL36826M_ProximityGraphView_0x60_CloseEvent_Background;    //CHECK INTERRUPT COLOR
        private string _set_VCNL36826M_ProximityGraphView_0x60_AwayEvent_Background;    //CHECK INTERRUPT COLOR
        /// <summary>
        /// Display text in the form "PSDATA : &lt;count&gt; Count", rewritten on every tick with
        /// the latest sample.
        /// </summary>
        private string _set_VCNL36826M_ProximityGraphView_0x60_PSDATA;
        /// <summary>
        /// Graph background follows GPIO B on each tick: "Red" when it reads 0, "Transparent" when
        /// it reads 1.
        /// </summary>
        private string _set_VCNL36826M_ProximityGraphView_0x60_Background;
        private string _set_VCNL36826M_ProximityGraphView_0x60_SunlightEvent_Background;
        private string _set_VCNL36826M_ProximityGraphView_0x60_ACEvent_Background;

        /* VIEW VARIABLES */
        private string CurrentProximityMode_VCNL36826M = "Auto Mode";
        /// <summary>
        /// Mode last chosen in the settings database, as worked out by GetCurrentProximityMode;
        /// whenever it differs from CurrentProximityMode, the start command and the tick handler
        /// discard collected data and adopt it.
        /// </summary>
        private string SelectedProximityMode_VCNL36826M = "Auto Mode";
        /// <summary>
        /// Tracks the ID check; a change from false to true inside the tick handler is what makes
        /// the stored register values get written back to the sensor through ResetSensor.
        /// </summary>
        private bool BoardConnected_VCNL36826M = false;
        /// <summary>
        /// True only while an auto or AF continuous run is active and the button shows STOP; AF
        /// single never sets it, so each press in that mode takes exactly one sample.
        /// </summary>
        private bool MeasureButtonState_VCNL36826M = false;
        /// <summary>
        /// Index stamped on each stored sample; it starts at 0 and is incremented only after the
        /// sample is stored, so the first record of a run is number 0.
        /// </summary>
        private int MeasurementNumber_VCNL36826M = 0;
        /// <summary>
        /// Milliseconds passed to Thread.Sleep between triggering an AF measurement and reading its
        /// data; DispatcherTimer ticks run on the dispatcher thread, so the view is blocked for
        /// this long on every AF tick.
        /// </summary>
        private int Delay_AFMeasurement = 15;
        /// <summary>
        /// Last value read from the ID register; only 0x26 is treated as a connected sensor.
        /// </summary>
        private UInt16 IDRegister_VCNL36826M = 0;
        /// <summary>
        /// Address used for the direct FT260 register writes in ResetSensor.
        /// </summary>
        private byte SelectedSlaveAddress_VCNL36826M = 0x60;

        private bool IntFlag_Away_0x60_VCNL36826M = false;              // Away Interrupt Check
        /// <summary>
        /// Once the matching flag is set, each tick lowers this from 30 to 0 and the tick after
        /// that clears the indicator and restores 30, so the indicator stays red for 31 ticks,
        /// about 744 ms at a 24 ms interval.
        /// </summary>
        private int CountIntFlag_Away_0x60_VCNL36826M = 30;             // Away Interrupt Counter
        private bool IntFlag_Close_0x60_VCNL36826M = false;              // Close Interrupt Check
        private int CountIntFlag_Close_0x60_VCNL36826M = 30;             // Close Interrupt Counter
        private bool IntFlag_Sunlight_0x60_VCNL36826M = false;              // Sunlight Interrupt Check
        private int CountIntFlag_Sunlight_0x60_VCNL36826M = 30;             // Sunlight Interrupt Counter
        private bool IntFlag_AC_0x60_VCNL36826M = false;              // AC Interrupt Check
        private int CountIntFlag_AC_0x60_VCNL36826M = 30;             // AC Interrupt Counter

        /// <summary>
        /// Timer interval in milliseconds, already multiplied by the tolerance; the timer built in
        /// the constructor uses the unscaled starting value of 10 until a command or tick reads the
        /// rate settings.
        /// </summary>
        private double SelectedPS_PERIOD_VCNL36826M = 10;
        /// <summary>
        /// Set from SelectedPS_PERIOD each time a mode change is accepted, alongside
        /// CurrentProximityMode.
        /// </summary>
        private double CurrentPS_PERIOD_VCNL36826M = 10;
        /// <summary>
        /// Multiplier that lengthens each nominal period by 20 percent, so a 40 ms setting gives a
        /// 48 ms timer interval.
        /// </summary>
        private float TolerancePS_PERIOD_VCNL36826M = 1.2f;

        /// <summary>
        /// Built once when the view model is created: the executable's folder, then Datalog, then
        /// the current time with '/' replaced by '-' and ':' by '.', ending in " - Test
        /// Result.csv"; only Log writes to it.
        /// </summary>
        readonly string FixedDataLogPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Datalog\\" + DateTime.Now.ToString().Replace('/', '-').Replace(':', '.') + " - Test Result.csv";
        /// <summary>
        /// Separator placed after each field of a log line, so every line ends with a trailing ";
        /// ".
        /// </summary>
        private string DataLogDelimiter = "; ";

        /* EXPORT VIEW */
        private VCNL36826M_SensorOnly_ViewModelBase _currentExportView_VCNL36826M;

        #region > Property

        /* VCNL36826M_SensorOnly_ProximityGraphView Variable Property*/
        public string Set_VCNL36826M_ProximityGraphView_MeasureButton_Content
        {
            get { return _set_VCNL36826M_ProximityGraphView_MeasureButton_Content; }
            // Every assignment raises PropertyChanged, even when the value is unchanged, so each
            // of these setters refreshes its binding whenever it is written.
            set
            {
                _set_VCNL36826M_ProximityGraphView_MeasureButton_Content = value;
                OnPropertyChanged(nameof(Set_VCNL36826M_ProximityGraphView_MeasureButton_Content));
            }
        }

        public string Set_VCNL36826M_ProximityGraphView_MeasureButton_Background
        {
            get { return _set_VCNL36826M_ProximityGraphView_MeasureButton_Background; }
            set
            {
                _set_VCNL36826M_ProximityGraphView_MeasureButton_Background = value;
                OnPropertyChanged(nameof(Set_VCNL36826M_ProximityGraphView_MeasureButton_Background));
            }
        }

        public string Set_VCNL36826M_ProximityGraphView_0x60_CloseEvent_Background
        {
            get { return _set_VCNL36826M_ProximityGraphView_0x60_CloseEvent_Background; }
            set
            {
                _set_VCNL36826M_ProximityGraphView_0x60_CloseEvent_Background = value;
                OnPropertyChanged(nameof(Set_VCNL36826M_ProximityGraphView_0x60_CloseEvent_Background));
            }
        }

        public string Set_VCNL36826M_ProximityGraphView_0x60_AwayEvent_Background
        {
            get { return _set_VCNL36826M_ProximityGraphView_0x60_AwayEvent_Background; }
            set
            {
                _set_VCNL36826M_ProximityGraphView_0x60_AwayEvent_Background = value;
                OnPropertyChanged(nameof(Set_VCNL36826M_ProximityGraphView_0x60_AwayEvent_Background));
            }
        }

        public string Set_VCNL36826M_ProximityGraphView_0x60_PSDATA
        {
            get { return _set_VCNL36826M_ProximityGraphView_0x60_PSDATA; }
            set
            {
                _set_VCNL36826M_ProximityGraphView_0x60_PSDATA = value;
                OnPropertyChanged(nameof(Set_VCNL36826M_ProximityGraphView_0x60_PSDATA));
            }
        }

        public string Set_VCNL36826M_ProximityGraphView_0x60_Background
        {
            get { return _set_VCNL36826M_ProximityGraphView_0x60_Background; }
            set
            {
                _set_VCNL36826M_ProximityGraphView_0x60_Background = value;
                OnPropertyChanged(nameof(Set_VCNL36826M_ProximityGraphView_0x60_Background));
            }
        }

        public string Set_VCNL36826M_ProximityGraphView_0x60_SunlightEvent_Background
        {
            get { return _set_VCNL36826M_ProximityGraphView_0x60_SunlightEvent_Background; }
            set
            {
                _set_VCNL36826M_ProximityGraphView_0x60_SunlightEvent_Background = value;
                OnPropertyChanged(nameof(Set_VCNL36826M_ProximityGraphView_0x60_SunlightEvent_Background));
            }
        }

        public string Set_VCNL36826M_ProximityGraphView_0x60_ACEvent_Background
        {
            get { return _set_VCNL36826M_ProximityGraphView_0x60_ACEvent_Background; }
            set
            {
                _set_VCNL36826M_ProximityGraphView_0x60_ACEvent_Background = value;
                OnPropertyChanged(nameof(Set_VCNL36826M_ProximityGraphView_0x60_ACEvent_Background));
            }
        }

        /// <summary>
        /// Each command wraps one Execute_ method below, and none of them reads the command
        /// parameter.
        /// </summary>
        public ICommand Set_VCNL36826M_StartProximityMeasurement { get; }
        public ICommand Set_VCNL36826M_ClearProximityMeasurement { get; }
        public ICommand Set_VCNL36826M_ReadInterruptButton_0x60 { get; }
        public ICommand Set_VCNL36826M_ExportProximityMeasurement { get; }
        /// <summary>
        /// Replaced with a new export view model every time the export command runs.
        /// </summary>
        public VCNL36826M_SensorOnly_ViewModelBase CurrentExportView_VCNL36826M
        {
            get { return _currentExportView_VCNL36826M; }
            set
            {
                _currentExportView_VCNL36826M = value;
                OnPropertyChanged(nameof(CurrentExportView_VCNL36826M));
            }
        }

        #endregion

        #region > Constructor

        public VCNL36826M_SensorOnly_ProximityGraph_ViewModel()
        {
            // Commands are wired before any hardware access, so they exist even if the sensor
            // reads below return unexpected values.
            Set_VCNL36826M_StartProximityMeasurement = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_StartProximityMeasurement);
            Set_VCNL36826M_ReadInterruptButton_0x60 = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_ReadInterruptButton_0x60);
            Set_VCNL36826M_ClearProximityMeasurement = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_ClearProximityMeasurement);
            Set_VCNL36826M_ExportProximityMeasurement = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_ExportProximityMeasurement);

            VCNL36826M_Application_Library VCNL36826M_Library = new VCNL36826M_Application_Library();
            VCNL36826M_PS VCNL36826M = new VCNL36826M_PS();

            // The first ID read decides the starting connection state; with a disconnected board
            // the first tick that sees 0x26 goes through the reconnect path.
            IDRegister_VCNL36826M = VCNL36826M.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_ID);

            // Only an exact match with 0x26 counts as connected; any other value leaves the flag
            // false.
            if (IDRegister_VCNL36826M == 0x26) BoardConnected_VCNL36826M = true;
            else BoardConnected_VCNL36826M = false;

            // The library reset is applied at construction, before any command can start a run.
            VCNL36826M_Library.Reset_VCNL36826M();

            // Initial display: the idle button state and a zero count, matching what the stop path
            // restores.
            Set_VCNL36826M_ProximityGraphView_MeasureButton_Content = "MEASURE";
            Set_VCNL36826M_ProximityGraphView_MeasureButton_Background = "Green";
            Set_VCNL36826M_ProximityGraphView_0x60_PSDATA = "PSDATA : 0 Count";

            // Must come before any command runs, because the period helper assigns
            // MeasurementTimer.Interval and would throw NullReferenceException on a null timer.
            InitializeMeasurementTimer_VCNL36826M();
        }



        #endregion

        #region > Execution

        /// <summary>
        /// Toggles a run: when idle it applies the current mode's start sequence and starts the
        /// timer; when a run is active it stops the sensor and the timer and resets the latest
        /// sample entry.
        /// </summary>
        private void Execute_Set_VCNL36826M_StartProximityMeasurement(object parameter)
        {
            // Refreshing mode and period first means the timer is started with the interval
            // matching the current rate settings.
            GetCurrentProximityMode_ProximityGraph_VCNL36826M();
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL36826M();

            /* RESET Data Database & Timer if Something changed */
            ResetButtonState_VCNL36826M = VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            // Index 0 of the reset list is read without a count check, so the shared list must
            // already hold at least one entry.
            ResetToDefault_VCNL36826M = ResetButtonState_VCNL36826M[0].ButtonValue;

            // The reset flag is consumed here: data is cleared, then the entry at index 0 is
            // removed and re-inserted with "false" so another screen can raise it again.
            if (ResetToDefault_VCNL36826M == "true")
            {
                MeasurementNumber_VCNL36826M = 0;

                ResetMeasurementDatabase_ProximityGraph_VCNL36826M();

                /* after Reset_VCNL36826M_AllModule(PS) was chosen */
                VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(0);
                VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(0, new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "Reset_ViewModel",
                    ButtonValue = "false"
                });
            }

            /* RESET ProximityGraph component if Something Changed */
            ProximityGraphButtonState_VCNL36826M = VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            // Read the same way as the reset flag; entry 0 of the proximity-graph list must exist.
            ProximityGraphButton_VCNL36826M = ProximityGraphButtonState_VCNL36826M[0].ButtonValue;

            // Forces the idle state before the toggle below, so a pending proximity-graph flag
            // always turns this press into a fresh start rather than a stop.
            if (ProximityGraphButton_VCNL36826M == "true")
            {
                MeasurementTimer_VCNL36826M.Stop();

                MeasureButtonState_VCNL36826M = false;
                Set_VCNL36826M_ProximityGraphView_MeasureButton_Content = "MEASURE";
                Set_VCNL36826M_ProximityGraphView_MeasureButton_Background = "Green";

                MeasurementNumber_VCNL36826M = 0;

                ResetMeasurementDatabase_ProximityGraph_VCNL36826M();

                /* after ProximityGraph component was chosen */
                VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveProximityGraphButtonState(0);
                VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertProximityGraphButtonState(0, new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "ProximityGraph",
                    ButtonValue = "false"
                });
            }

            // Idle path: a press starts a run in whichever mode flag reads "true"; if no mode flag
            // is "true", nothing is started.
            if (MeasureButtonState_VCNL36826M == false)
            {
                // A changed mode discards the latest entry, the full history and the settings
                // history before the new mode begins.
                if (CurrentProximityMode_VCNL36826M != SelectedProximityMode_VCNL36826M)
                {
                    MeasurementNumber_VCNL36826M = 0;

                    VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                    VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36826M_SensorOnly_MeasurementData_0x60_Database
                    {
                        ProxDataReady_0x60_VCNL36826M = "Not Ready",
                        ProxDataSensor_0x60_VCNL36826M = 0x000,
                        MeasurementNumber_0x60_VCNL36826M = 0x00
                    });

                    VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearFullMeasurementData();
                    VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSSettingsFullMeasurementData();

                    // Adopting the selection here prevents the tick handler from seeing a mismatch
                    // and stopping the run it just started.
                    CurrentProximityMode_VCNL36826M = SelectedProximityMode_VCNL36826M;
                    CurrentPS_PERIOD_VCNL36826M = SelectedPS_PERIOD_VCNL36826M;

                    // All indicators are cleared so colours from the previous mode do not carry
                    // over.
                    Set_VCNL36826M_ProximityGraphView_0x60_Background = "Transparent";               // Proximity Graph
                    Set_VCNL36826M_ProximityGraphView_0x60_CloseEvent_Background = "Transparent";    // Interrupt_Status(H) Part
                    Set_VCNL36826M_ProximityGraphView_0x60_AwayEvent_Background = "Transparent";    // Interrupt_Status(H) Part
                    Set_VCNL36826M_ProximityGraphView_0x60_SunlightEvent_Background = "Transparent"; // Interrupt_Status(H) Part
                    Set_VCNL36826M_ProximityGraphView_0x60_ACEvent_Background = "Transparent";       // Interrupt_Status(H) Part
                }

                // A new PS helper object is created for each command and tick rather than kept in
                // a field.
                VCNL36826M_PS VCNL36826M = new VCNL36826M_PS();

                // Auto mode sets AF to auto, then turns the sensor on, enables calibration and
                // starts, in that order; the interrupt flag is read once before the timer starts
                // and its value is discarded.
                if (ProximityMode_AutoMode_VCNL36826M == "true")
                {
                    MeasureButtonState_VCNL36826M = true; // for STOP
                    Set_VCNL36826M_ProximityGraphView_MeasureButton_Content = "STOP";
                    Set_VCNL36826M_ProximityGraphView_MeasureButton_Background = "Red";

                    VCNL36826M.VCNL36826M_SET_PS_AF((byte)VCNL36826M_PS.VCNL36826M_PS_AF.VCNL36826M_PS_AUTO);
                    VCNL36826M.VCNL36826M_SET_PS_ON((byte)VCNL36826M_PS.VCNL36826M_PS_ON.VCNL36826M_PS_ON_EN);
                    VCNL36826M.VCNL36826M_SET_PS_CAL((byte)VCNL36826M_PS.VCNL36826M_PS_CAL.VCNL36826M_PS_CAL_EN);
                    VCNL36826M.VCNL36826M_SET_PS_ST((byte)VCNL36826M_PS.VCNL36826M_PS_ST.VCNL36826M_PS_ST_START);

                    //(First) INT High 
                    VCNL36826M.VCNL36826M_GET_INT_FLAG();

                    MeasurementTimer_VCNL36826M.Start();
                }
                else if (ProximityMode_AFModeSingle_VCNL36826M == "true")
                {
                    // AF single leaves the button on MEASURE and the state false; the timer fires
                    // once and the tick handler stops it after taking the single sample.
                    MeasureButtonState_VCNL36826M = false;
                    Set_VCNL36826M_ProximityGraphView_MeasureButton_Content = "MEASURE";
                    Set_VCNL36826M_ProximityGraphView_MeasureButton_Background = "Green";

                    VCNL36826M.VCNL36826M_SET_PS_AF((byte)VCNL36826M_PS.VCNL36826M_PS_AF.VCNL36826M_PS_AF_EN);
                    VCNL36826M.VCNL36826M_SET_PS_ON((byte)VCNL36826M_PS.VCNL36826M_PS_ON.VCNL36826M_PS_ON_EN);
                    VCNL36826M.VCNL36826M_SET_PS_CAL((byte)VCNL36826M_PS.VCNL36826M_PS_CAL.VCNL36826M_PS_CAL_EN);
                    VCNL36826M.VCNL36826M_SET_PS_ST((byte)VCNL36826M_PS.VCNL36826M_PS_ST.VCNL36826M_PS_ST_START);

                    //(First) INT High 
                    VCNL36826M.VCNL36826M_GET_INT_FLAG();

                    MeasurementTimer_VCNL36826M.Start();
                }
                else if (ProximityMode_AFModeContinuous_VCNL36826M == "true")
                {
                    // AF continuous uses the same enable sequence as AF single but keeps the
                    // button on STOP, so each tick triggers and reads a new sample until stopped.
                    MeasureButtonState_VCNL36826M = true;   // for STOP
                    Set_VCNL36826M_ProximityGraphView_MeasureButton_Content = "STOP";
                    Set_VCNL36826M_ProximityGraphView_MeasureButton_Background = "Red";

                    VCNL36826M.VCNL36826M_SET_PS_AF((byte)VCNL36826M_PS.VCNL36826M_PS_AF.VCNL36826M_PS_AF_EN);
                    VCNL36826M.VCNL36826M_SET_PS_ON((byte)VCNL36826M_PS.VCNL36826M_PS_ON.VCNL36826M_PS_ON_EN);
                    VCNL36826M.VCNL36826M_SET_PS_CAL((byte)VCNL36826M_PS.VCNL36826M_PS_CAL.VCNL36826M_PS_CAL_EN);
                    VCNL36826M.VCNL36826M_SET_PS_ST((byte)VCNL36826M_PS.VCNL36826M_PS_ST.VCNL36826M_PS_ST_START);

                    //(First) INT High 
                    VCNL36826M.VCNL36826M_GET_INT_FLAG();

                    MeasurementTimer_VCNL36826M.Start();
                }
            }
            else if (MeasureButtonState_VCNL36826M == true)
            {
                // Stop path reverses the start sequence: stop, then calibration off, then power
                // off, before the timer is halted.
                MeasureButtonState_VCNL36826M = false;
                Set_VCNL36826M_ProximityGraphView_MeasureButton_Content = "MEASURE";
                Set_VCNL36826M_ProximityGraphView_MeasureButton_Background = "Green";

                VCNL36826M_PS VCNL36826M = new VCNL36826M_PS();

                VCNL36826M.VCNL36826M_SET_PS_ST((byte)VCNL36826M_PS.VCNL36826M_PS_ST.VCNL36826M_PS_ST_STOP);
                VCNL36826M.VCNL36826M_SET_PS_CAL((byte)VCNL36826M_PS.VCNL36826M_PS_CAL.VCNL36826M_PS_CAL_DIS);
                VCNL36826M.VCNL36826M_SET_PS_ON((byte)VCNL36826M_PS.VCNL36826M_PS_ON.VCNL36826M_PS_ON_DIS);

                MeasurementTimer_VCNL36826M.Stop();

                /* Initialize VCNL36826M_SensorOnly_MeasurementData_0x60 Database */
                VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                // Only the latest entry is reset to "Not Ready"; the full history and settings
                // history are kept so they can still be exported.
                VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36826M_SensorOnly_MeasurementData_0x60_Database
                {
                    ProxDataReady_0x60_VCNL36826M = "Not Ready",
                    ProxDataSensor_0x60_VCNL36826M = 0x000,
                    MeasurementNumber_0x60_VCNL36826M = 0x00
                });
            }
        }

        /// <summary>
        /// Empties the latest entry and both histories and restarts numbering at 0, with a running
        /// continuous measurement kept alive around the clear.
        /// </summary>
        private void Execute_Set_VCNL36826M_ClearProximityMeasurement(object parameter)
        {
            GetCurrentProximityMode_ProximityGraph_VCNL36826M();
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL36826M();

            // If a run is active but the stored mode is now AF single, neither branch matches and
            // nothing is cleared.
            if ((MeasureButtonState_VCNL36826M == true) && (ProximityMode_AFModeSingle_VCNL36826M != "true"))
            {
                // The timer is paused during the clear so no tick can add a sample between the
                // reset and the restart.
                MeasurementTimer_VCNL36826M.Stop();

                MeasurementNumber_VCNL36826M = 0;
                VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36826M_SensorOnly_MeasurementData_0x60_Database
                {
                    ProxDataReady_0x60_VCNL36826M = "Not Ready",
                    ProxDataSensor_0x60_VCNL36826M = 0x000,
                    MeasurementNumber_0x60_VCNL36826M = 0x00
                });
                VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearFullMeasurementData();
                VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSSettingsFullMeasurementData();

                // Restarting keeps the run going, with the next sample stored as number 0.
                MeasurementTimer_VCNL36826M.Start();
            }
            else if (MeasureButtonState_VCNL36826M == false)
            {
                // Idle clear: the same reset without touching the timer.
                MeasurementNumber_VCNL36826M = 0;
                VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36826M_SensorOnly_MeasurementData_0x60_Database
                {
                    ProxDataReady_0x60_VCNL36826M = "Not Ready",
                    ProxDataSensor_0x60_VCNL36826M = 0x000,
                    MeasurementNumber_0x60_VCNL36826M = 0x00
                });

                VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearFullMeasurementData();
                VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSSettingsFullMeasurementData();

            }
        }

        /// <summary>
        /// Reads the sensor's interrupt flag register once and turns the first matching event into
        /// a red indicator; the tick handler later counts it back to transparent.
        /// </summary>
        private void Execute_Set_VCNL36826M_ReadInterruptButton_0x60(object parameter)
        {
            GetCurrentProximityMode_ProximityGraph_VCNL36826M();

            VCNL36826M_PS VCNL36826M = new VCNL36826M_PS();
            UInt16 InterruptFlag_0x60_VCNL36826M = 0;

            // Only one branch of the chain below runs, so bits lower in the order are ignored when
            // a higher one is set; for example 0x1100 marks only the away event, not sunlight.
            InterruptFlag_0x60_VCNL36826M = VCNL36826M.VCNL36826M_GET_INT_FLAG();

            // Both the away bit and the close bit set marks both indicators; this case is tested
            // first because the single-bit tests below would otherwise catch only one of them.
            if ((InterruptFlag_0x60_VCNL36826M & 0x0300) == 0x0300)
            {
                Set_VCNL36826M_ProximityGraphView_0x60_AwayEvent_Background = "Red";
                Set_VCNL36826M_ProximityGraphView_0x60_CloseEvent_Background = "Red";
                // Every branch also clears the graph background, so a detected interrupt overrides
                // the red proximity colour until the next tick reads GPIO B again.
                Set_VCNL36826M_ProximityGraphView_0x60_Background = "Transparent";
                // Setting a flag that is already true does not restart its countdown; it continues
                // from its current count.
                IntFlag_Away_0x60_VCNL36826M = true;
                IntFlag_Close_0x60_VCNL36826M = true;
            }
            else if ((InterruptFlag_0x60_VCNL36826M & 0x0100) == 0x0100)
            {
                Set_VCNL36826M_ProximityGraphView_0x60_AwayEvent_Background = "Red";
                Set_VCNL36826M_ProximityGraphView_0x60_Background = "Transparent";
                IntFlag_Away_0x60_VCNL36826M = true;
            }
            else if ((InterruptFlag_0x60_VCNL36826M & 0x0200) == 0x0200)
            {
                Set_VCNL36826M_ProximityGraphView_0x60_CloseEvent_Background = "Red";
                Set_VCNL36826M_ProximityGraphView_0x60_Background = "Transparent";
                IntFlag_Close_0x60_VCNL36826M = true;
            }
            else if ((InterruptFlag_0x60_VCNL36826M & 0x2000) == 0x2000)
            {
                // AC is tested before sunlight, so when both bits are set only the AC indicator
                // turns red.
                Set_VCNL36826M_ProximityGraphView_0x60_ACEvent_Background = "Red";
                Set_VCNL36826M_ProximityGraphView_0x60_Background = "Transparent";
                IntFlag_AC_0x60_VCNL36826M = true;
            }
            else if ((InterruptFlag_0x60_VCNL36826M & 0x1000) == 0x1000)
            {
                Set_VCNL36826M_ProximityGraphView_0x60_SunlightEvent_Background = "Red";
                Set_VCNL36826M_ProximityGraphView_0x60_Background = "Transparent";
                IntFlag_Sunlight_0x60_VCNL36826M = true;
            }
        }

        /// <summary>
        /// Each press opens a new export window and replaces the export view model; earlier windows
        /// stay open.
        /// </summary>
        private void Execute_Set_VCNL36826M_ExportProximityMeasurement(object parameter)
        {
            VCNL36826M_SensorOnly_Export_View VCNL36826M_SensorOnly_Export_View_Window = new VCNL36826M_SensorOnly_Export_View();
            VCNL36826M_SensorOnly_Export_View_Window.Show();

            CurrentExportView_VCNL36826M = new VCNL36826M_SensorOnly_Export_ViewModel();
        }

        #endregion

        #region > Proximity Graph Algorithm
        /// <summary>
        /// DispatcherTimer raises Tick on the dispatcher thread, so the handler may update bound
        /// properties directly.
        /// </summary>
        private void InitializeMeasurementTimer_VCNL36826M()
        {
            MeasurementTimer_VCNL36826M = new DispatcherTimer();
            // At construction the selected period is still its starting value of 10, so the first
            // interval is 10 ms until the rate settings are read.
            MeasurementTimer_VCNL36826M.Interval = TimeSpan.FromMilliseconds(SelectedPS_PERIOD_VCNL36826M);
            // 10 : 10ms, 20 : 20ms, 40 : 40ms, 80 : 80ms

            MeasurementTimer_VCNL36826M.Tick += new EventHandler(MeasurementTimerTick_VCNL36826M);
        }

        /// <summary>
        /// One polling cycle: reread settings, check the ID, take a sample according to mode, store
        /// and display it, update the interrupt countdowns, then act on mode changes and the shared
        /// reset flags.
        /// </summary>
        private void MeasurementTimerTick_VCNL36826M(object sender, EventArgs e)
        {
            // A new FT260 library object is also created on each tick, used here only for the GPIO
            // read.
            VCNL36826M_PS VCNL36826M = new VCNL36826M_PS();
            FT260_Library Ft260 = new FT260_Library();

            /* 36826 */
            UInt16 PS_Data_Sensor1 = 0;

            /* Proximity switching state read from GPIO */
            UInt16 Proximity_Switching = 1;

            /*** Setting ***/
            GetCurrentProximityMode_ProximityGraph_VCNL36826M();
            // Settings are reread on every tick, so a rate changed on another screen changes the
            // timer interval from the next tick on.
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL36826M();
            // Refreshes the emitter and detector names that go into this tick's settings record.
            GetRegisterSettings();

            /*** Register Value Update ***/
            GetRegisterValueFromSensor_VCNL36826M();

            // The ID is read again on every tick so a board that is unplugged and plugged back in
            // is detected.
            IDRegister_VCNL36826M = VCNL36826M.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_ID);

            // A valid ID allows a sample to be taken; otherwise the sample is forced to 0 and the
            // board is marked disconnected.
            if (IDRegister_VCNL36826M == 0x26)
            {
                // On reconnection the stored register values are written back and the sensor is
                // turned on, calibrated and started before sampling.
                if (BoardConnected_VCNL36826M == false)
                {
                    BoardConnected_VCNL36826M = true;

                    // Writes the register values kept in the register-view database, since a
                    // sensor that lost power would have lost them.
                    ResetSensor();

                    VCNL36826M.VCNL36826M_SET_PS_ON((byte)VCNL36826M_PS.VCNL36826M_PS_ON.VCNL36826M_PS_ON_EN);
                    VCNL36826M.VCNL36826M_SET_PS_CAL((byte)VCNL36826M_PS.VCNL36826M_PS_CAL.VCNL36826M_PS_CAL_EN);
                    VCNL36826M.VCNL36826M_SET_PS_ST((byte)VCNL36826M_PS.VCNL36826M_PS_ST.VCNL36826M_PS_ST_START);
                }

                #region > Measurement
                // Auto mode reads the latest data without triggering, because the start command
                // already set the sensor running.
                if (ProximityMode_AutoMode_VCNL36826M == "true")
                {
                    /* PS data output */
                    PS_Data_Sensor1 = VCNL36826M.VCNL36826M_GET_PS_DATA();

                    // The ID is checked again after the data read; if it no longer matches, the
                    // sample just read is replaced by 0.
                    IDRegister_VCNL36826M = VCNL36826M.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_ID);
                    if (IDRegister_VCNL36826M != 0x26)
                    {
                        //0.001% Error (sometimes)  
                        PS_Data_Sensor1 = 0x00;
                    }
                }
                else if (ProximityMode_AFModeSingle_VCNL36826M == "true")
                {
                    // AF single triggers one conversion, waits Delay_AFMeasurement, reads it, then
                    // stops, powers off and disables calibration, so the next press starts from
                    // the full enable sequence again.
                    VCNL36826M.VCNL36826M_SET_PS_TRIG((byte)VCNL36826M_PS.VCNL36826M_PS_TRIG.VCNL36826M_PS_TRIG_EN);

                    Thread.Sleep(Delay_AFMeasurement);

                    /* PS data output */
                    PS_Data_Sensor1 = VCNL36826M.VCNL36826M_GET_PS_DATA();

                    VCNL36826M.VCNL36826M_SET_PS_ST((byte)VCNL36826M_PS.VCNL36826M_PS_ST.VCNL36826M_PS_ST_STOP);
                    VCNL36826M.VCNL36826M_SET_PS_ON((byte)VCNL36826M_PS.VCNL36826M_PS_ON.VCNL36826M_PS_ON_DIS);
                    VCNL36826M.VCNL36826M_SET_PS_CAL((byte)VCNL36826M_PS.VCNL36826M_PS_CAL.VCNL36826M_PS_CAL_DIS);
                }
                else if (ProximityMode_AFModeContinuous_VCNL36826M == "true")
                {
                    // AF continuous triggers and reads on every tick but leaves the sensor enabled
                    // between ticks.
                    VCNL36826M.VCNL36826M_SET_PS_TRIG((byte)VCNL36826M_PS.VCNL36826M_PS_TRIG.VCNL36826M_PS_TRIG_EN);

                    Thread.Sleep(Delay_AFMeasurement);

                    /* PS data output */
                    PS_Data_Sensor1 = VCNL36826M.VCNL36826M_GET_PS_DATA();
                }
                #endregion
            }
            else
            {
                // A disconnected board still produces a stored sample of 0, so the graph and
                // history keep one entry per tick.
                PS_Data_Sensor1 = 0x00;
                BoardConnected_VCNL36826M = false;
            }

            /* VCNL36826M_ProximityGraphView - PSDATA & Proximity Graph */
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
            // The latest-sample list is cleared first so it only ever holds one entry, marked
            // "Ready".
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36826M_SensorOnly_MeasurementData_0x60_Database
            {
                ProxDataReady_0x60_VCNL36826M = "Ready",
                ProxDataSensor_0x60_VCNL36826M = PS_Data_Sensor1,
                MeasurementNumber_0x60_VCNL36826M = MeasurementNumber_VCNL36826M
            });

            // The full history grows by one entry per tick until a clear, reset or mode change
            // empties it.
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddFullMeasurementData(new VCNL36826M_SensorOnly_MeasurementData_0x60_Database
            {
                ProxDataReady_0x60_VCNL36826M = "Ready",
                ProxDataSensor_0x60_VCNL36826M = PS_Data_Sensor1,
                MeasurementNumber_0x60_VCNL36826M = MeasurementNumber_VCNL36826M
            });

            // In AF single the latest entry is rewritten with an end label but keeps the same
            // sample and number.
            if (ProximityMode_AFModeSingle_VCNL36826M == "true")
            {
                VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36826M_SensorOnly_MeasurementData_0x60_Database
                {
                    ProxDataReady_0x60_VCNL36826M = "End AF Single Measurement",
                    ProxDataSensor_0x60_VCNL36826M = PS_Data_Sensor1,
                    MeasurementNumber_0x60_VCNL36826M = MeasurementNumber_VCNL36826M
                });
            }

            // One settings record per sample; its time text uses the same '/' to '-' and ':' to
            // '.' replacement as the log path.
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSSettingsFullMeasurementData(new VCNL36826M_SensorOnly_MeasurementData_0x60_Database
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

            // Format "D" writes plain decimal digits, so a sample of 512 shows as "PSDATA : 512
            // Count".
            Set_VCNL36826M_ProximityGraphView_0x60_PSDATA = "PSDATA : " + PS_Data_Sensor1.ToString("D") + " Count";

            /* PROXIMITY CONPONENT SWITCHING */
            Proximity_Switching = Ft260.ReadGPIOB();
            // Any GPIO value other than 0 or 1 leaves the background unchanged from the previous
            // tick.
            if (Proximity_Switching == 0x00)
            {
                Set_VCNL36826M_ProximityGraphView_0x60_Background = "Red";    //PROX IN
            }
            else if (Proximity_Switching == 0x01)
            {
                Set_VCNL36826M_ProximityGraphView_0x60_Background = "Transparent";    //PROX OUT
            }

            /* ADDTIONAL */
            MeasurementNumber_VCNL36826M++;

            /* INTERRUPT */
            if ((IntFlag_Away_0x60_VCNL36826M == true) && (CountIntFlag_Away_0x60_VCNL36826M > 0))
            {
                // Counts down only while the flag is set, one step per tick.
                CountIntFlag_Away_0x60_VCNL36826M--;
            }
            else if (CountIntFlag_Away_0x60_VCNL36826M == 0)
            {
                // Reached on the tick after the count hits 0; restoring 30 prepares the next
                // interrupt.
                Set_VCNL36826M_ProximityGraphView_0x60_AwayEvent_Background = "Transparent";
                IntFlag_Away_0x60_VCNL36826M = false;
                CountIntFlag_Away_0x60_VCNL36826M = 30;
            }

            if ((IntFlag_Close_0x60_VCNL36826M == true) && (CountIntFlag_Close_0x60_VCNL36826M > 0))
            {
                // Same countdown as the away indicator, run independently.
                CountIntFlag_Close_0x60_VCNL36826M--;
            }
            else if (CountIntFlag_Close_0x60_VCNL36826M == 0)
            {
                Set_VCNL36826M_ProximityGraphView_0x60_CloseEvent_Background = "Transparent";
                IntFlag_Close_0x60_VCNL36826M = false;
                CountIntFlag_Close_0x60_VCNL36826M = 30;
            }
            if ((IntFlag_AC_0x60_VCNL36826M == true) && (CountIntFlag_AC_0x60_VCNL36826M > 0))
            {
                // Same countdown as the away indicator, run independently.
                CountIntFlag_AC_0x60_VCNL36826M--;
            }
            else if (CountIntFlag_AC_0x60_VCNL36826M == 0)
            {
                Set_VCNL36826M_ProximityGraphView_0x60_ACEvent_Background = "Transparent";
                IntFlag_AC_0x60_VCNL36826M = false;
                CountIntFlag_AC_0x60_VCNL36826M = 30;
            }

            if ((IntFlag_Sunlight_0x60_VCNL36826M == true) && (CountIntFlag_Sunlight_0x60_VCNL36826M > 0))
            {
                // Same countdown as the away indicator, run independently.
                CountIntFlag_Sunlight_0x60_VCNL36826M--;
            }
            else if (CountIntFlag_Sunlight_0x60_VCNL36826M == 0)
            {
                Set_VCNL36826M_ProximityGraphView_0x60_SunlightEvent_Background = "Transparent";
                IntFlag_Sunlight_0x60_VCNL36826M = false;
                CountIntFlag_Sunlight_0x60_VCNL36826M = 30;
            }

            if (ProximityMode_AFModeSingle_VCNL36826M == "true")
            {
                // Stopping here makes AF single take exactly one sample per press of the measure
                // button.
                MeasurementTimer_VCNL36826M.Stop();
            }

            /* When SetProx changed, Measurement Database is removed */
            if (CurrentProximityMode_VCNL36826M != SelectedProximityMode_VCNL36826M)
            {
                // A mode changed on another screen during a run stops the run and discards its
                // data; the next press starts in the new mode.
                MeasurementTimer_VCNL36826M.Stop();

                MeasureButtonState_VCNL36826M = false;
                Set_VCNL36826M_ProximityGraphView_MeasureButton_Content = "MEASURE";
                Set_VCNL36826M_ProximityGraphView_MeasureButton_Background = "Green";

                MeasurementNumber_VCNL36826M = 0;

                ResetMeasurementDatabase_ProximityGraph_VCNL36826M();

                CurrentProximityMode_VCNL36826M = SelectedProximityMode_VCNL36826M;
                CurrentPS_PERIOD_VCNL36826M = SelectedPS_PERIOD_VCNL36826M;

                /* SET All PROX & TABLE Color inital */
                Set_VCNL36826M_ProximityGraphView_0x60_Background = "Transparent";               // Proximity Graph
                Set_VCNL36826M_ProximityGraphView_0x60_CloseEvent_Background = "Transparent";    // Interrupt_Status(H) Part
                Set_VCNL36826M_ProximityGraphView_0x60_AwayEvent_Background = "Transparent";    // Interrupt_Status(H) Part
                Set_VCNL36826M_ProximityGraphView_0x60_SunlightEvent_Background = "Transparent";    // Interrupt_Status(H) Part
                Set_VCNL36826M_ProximityGraphView_0x60_ACEvent_Background = "Transparent";    // Interrupt_Status(H) Part
            }

            /* RESET All Module if Value is True */
            ResetButtonState_VCNL36826M = VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            // Same consumption of the shared reset flag as in the start command, with the entry
            // rewritten to "false" at index 0.
            ResetToDefault_VCNL36826M = ResetButtonState_VCNL36826M[0].ButtonValue;

            if (ResetToDefault_VCNL36826M == "true")
            {
                MeasurementTimer_VCNL36826M.Stop();

                MeasureButtonState_VCNL36826M = false;
                Set_VCNL36826M_ProximityGraphView_MeasureButton_Content = "MEASURE";
                Set_VCNL36826M_ProximityGraphView_MeasureButton_Background = "Green";

                MeasurementNumber_VCNL36826M = 0;

                ResetMeasurementDatabase_ProximityGraph_VCNL36826M();

                /* after Reset_VCNL36826M_AllModule(PS) was chosen */
                VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(0);
                VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(0, new VCNL36826M_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "Reset_ViewModel",
                    ButtonValue = "false"
                });
            }

            // RESET ProximityGraph component if Something Changed
            ProximityGraphButtonState_VCNL36826M = VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            // The proximity-graph flag is not written back here, so it still reads "true" and the
            // next start command resets again and clears it.
            ProximityGraphButton_VCNL36826M = ProximityGraphButtonState_VCNL36826M[0].ButtonValue;

            if (ProximityGraphButton_VCNL36826M == "true")
            {
                MeasurementTimer_VCNL36826M.Stop();

                MeasureButtonState_VCNL36826M = false;
                Set_VCNL36826M_ProximityGraphView_MeasureButton_Content = "MEASURE";
                Set_VCNL36826M_ProximityGraphView_MeasureButton_Background = "Green";

                MeasurementNumber_VCNL36826M = 0;

                ResetMeasurementDatabase_ProximityGraph_VCNL36826M();
            }
        }
        #endregion

        #region > Common

        /// <summary>
        /// Entries 0 to 5 of the initialization list must exist; the first "true" in the order
        /// auto, AF single, AF continuous, AC decides the mode, and if none is "true" the previous
        /// selection stays.
        /// </summary>
        private void GetCurrentProximityMode_ProximityGraph_VCNL36826M()
        {
            ProximityModeButtonState_VCNL36826M = VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetBasicInitializationButtonState();

            ProximityMode_AutoMode_VCNL36826M = ProximityModeButtonState_VCNL36826M[0].ButtonValue;
            ProximityMode_AFModeSingle_VCNL36826M = ProximityModeButtonState_VCNL36826M[1].ButtonValue;
            ProximityMode_AFModeContinuous_VCNL36826M = ProximityModeButtonState_VCNL36826M[2].ButtonValue;
            ProximityMode_AC_VCNL36826M = ProximityModeButtonState_VCNL36826M[3].ButtonValue;
            ProximityMode_LowPowerDisable_VCNL36826M = ProximityModeButtonState_VCNL36826M[4].ButtonValue;
            ProximityMode_LowPowerEnable_VCNL36826M = ProximityModeButtonState_VCNL36826M[5].ButtonValue;

            /* Initialize */
            if (ProximityMode_AutoMode_VCNL36826M == "true") SelectedProximityMode_VCNL36826M = "Auto Mode";
            else if (ProximityMode_AFModeSingle_VCNL36826M == "true") SelectedProximityMode_VCNL36826M = "AF Mode Single";
            else if (ProximityMode_AFModeContinuous_VCNL36826M == "true") SelectedProximityMode_VCNL36826M = "AF Mode Continuous";
            else if (ProximityMode_AC_VCNL36826M == "true")
            {
                // AC is run as AF continuous by raising that flag, so the tick handler and start
                // command take the continuous branch.
                ProximityMode_AFModeContinuous_VCNL36826M = "true"; // instead of AC mode
                SelectedProximityMode_VCNL36826M = "AF Mode Continuous";
            }
        }

        /// <summary>
        /// Entries 0 to 7 of the rate list must exist; a PERIOD choice applies only with low power
        /// disabled and an LPPER choice only with it enabled, otherwise the previous period is
        /// kept.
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

            // Example: the 20 ms PERIOD entry with low power disabled gives 20 × 1.2 = 24 ms; the
            // first matching line wins.
            if (MeasurementRate_PS_PERIOD_10ms_VCNL36826M == "true" && ProximityMode_LowPowerDisable_VCNL36826M == "true") SelectedPS_PERIOD_VCNL36826M = 10 * TolerancePS_PERIOD_VCNL36826M;
            else if (MeasurementRate_PS_PERIOD_20ms_VCNL36826M == "true" && ProximityMode_LowPowerDisable_VCNL36826M == "true") SelectedPS_PERIOD_VCNL36826M = 20 * TolerancePS_PERIOD_VCNL36826M;
            else if (MeasurementRate_PS_PERIOD_40ms_VCNL36826M == "true" && ProximityMode_LowPowerDisable_VCNL36826M == "true") SelectedPS_PERIOD_VCNL36826M = 40 * TolerancePS_PERIOD_VCNL36826M;
            else if (MeasurementRate_PS_PERIOD_80ms_VCNL36826M == "true" && ProximityMode_LowPowerDisable_VCNL36826M == "true") SelectedPS_PERIOD_VCNL36826M = 80 * TolerancePS_PERIOD_VCNL36826M;
            else if (MeasurementRate_PS_LPPER_40ms_VCNL36826M == "true" && ProximityMode_LowPowerEnable_VCNL36826M == "true") SelectedPS_PERIOD_VCNL36826M = 40 * TolerancePS_PERIOD_VCNL36826M;
            else if (MeasurementRate_PS_LPPER_80ms_VCNL36826M == "true" && ProximityMode_LowPowerEnable_VCNL36826M == "true") SelectedPS_PERIOD_VCNL36826M = 80 * TolerancePS_PERIOD_VCNL36826M;
            else if (MeasurementRate_PS_LPPER_160ms_VCNL36826M == "true" && ProximityMode_LowPowerEnable_VCNL36826M == "true") SelectedPS_PERIOD_VCNL36826M = 160 * TolerancePS_PERIOD_VCNL36826M;
            else if (MeasurementRate_PS_LPPER_320ms_VCNL36826M == "true" && ProximityMode_LowPowerEnable_VCNL36826M == "true") SelectedPS_PERIOD_VCNL36826M = 320 * TolerancePS_PERIOD_VCNL36826M;
            // The timer interval is rewritten on every call, even when the period did not change.
            MeasurementTimer_VCNL36826M.Interval = TimeSpan.FromMilliseconds(SelectedPS_PERIOD_VCNL36826M);
        }

        /// <summary>
        /// Returns the shared measurement data to its empty state: one "Not Ready" latest entry,
        /// empty histories, and a single zero entry in each of the THDL, THDH and CANC lists.
        /// </summary>
        private void ResetMeasurementDatabase_ProximityGraph_VCNL36826M()
        {
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36826M_SensorOnly_MeasurementData_0x60_Database
            {
                ProxDataReady_0x60_VCNL36826M = "Not Ready",
                ProxDataSensor_0x60_VCNL36826M = 0x000,
                MeasurementNumber_0x60_VCNL36826M = 0x00
            });

            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearFullMeasurementData();
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSSettingsFullMeasurementData();

            /* Initialize VCNL36826M_SensorOnly_MeasurementData_0x60 Database */
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSTHDLData();
            // The threshold and cancellation lists are reset to one zero entry marked "Ready"
            // rather than left empty.
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSTHDLData(new VCNL36826M_SensorOnly_MeasurementData_0x60_Database
            {
                ProxDataReady_0x60_VCNL36826M = "Ready",
                ProxDataSensor_0x60_VCNL36826M = 0x000,
            });

            /* Initialize VCNL36826M_SensorOnly_MeasurementData_0x60 Database */
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSTHDHData();
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSTHDHData(new VCNL36826M_SensorOnly_MeasurementData_0x60_Database
            {
                ProxDataReady_0x60_VCNL36826M = "Ready",
                ProxDataSensor_0x60_VCNL36826M = 0x000,
            });

            /* Initialize VCNL36826M_SensorOnly_MeasurementData_0x60 Database */
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSCANCData();
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSCANCData(new VCNL36826M_SensorOnly_MeasurementData_0x60_Database
            {
                ProxDataReady_0x60_VCNL36826M = "Ready",
                ProxDataSensor_0x60_VCNL36826M = 0x000,
            });
        }

        /// <summary>
        /// Each emitter and detector setting is a group of entries at fixed positions; within a
        /// group the last entry whose value is "true" supplies the name, and if none is "true" the
        /// earlier name is kept.
        /// </summary>
        private void GetRegisterSettings()
        {
            /* EmitterSettings */
            EmitterSettingsButtonState_VCNL36826M = VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetEmitterSettingsButtonState();

            // Entries 0 and 1 belong to PSITB.
            for (int i = 0; i <= 1; i++)
            {
                if (EmitterSettingsButtonState_VCNL36826M[i].ButtonValue == "true")
                {
                    EmitterSetting_PSITB_VCNL36826M = EmitterSettingsButtonState_VCNL36826M[i].ButtonName;
                }
            }
            // Entries 2 to 5 belong to PSIT.
            for (int i = 2; i <= 5; i++)
            {
                if (EmitterSettingsButtonState_VCNL36826M[i].ButtonValue == "true")
                {
                    EmitterSetting_PSIT_VCNL36826M = EmitterSettingsButtonState_VCNL36826M[i].ButtonName;
                }
            }
            // Entries 6 to 13 belong to PSCURRENT, so the emitter list must hold at least 18
            // entries in total.
            for (int i = 6; i <= 13; i++)
            {
                if (EmitterSettingsButtonState_VCNL36826M[i].ButtonValue == "true")
                {
                    EmitterSetting_PSCURRENT_VCNL36826M = EmitterSettingsButtonState_VCNL36826M[i].ButtonName;
                }
            }
            // Entries 14 to 17 belong to PSMPS.
            for (int i = 14; i <= 17; i++)
            {
                if (EmitterSettingsButtonState_VCNL36826M[i].ButtonValue == "true")
                {
                    EmitterSetting_PSMPS_VCNL36826M = EmitterSettingsButtonState_VCNL36826M[i].ButtonName;
                }
            }

            /* DetectorSettings */
            DetectorSettingsButtonState_VCNL36826M = VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetDetectorSettingsButtonState();

            // Entries 0 and 1 of the detector list belong to PSHD.
            for (int i = 0; i <= 1; i++)
            {
                if (DetectorSettingsButtonState_VCNL36826M[i].ButtonValue == "true")
                {
                    DetectorSetting_PSHD_VCNL36826M = DetectorSettingsButtonState_VCNL36826M[i].ButtonName;
                }
            }
            // Entries 2 and 3 belong to PSHG, so the detector list must hold at least 4 entries.
            for (int i = 2; i <= 3; i++)
            {
                if (DetectorSettingsButtonState_VCNL36826M[i].ButtonValue == "true")
                {
                    DetectorSetting_PSHG_VCNL36826M = DetectorSettingsButtonState_VCNL36826M[i].ButtonName;
                }
            }
        }

        /// <summary>
        /// Reads the four configuration registers and stores them as hex text for the settings
        /// history written on each tick.
        /// </summary>
        public void GetRegisterValueFromSensor_VCNL36826M()
        {
            VCNL36826M_PS VCNL36826M = new VCNL36826M_PS();

            PSCONF1_VCNL36826M = VCNL36826M.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF1).ToString("X");
            PSCONF2_VCNL36826M = VCNL36826M.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF2).ToString("X");
            PSCONF3_VCNL36826M = VCNL36826M.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF3).ToString("X");
            PSCONF4_VCNL36826M = VCNL36826M.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF4).ToString("X");
        }

        /// <summary>
        /// Writes seven stored register values to the sensor in this order: CONF1, CONF2, CONF3,
        /// THDL, THDH, CANC and CONF4; the register list must hold at least seven entries.
        /// </summary>
        public void ResetSensor()
        {
            // One two-byte buffer is reused for every write, refilled before each call.
            byte[] cmdID = new byte[2];

            UInt16 registerValue;

            FT260.FT260_Library Ft260 = new FT260.FT260_Library();
            RegisterValue_0x60_VCNL36826M = VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.GetRegister();

            /* Register 0x00 */
            registerValue = RegisterValue_0x60_VCNL36826M[0].RegisterValue;
            // Low byte first: a stored value of 0x1234 becomes the bytes 0x34 then 0x12.
            cmdID[0] = (byte)(registerValue & 0xff);
            cmdID[1] = (byte)(registerValue >> 8);
            Ft260.WriteI2C_Bus(SelectedSlaveAddress_VCNL36826M, (byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF1, cmdID);

            /* Register 0x03 */
            registerValue = RegisterValue_0x60_VCNL36826M[1].RegisterValue;
            cmdID[0] = (byte)(registerValue & 0xff);
            cmdID[1] = (byte)(registerValue >> 8);
            Ft260.WriteI2C_Bus(SelectedSlaveAddress_VCNL36826M, (byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF2, cmdID);

            /* Register 0x04 */
            registerValue = RegisterValue_0x60_VCNL36826M[2].RegisterValue;
            cmdID[0] = (byte)(registerValue & 0xff);
            cmdID[1] = (byte)(registerValue >> 8);
            Ft260.WriteI2C_Bus(SelectedSlaveAddress_VCNL36826M, (byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF3, cmdID);

            /* Register 0x05 */
            registerValue = RegisterValue_0x60_VCNL36826M[3].RegisterValue;
            cmdID[0] = (byte)(registerValue & 0xff);
            cmdID[1] = (byte)(registerValue >> 8);
            Ft260.WriteI2C_Bus(SelectedSlaveAddress_VCNL36826M, (byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_THDL, cmdID);

            /* Register 0x06 */
            registerValue = RegisterValue_0x60_VCNL36826M[4].RegisterValue;
            cmdID[0] = (byte)(registerValue & 0xff);
            cmdID[1] = (byte)(registerValue >> 8);
            Ft260.WriteI2C_Bus(SelectedSlaveAddress_VCNL36826M, (byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_THDH, cmdID);

            /* Register 0x07 */
            registerValue = RegisterValue_0x60_VCNL36826M[5].RegisterValue;
            cmdID[0] = (byte)(registerValue & 0xff);
            cmdID[1] = (byte)(registerValue >> 8);
            Ft260.WriteI2C_Bus(SelectedSlaveAddress_VCNL36826M, (byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CANC, cmdID);

            /* Register 0x08 */
            registerValue = RegisterValue_0x60_VCNL36826M[6].RegisterValue;
            cmdID[0] = (byte)(registerValue & 0xff);
            cmdID[1] = (byte)(registerValue >> 8);
            Ft260.WriteI2C_Bus(SelectedSlaveAddress_VCNL36826M, (byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF4, cmdID);
        }

        /// <summary>
        /// Turns a string of hex digit pairs into bytes, for example "1F0A" into 0x1F and 0x0A; an
        /// odd length throws, and an empty string gives an empty array.
        /// </summary>
        public static byte[] StringToByteArrayFastest(string hex)
        {
            if (hex.Length % 2 == 1)
                throw new Exception("The binary key cannot have an odd number of digits");

            // Shifting the length right by one halves it, so four digits give a two-byte array.
            byte[] arr = new byte[hex.Length >> 1];

            for (int i = 0; i < hex.Length >> 1; ++i)
            {
                // Character 2i supplies the high four bits and character 2i+1 the low four bits;
                // for "1F" that is 1 × 16 + 15 = 31.
                arr[i] = (byte)((GetHexVal(hex[i << 1]) << 4) + (GetHexVal(hex[(i << 1) + 1])));
            }

            return arr;
        }

        /// <summary>
        /// Converts one hex digit character to its value using its character code.
        /// </summary>
        public static int GetHexVal(char hex)
        {
            // Digits '0' to '9' have codes 48 to 57, so subtracting 48 gives 0 to 9; 'A' to 'F'
            // (65 to 70) minus 55 and 'a' to 'f' (97 to 102) minus 87 both give 10 to 15.
            int val = hex;
            // Handles both uppercase and lowercase A-F letters
            return val - (val < 58 ? 48 : (val < 97 ? 55 : 87));
        }

        /// <summary>
        /// Appends one line per call to the fixed log file; AppendAllText creates the file if
        /// needed but not the Datalog folder, which must already exist.
        /// </summary>
        private void Log(int measurementNum, UInt16 PS_Data_Sensor1)
        {
            // Measurement 3 with a sample of 512 gives "3; 512; " followed by a newline.
            string line = measurementNum.ToString() + DataLogDelimiter + PS_Data_Sensor1.ToString() + DataLogDelimiter + Environment.NewLine;

            File.AppendAllText(FixedDataLogPath, line);
        }

        #endregion
    }
}
