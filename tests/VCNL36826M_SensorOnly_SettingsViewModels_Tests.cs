/*
 * Drives each panel's view model through its commands against the sensor at 0x60, then checks the
 * register words read back, the stored button states and the view model's checked properties
 * together. Each test first seeds its registers with a mixed bit pattern, so a command that
 * touched bits outside its own field would show in the read-back. The two text-entry panels are
 * also given bad, too large and empty text, to see what gets written and which error text appears.
 * Registers and stores are static, so every test relies on the reset that runs before it.
 */
using System.Collections.ObjectModel;
using System.Linq;
using VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Models;
using VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_ViewModels;
using Xunit;
using static VCNL36826M.Tests.VCNL36826M_SensorRegisters;

namespace VCNL36826M.Tests
{
    /// <summary>
    /// Each panel's commands as the screen calls them: the register field at 0x60, the stored
    /// button states that the graphs read, and the checked state that the view shows.
    /// </summary>
    public class VCNL36826M_SensorOnly_SettingsViewModels_Tests
    {
        /// <summary>
        /// xUnit builds a new instance of this class for every test, so this reset runs before each
        /// one; without it the static registers and button stores would carry one test's results
        /// into the next.
        /// </summary>
        public VCNL36826M_SensorOnly_SettingsViewModels_Tests()
        {
            ResetAll();
        }

        /// <summary>
        /// Joins with commas, in the order the store keeps them, the names of the entries whose
        /// value is the text "true", so the expected strings list the chosen buttons in store
        /// order.
        /// </summary>
        private static string Checked(ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> states)
        {
            return string.Join(",", states.Where(state => state.ButtonValue == "true").Select(state => state.ButtonName));
        }

        [Fact]
        public void BasicInitialization_sets_mode_low_power_and_force_number()
        {
            VCNL36826M_SensorOnly_BasicInitialization_ViewModel viewModel = new VCNL36826M_SensorOnly_BasicInitialization_ViewModel();
            // The bytes 0xA5 and 0x5A alternate their bits, so a field cleared or set too wide
            // would change bits that must survive.
            Write(0x04, 0xA5A5);
            Write(0x08, 0x5A5A);

            viewModel.Set_VCNL36826M_PSMODE_AFModeSingle.Execute(null);
            viewModel.Set_VCNL36826M_PSLPEN_En.Execute(null);
            viewModel.Set_VCNL36826M_PSFORCENUM_2.Execute(null);

            // Only bit 4 differs from what was written: the low byte goes from 0xA5 to 0xB5 and
            // the high byte is kept.
            Assert.Equal(0xA5B5, Read(0x04));
            // Only bit 8 turns on, taking the high byte from 0x5A to 0x5B.
            Assert.Equal(0x5B5A, Read(0x08));
            Assert.Equal("AF-Single,PSLPEN_En,PSFORCENUM_2", Checked(VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetBasicInitializationButtonState()));
            Assert.Equal("true", viewModel.ButtonChecked_VCNL36826M_BasicInitializationView_PSFORCENUM_2);
            Assert.Equal("false", viewModel.ButtonChecked_VCNL36826M_BasicInitializationView_PSFORCENUM_1);
            // The same word must also appear under PS_CONF4 in the register list, so the command
            // records what it wrote to 0x08 there as well as on the bus.
            Assert.Equal(0x5B5A, VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager.GetRegister().Single(register => register.RegisterName == "PS_CONF4").RegisterValue);
        }

