/*
 * Exports stored proximity measurements to a semicolon-delimited CSV file whose folder and name
 * come from two bound properties. The export command first resolves the path, falling back to a
 * DatalogUserInput folder beside the executing assembly and a timestamped file name when a field
 * is empty. It writes a header only when the file does not exist yet, then appends one row per
 * stored measurement through Log. Each row joins the count and measurement number from one
 * database query with the date and PS settings from a second query at the same index. Failures
 * show a message through the error label properties, with the width set to 300 on failure and 0
 * after a successful write.
 */
using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows.Input;
using VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Models;

namespace VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_ViewModels
{
    public class VCNL36826M_SensorOnly_Export_ViewModel : VCNL36826M_SensorOnly_ViewModelBase
    {
        /// <summary>
        /// Per-row scratch values filled inside the export loop and passed straight to Log; after
        /// an export they still hold the last row written.
        /// </summary>
        ushort ProxData_0x60_VCNL36826M;
        int MeasurementNumber_0x60_VCNL36826M;

        string EmitterSetting_PSITB_VCNL36826M;
        string EmitterSetting_PSIT_VCNL36826M;
        string EmitterSetting_PSCURRENT_VCNL36826M;
        string EmitterSetting_PSMPS_VCNL36826M;
        string DetectorSetting_PSHD_VCNL36826M;
        string DetectorSetting_PSHG_VCNL36826M;
        string PSCONF1_VCNL36826M;
        string PSCONF2_VCNL36826M;
        string PSCONF3_VCNL36826M;
        string PSCONF4_VCNL36826M;
        string DateAndTime;

        /// <summary>
        /// Holds whichever query result was fetched last; it is reassigned twice in each loop pass.
        /// </summary>
        ObservableCollection<VCNL36826M_SensorOnly_MeasurementData_0x60_Database> ProxDatabase_0x60_VCNL36826M { get; set; }

        public ICommand Set_VCNL36826M_ExportData { get; }
        

        public string Set_VCNL36826M_ExportView_LogDirectoryPath { get { return _set_VCNL36826M_ExportView_LogDirectoryPath; } set { _set_VCNL36826M_ExportView_LogDirectoryPath = value; OnPropertyChanged(nameof(Set_VCNL36826M_ExportView_LogDirectoryPath)); } }
        string _set_VCNL36826M_ExportView_LogDirectoryPath;
        public string Set_VCNL36826M_ExportView_LogFileName { get { return _set_VCNL36826M_ExportView_LogFileName; } set { _set_VCNL36826M_ExportView_LogFileName = value; OnPropertyChanged(nameof(Set_VCNL36826M_ExportView_LogFileName)); } }
        string _set_VCNL36826M_ExportView_LogFileName;
        /// <summary>
        /// Mirrors the text put into the error label.
        /// </summary>
        string ErrorMessage= "";

        public string Set_VCNL36826M_ExportView_ErrorMessage_Label { get { return _set_VCNL36826M_ExportView_ErrorMessage_Label; } set { _set_VCNL36826M_ExportView_ErrorMessage_Label = value; OnPropertyChanged(nameof(Set_VCNL36826M_ExportView_ErrorMessage_Label)); } }
        string _set_VCNL36826M_ExportView_ErrorMessage_Label;
        public int Set_VCNL36826M_ExportView_ErrorMessage_LabelWidth { get { return _set_VCNL36826M_ExportView_ErrorMessage_LabelWidth; } set { _set_VCNL36826M_ExportView_ErrorMessage_LabelWidth = value; OnPropertyChanged(nameof(Set_VCNL36826M_ExportView_ErrorMessage_LabelWidth)); } }
        int _set_VCNL36826M_ExportView_ErrorMessage_LabelWidth;


        /// <summary>
        /// Slashes and colons from the current time are swapped for '-' and '.' because Windows
        /// file names cannot contain them; the export command overwrites this path before anything
        /// is written.
        /// </summary>
        string UserInputDataLogPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\DatalogUserInput\" + DateTime.Now.ToString().Replace('/','-').Replace(':','.') + " - Test Result.csv";
        /// <summary>
        /// Semicolon plus space, so every field after the first starts with a space in the file.
        /// </summary>
        string DataLogDelimiter = "; ";
        /// <summary>
        /// Pre-fills the folder and file-name fields so the view shows the defaults before the user
        /// edits them.
        /// </summary>
        public VCNL36826M_SensorOnly_Export_ViewModel()
        {
            Set_VCNL36826M_ExportData = new VCNL36826M_SensorOnly_ViewModelCommand(Execute_Set_VCNL36826M_ExportData);
            Set_VCNL36826M_ExportView_LogDirectoryPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\DatalogUserInput\";
            Set_VCNL36826M_ExportView_LogFileName = DateTime.Now.ToString().Replace('/', '-').Replace(':', '.') + " - Test Result.csv";
        }

