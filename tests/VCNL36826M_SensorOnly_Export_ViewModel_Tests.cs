/*
 * Checks the semicolon-separated export of the export view model, working from the shared static
 * measurement stores. Two stored rows give a header plus one line per row. A folder that does not
 * exist gives the error label and no file. Each test calls ResetAll before adding its own rows,
 * because the line counts checked here count only those rows.
 */
using System.IO;
using VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Models;
using VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_ViewModels;
using Xunit;
using static VCNL36826M.Tests.VCNL36826M_SensorRegisters;

namespace VCNL36826M.Tests
{
    public class VCNL36826M_SensorOnly_Export_ViewModel_Tests
    {
        /// <summary>
        /// Adds one row to the full measurement history and one to the settings history, both with
        /// the same measurement number, because the export pairs the two stores row by row. The
        /// PSCONF texts are stored without a prefix.
        /// </summary>
        private static void AddRow(int measurementNumber, ushort proximity)
        {
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddFullMeasurementData(new VCNL36826M_SensorOnly_MeasurementData_0x60_Database { ProxDataReady_0x60_VCNL36826M = "Ready", ProxDataSensor_0x60_VCNL36826M = proximity, MeasurementNumber_0x60_VCNL36826M = measurementNumber });
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSSettingsFullMeasurementData(new VCNL36826M_SensorOnly_MeasurementData_0x60_Database
            {
                DateAndTime = "14-12-2026 10.00.0" + measurementNumber,
                MeasurementNumber_0x60_VCNL36826M = measurementNumber,
                EmitterSetting_PSITB_VCNL36826M = "PSITB_25us",
                EmitterSetting_PSIT_VCNL36826M = "PSIT_1T",
                EmitterSetting_PSCURRENT_VCNL36826M = "IVCSEL_8mA",
                EmitterSetting_PSMPS_VCNL36826M = "PS_MPS_1Pulse",
                DetectorSetting_PSHD_VCNL36826M = "PSHD_12Bit",
                DetectorSetting_PSHG_VCNL36826M = "PSHG_Dis",
                PSCONF1_VCNL36826M = "283",
                PSCONF2_VCNL36826M = "0",
                PSCONF3_VCNL36826M = "100",
                PSCONF4_VCNL36826M = "0"
            });
        }

        [Fact]
        public void Export_writes_a_header_and_a_line_per_measurement()
        {
            ResetAll();
            AddRow(0, 120);
            AddRow(1, 4095);
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            VCNL36826M_SensorOnly_Export_ViewModel viewModel = new VCNL36826M_SensorOnly_Export_ViewModel();
            viewModel.Set_VCNL36826M_ExportView_LogDirectoryPath = folder + Path.DirectorySeparatorChar;
            viewModel.Set_VCNL36826M_ExportView_LogFileName = "result.csv";

            viewModel.Set_VCNL36826M_ExportData.Execute(null);

            string[] lines = File.ReadAllLines(Path.Combine(folder, "result.csv"));
            // Two rows give three lines: the header, then one line per measurement.
            Assert.Equal(3, lines.Length);
            Assert.StartsWith("Date & Time; Measurement Number; Proximity Value (Counts); PS_ITB;", lines[0]);
            // The PSCONF texts come out with 0x put in front, so the stored 283 becomes 0x283. The
            // setting names are copied as they are.
            Assert.Equal("14-12-2026 10.00.00; 0; 120; PSITB_25us; PSIT_1T; IVCSEL_8mA; PS_MPS_1Pulse; PSHD_12Bit; PSHG_Dis; 0x283; 0x0; 0x100; 0x0", lines[1]);
            Assert.StartsWith("14-12-2026 10.00.01; 1; 4095;", lines[2]);
            // A width of 0 keeps the error label hidden after a good export.
            Assert.Equal(0, viewModel.Set_VCNL36826M_ExportView_ErrorMessage_LabelWidth);

            // A folder typed without its closing separator still takes the file.
            viewModel.Set_VCNL36826M_ExportView_LogDirectoryPath = folder;
            viewModel.Set_VCNL36826M_ExportView_LogFileName = "again.csv";
            viewModel.Set_VCNL36826M_ExportData.Execute(null);
            Assert.Equal(3, File.ReadAllLines(Path.Combine(folder, "again.csv")).Length);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void Export_to_a_missing_folder_shows_the_error_and_writes_nothing()
        {
            ResetAll();
            AddRow(0, 120);
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            VCNL36826M_SensorOnly_Export_ViewModel viewModel = new VCNL36826M_SensorOnly_Export_ViewModel();
            viewModel.Set_VCNL36826M_ExportView_LogDirectoryPath = folder + Path.DirectorySeparatorChar;
            viewModel.Set_VCNL36826M_ExportView_LogFileName = "result.csv";

            viewModel.Set_VCNL36826M_ExportData.Execute(null);

            Assert.Equal("Please check the entered directory as well as file name and click export button again", viewModel.Set_VCNL36826M_ExportView_ErrorMessage_Label);
            // The error label opens to width 300 to show the message.
            Assert.Equal(300, viewModel.Set_VCNL36826M_ExportView_ErrorMessage_LabelWidth);
            // The export neither writes the file nor creates the missing folder, so the folder
            // still does not exist afterwards.
            Assert.False(Directory.Exists(folder));
        }
    }
}