        [Fact]
        public void BasicInitializationBackup_sets_mode_low_power_and_force_number()
        {
            // The backup panel is checked against the same basic-initialization store and property
            // names as the main panel, so its commands update that shared state.
            VCNL36826M_SensorOnly_BasicInitializationBackup_ViewModel viewModel = new VCNL36826M_SensorOnly_BasicInitializationBackup_ViewModel();
            Write(0x04, 0xA5A5);
            Write(0x08, 0x5A5A);

            viewModel.Set_VCNL36826M_PSMODE_AC.Execute(null);
            viewModel.Set_VCNL36826M_PSLPEN_En.Execute(null);
            viewModel.Set_VCNL36826M_PSFORCENUM_2.Execute(null);

            // From the same starting words, the AC command gives the same 0xA5B5 that the
            // AF-Single command gives in the test above.
            Assert.Equal(0xA5B5, Read(0x04));
            Assert.Equal(0x5B5A, Read(0x08));
            Assert.Equal("AC,PSLPEN_En,PSFORCENUM_2", Checked(VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetBasicInitializationButtonState()));
            Assert.Equal("true", viewModel.ButtonChecked_VCNL36826M_BasicInitializationView_PSLPEN_En);
            Assert.Equal("false", viewModel.ButtonChecked_VCNL36826M_BasicInitializationView_PSLPEN_Dis);
        }

        [Fact]
        public void Emitter_sets_integration_time_and_current()
        {
            VCNL36826M_SensorOnly_EmitterSettings_ViewModel viewModel = new VCNL36826M_SensorOnly_EmitterSettings_ViewModel();
            Write(0x03, 0x0F0F);
            Write(0x04, 0xF0F0);

            viewModel.Set_VCNL36826M_PSIT_4T.Execute(null);
            viewModel.Set_VCNL36826M_IVCSEL_14mA.Execute(null);
            viewModel.Set_VCNL36826M_PSMPS_2Pulses.Execute(null);

            // The high byte goes from 0x0F to 0x9F, so the integration-time and pulse commands
            // together turn on bits 12 and 15 and keep bits 8-11 and the low byte.
            Assert.Equal(0x9F0F, Read(0x03));
            // For 14 mA only bit 10 changes, taking the high byte from 0xF0 to 0xF4.
            Assert.Equal(0xF4F0, Read(0x04));
            // PSITB_25us is listed although no command chose it, because that entry is already
            // "true" after the reset.
            Assert.Equal("PSITB_25us,PSIT_4T,IVCSEL_14mA,PSMPS_2Pulses", Checked(VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetEmitterSettingsButtonState()));
            Assert.Equal("true", viewModel.ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_14mA);
            Assert.Equal("false", viewModel.ButtonChecked_VCNL36826M_EmitterSettingsView_IVCSEL_8mA);
        }

        [Fact]
        public void Detector_sets_resolution_and_gain()
        {
            VCNL36826M_SensorOnly_DetectorSettings_ViewModel viewModel = new VCNL36826M_SensorOnly_DetectorSettings_ViewModel();
            Write(0x03, 0x0303);
            Write(0x04, 0x0F0F);

            viewModel.Set_VCNL36826M_PSHD_16Bit.Execute(null);
            viewModel.Set_VCNL36826M_PSHG_En.Execute(null);

            // PSHD_16Bit turns on bit 12 of 0x04 (high byte 0x0F to 0x1F), and PSHG_En turns on
            // bit 10 of 0x03 (high byte 0x03 to 0x07).
            Assert.Equal(0x1F0F, Read(0x04));
            Assert.Equal(0x0703, Read(0x03));
            Assert.Equal("PSHD_16Bit,PSHG_En", Checked(VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetDetectorSettingsButtonState()));
            Assert.Equal("true", viewModel.ButtonChecked_VCNL36826M_DetectorSettingsView_PSHG_En);
            Assert.Equal("false", viewModel.ButtonChecked_VCNL36826M_DetectorSettingsView_PSHG_Dis);
        }

