/*
 * Drives the normal and advanced proximity graph view models through their commands. The tests
 * check the labels the view models set, the shared measurement stores and the sensor registers.
 * Readings and interrupt flags are put in by writing registers 0xF8 and 0xF9 before the Pump
 * calls. Each measure command toggles: the first call starts measuring and shows STOP, and the
 * next call stops it and shows MEASURE, so a test that starts measuring also stops it. The raw I2C
 * fields refuse a single character or a non-hex character.
 */
using System.Linq;
using VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Models;
using VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_ViewModels;
using Xunit;
using static VCNL36826M.Tests.VCNL36826M_SensorRegisters;

namespace VCNL36826M.Tests
{
    /// <summary>
    /// The graph pages' commands and timers, with the sensor's readings put into the stand-in.
    /// </summary>
    public class VCNL36826M_SensorOnly_ProximityGraph_ViewModel_Tests
    {
        /// <summary>
        /// xUnit builds a new instance of this class for each test, so ResetAll runs before every
        /// test. The exact row counts checked below rely on that.
        /// </summary>
        public VCNL36826M_SensorOnly_ProximityGraph_ViewModel_Tests()
        {
            ResetAll();
        }

        [Fact]
        public void Measure_in_auto_mode_starts_the_sensor_stores_readings_and_stops_again()
        {
            VCNL36826M_SensorOnly_ProximityGraph_ViewModel viewModel = new VCNL36826M_SensorOnly_ProximityGraph_ViewModel();

            // Starting writes 0x0283 to register 0x00 and 0 to register 0x03, and leaves 0x0100 in
            // register 0x04 under the default auto mode.
            viewModel.Set_VCNL36826M_StartProximityMeasurement.Execute(null);
            Assert.Equal("STOP", viewModel.Set_VCNL36826M_ProximityGraphView_MeasureButton_Content);
            Assert.Equal(0x0283, Read(0x00)); // ON, CAL
            Assert.Equal(0x0000, Read(0x03)); // started
            Assert.Equal(0x0100, Read(0x04)); // auto mode

            // Both words go in right after the start, so every stored row carries 1234. Flag
            // 0x0200 is the word that the interrupt test reads as Close.
            Write(0xF8, 1234);
            Write(0xF9, 0x0200);
            Pump(150);
            Assert.Equal("PSDATA : 1234 Count", viewModel.Set_VCNL36826M_ProximityGraphView_0x60_PSDATA);
            Assert.Equal("Red", viewModel.Set_VCNL36826M_ProximityGraphView_0x60_Background);
            Assert.Equal("Ready", VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.GetMeasurementData()[0].ProxDataReady_0x60_VCNL36826M);
            Assert.Equal(1234, VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.GetMeasurementData()[0].ProxDataSensor_0x60_VCNL36826M);
            int rows = VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.GetRowsFullMeasurementData();
            // There are at least two rows after Pump(150), and the settings history records the
            // PSIT_1T that the reset leaves.
            Assert.True(rows >= 2);
            Assert.All(VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.GetFullMeasurementData(), row => Assert.Equal(1234, row.ProxDataSensor_0x60_VCNL36826M));
            Assert.Equal("PSIT_1T", VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.GetPSSettingsFullMeasurementData()[0].EmitterSetting_PSIT_VCNL36826M);

            // The second call stops measuring: register 0x00 holds 0x0201 and bit 0 of register
            // 0x03 is set.
            viewModel.Set_VCNL36826M_StartProximityMeasurement.Execute(null);
            Assert.Equal("MEASURE", viewModel.Set_VCNL36826M_ProximityGraphView_MeasureButton_Content);
            Assert.Equal(0x0201, Read(0x00));
            Assert.Equal(0x0001, Read(0x03));
            // The count is taken after Pump(30) and must stay the same through Pump(100), so no
            // reading is stored once measurement has stopped.
            Pump(30);
            rows = VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.GetRowsFullMeasurementData();
            Pump(100);
            Assert.Equal(rows, VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.GetRowsFullMeasurementData());
        }

