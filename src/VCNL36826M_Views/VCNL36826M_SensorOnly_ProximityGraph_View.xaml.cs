/*
 * Plots proximity readings from the sensor at 0x60 against measurement number on a
 * DynamicDataDisplay chart, along with the low and high threshold values. A DispatcherTimer polls
 * the measurement and button-state database managers on each tick. It appends one point to each of
 * the three series when all three records report "Ready". The tick and both click handlers start
 * by reading the stored mode and measurement-period selections. A change of mode, a reset request
 * or a graph request rebuilds the chart, and every rebuild replaces the timer with a new stopped
 * one, so a caller that wants polling to go on must start it after the rebuild.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

using VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Models;

using Microsoft.Research.DynamicDataDisplay;
using Microsoft.Research.DynamicDataDisplay.DataSources;

namespace VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Views
{
    /// <summary>
    /// Interaction logic for VCNL36826M_SensorOnly_ProximityGraph_View.xaml
    /// </summary>
    public partial class VCNL36826M_SensorOnly_ProximityGraph_View : UserControl
    {
        #region Private Fields
        // VCNL36826M Models
        private DataPointCollection_0x60_SensorOnly_VCNL36826M DataPointCollection_0x60_SensorOnly_VCNL36826M;

        /// <summary>
        /// Reused for three queries per tick, so after a tick it holds the general measurement
        /// records. Only element 0 of each result is read, so each query must return at least one
        /// record.
        /// </summary>
        private ObservableCollection<VCNL36826M_SensorOnly_MeasurementData_0x60_Database> ProxDatabase_0x60_VCNL36826M;

        /// <summary>
        /// The threshold point collections are recreated on every rebuild, like the proximity
        /// collection, and that is what empties the chart.
        /// </summary>
        private DataPointCollection_PSTHDL_SensorOnly_VCNL36826M DataPointCollection_PSTHDL_SensorOnly_VCNL36826M;

        private DataPointCollection_PSTHDH_SensorOnly_VCNL36826M DataPointCollection_PSTHDH_SensorOnly_VCNL36826M;

        /// <summary>
        /// The tick of this timer drives polling. InitializeGraph replaces the instance, so any
        /// Stop meant for the running timer has to happen before the rebuild.
        /// </summary>
        private DispatcherTimer GraphTimer_VCNL36826M;

        /// <summary>
        /// Six stored mode flags, read by index 0 to 5 in
        /// GetCurrentProximity_ProximityGraph_VCNL36826M.
        /// </summary>
        private ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> ProximityModeButtonState_VCNL36826M;

        /// <summary>
        /// Eight stored rate flags, read by index 0 to 7 in
        /// GetCurrentMeasurementPeriod_ProximityGraph_VCNL36826M.
        /// </summary>
        private ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> MeasurementRateButtonState_VCNL36826M;

        /// <summary>
        /// The mode flags hold the stored button strings, and only the exact value "true" counts as
        /// selected.
        /// </summary>
        private String ProximityMode_AutoMode_VCNL36826M;

        private String ProximityMode_AFModeSingle_VCNL36826M;

        private String ProximityMode_AFModeContinuous_VCNL36826M;

        private String ProximityMode_AC_VCNL36826M;

        private String ProximityMode_LowPowerDisable_VCNL36826M;

        private String ProximityMode_LowPowerEnable_VCNL36826M;

        /// <summary>
        /// Mode the chart was last built for. It is compared with SelectedProximityMode_VCNL36826M
        /// to detect a change that must clear the chart.
        /// </summary>
        private String CurrentProximityMode_VCNL36826M = "Auto Mode";

        private String SelectedProximityMode_VCNL36826M = "Auto Mode";

        /// <summary>
        /// The PS_PERIOD rate flags apply only when low power is disabled, and the LPPER flags only
        /// when it is enabled.
        /// </summary>
        private String MeasurementRate_PS_LPPER_40ms_VCNL36826M;

        private String MeasurementRate_PS_LPPER_80ms_VCNL36826M;

        private String MeasurementRate_PS_LPPER_160ms_VCNL36826M;

        private String MeasurementRate_PS_LPPER_320ms_VCNL36826M;

        private String MeasurementRate_PS_PERIOD_10ms_VCNL36826M;

        private String MeasurementRate_PS_PERIOD_20ms_VCNL36826M;

        private String MeasurementRate_PS_PERIOD_40ms_VCNL36826M;

        private String MeasurementRate_PS_PERIOD_80ms_VCNL36826M;

        private ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> ResetButtonState_VCNL36826M;

        private ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> ProximityGraphButtonState_VCNL36826M;

        private String ResetToDefault_VCNL36826M;

        private String ProximityGraphButton_VCNL36826M;

        /// <summary>
        /// Latest values copied from index 0 of each query on every tick, whether or not they end
        /// up plotted.
        /// </summary>
        private UInt16 ProxData_0x60_VCNL36826M = 0;

        private String ProxDataReady_0x60_VCNL36826M;

        private UInt16 PSTHDLData_0x60_VCNL36826M = 0;

        private UInt16 PSTHDHData_0x60_VCNL36826M = 0;

        /// <summary>
        /// Readiness strings; a point is plotted only when all three equal "Ready" exactly.
        /// </summary>
        private String PSTHDLDataReady_0x60_VCNL36826M;

        private String PSTHDHDataReady_0x60_VCNL36826M;

        /// <summary>
        /// Shared X value for all three series. It is read from the stored record, so zeroing it
        /// here is overwritten on the next tick.
        /// </summary>
        private Int32 MeasurementNumber_0x60_VCNL36826M = 0;

        /// <summary>
        /// True while the Measure button has polling running; the Measure click uses it to choose
        /// between starting and stopping.
        /// </summary>
        private Boolean MeasurementStatus_VCNL36826M = false;

        private Byte SelectedSlaveAddress_VCNL36826M = 0x60;

        /// <summary>
        /// Timer interval in milliseconds. It starts at 50 and keeps its previous value whenever no
        /// rate flag matches.
        /// </summary>
        private Double SelectedPS_PERIOD_VCNL36826M = 50;

        private Double CurrentPS_PERIOD_VCNL36826M = 50;

        /// <summary>
        /// Factor applied to each nominal period, so the timer polls a little slower than the
        /// sensor rate; for example, 40 ms becomes about 48 ms.
        /// </summary>
        private const float TolerancePS_PERIOD_VCNL36826M = 1.2f;

        #endregion

        public VCNL36826M_SensorOnly_ProximityGraph_View()
        {
            // InitializeComponent must run first because it creates the plotter element that
            // InitializeGraph_VCNL36826M adds line graphs to.
            InitializeComponent();
            
            InitializeGraph_VCNL36826M();
        }

        // ***** VCNL36826M ***** //
        public void InitializeGraph_VCNL36826M()
        {
            // New collections are created rather than cleared, so the data sources built below
            // bind to empty ones and the old points vanish from the chart.
            DataPointCollection_0x60_SensorOnly_VCNL36826M = new DataPointCollection_0x60_SensorOnly_VCNL36826M();

            DataPointCollection_PSTHDL_SensorOnly_VCNL36826M = new DataPointCollection_PSTHDL_SensorOnly_VCNL36826M();

            DataPointCollection_PSTHDH_SensorOnly_VCNL36826M = new DataPointCollection_PSTHDH_SensorOnly_VCNL36826M();

            // The new timer starts stopped. Its interval comes from the last selected period, so a
            // period chosen before a rebuild carries over.
            GraphTimer_VCNL36826M = new DispatcherTimer();

            GraphTimer_VCNL36826M.Interval = TimeSpan.FromMilliseconds(SelectedPS_PERIOD_VCNL36826M);

            GraphTimer_VCNL36826M.Tick += new EventHandler(GraphTimerTick_VCNL36826M);

            // Each source maps X to the measurement number and Y to the series value, so all three
            // lines share one X axis.
            EnumerableDataSource<DataPoint_0x60_SensorOnly_VCNL36826M> Datasensorsource_0x60 = new EnumerableDataSource<DataPoint_0x60_SensorOnly_VCNL36826M>(DataPointCollection_0x60_SensorOnly_VCNL36826M);

            Datasensorsource_0x60.SetXMapping(x => x.MeasurementData_VCNL36826M);

            Datasensorsource_0x60.SetYMapping(y => y.ProximityData_VCNL36826M);

            EnumerableDataSource<DataPoint_PSTHDL_SensorOnly_VCNL36826M> PSTHDLsource = new EnumerableDataSource<DataPoint_PSTHDL_SensorOnly_VCNL36826M>(DataPointCollection_PSTHDL_SensorOnly_VCNL36826M);

            PSTHDLsource.SetXMapping(x => x.MeasurementData_VCNL36826M);

            PSTHDLsource.SetYMapping(y => y.PSTHDLData_VCNL36826M);

            EnumerableDataSource<DataPoint_PSTHDH_SensorOnly_VCNL36826M> PSTHDHsource = new EnumerableDataSource<DataPoint_PSTHDH_SensorOnly_VCNL36826M>(DataPointCollection_PSTHDH_SensorOnly_VCNL36826M);

            PSTHDHsource.SetXMapping(x => x.MeasurementData_VCNL36826M);

            PSTHDHsource.SetYMapping(y => y.PSTHDHData_VCNL36826M);

            // Callers remove the existing LineGraph children before calling this method again;
            // otherwise every rebuild would add a duplicate set of three lines.
            VCNL36826M_ProximityGraphView_Plottersensor.AddLineGraph(Datasensorsource_0x60, Colors.LightGreen, 3.0, "Sensor 1 - 0x60");

            VCNL36826M_ProximityGraphView_Plottersensor.AddLineGraph(PSTHDHsource, Colors.Red, 10.0, "High Threshold");

            VCNL36826M_ProximityGraphView_Plottersensor.AddLineGraph(PSTHDLsource, Colors.Blue, 10.0, "Low Threshold");
        }

        /// <summary>
        /// Runs on the UI thread each interval. The point read in this tick is plotted before the
        /// mode-change, reset and graph checks, which may then empty the chart and leave polling
        /// stopped.
        /// </summary>
        public void GraphTimerTick_VCNL36826M(object sender, EventArgs e)
        {
            // Get current proximity mode
            GetCurrentProximity_ProximityGraph_VCNL36826M();

            // Get current measurement period
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL36826M();

            // Get PSTHDL data and data ready status from database
            ProxDatabase_0x60_VCNL36826M = VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.GetPSTHDLData();

            // The threshold query record carries its value in the same ProxDataSensor field as the
            // measurement record.
            PSTHDLData_0x60_VCNL36826M = ProxDatabase_0x60_VCNL36826M[0].ProxDataSensor_0x60_VCNL36826M;

            PSTHDLDataReady_0x60_VCNL36826M = ProxDatabase_0x60_VCNL36826M[0].ProxDataReady_0x60_VCNL36826M;

            // Get PSTHDH data and data ready status from database
            ProxDatabase_0x60_VCNL36826M = VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.GetPSTHDHData();

            PSTHDHData_0x60_VCNL36826M = ProxDatabase_0x60_VCNL36826M[0].ProxDataSensor_0x60_VCNL36826M;

            PSTHDHDataReady_0x60_VCNL36826M = ProxDatabase_0x60_VCNL36826M[0].ProxDataReady_0x60_VCNL36826M;

            // Get proximity data and data ready status from database
            ProxDatabase_0x60_VCNL36826M = VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.GetMeasurementData();

            // The measurement query supplies the value, the X position and the readiness for the
            // proximity series.
            ProxData_0x60_VCNL36826M = ProxDatabase_0x60_VCNL36826M[0].ProxDataSensor_0x60_VCNL36826M;

            MeasurementNumber_0x60_VCNL36826M = ProxDatabase_0x60_VCNL36826M[0].MeasurementNumber_0x60_VCNL36826M;

            ProxDataReady_0x60_VCNL36826M = ProxDatabase_0x60_VCNL36826M[0].ProxDataReady_0x60_VCNL36826M;

            // Prepare proximity graph for new data
            if (ProxDataReady_0x60_VCNL36826M == "Ready" && PSTHDLDataReady_0x60_VCNL36826M == "Ready" && PSTHDHDataReady_0x60_VCNL36826M == "Ready")
            {
                // If any of the three strings differs, this tick adds nothing and the next tick
                // tries again. For example, thresholds "Ready" with measurement "Not Ready" plots
                // no point.
                DataPointCollection_0x60_SensorOnly_VCNL36826M.Add(new DataPoint_0x60_SensorOnly_VCNL36826M(ProxData_0x60_VCNL36826M, MeasurementNumber_0x60_VCNL36826M));

                DataPointCollection_PSTHDL_SensorOnly_VCNL36826M.Add(new DataPoint_PSTHDL_SensorOnly_VCNL36826M(PSTHDLData_0x60_VCNL36826M, MeasurementNumber_0x60_VCNL36826M));

                DataPointCollection_PSTHDH_SensorOnly_VCNL36826M.Add(new DataPoint_PSTHDH_SensorOnly_VCNL36826M(PSTHDHData_0x60_VCNL36826M, MeasurementNumber_0x60_VCNL36826M));
            }
            else if (ProxDataReady_0x60_VCNL36826M == "End AF Single Measurement")
            {
                // This is the end marker of a single AF run. The last point is plotted without
                // checking threshold readiness.
                DataPointCollection_0x60_SensorOnly_VCNL36826M.Add(new DataPoint_0x60_SensorOnly_VCNL36826M(ProxData_0x60_VCNL36826M, MeasurementNumber_0x60_VCNL36826M));

                DataPointCollection_PSTHDL_SensorOnly_VCNL36826M.Add(new DataPoint_PSTHDL_SensorOnly_VCNL36826M(PSTHDLData_0x60_VCNL36826M, MeasurementNumber_0x60_VCNL36826M));

                DataPointCollection_PSTHDH_SensorOnly_VCNL36826M.Add(new DataPoint_PSTHDH_SensorOnly_VCNL36826M(PSTHDHData_0x60_VCNL36826M, MeasurementNumber_0x60_VCNL36826M));

                // Stopping here ends polling for the single run. The stored record is then
                // replaced by a "Not Ready" one with zeros, so a later tick does not see the end
                // marker again and plot the point twice.
                GraphTimer_VCNL36826M.Stop();

                // Delete proximity data on database
                VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();

                // Insert new proximity data on database
                VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36826M_SensorOnly_MeasurementData_0x60_Database()
                {
                    ProxDataReady_0x60_VCNL36826M = "Not Ready",
                    ProxDataSensor_0x60_VCNL36826M = 0,
                    MeasurementNumber_0x60_VCNL36826M = 0
                });
            }

            // A mode change while polling stops the timer, clears the chart and marks the
            // measurement stopped, so Measure must be pressed again. The current period is synced
            // at the same time.
            if (CurrentProximityMode_VCNL36826M != SelectedProximityMode_VCNL36826M)
            {
                GraphTimer_VCNL36826M.Stop();

                VCNL36826M_ProximityGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));

                InitializeGraph_VCNL36826M();

                MeasurementStatus_VCNL36826M = false;

                CurrentProximityMode_VCNL36826M = SelectedProximityMode_VCNL36826M;

                CurrentPS_PERIOD_VCNL36826M = SelectedPS_PERIOD_VCNL36826M;
            }

            // Get Reset Settings Button State and Values from Database
            ResetButtonState_VCNL36826M = VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();

            // Index 1 of the reset state holds the reset request.
            ResetToDefault_VCNL36826M = ResetButtonState_VCNL36826M[1].ButtonValue;

            // Reset Button - Reset to Default Condition
            if (ResetToDefault_VCNL36826M == "true")
            {
                // Stop comes before the rebuild because InitializeGraph_VCNL36826M replaces the
                // timer field.
                GraphTimer_VCNL36826M.Stop();

                VCNL36826M_ProximityGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));

                InitializeGraph_VCNL36826M();

                // The status is cleared so the next Measure click starts a new run. The stored
                // flag is then rewritten as "false" at index 1, so the reset is handled only once.
                MeasurementStatus_VCNL36826M = false;

                // Remove Reset Settings Button State and Values from Database
                VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(1);

                // Insert Reset Settings Button State and Values from Database
                VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(1, new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 1,
                    ButtonName = "Reset_View",
                    ButtonValue = "false",
                });
            }

            // Get Proximity Graph Button State and Values from Database
            ProximityGraphButtonState_VCNL36826M = VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();

            // Index 0 of the graph state holds the graph request.
            ProximityGraphButton_VCNL36826M = ProximityGraphButtonState_VCNL36826M[0].ButtonValue;

            // Proximity Graph button Condition
            if (ProximityGraphButton_VCNL36826M == "true")
            {
                // The chart is cleared and the new timer stays stopped, so no further tick sees
                // this flag. This handler leaves the stored value as is; the Measure click
                // rewrites it to "false".
                GraphTimer_VCNL36826M.Stop();

                VCNL36826M_ProximityGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));

                InitializeGraph_VCNL36826M();

                // Local counter only; the next stored read replaces it.
                MeasurementNumber_0x60_VCNL36826M = 0;

                MeasurementStatus_VCNL36826M = false;
            }
        }

        /// <summary>
        /// Refreshes the settings, handles pending reset and graph requests, then starts or stops
        /// polling based on MeasurementStatus_VCNL36826M.
        /// </summary>
        private void VCNL36826M_ProximityGraphView_MeasureButton_Click(object sender, RoutedEventArgs e)
        {
            // Get current proximity mode
            GetCurrentProximity_ProximityGraph_VCNL36826M();

            // Get current measurement period
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL36826M();

            // Get Reset Settings Button State and Values from Database
            ResetButtonState_VCNL36826M = VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();

            // Same reset handling as in the tick, except that the local measurement number is also
            // zeroed.
            ResetToDefault_VCNL36826M = ResetButtonState_VCNL36826M[1].ButtonValue;

            // Reset Button - Reset to Default Condition
            if (ResetToDefault_VCNL36826M == "true")
            {
                GraphTimer_VCNL36826M.Stop();

                VCNL36826M_ProximityGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));

                InitializeGraph_VCNL36826M();

                MeasurementNumber_0x60_VCNL36826M = 0;

                MeasurementStatus_VCNL36826M = false;

                // Remove Reset Settings Button State and Values from Database
                VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(1);

                // Insert Reset Settings Button State and Values from Database
                VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(1, new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 1,
                    ButtonName = "Reset_View",
                    ButtonValue = "false",
                });
            }

            // Get Proximity Graph Button State and Values from Database
            ProximityGraphButtonState_VCNL36826M = VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();

            ProximityGraphButton_VCNL36826M = ProximityGraphButtonState_VCNL36826M[0].ButtonValue;

            // Proximity Graph button Condition
            if (ProximityGraphButton_VCNL36826M == "true")
            {
                // Unlike the tick, this path also writes the graph flag back as "false" at index
                // 0, so the request is handled once.
                GraphTimer_VCNL36826M.Stop();

                VCNL36826M_ProximityGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));

                InitializeGraph_VCNL36826M();

                MeasurementStatus_VCNL36826M = false;

                // Remove Proximity Graph Button State and Values from Database
                VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveProximityGraphButtonState(0);

                // Insert Proximity Graph Button State and Values from Database
                VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertProximityGraphButtonState(0, new VCNL36826M_SensorOnly_ButtonState_Database()
                {
                    Index = 0,
                    ButtonName = "ProximityGraph",
                    ButtonValue = "false",
                });
            }

            // When stopped, polling starts, with a rebuild first if the mode has changed since the
            // last build. When running, polling stops.
            if (!MeasurementStatus_VCNL36826M)
            {
                // Prepare proximity graph for new measurement
                if (CurrentProximityMode_VCNL36826M != SelectedProximityMode_VCNL36826M)
                {
                    // The old timer is stopped before the rebuild. Start then acts on the new
                    // timer, which already carries the selected interval.
                    GraphTimer_VCNL36826M.Stop();
                    
                    VCNL36826M_ProximityGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));

                    InitializeGraph_VCNL36826M();

                    GraphTimer_VCNL36826M.Start();

                    MeasurementStatus_VCNL36826M = true;

                    CurrentProximityMode_VCNL36826M = SelectedProximityMode_VCNL36826M;

                    CurrentPS_PERIOD_VCNL36826M = SelectedPS_PERIOD_VCNL36826M;
                }
                else
                {
                    // The mode is unchanged, so the existing points stay and new ones are
                    // appended.
                    GraphTimer_VCNL36826M.Start();

                    MeasurementStatus_VCNL36826M = true;
                }

                // AF mode Single
                if (ProximityMode_AFModeSingle_VCNL36826M == "true")
                {
                    // In AF single mode the status stays false while the timer runs. The tick ends
                    // the run on "End AF Single Measurement", and a further click takes the start
                    // path again instead of stopping.
                    MeasurementStatus_VCNL36826M = false;
                }
            }
            else if (MeasurementStatus_VCNL36826M)
            {
                // Stopping keeps the plotted points; only a rebuild clears them.
                GraphTimer_VCNL36826M.Stop();

                MeasurementStatus_VCNL36826M = false;
            }
        }

        /// <summary>
        /// Empties the chart by rebuilding it. Polling resumes only when a measurement is running
        /// outside AF single mode.
        /// </summary>
        private void VCNL36826M_ProximityGraphView_ClearButton_Click(object sender, RoutedEventArgs e)
        {
            // Get current proximity mode
            GetCurrentProximity_ProximityGraph_VCNL36826M();

            // Get current measurement period
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL36826M();

            // In AF single mode the running timer is stopped and the chart rebuilt, and the new
            // timer is left stopped.
            if (ProximityMode_AFModeSingle_VCNL36826M == "true")
            {
                GraphTimer_VCNL36826M.Stop();

                VCNL36826M_ProximityGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));

                InitializeGraph_VCNL36826M();
            }
            else
            {
                // With a measurement running, the chart is emptied and polling restarts on the new
                // timer, continuing from the next stored measurement number.
                if (MeasurementStatus_VCNL36826M)
                {
                    GraphTimer_VCNL36826M.Stop();

                    VCNL36826M_ProximityGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));

                    InitializeGraph_VCNL36826M();

                    GraphTimer_VCNL36826M.Start();
                }

                else if (!MeasurementStatus_VCNL36826M)
                {
                    // With no measurement running, the chart is emptied and left stopped.
                    GraphTimer_VCNL36826M.Stop();

                    VCNL36826M_ProximityGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));

                    InitializeGraph_VCNL36826M();
                }
            }
        }

        /// <summary>
        /// Picks the first "true" mode flag in the order Auto, AF single, AF continuous, AC. If
        /// none of these four is "true", the selected mode keeps its earlier value. Example: Auto
        /// "false", AF single "true", AC "true" gives "AF Mode Single". Indices 4 and 5 only feed
        /// the period selection.
        /// </summary>
        private void GetCurrentProximity_ProximityGraph_VCNL36826M()
        {
            // Get current proximity mode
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
            {
                SelectedProximityMode_VCNL36826M = "AF Mode Continuous";
            }

            else if (ProximityMode_AC_VCNL36826M == "true")
            {
                // AC is mapped to continuous AF mode, and the continuous flag field is set
                // locally; the stored button value is not written.
                ProximityMode_AFModeContinuous_VCNL36826M = "true";

                SelectedProximityMode_VCNL36826M = "AF Mode Continuous";
            }
        }

        /// <summary>
        /// Relies on the low-power flags read by GetCurrentProximity_ProximityGraph_VCNL36826M, so
        /// that method must be called first, as every caller does. It picks the first rate flag
        /// whose low-power state agrees.
        /// </summary>
        private void GetCurrentMeasurementPeriod_ProximityGraph_VCNL36826M()
        {
            // Get current measurement period
            MeasurementRateButtonState_VCNL36826M = VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetMeasurementRateSettingsButtonState();

            MeasurementRate_PS_PERIOD_10ms_VCNL36826M = MeasurementRateButtonState_VCNL36826M[0].ButtonValue;

            MeasurementRate_PS_PERIOD_20ms_VCNL36826M = MeasurementRateButtonState_VCNL36826M[1].ButtonValue;

            MeasurementRate_PS_PERIOD_40ms_VCNL36826M = MeasurementRateButtonState_VCNL36826M[2].ButtonValue;

            MeasurementRate_PS_PERIOD_80ms_VCNL36826M = MeasurementRateButtonState_VCNL36826M[3].ButtonValue;

            MeasurementRate_PS_LPPER_40ms_VCNL36826M = MeasurementRateButtonState_VCNL36826M[4].ButtonValue;

            MeasurementRate_PS_LPPER_80ms_VCNL36826M = MeasurementRateButtonState_VCNL36826M[5].ButtonValue;

            MeasurementRate_PS_LPPER_160ms_VCNL36826M = MeasurementRateButtonState_VCNL36826M[6].ButtonValue;

            MeasurementRate_PS_LPPER_320ms_VCNL36826M = MeasurementRateButtonState_VCNL36826M[7].ButtonValue;

            // Example: PS_PERIOD_20ms "true" with low power disabled gives 20 × 1.2, about 24 ms.
            // If both the 10 ms and 20 ms flags were "true", the 10 ms flag wins by order.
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

            // Set every call, so the current timer takes the chosen period; with no matching flag,
            // the previous value is set again. A later rebuild copies it into the new timer.
            GraphTimer_VCNL36826M.Interval = TimeSpan.FromMilliseconds(SelectedPS_PERIOD_VCNL36826M);
        }
    }
}