        [Fact]
        public void MeasurementRate_sets_period_and_low_power_period()
        {
            VCNL36826M_SensorOnly_MeasurementRateSettings_ViewModel viewModel = new VCNL36826M_SensorOnly_MeasurementRateSettings_ViewModel();
            Write(0x03, 0x3F3F);
            Write(0x08, 0x0909);

            viewModel.Set_VCNL36826M_PSPERIOD_40ms.Execute(null);
            viewModel.Set_VCNL36826M_PSLPPER_160ms.Execute(null);

            // The period takes bits 6-7 of 0x03 from 00 to 10, so the low byte goes from 0x3F to
            // 0xBF; the low-power period takes bits 9-10 of 0x08 from 00 to 10, so the high byte
            // goes from 0x09 to 0x0D.
            Assert.Equal(0x3FBF, Read(0x03));
            Assert.Equal(0x0D09, Read(0x08));
            Assert.Equal("PSPERIOD_40ms,PSLPPER_160ms", Checked(VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetMeasurementRateSettingsButtonState()));
            Assert.Equal("true", viewModel.ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSLPPER_160ms);
            Assert.Equal("false", viewModel.ButtonChecked_VCNL36826M_MeasurementRateSettingsView_PSPERIOD_10ms);
        }

        [Fact]
        public void Interrupt_sets_mode_persistence_smart_persistence_and_sunlight_interrupt()
        {
            VCNL36826M_SensorOnly_InterruptSettings_ViewModel viewModel = new VCNL36826M_SensorOnly_InterruptSettings_ViewModel();
            Write(0x03, 0x4141);
            Write(0x04, 0x4141);

            viewModel.Set_VCNL36826M_PSINT_HighLow.Execute(null);
            viewModel.Set_VCNL36826M_PSPERS_3.Execute(null);
            viewModel.Set_VCNL36826M_PSSMARTPERS_En.Execute(null);
            viewModel.Set_VCNL36826M_PSSPINT_En.Execute(null);

            // The low byte of 0x03 goes from 0x41 to 0x6F, which turns on bits 1, 2, 3 and 5,
            // while 0x04 gains only bit 2.
            Assert.Equal(0x416F, Read(0x03));
            Assert.Equal(0x4145, Read(0x04));
            // Two of these entries carry the Set_VCNL36826M_ prefix in their stored names, and the
            // expected text follows the names exactly as stored.
            Assert.Equal("PSINT_HighLow,PSPERS_3,Set_VCNL36826M_PSSMARTPERS_En,Set_VCNL36826M_PSSPINT_En", Checked(VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetInterruptSettingsButtonState()));
            Assert.Equal("true", viewModel.ButtonChecked_VCNL36826M_InterruptSettingsView_PSPERS_3);
            Assert.Equal("false", viewModel.ButtonChecked_VCNL36826M_InterruptSettingsView_PSPERS_1);
        }

