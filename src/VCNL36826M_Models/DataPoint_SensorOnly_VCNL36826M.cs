/*
 * Point types for the three lines of the proximity graph: the readings, the low threshold and the
 * high threshold. Each point pairs a 16-bit value (0 to 65535) with an int measurement number.
 * Each point type has its own ObservableCollection subclass, so adding, removing or clearing
 * points raises CollectionChanged for whatever is bound to the collection.
 */
using System;
using System.Collections.ObjectModel;

namespace VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Models
{
    /// <summary>
    /// One point of the proximity graph: the reading against its measurement number.
    /// </summary>
    public class DataPoint_0x60_SensorOnly_VCNL36826M
    {
        /// <summary>
        /// Stores both values as given. The properties stay settable, so a point can still be
        /// changed after it is added.
        /// </summary>
        public DataPoint_0x60_SensorOnly_VCNL36826M(ushort proximityData, int measurementData)
        {
            ProximityData_VCNL36826M = proximityData;
            MeasurementData_VCNL36826M = measurementData;
        }
        public ushort ProximityData_VCNL36826M { get; set; }
        public int MeasurementData_VCNL36826M { get; set; }
    }

    /// <summary>
    /// One point of the low threshold line.
    /// </summary>
    public class DataPoint_PSTHDL_SensorOnly_VCNL36826M
    {
        public DataPoint_PSTHDL_SensorOnly_VCNL36826M(ushort psthdlData, int measurementData)
        {
            PSTHDLData_VCNL36826M = psthdlData;
            MeasurementData_VCNL36826M = measurementData;
        }
        public ushort PSTHDLData_VCNL36826M { get; set; }
        public int MeasurementData_VCNL36826M { get; set; }
    }

    /// <summary>
    /// One point of the high threshold line.
    /// </summary>
    public class DataPoint_PSTHDH_SensorOnly_VCNL36826M
    {
        public DataPoint_PSTHDH_SensorOnly_VCNL36826M(ushort psthdhData, int measurementData)
        {
            PSTHDHData_VCNL36826M = psthdhData;
            MeasurementData_VCNL36826M = measurementData;
        }
        public ushort PSTHDHData_VCNL36826M { get; set; }
        public int MeasurementData_VCNL36826M { get; set; }
    }

    /// <summary>
    /// Empty subclasses that only give each point type its own collection type; all behaviour comes
    /// from ObservableCollection.
    /// </summary>
    public class DataPointCollection_0x60_SensorOnly_VCNL36826M : ObservableCollection<DataPoint_0x60_SensorOnly_VCNL36826M>
    { }

    public class DataPointCollection_PSTHDL_SensorOnly_VCNL36826M : ObservableCollection<DataPoint_PSTHDL_SensorOnly_VCNL36826M>
    { }

    public class DataPointCollection_PSTHDH_SensorOnly_VCNL36826M : ObservableCollection<DataPoint_PSTHDH_SensorOnly_VCNL36826M>
    { }
}