        private void Execute_Set_VCNL36826M_ExportData(object parameter)
        {
            // This initial value is always replaced by the directory property a few lines below.
            string Direct = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\DatalogUserInput\";
            int rowCount = 0;

            // Only an empty string triggers the fallback; a null directory passes through
            // unchanged.
            if (Set_VCNL36826M_ExportView_LogDirectoryPath == "")
                Set_VCNL36826M_ExportView_LogDirectoryPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\DatalogUserInput\";
            Direct = Set_VCNL36826M_ExportView_LogDirectoryPath;
            

            if (Direct == "")
                Direct = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\DatalogUserInput\";
            // An emptied name gets a fresh timestamp, so exports made in different seconds go to
            // different files.
            if (Set_VCNL36826M_ExportView_LogFileName == "")
                Set_VCNL36826M_ExportView_LogFileName = DateTime.Now.ToString().Replace('/', '-').Replace(':', '.') + " - Test Result.csv";

            // The folder and the name are joined with a separator, unless the folder text
            // already ends with one, as the default does.
            Direct = System.IO.Path.Combine(Direct, Set_VCNL36826M_ExportView_LogFileName);

            if (Direct == "")
                Direct = DateTime.Now.ToString().Replace('/', '-').Replace(':', '.') + " - Test Result.csv";

            // Stored in the field because Log appends to UserInputDataLogPath rather than taking a
            // path argument.
            UserInputDataLogPath = Direct;

            // An existing file gets no new header, and its rows are kept; exporting twice to the
            // same file appends the full set of rows again.
            if (!System.IO.File.Exists(UserInputDataLogPath))
            {

                try
                {
                    // Names the 13 columns in the same order Log writes them.
                    string header = "Date & Time" + DataLogDelimiter + "Measurement Number" + DataLogDelimiter + "Proximity Value (Counts)" + DataLogDelimiter + "PS_ITB" + DataLogDelimiter + "PS_IT" + DataLogDelimiter + "I_VCSEL" + DataLogDelimiter + "PS_MPS" + DataLogDelimiter + "PS_HD" + DataLogDelimiter + "PS_HG" + DataLogDelimiter + "PS_CONF1" + DataLogDelimiter + "PS_CONF2" + DataLogDelimiter + "PS_CONF3" + DataLogDelimiter + "PS_CONF4" + DataLogDelimiter + Environment.NewLine;
                    System.IO.File.WriteAllText(UserInputDataLogPath, header);
                    // Clears the stored message and sets the label width to 0 once the header
                    // write succeeds.
                    ErrorMessage = "";
                    Set_VCNL36826M_ExportView_ErrorMessage_LabelWidth = 0;
                }
                catch (System.IO.DirectoryNotFoundException)
                {
                    // Only a missing directory is caught here; returning ends the export before
                    // any data row is written.
                    ErrorMessage = "Please check the entered directory as well as file name and click export button again";
                    Set_VCNL36826M_ExportView_ErrorMessage_LabelWidth = 300;
                    Set_VCNL36826M_ExportView_ErrorMessage_Label = ErrorMessage ;
                    return;
                }
            }

                // The loop below runs once per row reported here; zero rows leaves a header-only
                // file.
                rowCount = VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.GetRowsFullMeasurementData();

            for (int i = 0 ; i < rowCount ; i++)
            {
                // The two lists are refetched on every pass and paired by index i, so both queries
                // must return at least rowCount rows in the same measurement order.
                ProxDatabase_0x60_VCNL36826M = VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.GetFullMeasurementData();
                ProxData_0x60_VCNL36826M = ProxDatabase_0x60_VCNL36826M[i].ProxDataSensor_0x60_VCNL36826M;
                MeasurementNumber_0x60_VCNL36826M = ProxDatabase_0x60_VCNL36826M[i].MeasurementNumber_0x60_VCNL36826M;

                ProxDatabase_0x60_VCNL36826M = VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.GetPSSettingsFullMeasurementData();
                DateAndTime = ProxDatabase_0x60_VCNL36826M[i].DateAndTime;
                EmitterSetting_PSITB_VCNL36826M = ProxDatabase_0x60_VCNL36826M[i].EmitterSetting_PSITB_VCNL36826M;
                EmitterSetting_PSIT_VCNL36826M = ProxDatabase_0x60_VCNL36826M[i].EmitterSetting_PSIT_VCNL36826M;
                EmitterSetting_PSCURRENT_VCNL36826M = ProxDatabase_0x60_VCNL36826M[i].EmitterSetting_PSCURRENT_VCNL36826M;
                EmitterSetting_PSMPS_VCNL36826M = ProxDatabase_0x60_VCNL36826M[i].EmitterSetting_PSMPS_VCNL36826M;
                DetectorSetting_PSHD_VCNL36826M = ProxDatabase_0x60_VCNL36826M[i].DetectorSetting_PSHD_VCNL36826M;
                DetectorSetting_PSHG_VCNL36826M = ProxDatabase_0x60_VCNL36826M[i].DetectorSetting_PSHG_VCNL36826M;
                PSCONF1_VCNL36826M = ProxDatabase_0x60_VCNL36826M[i].PSCONF1_VCNL36826M;
                PSCONF2_VCNL36826M = ProxDatabase_0x60_VCNL36826M[i].PSCONF2_VCNL36826M;
                PSCONF3_VCNL36826M = ProxDatabase_0x60_VCNL36826M[i].PSCONF3_VCNL36826M;
                PSCONF4_VCNL36826M = ProxDatabase_0x60_VCNL36826M[i].PSCONF4_VCNL36826M;

                // The four PS_CONF values are written with a "0x" prefix added to the stored text.
                Log(DateAndTime, MeasurementNumber_0x60_VCNL36826M, ProxData_0x60_VCNL36826M, EmitterSetting_PSITB_VCNL36826M, EmitterSetting_PSIT_VCNL36826M, EmitterSetting_PSCURRENT_VCNL36826M, EmitterSetting_PSMPS_VCNL36826M,
                                            DetectorSetting_PSHD_VCNL36826M, DetectorSetting_PSHG_VCNL36826M, "0x" + PSCONF1_VCNL36826M, "0x" + PSCONF2_VCNL36826M, "0x" + PSCONF3_VCNL36826M, "0x" + PSCONF4_VCNL36826M);      
            }
        }