        [Fact]
        public void Interrupt_thresholds_are_written_only_when_both_are_numbers()
        {
            VCNL36826M_SensorOnly_InterruptSettings_ViewModel viewModel = new VCNL36826M_SensorOnly_InterruptSettings_ViewModel();

            // A valid pair is written as given: each threshold goes to its own register and into
            // the first entry of its measurement list, and a new view model then shows the stored
            // value.
            viewModel.Set_VCNL36826M_InterruptSettingsView_PSTHDL = "1200";
            viewModel.Set_VCNL36826M_InterruptSettingsView_PSTHDH = "40000";
            viewModel.Set_VCNL36826M_PSTHDL_PSTHDH.Execute(null);
            Assert.Equal(1200, Read(0x05));
            Assert.Equal(40000, Read(0x06));
            Assert.Equal(1200, VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.GetPSTHDLData()[0].ProxDataSensor_0x60_VCNL36826M);
            Assert.Equal(40000, VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.GetPSTHDHData()[0].ProxDataSensor_0x60_VCNL36826M);
            Assert.Equal("40000", new VCNL36826M_SensorOnly_InterruptSettings_ViewModel().Set_VCNL36826M_InterruptSettingsView_PSTHDH);

            // One bad box blocks both writes, so 0x06 still holds 40000 even though "100" is
            // valid.
            viewModel.Set_VCNL36826M_InterruptSettingsView_PSTHDL = "12a";
            viewModel.Set_VCNL36826M_InterruptSettingsView_PSTHDH = "100";
            viewModel.Set_VCNL36826M_PSTHDL_PSTHDH.Execute(null);
            Assert.Equal("Invalid characters", viewModel.Set_VCNL36826M_InterruptSettingsView_ErrorMessage_PSTHDL_Label);
            Assert.Equal(1200, Read(0x05));
            Assert.Equal(40000, Read(0x06));

            // 70000 is above 65535, the largest value a 16-bit register holds, and is refused with
            // the same message, while the low box's earlier error is cleared.
            viewModel.Set_VCNL36826M_InterruptSettingsView_PSTHDL = "10";
            viewModel.Set_VCNL36826M_InterruptSettingsView_PSTHDH = "70000";
            viewModel.Set_VCNL36826M_PSTHDL_PSTHDH.Execute(null);
            Assert.Equal("", viewModel.Set_VCNL36826M_InterruptSettingsView_ErrorMessage_PSTHDL_Label);
            Assert.Equal("Invalid characters", viewModel.Set_VCNL36826M_InterruptSettingsView_ErrorMessage_PSTHDH_Label);
            Assert.Equal(1200, Read(0x05));
            Assert.Equal(40000, Read(0x06));

            // Empty boxes count as zero: the box text becomes "0" and both registers are written
            // 0.
            viewModel.Set_VCNL36826M_InterruptSettingsView_PSTHDL = "";
            viewModel.Set_VCNL36826M_InterruptSettingsView_PSTHDH = "";
            viewModel.Set_VCNL36826M_PSTHDL_PSTHDH.Execute(null);
            Assert.Equal("0", viewModel.Set_VCNL36826M_InterruptSettingsView_PSTHDL);
            Assert.Equal("", viewModel.Set_VCNL36826M_InterruptSettingsView_ErrorMessage_PSTHDH_Label);
            Assert.Equal(0, Read(0x05));
            Assert.Equal(0, Read(0x06));

            // A stored threshold not marked "Ready" leaves the boxes unset; set then sends 0.
            Write(0x05, 7);
            // The 7 seeded in 0x05 shows that the 0 read back below was sent by the command and
            // not left over.
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.GetPSTHDLData()[0].ProxDataReady_0x60_VCNL36826M = "Not Ready";
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.GetPSTHDHData()[0].ProxDataReady_0x60_VCNL36826M = "Not Ready";
            viewModel = new VCNL36826M_SensorOnly_InterruptSettings_ViewModel();
            viewModel.Set_VCNL36826M_PSTHDL_PSTHDH.Execute(null);
            Assert.Equal("0", viewModel.Set_VCNL36826M_InterruptSettingsView_PSTHDL);
            Assert.Equal("0", viewModel.Set_VCNL36826M_InterruptSettingsView_PSTHDH);
            Assert.Equal(0, Read(0x05));
        }

        [Fact]
        public void OffsetCancellation_writes_a_number_and_refuses_other_text()
        {
            VCNL36826M_SensorOnly_OffsetCancellationSettings_ViewModel viewModel = new VCNL36826M_SensorOnly_OffsetCancellationSettings_ViewModel();

            // As with the thresholds, the number goes to 0x07 and a new view model shows it again
            // from the store.
            viewModel.Set_VCNL36826M_OffsetCancellationSettingsView_PSCANC = "300";
            viewModel.Set_VCNL36826M_PSCANC.Execute(null);
            Assert.Equal(300, Read(0x07));
            Assert.Equal("300", new VCNL36826M_SensorOnly_OffsetCancellationSettings_ViewModel().Set_VCNL36826M_OffsetCancellationSettingsView_PSCANC);

            // Text that is not a number sets the error and leaves 0x07 at 300.
            viewModel.Set_VCNL36826M_OffsetCancellationSettingsView_PSCANC = "abc";
            viewModel.Set_VCNL36826M_PSCANC.Execute(null);
            Assert.Equal("Invalid characters", viewModel.Set_VCNL36826M_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label);
            Assert.Equal(300, Read(0x07));

            // Empty text clears the error, turns the box into "0" and writes 0.
            viewModel.Set_VCNL36826M_OffsetCancellationSettingsView_PSCANC = "";
            viewModel.Set_VCNL36826M_PSCANC.Execute(null);
            Assert.Equal("", viewModel.Set_VCNL36826M_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label);
            Assert.Equal("0", viewModel.Set_VCNL36826M_OffsetCancellationSettingsView_PSCANC);
            Assert.Equal(0, Read(0x07));

            // A stored value not marked "Ready" leaves the box unset; set then sends 0.
            Write(0x07, 7);
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.GetPSCANCData()[0].ProxDataReady_0x60_VCNL36826M = "Not Ready";
            viewModel = new VCNL36826M_SensorOnly_OffsetCancellationSettings_ViewModel();
            viewModel.Set_VCNL36826M_PSCANC.Execute(null);
            Assert.Equal("0", viewModel.Set_VCNL36826M_OffsetCancellationSettingsView_PSCANC);
            Assert.Equal(0, Read(0x07));
        }

