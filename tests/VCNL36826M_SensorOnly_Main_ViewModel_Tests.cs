/*
 * Checks the main view model: what it shows at start, and what the reset page does to the sensor
 * registers, the stored button states and the settings page shown. Registers are seeded with Write
 * and checked with Read.
 */
using VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Models;
using VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_ViewModels;
using Xunit;
using static VCNL36826M.Tests.VCNL36826M_SensorRegisters;

namespace VCNL36826M.Tests
{
    public class VCNL36826M_SensorOnly_Main_ViewModel_Tests
    {
        [Fact]
        public void Start_shows_basic_initialization_and_graph_with_the_sensor_reset()
        {
            ResetAll();
            Write(0x04, 0x0700);
            Write(0x07, 500);

            // Building the view model is enough to reset the sensor. The 0x0700 in register 0x04
            // goes back to 0x0100, the 500 in register 0x07 goes back to 0, and the register view
            // gets 7 entries.
            VCNL36826M_SensorOnly_Main_ViewModel viewModel = new VCNL36826M_SensorOnly_Main_ViewModel();

            Assert.IsType<VCNL36826M_SensorOnly_BasicInitializationBackup_ViewModel>(viewModel.CurrentSensorSubsettingsView_VCNL36826M);
            Assert.IsType<VCNL36826M_SensorOnly_ProximityGraph_ViewModel>(viewModel.CurrentGraphView_VCNL36826M);
            Assert.Equal("true", viewModel.ButtonChecked_VCNL36826M_MainView_BasicInitialization_View);
            Assert.Equal("true", viewModel.ButtonChecked_VCNL36826M_MainView_NormalGraphView);
            Assert.Equal(0x0100, Read(0x04));
            Assert.Equal(0, Read(0x07));
            Assert.Equal(7, VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.GetRegister().Count);
        }

        [Fact]
        public void Reset_brings_changed_settings_back_to_their_defaults()
        {
            ResetAll();
            VCNL36826M_SensorOnly_Main_ViewModel viewModel = new VCNL36826M_SensorOnly_Main_ViewModel();
            viewModel.Show_VCNL36826M_EmitterSettings_View.Execute(null);
            ((VCNL36826M_SensorOnly_EmitterSettings_ViewModel)viewModel.CurrentSensorSubsettingsView_VCNL36826M).Set_VCNL36826M_IVCSEL_20mA.Execute(null);
            // The 20 mA command moves register 0x04 away from its reset word, so the later check
            // shows the reset undoing it.
            Assert.Equal(0x0700, Read(0x04));

            viewModel.Show_VCNL36826M_Reset_View.Execute(null);

            Assert.Equal(0x0100, Read(0x04));
            Assert.Equal("true", VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetEmitterSettingsButtonState()[7].ButtonValue);
            Assert.Equal("false", VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetEmitterSettingsButtonState()[13].ButtonValue);
            Assert.Equal("true", VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState()[0].ButtonValue);
            // After a reset, the plain basic initialization page is shown, not the backup page
            // shown at start.
            Assert.IsType<VCNL36826M_SensorOnly_BasicInitialization_ViewModel>(viewModel.CurrentSensorSubsettingsView_VCNL36826M);
        }
    }
}
