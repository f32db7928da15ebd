/*
 * Drives the main window of the single-sensor tool by exposing commands that put a fresh settings
 * view model into one content slot and a fresh graph view model into another, and by raising
 * change notifications so the bound view swaps them. The two graph commands and the reset command
 * share one routine. That routine resets the sensor through the application library, reads seven
 * registers back into the register database and resets the stored button states. The graph
 * commands then also clear the measurement data. A boolean flips on every such reset, so the
 * settings slot alternates between two view model types. Construction runs one of these resets
 * itself, so building this class already talks to the sensor.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Models;
using VCNL36826M.VCNL36826M_SoftwareLibrary;

using VCNL36826M_Library = VCNL36826M.VCNL36826M_SoftwareLibrary.VCNL36826M_Application_Library;
using VCNL36826M_PS = VCNL36826M.VCNL36826M_SoftwareLibrary.VCNL36826M_PS;

namespace VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_ViewModels
{
    /// <summary>
    /// Owns the two content slots bound by the main view and the text values that mark which
    /// navigation buttons are checked; settings and measurement data live in the static database
    /// managers, which this class only clears, fills or resets.
    /// </summary>
    public class VCNL36826M_SensorOnly_Main_ViewModel : VCNL36826M_SensorOnly_ViewModelBase
    {
        // VCNL36826M_SensorOnly_Main_ViewModel variable members declaration

        // Selects which of the two BasicInitialization view models is shown next, so the view is rebuilt after a reset
        private bool BasicInitializationStatus = true;

        /// <summary>
        /// Backing field of the settings slot; the Execute methods replace it with a new instance
        /// and never modify the one it holds.
        /// </summary>
        VCNL36826M_SensorOnly_ViewModelBase _currentSensorSubsettingsView_VCNL36826M;
        /// <summary>
        /// Backing field of the graph slot; holds either the normal or the advanced proximity graph
        /// view model.
        /// </summary>
        VCNL36826M_SensorOnly_ViewModelBase _currentGraphView_VCNL36826M;

        /// <summary>
        /// Checked-state texts for the navigation buttons, bound as strings; the shown code writes
        /// only the text "true" into them, and each stays null until first assigned.
        /// </summary>
        String _buttonChecked_VCNL36826M_MainView_BasicInitialization_View;
        String _buttonChecked_VCNL36826M_MainView_EmitterSettings_View;
        String _buttonChecked_VCNL36826M_MainView_NormalGraphView;
        String _buttonChecked_VCNL36826M_MainView_AdvancedGraphView;

        // VCNL36826M_SensorOnly_Main_ViewModel Actions and Commands implementation
        public ICommand Show_VCNL36826M_BasicInitialization_View { get; }
        public ICommand Show_VCNL36826M_EmitterSettings_View { get; }
        public ICommand Show_VCNL36826M_DetectorSettings_View { get; }
        public ICommand Show_VCNL36826M_MeasurementRateSettings_View { get; }
        public ICommand Show_VCNL36826M_InterruptSettings_View { get; }
        public ICommand Show_VCNL36826M_OffsetCancellationSettings_View { get; }
        public ICommand Show_VCNL36826M_SunlightCancellationSettings_View { get; }
        public ICommand Show_VCNL36826M_AutoCalibrationSettings_View { get; }
        public ICommand Show_VCNL36826M_Reset_View { get; }
        public ICommand Show_VCNL36826M_RegisterSettings_View { get; }
        public ICommand Show_VCNL36826M_ProximityGraph_View { get; }
        public ICommand Show_VCNL36826M_ProximityGraphAdvanced_View { get; }

        public VCNL36826M_SensorOnly_Main_ViewModel()
        {
            // All actions execution starts with view model constructor execution
            Show_VCNL36826M_BasicInitialization_View = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Show_VCNL36826M_BasicInitialization_View);
            // Each command wraps one private Execute method; the command parameter arrives as obj
            // and no method reads it, which is why the constructor can call two of them directly
            // with null.
            Show_VCNL36826M_EmitterSettings_View = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Show_VCNL36826M_EmitterSettings_View);
            Show_VCNL36826M_DetectorSettings_View = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Show_VCNL36826M_DetectorSettings_View);
            Show_VCNL36826M_MeasurementRateSettings_View = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Show_VCNL36826M_MeasurementRateSettings_View);
            Show_VCNL36826M_InterruptSettings_View = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Show_VCNL36826M_InterruptSettings_View);
            Show_VCNL36826M_OffsetCancellationSettings_View = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Show_VCNL36826M_OffsetCancellationSettings_View);
            Show_VCNL36826M_SunlightCancellationSettings_View = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Show_VCNL36826M_SunlightCancellationSettings_View);
            Show_VCNL36826M_AutoCalibrationSettings_View = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Show_VCNL36826M_AutoCalibrationSettings_View);
            // The reset command maps to Execute_Show_VCNL36826M_ResetSettings, which shows no
            // separate reset page but resets the device and rebuilds both slots.
            Show_VCNL36826M_Reset_View = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Show_VCNL36826M_ResetSettings);
            // Unlike the settings page commands, the two graph commands also reset the sensor,
            // rebuild the settings slot and clear the graph data.
            Show_VCNL36826M_ProximityGraph_View = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Show_VCNL36826M_ProximityGraph_View);
            Show_VCNL36826M_ProximityGraphAdvanced_View = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Show_VCNL36826M_ProximityGraphAdvanced_View);

            // All default Register Settings should be default set when the GUI is initialized
            // First page or default page should be BasicInitialization_View
            // Second page or default page should be ProximityGraph_View
            Execute_Show_VCNL36826M_BasicInitialization_View(null);
            // Runs after the basic initialization view was set, so it replaces it: with
            // BasicInitializationStatus starting at true, the reset inside picks the backup view
            // model and leaves the flag false, so the window opens on the backup type and the next
            // reset switches back to the plain type.
            Execute_Show_VCNL36826M_ProximityGraph_View(null);
            // Marks the settings button and the normal graph button as checked once both slots are
            // filled.
            ButtonChecked_VCNL36826M_MainView_BasicInitialization_View = "true";
            ButtonChecked_VCNL36826M_MainView_NormalGraphView = "true";
        }

        // Define the view to show for VCNL36826M_SensorOnly_BasicInitialization_View, VCNL36826M_SensorOnly_EmitterSettings_View, VCNL36826M_SensorOnly_DetectorSettings_View,  VCNL36826M_SensorOnly_MeasurementRate_View, VCNL36826M_SensorOnly_InterruptSettings_View, VCNL36826M_SensorOnly_OffsetCancellationSettings_View, VCNL36826M_SensorOnly_SunlightCancellationSettings_View and VCNL36826M_SensorOnly_AutoCalibrationSettings_View 
        public VCNL36826M_SensorOnly_ViewModelBase CurrentSensorSubsettingsView_VCNL36826M
        {
            get => _currentSensorSubsettingsView_VCNL36826M;
            set
            {
                _currentSensorSubsettingsView_VCNL36826M = value;
                // Every Execute method assigns a new instance, so this notification always carries
                // a changed reference and the bound content is rebuilt.
                OnPropertyChanged(nameof(CurrentSensorSubsettingsView_VCNL36826M));
            }
        }

        // Define the view to show for VCNL36826M_SensorOnly_ProximityGraph_View and VCNL36826M_SensorOnly_ProximityGraphAdvanced_View
        public VCNL36826M_SensorOnly_ViewModelBase CurrentGraphView_VCNL36826M
        {
            get => _currentGraphView_VCNL36826M;
            set
            {
                _currentGraphView_VCNL36826M = value;
                // Notifies the view so the graph area swaps to the new view model.
                OnPropertyChanged(nameof(CurrentGraphView_VCNL36826M));
            }
        }

        // Define the state of the buttons (true or false)
        public String ButtonChecked_VCNL36826M_MainView_BasicInitialization_View
        {
            get => _buttonChecked_VCNL36826M_MainView_BasicInitialization_View;
            set
            {
                // No equality check: assigning the same "true" again still raises the
                // notification, so each repeated "true" assignment in the graph and reset methods
                // reaches the view.
                _buttonChecked_VCNL36826M_MainView_BasicInitialization_View = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_MainView_BasicInitialization_View));
            }
        }

        // Define the state of the buttons (true or false)
        public String ButtonChecked_VCNL36826M_MainView_EmitterSettings_View
        {
            get => _buttonChecked_VCNL36826M_MainView_EmitterSettings_View;
            set
            {
                _buttonChecked_VCNL36826M_MainView_EmitterSettings_View = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_MainView_EmitterSettings_View));
            }
        }

        // Define the state of the buttons (true or false)
        public String ButtonChecked_VCNL36826M_MainView_NormalGraphView
        {
            get => _buttonChecked_VCNL36826M_MainView_NormalGraphView;
            set
            {
                _buttonChecked_VCNL36826M_MainView_NormalGraphView = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_MainView_NormalGraphView));
            }
        }

        // Define the state of the buttons (true or false)
        public String ButtonChecked_VCNL36826M_MainView_AdvancedGraphView
        {
            get => _buttonChecked_VCNL36826M_MainView_AdvancedGraphView;
            set
            {
                _buttonChecked_VCNL36826M_MainView_AdvancedGraphView = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36826M_MainView_AdvancedGraphView));
            }
        }

        // VCNL36826M_SensorOnly_Main_ViewModel Actions implementation (methods)
        private void Execute_Show_VCNL36826M_BasicInitialization_View(object obj)
        {
            // A new instance on each click, so leaving and returning to a page does not reuse the
            // previous view model; BasicInitializationStatus is not changed by the page commands.
            CurrentSensorSubsettingsView_VCNL36826M = new VCNL36826M_SensorOnly_BasicInitialization_ViewModel();
        }

        private void Execute_Show_VCNL36826M_EmitterSettings_View(object obj)
        {
            CurrentSensorSubsettingsView_VCNL36826M = new VCNL36826M_SensorOnly_EmitterSettings_ViewModel();
        }

        private void Execute_Show_VCNL36826M_DetectorSettings_View(object obj)
        {
            CurrentSensorSubsettingsView_VCNL36826M = new VCNL36826M_SensorOnly_DetectorSettings_ViewModel();
        }

        private void Execute_Show_VCNL36826M_MeasurementRateSettings_View(object obj)
        {
            CurrentSensorSubsettingsView_VCNL36826M = new VCNL36826M_SensorOnly_MeasurementRateSettings_ViewModel();
        }

        private void Execute_Show_VCNL36826M_InterruptSettings_View(object obj)
        {
            CurrentSensorSubsettingsView_VCNL36826M = new VCNL36826M_SensorOnly_InterruptSettings_ViewModel();
        }

        private void Execute_Show_VCNL36826M_OffsetCancellationSettings_View(object obj)
        {
            CurrentSensorSubsettingsView_VCNL36826M = new VCNL36826M_SensorOnly_OffsetCancellationSettings_ViewModel();
        }

        private void Execute_Show_VCNL36826M_SunlightCancellationSettings_View(object obj)
        {
            CurrentSensorSubsettingsView_VCNL36826M = new VCNL36826M_SensorOnly_SunlightCancellationSettings_ViewModel();
        }

        private void Execute_Show_VCNL36826M_AutoCalibrationSettings_View(object obj)
        {
            CurrentSensorSubsettingsView_VCNL36826M = new VCNL36826M_SensorOnly_AutoCalibrationSettings_ViewModel();
        }

        private void Execute_Show_VCNL36826M_ProximityGraph_View(object obj)
        {
            // The graph slot is replaced first; the device reset, the settings slot swap and the
            // graph data clear all follow in this method.
            CurrentGraphView_VCNL36826M = new VCNL36826M_SensorOnly_ProximityGraph_ViewModel();
            // When user press the "ProximityGraph" button, it need back to BasicInitialization_View page
            ButtonChecked_VCNL36826M_MainView_BasicInitialization_View = "true";
            // Resets the sensor and refreshes the register table before the settings view is
            // rebuilt, so the new settings view model is constructed after the registers hold
            // their reset values.
            Reset_VCNL36826M();
            // Toggle trace: a true flag gives the backup type and sets the flag false; the next
            // reset gives the plain type and sets it true, so consecutive resets never produce the
            // same class.
            if(BasicInitializationStatus)
            {
                // The backup type is a separate class from the basic initialization view model, so
                // assigning it makes the view build new content even when the basic initialization
                // page was already shown.
                CurrentSensorSubsettingsView_VCNL36826M = new VCNL36826M_SensorOnly_BasicInitializationBackup_ViewModel();
                BasicInitializationStatus = false;
            }
            else
            {
                CurrentSensorSubsettingsView_VCNL36826M = new VCNL36826M_SensorOnly_BasicInitialization_ViewModel();
                BasicInitializationStatus = true;
            }
            // Set again after the swap, so the checked state is notified once more with the new
            // settings view in place.
            ButtonChecked_VCNL36826M_MainView_BasicInitialization_View = "true";
            // When user press the "ProximityGraph" button, it will add a ProximityGraphState to LibraryDatabase
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveProximityGraphButtonState(0);
            // Position 0 is removed and then rewritten with a ProximityGraph entry valued "true";
            // the advanced graph command writes the same name and value, so this entry does not
            // tell the two graphs apart.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertProximityGraphButtonState(0, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "ProximityGraph", ButtonValue = "true" });
            // Runs last: it empties the measurement tables and seeds them with a single zero
            // point, so the new graph starts from measurement 0.
            Reset_Graph_VCNL36826M();
        }

        private void Execute_Show_VCNL36826M_ProximityGraphAdvanced_View(object obj)
        {
            // Same sequence as the normal graph command; only the graph view model type differs.
            CurrentGraphView_VCNL36826M = new VCNL36826M_SensorOnly_ProximityGraphAdvanced_ViewModel();
            // When user press the "ProximityGraph" button, it need back to BasicInitialization_View page
            ButtonChecked_VCNL36826M_MainView_BasicInitialization_View = "true";
            Reset_VCNL36826M();
            if (BasicInitializationStatus)
            {
                CurrentSensorSubsettingsView_VCNL36826M = new VCNL36826M_SensorOnly_BasicInitializationBackup_ViewModel();
                BasicInitializationStatus = false;
            }
            else
            {
                CurrentSensorSubsettingsView_VCNL36826M = new VCNL36826M_SensorOnly_BasicInitialization_ViewModel();
                BasicInitializationStatus = true;
            }
            ButtonChecked_VCNL36826M_MainView_BasicInitialization_View = "true";
            // When user press the "ProximityGraph" button, it will add a ProximityGraphState to LibraryDatabase
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveProximityGraphButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertProximityGraphButtonState(0, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "ProximityGraph", ButtonValue = "true" });
            Reset_Graph_VCNL36826M();
        }

        /// <summary>
        /// Resets the sensor and the settings view like the graph commands, but always selects the
        /// normal proximity graph and clears only the two threshold tables, not the measurement
        /// tables that Reset_Graph_VCNL36826M clears.
        /// </summary>
        private void Execute_Show_VCNL36826M_ResetSettings(object obj)
        {
            // Reset all registers back to their default values
            Reset_VCNL36826M();
            // After Reset all bytes in the register, the GUI need to display DataSheetSettings Default Values
            if (BasicInitializationStatus)
            {
                CurrentSensorSubsettingsView_VCNL36826M = new VCNL36826M_SensorOnly_BasicInitializationBackup_ViewModel();
                BasicInitializationStatus = false;
            }
            else
            {
                CurrentSensorSubsettingsView_VCNL36826M = new VCNL36826M_SensorOnly_BasicInitialization_ViewModel();
                BasicInitializationStatus = true;
            }
            // A new normal graph instance is set even when the advanced graph was shown, and the
            // normal graph button is marked to match.
            CurrentGraphView_VCNL36826M = new VCNL36826M_SensorOnly_ProximityGraph_ViewModel();
            ButtonChecked_VCNL36826M_MainView_BasicInitialization_View = "true";
            ButtonChecked_VCNL36826M_MainView_NormalGraphView = "true";
            // After display the DataSheetSettings Default Values, it also need Read/Refresh the Graph and Register again
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSTHDLData();
            // Each threshold table is cleared and refilled with one "Ready" entry of value 0, the
            // same seed Reset_Graph_VCNL36826M writes.
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSTHDLData(new VCNL36826M_SensorOnly_MeasurementData_0x60_Database { ProxDataReady_0x60_VCNL36826M = "Ready", ProxDataSensor_0x60_VCNL36826M = 0 });
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSTHDHData();
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSTHDHData(new VCNL36826M_SensorOnly_MeasurementData_0x60_Database { ProxDataReady_0x60_VCNL36826M = "Ready", ProxDataSensor_0x60_VCNL36826M = 0 });
            // Position 0 is removed twice, then entries named Reset_ViewModel and Reset_View, both
            // valued "true", are inserted at positions 0 and 1, so the reset state is written as
            // two entries with Index 0 and 1.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(0);
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(0, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Reset_ViewModel", ButtonValue = "true" });
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(1, new VCNL36826M_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Reset_View", ButtonValue = "true" });
        }

        /// <summary>
        /// Public so other code can trigger the same reset; a new pair of library objects is made
        /// per call, so this class keeps no library instance between calls.
        /// </summary>
        public void Reset_VCNL36826M()
        {
            VCNL36826M_PS PSLibrary = new VCNL36826M_PS();
            VCNL36826M_SoftwareLibrary.VCNL36826M_Application_Library Application = new VCNL36826M_SoftwareLibrary.VCNL36826M_Application_Library();
            // Reused for every register read below; each read overwrites it before it is stored.
            ushort readInput = 0;
            // Reset the sensor through the Sensor Library, then read each register back over I2C
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.ClearRegister();
            // The register table was cleared just before and the reads follow this call, so the
            // table holds only the values the sensor reports after reset, not earlier settings.
            Application.Reset_VCNL36826M();
            // Seven registers are read in a fixed order and stored with Index 0 to 6: PS_CONF1,
            // PS_CONF2, PS_CONF3, PS_THDL, PS_THDH, PS_CANC, PS_CONF4, so a row's Index gives its
            // place in this list.
            readInput = PSLibrary.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF1);
            // Every row carries the same fixed sensor label "Sensor1 - 0x60"; only Index,
            // RegisterName and RegisterValue differ between rows.
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database { Index = 0, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF1", RegisterValue = readInput });
            readInput = PSLibrary.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF2);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database { Index = 1, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF2", RegisterValue = readInput });
            readInput = PSLibrary.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF3);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database { Index = 2, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF3", RegisterValue = readInput });
            readInput = PSLibrary.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_THDL);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database { Index = 3, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDL", RegisterValue = readInput });
            readInput = PSLibrary.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_THDH);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database { Index = 4, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDH", RegisterValue = readInput });
            readInput = PSLibrary.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CANC);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database { Index = 5, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CANC", RegisterValue = readInput });
            readInput = PSLibrary.VCNL36826M_READ_REG((byte)VCNL36826M_PS.VCNL36826M_Command_Code.PS_CONF4);
            VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36826M_SensorOnly_RegisterView_0x60_Database { Index = 6, VCNL36826MSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF4", RegisterValue = readInput });
            // Runs after the register reads, so the stored page selections for the groups listed
            // here are reset together with the sensor registers.
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.ResetBasicInitializationButtonState();
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.ResetEmitterSettingsButtonState();
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.ResetDetectorSettingsButtonState();
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.ResetInterruptSettingsButtonState();
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.ResetMeasurementRateSettingsButtonState();
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.ResetSunlightCancellationSettingsButtonState();
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.ResetAutoCalibrationSettingsButtonState();
        }

        // Clear all graph data and restart it from an empty measurement
        public void Reset_Graph_VCNL36826M()
        {
            // Measurement number starts at 0
            int measurementNumber = 0;
            // Initial proximity value
            ushort readInput = 0;
            // Reset VCNL36826M 0x60 Proximity Data value
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
            // After clearing, one point of value 0 at measurement number 0 is added, so the
            // measurement table holds exactly that single point when this method returns.
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36826M_SensorOnly_MeasurementData_0x60_Database { ProxDataSensor_0x60_VCNL36826M = readInput, MeasurementNumber_0x60_VCNL36826M = measurementNumber });
            // Clear all full Measurement Database
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearFullMeasurementData();
            // Both full-history tables are cleared with no seed entry, unlike the measurement and
            // threshold tables around them.
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSSettingsFullMeasurementData();
            // Clear all entries in PSTHDL data
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSTHDLData();
            // Insert value in PSTHDL data
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSTHDLData(new VCNL36826M_SensorOnly_MeasurementData_0x60_Database { ProxDataReady_0x60_VCNL36826M = "Ready", ProxDataSensor_0x60_VCNL36826M = 0 });
            // Clear all entries in PSTHDH data
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSTHDHData();
            // Insert value in PSTHDH data
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSTHDHData(new VCNL36826M_SensorOnly_MeasurementData_0x60_Database { ProxDataReady_0x60_VCNL36826M = "Ready", ProxDataSensor_0x60_VCNL36826M = 0 });
        }
    }
}
