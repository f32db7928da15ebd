/*
 * Plots proximity readings from the sensor at 0x60 against measurement number, with low and high
 * threshold lines, as DynamicDataDisplay line graphs fed by three point collections. A
 * DispatcherTimer polls the shared measurement database on each tick. When all three readings are
 * marked "Ready", it appends one point to each series; an "End AF Single Measurement" marker
 * instead adds a last point, stops the timer and resets the stored measurement. Mode and rate
 * selections are reread from button-state tables on every tick and button click, and the timer
 * interval follows the selected period. A mode change, the reset flag or the graph flag clears the
 * plot through InitializeGraph and leaves the timer stopped until it is started again.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Microsoft.Research.DynamicDataDisplay;
using Microsoft.Research.DynamicDataDisplay.DataSources;
using System;
using System.Windows.Media;
using Button = System.Windows.Controls.Button;
using Microsoft.Win32;
using VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Models;
using VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Views;

namespace VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Views
{
    /// <summary>
    /// Interaction logic for VCNL36826M_SensorOnly_ProximityGraphAdvanced_View.xaml
    /// </summary>

    public partial class VCNL36826M_SensorOnly_ProximityGraphAdvanced_View : UserControl
    {
        #region ========================= VCNL36826M_SensorOnly Proximity Graph Field Definition =========================

        /// <summary>
        /// The three point collections are replaced by new instances on every InitializeGraph call,
        /// so the old data sources and LineGraphs are dropped together with them.
        /// </summary>
        DataPointCollection_0x60_SensorOnly_VCNL36826M DataPointCollection_0x60_SensorOnly_VCNL36826M;
        DataPointCollection_PSTHDL_SensorOnly_VCNL36826M DataPointCollection_PSTHDL_SensorOnly_VCNL36826M;
        DataPointCollection_PSTHDH_SensorOnly_VCNL36826M DataPointCollection_PSTHDH_SensorOnly_VCNL36826M;
        /// <summary>
        /// Recreated by every InitializeGraph call; each rebuild path shown stops the old timer
        /// first, and only the Measure and Clear handlers start the new one.
        /// </summary>
        DispatcherTimer GraphTimer_VCNL36826M;

        /// <summary>
        /// Scratch holder reused for three successive queries in each tick; only row 0 of each
        /// result is read.
        /// </summary>
        ObservableCollection<VCNL36826M_SensorOnly_MeasurementData_0x60_Database> ProxDatabase_0x60_VCNL36826M { get; set; }
        /// <summary>
        /// Button-state tables are read by fixed row index, so each table must have at least as
        /// many rows as the highest index used on it.
        /// </summary>
        ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> ProximityModeButtonState_VCNL36826M { get; set; }
        ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> MeasurementRateButtonState_VCNL36826M { get; set; }
        ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> ResetButtonState_VCNL36826M { get; set; }
        ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> ProximityGraphButtonState_VCNL36826M { get; set; }

        /// <summary>
        /// Selected is refreshed from the button states, while Current holds the mode the graph was
        /// last built for; any mismatch makes the next tick or Measure click rebuild the plot.
        /// </summary>
        string CurrentProximityMode_VCNL36826M = "Auto Mode";
        string SelectedProximityMode_VCNL36826M = "Auto Mode";
        /// <summary>
        /// Mode flags hold the text "true" or another value copied from rows 0 to 5 of the basic
        /// initialization table; only an exact "true" counts as set.
        /// </summary>
        string ProximityMode_AutoMode_VCNL36826M;
        string ProximityMode_AFModeSingle_VCNL36826M;
        string ProximityMode_AFModeContinuous_VCNL36826M;
        string ProximityMode_AC_VCNL36826M;
        string ProximityMode_LowPowerDisable_VCNL36826M;
        string ProximityMode_LowPowerEnable_VCNL36826M;

        /// <summary>
        /// Low-power period flags from rows 4 to 7 of the rate table; they apply only when the
        /// low-power-enable flag is "true".
        /// </summary>
        string MeasurementRate_PS_LPPER_40ms_VCNL36826M;
        string MeasurementRate_PS_LPPER_80ms_VCNL36826M;
        string MeasurementRate_PS_LPPER_160ms_VCNL36826M;
        string MeasurementRate_PS_LPPER_320ms_VCNL36826M;

        /// <summary>
        /// Normal period flags from rows 0 to 3 of the rate table; they apply only when the
        /// low-power-disable flag is "true".
        /// </summary>
        string MeasurementRate_PS_PERIOD_10ms_VCNL36826M;
        string MeasurementRate_PS_PERIOD_20ms_VCNL36826M;
        string MeasurementRate_PS_PERIOD_40ms_VCNL36826M;
        string MeasurementRate_PS_PERIOD_80ms_VCNL36826M;
        /// <summary>
        /// X value of every plotted point, taken from the measurement database on each tick.
        /// </summary>
        int MeasurementNumber_0x60_VCNL36826M = 0;

        string ResetToDefault_VCNL36826M;
        string ProximityGraphButton_VCNL36826M;

        /// <summary>
        /// True while a measurement started with the Measure button is running; a second press uses
        /// it to stop the timer instead of starting it.
        /// </summary>
        bool MeasurementStatus_VCNL36826M = false;

        /// <summary>
        /// Latest proximity reading and its readiness text; "Ready" and "End AF Single Measurement"
        /// are the two values acted on.
        /// </summary>
        ushort ProxData_0x60_VCNL36826M;
        string ProxDataReady_0x60_VCNL36826M;

        /// <summary>
        /// Latest low and high threshold values, and their readiness texts, which must both be
        /// "Ready" for a normal point to be added.
        /// </summary>
        ushort PSTHDLData_0x60_VCNL36826M;
        ushort PSTHDHData_0x60_VCNL36826M;
        string PSTHDLDataReady_0x60_VCNL36826M;
        string PSTHDHDataReady_0x60_VCNL36826M;

        byte SelectedSlaveAddress_VCNL36826M = 0x60;
        /// <summary>
        /// Timer interval in milliseconds; it stays at 50 until a rate and power-mode combination
        /// matches.
        /// </summary>
        double SelectedPS_PERIOD_VCNL36826M = 50;
        double CurrentPS_PERIOD_VCNL36826M = 50;
        /// <summary>
        /// Stretches the nominal sensor period for the poll interval, e.g. a 20 ms period gives 20
        /// × 1.2 ≈ 24 ms.
        /// </summary>
        float TolerancePS_PERIOD_VCNL36826M = 1.2f;

        #endregion ========================= End of VCNL36826M_SensorOnly Proximity Graph Field Definition =========================



        #region ========================= VCNL36826M_SensorOnly Proximity Graph Measurement and Configuration =========================
        /// <summary>
        /// InitializeComponent must run first, because InitializeGraph adds line graphs to the
        /// plotter declared in XAML.
        /// </summary>
        public VCNL36826M_SensorOnly_ProximityGraphAdvanced_View()
        {
            InitializeComponent();
            InitializeGraph_VCNL36826M();
        }

        /// <summary>
        /// Builds fresh point collections, a stopped timer and three line graphs. Callers remove
        /// the existing LineGraphs before calling it, or the plot would show duplicates.
        /// </summary>
        public void InitializeGraph_VCNL36826M()
        {
            DataPointCollection_0x60_SensorOnly_VCNL36826M = new DataPointCollection_0x60_SensorOnly_VCNL36826M();
            DataPointCollection_PSTHDL_SensorOnly_VCNL36826M = new DataPointCollection_PSTHDL_SensorOnly_VCNL36826M();
            DataPointCollection_PSTHDH_SensorOnly_VCNL36826M = new DataPointCollection_PSTHDH_SensorOnly_VCNL36826M();

            // A new DispatcherTimer starts disabled, and its Tick runs on the UI thread, so the
            // tick handler can change the plotter directly.
            GraphTimer_VCNL36826M = new DispatcherTimer();          
            GraphTimer_VCNL36826M.Interval = TimeSpan.FromMilliseconds(SelectedPS_PERIOD_VCNL36826M);
            GraphTimer_VCNL36826M.Tick += GraphTimerTick_VCNL36826M;

            // Each series maps the measurement number to X and its own value to Y, so all three
            // lines share one horizontal axis.
            var measurementDataSource_0x60_VCNL36826M = new EnumerableDataSource<DataPoint_0x60_SensorOnly_VCNL36826M>(DataPointCollection_0x60_SensorOnly_VCNL36826M);
            measurementDataSource_0x60_VCNL36826M.SetXMapping(x => x.MeasurementData_VCNL36826M);
            measurementDataSource_0x60_VCNL36826M.SetYMapping(y => y.ProximityData_VCNL36826M);

            var measurementDataSource_PSTHDL_VCNL36826M = new EnumerableDataSource<DataPoint_PSTHDL_SensorOnly_VCNL36826M>(DataPointCollection_PSTHDL_SensorOnly_VCNL36826M);
            measurementDataSource_PSTHDL_VCNL36826M.SetXMapping(x => x.MeasurementData_VCNL36826M);
            measurementDataSource_PSTHDL_VCNL36826M.SetYMapping(y => y.PSTHDLData_VCNL36826M);

            var measurementDataSource_PSTHDH_VCNL36826M = new EnumerableDataSource<DataPoint_PSTHDH_SensorOnly_VCNL36826M>(DataPointCollection_PSTHDH_SensorOnly_VCNL36826M);
            measurementDataSource_PSTHDH_VCNL36826M.SetXMapping(x => x.MeasurementData_VCNL36826M);
            measurementDataSource_PSTHDH_VCNL36826M.SetYMapping(y => y.PSTHDHData_VCNL36826M);

            // The sensor line is drawn thin (3) and the two threshold lines thick (10); the
            // strings are the legend labels.
            VCNL36826M_ProximityGraphAdvancedView_Plottersensor.AddLineGraph(measurementDataSource_0x60_VCNL36826M, Colors.LightGreen, 3, "Sensor 1 - 0x60");
            VCNL36826M_ProximityGraphAdvancedView_Plottersensor.AddLineGraph(measurementDataSource_PSTHDH_VCNL36826M, Colors.Red, 10, "High Threshold");
            VCNL36826M_ProximityGraphAdvancedView_Plottersensor.AddLineGraph(measurementDataSource_PSTHDL_VCNL36826M, Colors.Blue, 10, "Low Threshold");
        }



        /// <summary>
        /// Each tick plots at most one point per series, then checks whether a mode change, the
        /// reset flag or the graph flag requires clearing the plot.
        /// </summary>
        public void GraphTimerTick_VCNL36826M(object sender, EventArgs e)
        {
            // Settings are refreshed first, so the mode comparison below and the timer interval
            // use the current selections. The period method reads the low-power flags set by the
            // proximity method, so this order matters.
            GetCurrentProximity_ProximityGraph_VCNL36826M();
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL36826M();

            // Indexing row 0 assumes each query returns at least one row; an empty result throws
            // here.
            ProxDatabase_0x60_VCNL36826M = VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.GetPSTHDLData();
            PSTHDLData_0x60_VCNL36826M = ProxDatabase_0x60_VCNL36826M[0].ProxDataSensor_0x60_VCNL36826M;
            PSTHDLDataReady_0x60_VCNL36826M = ProxDatabase_0x60_VCNL36826M[0].ProxDataReady_0x60_VCNL36826M;

            ProxDatabase_0x60_VCNL36826M = VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.GetPSTHDHData();
            PSTHDHData_0x60_VCNL36826M = ProxDatabase_0x60_VCNL36826M[0].ProxDataSensor_0x60_VCNL36826M;
            PSTHDHDataReady_0x60_VCNL36826M = ProxDatabase_0x60_VCNL36826M[0].ProxDataReady_0x60_VCNL36826M;

            ProxDatabase_0x60_VCNL36826M = VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.GetMeasurementData();
            ProxData_0x60_VCNL36826M = ProxDatabase_0x60_VCNL36826M[0].ProxDataSensor_0x60_VCNL36826M;
            MeasurementNumber_0x60_VCNL36826M = ProxDatabase_0x60_VCNL36826M[0].MeasurementNumber_0x60_VCNL36826M;
            ProxDataReady_0x60_VCNL36826M = ProxDatabase_0x60_VCNL36826M[0].ProxDataReady_0x60_VCNL36826M;

            // A point is added only when all three values are "Ready"; otherwise this tick adds
            // nothing.
            if (ProxDataReady_0x60_VCNL36826M == "Ready" && PSTHDLDataReady_0x60_VCNL36826M == "Ready" && PSTHDHDataReady_0x60_VCNL36826M == "Ready")
            {
                DataPointCollection_0x60_SensorOnly_VCNL36826M.Add(new DataPoint_0x60_SensorOnly_VCNL36826M(ProxData_0x60_VCNL36826M, MeasurementNumber_0x60_VCNL36826M));
                DataPointCollection_PSTHDL_SensorOnly_VCNL36826M.Add(new DataPoint_PSTHDL_SensorOnly_VCNL36826M(PSTHDLData_0x60_VCNL36826M, MeasurementNumber_0x60_VCNL36826M));
                DataPointCollection_PSTHDH_SensorOnly_VCNL36826M.Add(new DataPoint_PSTHDH_SensorOnly_VCNL36826M(PSTHDHData_0x60_VCNL36826M, MeasurementNumber_0x60_VCNL36826M));
            }
            else if (ProxDataReady_0x60_VCNL36826M == "End AF Single Measurement")
            {
                // The last single-shot reading is plotted without checking the threshold readiness
                // flags.
                DataPointCollection_0x60_SensorOnly_VCNL36826M.Add(new DataPoint_0x60_SensorOnly_VCNL36826M(ProxData_0x60_VCNL36826M, MeasurementNumber_0x60_VCNL36826M));
                DataPointCollection_PSTHDL_SensorOnly_VCNL36826M.Add(new DataPoint_PSTHDL_SensorOnly_VCNL36826M(PSTHDLData_0x60_VCNL36826M, MeasurementNumber_0x60_VCNL36826M));
                DataPointCollection_PSTHDH_SensorOnly_VCNL36826M.Add(new DataPoint_PSTHDH_SensorOnly_VCNL36826M(PSTHDHData_0x60_VCNL36826M, MeasurementNumber_0x60_VCNL36826M));
                // The timer stops after the single-shot point. The stored measurement is then
                // replaced by a "Not Ready" zero row, so a restarted timer does not plot the same
                // reading again.
                GraphTimer_VCNL36826M.Stop();
                VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36826M_SensorOnly_MeasurementData_0x60_Database() { ProxDataReady_0x60_VCNL36826M = "Not Ready", ProxDataSensor_0x60_VCNL36826M = 0, MeasurementNumber_0x60_VCNL36826M = 0 });
            }


            // A mode change during a run clears the plot and leaves the timer stopped; Measure
            // must be pressed to resume under the new mode.
            if (CurrentProximityMode_VCNL36826M != SelectedProximityMode_VCNL36826M)
            {
                GraphTimer_VCNL36826M.Stop();
                VCNL36826M_ProximityGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL36826M();
                MeasurementStatus_VCNL36826M = false;
                CurrentProximityMode_VCNL36826M = SelectedProximityMode_VCNL36826M;
                CurrentPS_PERIOD_VCNL36826M = SelectedPS_PERIOD_VCNL36826M;
            }

            // The reset flag lives in row 1. After it is handled, it is rewritten as "false" by a
            // remove and an insert at the same index, so it acts only once.
            ResetButtonState_VCNL36826M = VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            ResetToDefault_VCNL36826M = ResetButtonState_VCNL36826M[1].ButtonValue;
            if (ResetToDefault_VCNL36826M == "true")
            {
                GraphTimer_VCNL36826M.Stop();
                VCNL36826M_ProximityGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL36826M();
                MeasurementStatus_VCNL36826M = false;
                VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(1);
                VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(1, new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "Reset_View", ButtonValue = "false" });
            }

            // The graph flag lives in row 0. The tick does not clear it, but stopping the timer
            // prevents further ticks; the Measure handler clears it.
            ProximityGraphButtonState_VCNL36826M = VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            ProximityGraphButton_VCNL36826M = ProximityGraphButtonState_VCNL36826M[0].ButtonValue;
            if (ProximityGraphButton_VCNL36826M == "true")
            {
                GraphTimer_VCNL36826M.Stop();
                VCNL36826M_ProximityGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL36826M();
                MeasurementNumber_0x60_VCNL36826M = 0;
                MeasurementStatus_VCNL36826M = false;
            }

        } 

        /// <summary>
        /// Toggles measurement. It first applies any pending reset, graph flag or mode change, then
        /// starts the timer if stopped or stops it if running.
        /// </summary>
        private void VCNL36826M_ProximityGraphAdvancedView_MeasureButton_Click(object sender, RoutedEventArgs e)
        {            
            GetCurrentProximity_ProximityGraph_VCNL36826M();
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL36826M();

            // Same reset handling as in the tick, which also zeroes the measurement number before
            // the flag is written back as "false".
            ResetButtonState_VCNL36826M = VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            ResetToDefault_VCNL36826M = ResetButtonState_VCNL36826M[1].ButtonValue;
            if (ResetToDefault_VCNL36826M == "true")
            {
                GraphTimer_VCNL36826M.Stop();
                VCNL36826M_ProximityGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL36826M();
                MeasurementNumber_0x60_VCNL36826M = 0;
                MeasurementStatus_VCNL36826M = false;
                VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(1);
                VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(1, new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "Reset_View", ButtonValue = "false" });
            }

            // The graph flag is handled here and then written back as "false" in row 0, so it does
            // not trigger again.
            ProximityGraphButtonState_VCNL36826M = VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            ProximityGraphButton_VCNL36826M = ProximityGraphButtonState_VCNL36826M[0].ButtonValue;
            if (ProximityGraphButton_VCNL36826M == "true")
            {
                GraphTimer_VCNL36826M.Stop();
                VCNL36826M_ProximityGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL36826M();
                MeasurementStatus_VCNL36826M = false;
                VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveProximityGraphButtonState(0);
                VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertProximityGraphButtonState(0, new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "ProximityGraph", ButtonValue = "false" });
            }


            // A reset or graph flag handled above sets the status to false, so the same click then
            // restarts the timer on the cleared plot.
            if (!MeasurementStatus_VCNL36826M)
            {
                // The plot is rebuilt for the new mode and started immediately, and both current
                // values are updated to match the selection.
                if (CurrentProximityMode_VCNL36826M != SelectedProximityMode_VCNL36826M)
                {
                    GraphTimer_VCNL36826M.Stop();
                    VCNL36826M_ProximityGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                    InitializeGraph_VCNL36826M();
                    GraphTimer_VCNL36826M.Start();
                    MeasurementStatus_VCNL36826M = true;
                    CurrentProximityMode_VCNL36826M = SelectedProximityMode_VCNL36826M;
                    CurrentPS_PERIOD_VCNL36826M = SelectedPS_PERIOD_VCNL36826M;
                }
                else
                {
                    GraphTimer_VCNL36826M.Start();
                    MeasurementStatus_VCNL36826M = true;
                }

                // In AF single mode the status is forced back to false while the timer runs. The
                // tick stops the timer at the end marker, and the next press takes the start
                // branch again instead of stopping.
                if (ProximityMode_AFModeSingle_VCNL36826M == "true")
                {
                    MeasurementStatus_VCNL36826M = false;
                }
            }
            else if (MeasurementStatus_VCNL36826M)
            {
                // Stops plotting but keeps the points already drawn.
                GraphTimer_VCNL36826M.Stop();
                MeasurementStatus_VCNL36826M = false;
            }
        }

        private void VCNL36826M_ProximityGraphAdvancedView_ClearButton_Click(object sender, RoutedEventArgs e)
        {
            GetCurrentProximity_ProximityGraph_VCNL36826M();
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL36826M();
            // In AF single mode the timer is stopped and the plot rebuilt; the new timer stays
            // stopped.
            if(ProximityMode_AFModeSingle_VCNL36826M == "true")
            {
                GraphTimer_VCNL36826M.Stop();
                VCNL36826M_ProximityGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL36826M();
            }
            else
            {
                // While running, the plot is cleared and the new timer started at once, so
                // plotting continues on an empty graph.
                if (MeasurementStatus_VCNL36826M)
                {
                    GraphTimer_VCNL36826M.Stop();
                    VCNL36826M_ProximityGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                    InitializeGraph_VCNL36826M();
                    GraphTimer_VCNL36826M.Start();
                }
                else if (!MeasurementStatus_VCNL36826M)
                {
                    // When stopped, the plot is cleared and the new timer stays stopped.
                    GraphTimer_VCNL36826M.Stop();
                    VCNL36826M_ProximityGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                    InitializeGraph_VCNL36826M();
                }
            }
        }
        #endregion ========================= End of VCNL36826M_SensorOnly Proximity Graph Measurement and Configuration =========================



        #region ========================= VCNL36826M_SensorOnly Proximity Graph Current Settings =========================
        /// <summary>
        /// Resolves the selected mode in priority order: Auto, AF single, AF continuous, then AC.
        /// AC is shown as AF continuous and sets that flag too. If none is "true", the previous
        /// selection stays.
        /// </summary>
        private void GetCurrentProximity_ProximityGraph_VCNL36826M()
        {
            ProximityModeButtonState_VCNL36826M = VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetBasicInitializationButtonState();
            ProximityMode_AutoMode_VCNL36826M = ProximityModeButtonState_VCNL36826M[0].ButtonValue;
            ProximityMode_AFModeSingle_VCNL36826M = ProximityModeButtonState_VCNL36826M[1].ButtonValue;
            ProximityMode_AFModeContinuous_VCNL36826M = ProximityModeButtonState_VCNL36826M[2].ButtonValue;
            ProximityMode_AC_VCNL36826M = ProximityModeButtonState_VCNL36826M[3].ButtonValue;
            ProximityMode_LowPowerDisable_VCNL36826M = ProximityModeButtonState_VCNL36826M[4].ButtonValue;
            ProximityMode_LowPowerEnable_VCNL36826M = ProximityModeButtonState_VCNL36826M[5].ButtonValue;
                 
            if (ProximityMode_AutoMode_VCNL36826M == "true")
                SelectedProximityMode_VCNL36826M = "Auto Mode";
            else if (ProximityMode_AFModeSingle_VCNL36826M == "true")
                SelectedProximityMode_VCNL36826M = "AF Mode Single";
            else if (ProximityMode_AFModeContinuous_VCNL36826M == "true")
                SelectedProximityMode_VCNL36826M = "AF Mode Continuous";
            else if (ProximityMode_AC_VCNL36826M == "true")
            {
                ProximityMode_AFModeContinuous_VCNL36826M = "true";
                SelectedProximityMode_VCNL36826M = "AF Mode Continuous";
            }

        }

        /// <summary>
        /// Chooses the timer interval from eight rate flags, using the low-power flags from the
        /// proximity method. The first matching pair wins, e.g. LPPER 160 ms with low power enabled
        /// gives 160 × 1.2 ≈ 192 ms. With no match, the previous value is kept.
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
                SelectedPS_PERIOD_VCNL36826M = 10 * TolerancePS_PERIOD_VCNL36826M;
            else if (MeasurementRate_PS_PERIOD_20ms_VCNL36826M == "true" && ProximityMode_LowPowerDisable_VCNL36826M == "true")
                SelectedPS_PERIOD_VCNL36826M = 20 * TolerancePS_PERIOD_VCNL36826M;
            else if (MeasurementRate_PS_PERIOD_40ms_VCNL36826M == "true" && ProximityMode_LowPowerDisable_VCNL36826M == "true")
                SelectedPS_PERIOD_VCNL36826M = 40 * TolerancePS_PERIOD_VCNL36826M;
            else if (MeasurementRate_PS_PERIOD_80ms_VCNL36826M == "true" && ProximityMode_LowPowerDisable_VCNL36826M == "true")
                SelectedPS_PERIOD_VCNL36826M = 80 * TolerancePS_PERIOD_VCNL36826M;
            else if (MeasurementRate_PS_LPPER_40ms_VCNL36826M == "true" && ProximityMode_LowPowerEnable_VCNL36826M == "true")
                SelectedPS_PERIOD_VCNL36826M = 40 * TolerancePS_PERIOD_VCNL36826M;
            else if (MeasurementRate_PS_LPPER_80ms_VCNL36826M == "true" && ProximityMode_LowPowerEnable_VCNL36826M == "true")
                SelectedPS_PERIOD_VCNL36826M = 80 * TolerancePS_PERIOD_VCNL36826M;
            else if (MeasurementRate_PS_LPPER_160ms_VCNL36826M == "true" && ProximityMode_LowPowerEnable_VCNL36826M == "true")
                SelectedPS_PERIOD_VCNL36826M = 160 * TolerancePS_PERIOD_VCNL36826M;
            else if (MeasurementRate_PS_LPPER_320ms_VCNL36826M == "true" && ProximityMode_LowPowerEnable_VCNL36826M == "true")
                SelectedPS_PERIOD_VCNL36826M = 320 * TolerancePS_PERIOD_VCNL36826M;

            // The interval is set on every call, including while the timer is running, so a rate
            // change takes effect without a rebuild.
            GraphTimer_VCNL36826M.Interval = TimeSpan.FromMilliseconds(SelectedPS_PERIOD_VCNL36826M);
        }

        #endregion ========================= End of VCNL36826M_SensorOnly Proximity Graph Current Settings =========================

    }

}