        /// <summary>
        /// Builds one delimited row in header order and appends it to the resolved path; it is
        /// called once per measurement.
        /// </summary>
        private void Log(string dateandtime, int measurementNum, ushort PS_Data_0x60, string PSITB, string PSIT, string PSCURRENT, string PSMPS, string PSHD, string PSHG, string PSCONF1, string PSCONF2, string PSCONF3, string PSCONF4)
        {
            // Unlike the header, the row has no delimiter before the line break.
            var newLine = dateandtime + DataLogDelimiter + measurementNum.ToString() + DataLogDelimiter + PS_Data_0x60.ToString() + DataLogDelimiter + PSITB + DataLogDelimiter + PSIT + DataLogDelimiter + PSCURRENT + DataLogDelimiter + PSMPS + DataLogDelimiter + PSHD + DataLogDelimiter + PSHG + DataLogDelimiter + PSCONF1 + DataLogDelimiter + PSCONF2 + DataLogDelimiter + PSCONF3 + DataLogDelimiter + PSCONF4 + Environment.NewLine;
            
            try
            {
                // AppendAllText opens, appends and closes the file on each call, so each row is a
                // separate write.
                System.IO.File.AppendAllText(UserInputDataLogPath, newLine);
                ErrorMessage = "";
                // A success here resets the label width to 0 even if an earlier row failed.
                Set_VCNL36826M_ExportView_ErrorMessage_LabelWidth = 0;
            }
            catch (System.IO.IOException)
            {
                // An IOException, for example when another program holds the file open, skips only
                // this row; the loop goes on and tries the rest.
                ErrorMessage = "Please close excel and click export button again";
                Set_VCNL36826M_ExportView_ErrorMessage_LabelWidth = 300;
                Set_VCNL36826M_ExportView_ErrorMessage_Label = ErrorMessage;
            }

        }
    }
}