        [Fact]
        public void AF_single_mode_ends_after_one_reading()
        {
            // The mode is set through a separate basic initialization view model. The graph view
            // model built afterwards still starts in that mode, with register 0x04 at 0x0140.
            new VCNL36826M_SensorOnly_BasicInitialization_ViewModel().Set_VCNL36826M_PSMODE_AFModeSingle.Execute(null);
            // A period longer than the AF wait: Mono's timer, unlike WPF's, still fires a tick
            // that came due while the tick that stops it was running.
            new VCNL36826M_SensorOnly_MeasurementRateSettings_ViewModel().Set_VCNL36826M_PSPERIOD_80ms.Execute(null);
            VCNL36826M_SensorOnly_ProximityGraph_ViewModel viewModel = new VCNL36826M_SensorOnly_ProximityGraph_ViewModel();
            Write(0xF8, 77);

            viewModel.Set_VCNL36826M_StartProximityMeasurement.Execute(null);
            // In single mode the button is already back at MEASURE right after the start.
            Assert.Equal("MEASURE", viewModel.Set_VCNL36826M_ProximityGraphView_MeasureButton_Content);
            Assert.Equal(0x0140, Read(0x04)); // AF
            Pump(300);

            // There is exactly one row after Pump(300). Its ready text marks the end of the single
            // measurement, and bit 0 of register 0x03 is set again.
            Assert.Equal(1, VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.GetRowsFullMeasurementData());
            Assert.Equal("End AF Single Measurement", VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.GetMeasurementData()[0].ProxDataReady_0x60_VCNL36826M);
            Assert.Equal(77, VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.GetMeasurementData()[0].ProxDataSensor_0x60_VCNL36826M);
            Assert.Equal(0x0001, Read(0x03) & 0x0001); // stopped again
        }

        [Fact]
        public void Read_interrupt_turns_the_flagged_label_red()
        {
            (ushort flag, string red)[] cases =
            {
                (0x0300, "Away,Close"), (0x0100, "Away"), (0x0200, "Close"), (0x3000, "AC"), (0x1000, "Sunlight"), (0x0000, ""),
            };
            foreach ((ushort flag, string red) in cases)
            {
                // A new view model is built for each case, so no label stays Red from the case
                // before.
                VCNL36826M_SensorOnly_ProximityGraph_ViewModel viewModel = new VCNL36826M_SensorOnly_ProximityGraph_ViewModel();
                Write(0xF9, flag);

                viewModel.Set_VCNL36826M_ReadInterruptButton_0x60.Execute(null);

                string[] labels =
                {
                    viewModel.Set_VCNL36826M_ProximityGraphView_0x60_AwayEvent_Background == "Red" ? "Away" : null,
                    viewModel.Set_VCNL36826M_ProximityGraphView_0x60_CloseEvent_Background == "Red" ? "Close" : null,
                    viewModel.Set_VCNL36826M_ProximityGraphView_0x60_ACEvent_Background == "Red" ? "AC" : null,
                    viewModel.Set_VCNL36826M_ProximityGraphView_0x60_SunlightEvent_Background == "Red" ? "Sunlight" : null,
                };
                Assert.Equal(red, string.Join(",", labels.Where(label => label != null)));
                // Reading INT_FLAG clears it, so the register holds 0 after each read.
                Assert.Equal(0, Read(0xF9));
            }
        }

        [Fact]
        public void Clear_while_measuring_restarts_the_numbering()
        {
            VCNL36826M_SensorOnly_ProximityGraph_ViewModel viewModel = new VCNL36826M_SensorOnly_ProximityGraph_ViewModel();
            viewModel.Set_VCNL36826M_StartProximityMeasurement.Execute(null);
            Pump(100);
            Assert.True(VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.GetRowsFullMeasurementData() >= 2);

            viewModel.Set_VCNL36826M_ClearProximityMeasurement.Execute(null);
            // Clear empties the full history at once, while measurement keeps going.
            Assert.Equal(0, VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.GetRowsFullMeasurementData());
            Pump(100);

            // The first row after the clear is numbered 0, so the numbering has restarted.
            Assert.Equal(0, VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.GetFullMeasurementData()[0].MeasurementNumber_0x60_VCNL36826M);
            Assert.Equal("STOP", viewModel.Set_VCNL36826M_ProximityGraphView_MeasureButton_Content);
            // Toggles measurement off again.
            viewModel.Set_VCNL36826M_StartProximityMeasurement.Execute(null);
        }