        [Fact]
        public void SunlightCancellation_sets_its_field()
        {
            VCNL36826M_SensorOnly_SunlightCancellationSettings_ViewModel viewModel = new VCNL36826M_SensorOnly_SunlightCancellationSettings_ViewModel();
            Write(0x04, 0x1515);

            viewModel.Set_VCNL36826M_PSSC_EN.Execute(null);

            // The enable turns on bits 13-15 of 0x04 together, taking the high byte from 0x15 to
            // 0xF5 and keeping the rest.
            Assert.Equal(0xF515, Read(0x04));
            Assert.Equal("PSSC_EN", Checked(VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetSunlightCancellationSettingsButtonState()));
            Assert.Equal("true", viewModel.ButtonChecked_VCNL36826M_SunlightCancellationSettingsView_PSSC_EN);
            Assert.Equal("false", viewModel.ButtonChecked_VCNL36826M_SunlightCancellationSettingsView_PSSC_DIS);
        }

        [Fact]
        public void AutoCalibration_sets_enable_period_number_and_interrupt()
        {
            VCNL36826M_SensorOnly_AutoCalibrationSettings_ViewModel viewModel = new VCNL36826M_SensorOnly_AutoCalibrationSettings_ViewModel();
            Write(0x08, 0x0606);

            viewModel.Set_VCNL36826M_PSAC_En.Execute(null);
            viewModel.Set_VCNL36826M_PSACPERIOD_12ms.Execute(null);
            viewModel.Set_VCNL36826M_PSACNUM_4.Execute(null);
            viewModel.Set_VCNL36826M_PSACINT_En.Execute(null);

            // The low byte goes from 0x06 to 0xAF, so bits 0, 3, 5 and 7 turn on, while bits 1-2
            // and the high byte stay as written.
            Assert.Equal(0x06AF, Read(0x08));
            Assert.Equal("PSAC_En,PSACPERIOD_12ms,PSACNUM_4,PSACINT_En", Checked(VCNL36826M_SensorOnly_ButtonState_DatabaseManager.GetAutoCalibrationSettingsButtonState()));
            Assert.Equal("true", viewModel.ButtonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_4);
            Assert.Equal("false", viewModel.ButtonChecked_VCNL36826M_AutoCalibrationView_PSACNUM_1);
        }

        [Fact]
        public void AutoCalibration_run_starts_the_sensor_and_shows_the_calibration_data()
        {
            VCNL36826M_SensorOnly_AutoCalibrationSettings_ViewModel viewModel = new VCNL36826M_SensorOnly_AutoCalibrationSettings_ViewModel();
            // The panel shows 291, which is 0x123, so the top four bits set in 0xF123 are not part
            // of the shown value.
            Write(0xFB, 0xF123);

            viewModel.Set_VCNL36826M_PSAC.Execute(null);

            Assert.Equal("291", viewModel.Set_VCNL36826M_AutoCalibrationSettingsView_PSACDATA);
            // Whole words are compared, so any extra bit the run left set in these registers would
            // fail the test.
            Assert.Equal(0x0283, Read(0x00)); // ON, CAL
            Assert.Equal(0x0000, Read(0x03)); // started
            Assert.Equal(0x0140, Read(0x04)); // AF
            Assert.Equal(0x0004, Read(0x08)); // AC trigger
        }
    }
}
