using System;
using System.Collections.ObjectModel;

namespace VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Models
{
    /// <summary>
    /// One measurement of the sensor at 0x60, or one row of the settings that were in effect for
    /// it. The threshold and cancellation stores use only the ready text and the value.
    /// </summary>
    public class VCNL36826M_SensorOnly_MeasurementData_0x60_Database
    {
        public VCNL36826M_SensorOnly_MeasurementData_0x60_Database()
        { }
        public string ProxDataReady_0x60_VCNL36826M { get; set; }
        public ushort ProxDataSensor_0x60_VCNL36826M { get; set; }
        public int MeasurementNumber_0x60_VCNL36826M { get; set; }
        public string DateAndTime { get; set; }
        public string EmitterSetting_PSITB_VCNL36826M { get; set; }
        public string EmitterSetting_PSIT_VCNL36826M { get; set; }
        public string EmitterSetting_PSCURRENT_VCNL36826M { get; set; }
        public string EmitterSetting_PSMPS_VCNL36826M { get; set; }
        public string DetectorSetting_PSHD_VCNL36826M { get; set; }
        public string DetectorSetting_PSHG_VCNL36826M { get; set; }
        public string PSCONF1_VCNL36826M { get; set; }
        public string PSCONF2_VCNL36826M { get; set; }
        public string PSCONF3_VCNL36826M { get; set; }
        public string PSCONF4_VCNL36826M { get; set; }
    }
    public class VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager
    {
        /// <summary>
        /// The latest measurement, read at index 0 by the graphs. It starts with the entry that
        /// the graph's reset seeds.
        /// </summary>
        public static ObservableCollection<VCNL36826M_SensorOnly_MeasurementData_0x60_Database> _DatabaseMeasurementData = new ObservableCollection<VCNL36826M_SensorOnly_MeasurementData_0x60_Database>
        {
            new VCNL36826M_SensorOnly_MeasurementData_0x60_Database { ProxDataReady_0x60_VCNL36826M = "Not Ready", ProxDataSensor_0x60_VCNL36826M = 0, MeasurementNumber_0x60_VCNL36826M = 0 }
        };

        /// <summary>
        /// Every measurement since the last clear, in the order taken. The export reads it row by
        /// row beside the settings history below.
        /// </summary>
        public static ObservableCollection<VCNL36826M_SensorOnly_MeasurementData_0x60_Database> _DatabaseFullMeasurementData = new ObservableCollection<VCNL36826M_SensorOnly_MeasurementData_0x60_Database>();

        /// <summary>
        /// The settings in effect for each measurement of the full history, row for row.
        /// </summary>
        public static ObservableCollection<VCNL36826M_SensorOnly_MeasurementData_0x60_Database> _DatabasePSSettingsFullMeasurementData = new ObservableCollection<VCNL36826M_SensorOnly_MeasurementData_0x60_Database>();

        /// <summary>
        /// The low threshold, high threshold and cancellation values last written, each read at
        /// index 0. They start with the entry that the resets seed.
        /// </summary>
        public static ObservableCollection<VCNL36826M_SensorOnly_MeasurementData_0x60_Database> _DatabasePSTHDLData = new ObservableCollection<VCNL36826M_SensorOnly_MeasurementData_0x60_Database>
        {
            new VCNL36826M_SensorOnly_MeasurementData_0x60_Database { ProxDataReady_0x60_VCNL36826M = "Ready", ProxDataSensor_0x60_VCNL36826M = 0 }
        };
        public static ObservableCollection<VCNL36826M_SensorOnly_MeasurementData_0x60_Database> _DatabasePSTHDHData = new ObservableCollection<VCNL36826M_SensorOnly_MeasurementData_0x60_Database>
        {
            new VCNL36826M_SensorOnly_MeasurementData_0x60_Database { ProxDataReady_0x60_VCNL36826M = "Ready", ProxDataSensor_0x60_VCNL36826M = 0 }
        };
        public static ObservableCollection<VCNL36826M_SensorOnly_MeasurementData_0x60_Database> _DatabasePSCANCData = new ObservableCollection<VCNL36826M_SensorOnly_MeasurementData_0x60_Database>
        {
            new VCNL36826M_SensorOnly_MeasurementData_0x60_Database { ProxDataReady_0x60_VCNL36826M = "Ready", ProxDataSensor_0x60_VCNL36826M = 0 }
        };

        public static ObservableCollection<VCNL36826M_SensorOnly_MeasurementData_0x60_Database> GetMeasurementData()
        {
            return _DatabaseMeasurementData;
        }
        public static void AddMeasurementData(VCNL36826M_SensorOnly_MeasurementData_0x60_Database measurementdata)
        {
            _DatabaseMeasurementData.Add(measurementdata);
        }
        public static void ClearMeasurementData()
        {
            _DatabaseMeasurementData.Clear();
        }

        public static ObservableCollection<VCNL36826M_SensorOnly_MeasurementData_0x60_Database> GetFullMeasurementData()
        {
            return _DatabaseFullMeasurementData;
        }
        public static void AddFullMeasurementData(VCNL36826M_SensorOnly_MeasurementData_0x60_Database measurementdata)
        {
            _DatabaseFullMeasurementData.Add(measurementdata);
        }
        public static void ClearFullMeasurementData()
        {
            _DatabaseFullMeasurementData.Clear();
        }
        public static int GetRowsFullMeasurementData()
        {
            return _DatabaseFullMeasurementData.Count;
        }

        public static ObservableCollection<VCNL36826M_SensorOnly_MeasurementData_0x60_Database> GetPSSettingsFullMeasurementData()
        {
            return _DatabasePSSettingsFullMeasurementData;
        }
        public static void AddPSSettingsFullMeasurementData(VCNL36826M_SensorOnly_MeasurementData_0x60_Database measurementdata)
        {
            _DatabasePSSettingsFullMeasurementData.Add(measurementdata);
        }
        public static void ClearPSSettingsFullMeasurementData()
        {
            _DatabasePSSettingsFullMeasurementData.Clear();
        }

        public static ObservableCollection<VCNL36826M_SensorOnly_MeasurementData_0x60_Database> GetPSTHDLData()
        {
            return _DatabasePSTHDLData;
        }
        public static void AddPSTHDLData(VCNL36826M_SensorOnly_MeasurementData_0x60_Database measurementdata)
        {
            _DatabasePSTHDLData.Add(measurementdata);
        }
        public static void ClearPSTHDLData()
        {
            _DatabasePSTHDLData.Clear();
        }

        public static ObservableCollection<VCNL36826M_SensorOnly_MeasurementData_0x60_Database> GetPSTHDHData()
        {
            return _DatabasePSTHDHData;
        }
        public static void AddPSTHDHData(VCNL36826M_SensorOnly_MeasurementData_0x60_Database measurementdata)
        {
            _DatabasePSTHDHData.Add(measurementdata);
        }
        public static void ClearPSTHDHData()
        {
            _DatabasePSTHDHData.Clear();
        }

        public static ObservableCollection<VCNL36826M_SensorOnly_MeasurementData_0x60_Database> GetPSCANCData()
        {
            return _DatabasePSCANCData;
        }
        public static void AddPSCANCData(VCNL36826M_SensorOnly_MeasurementData_0x60_Database measurementdata)
        {
            _DatabasePSCANCData.Add(measurementdata);
        }
        public static void ClearPSCANCData()
        {
            _DatabasePSCANCData.Clear();
        }
    } // Database for the measurements of the sensor at 0x60 and the values written with them
}