        [Fact]
        public void Advanced_measure_in_auto_mode_stores_readings_until_stopped()
        {
            VCNL36826M_SensorOnly_ProximityGraphAdvanced_ViewModel viewModel = new VCNL36826M_SensorOnly_ProximityGraphAdvanced_ViewModel();

            // The advanced page uses the same toggle. The value written at 0xF8 after the start
            // becomes the last row stored.
            viewModel.Set_VCNL36826M_StartProximityMeasurement.Execute(null);
            Assert.Equal("STOP", viewModel.Set_VCNL36826M_ProximityGraphAdvancedView_MeasureButton_Content);
            Write(0xF8, 2048);
            Pump(100);
            Assert.Equal("PSDATA : 2048 Count", viewModel.Set_VCNL36826M_ProximityGraphAdvancedView_0x60_PSDATA);
            Assert.Equal(2048, VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.GetFullMeasurementData().Last().ProxDataSensor_0x60_VCNL36826M);

            viewModel.Set_VCNL36826M_StartProximityMeasurement.Execute(null);
            Assert.Equal("MEASURE", viewModel.Set_VCNL36826M_ProximityGraphAdvancedView_MeasureButton_Content);
            // Stopping sets register 0x03 to 0x0001, as on the normal page.
            Assert.Equal(0x0001, Read(0x03));
        }

        [Fact]
        public void Advanced_I2C_write_then_read_shows_the_value_written()
        {
            VCNL36826M_SensorOnly_ProximityGraphAdvanced_ViewModel viewModel = new VCNL36826M_SensorOnly_ProximityGraphAdvanced_ViewModel();
            // Write fields take hex text without 0x: command 05, low byte 3c in lower case, and
            // high byte A1.
            viewModel.Set_VCNL36826M_ProximityGraphAdvancedView_CommandCode_Write_TextBox = "05";
            viewModel.Set_VCNL36826M_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox = "3c";
            viewModel.Set_VCNL36826M_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox = "A1";
            viewModel.Set_VCNL36826M_ProximityGraphAdvancedView_CommandCode_Read_TextBox = "05";

            viewModel.Set_VCNL36826M_WriteI2C.Execute(null);
            viewModel.Set_VCNL36826M_ReadI2C.Execute(null);

            // The word is the high byte times 256 plus the low byte: 0xA1 * 256 + 0x3C = 0xA13C.
            // It reads back as 0x plus upper-case hex.
            Assert.Equal(0xA13C, Read(0x05));
            Assert.Equal("0xA13C", viewModel.Set_VCNL36826M_ProximityGraphAdvancedView_RegisterValue_ReadValue_Label);
            Assert.Equal(0, viewModel.Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth);
        }

        [Fact]
        public void Advanced_I2C_fields_refuse_wrong_text_and_fall_back_when_empty()
        {
            VCNL36826M_SensorOnly_ProximityGraphAdvanced_ViewModel viewModel = new VCNL36826M_SensorOnly_ProximityGraphAdvanced_ViewModel();

            // A single character is refused with the Invalid characters label at width 120, so a
            // field needs two hex characters.
            viewModel.Set_VCNL36826M_ProximityGraphAdvancedView_CommandCode_Read_TextBox = "5";
            viewModel.Set_VCNL36826M_ReadI2C.Execute(null);
            Assert.Equal("Invalid characters", viewModel.Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label);
            Assert.Equal(120, viewModel.Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth);

            Write(0x05, 0x1234);
            viewModel.Set_VCNL36826M_ProximityGraphAdvancedView_CommandCode_Write_TextBox = "05";
            // The G makes the high byte invalid, so nothing is written and register 0x05 keeps
            // 0x1234.
            viewModel.Set_VCNL36826M_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox = "0G";
            viewModel.Set_VCNL36826M_WriteI2C.Execute(null);
            Assert.Equal("Invalid characters", viewModel.Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label);
            Assert.Equal(120, viewModel.Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth);
            Assert.Equal(0x1234, Read(0x05));

            // Empty fields fall back to slave address 60 and command 00, and the read then
            // succeeds with no error.
            viewModel.Set_VCNL36826M_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox = "";
            viewModel.Set_VCNL36826M_ProximityGraphAdvancedView_CommandCode_Read_TextBox = "";
            viewModel.Set_VCNL36826M_ReadI2C.Execute(null);
            Assert.Equal("60", viewModel.Set_VCNL36826M_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox);
            Assert.Equal("00", viewModel.Set_VCNL36826M_ProximityGraphAdvancedView_CommandCode_Read_TextBox);
            Assert.Equal(0, viewModel.Set_VCNL36826M_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth);
            // The value label is 0x plus upper-case hex without padding, the same format as
            // Read(0x00).ToString("X").
            Assert.Equal("0x" + Read(0x00).ToString("X"), viewModel.Set_VCNL36826M_ProximityGraphAdvancedView_RegisterValue_ReadValue_Label);
        }
    }
}
