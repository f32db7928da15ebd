using System;
using System.Collections.ObjectModel;

namespace VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Models
{
    /// <summary>
    /// One register of the sensor at 0x60 as read back for the register view.
    /// </summary>
    public class VCNL36826M_SensorOnly_RegisterView_0x60_Database
    {
        public VCNL36826M_SensorOnly_RegisterView_0x60_Database()
        { }
        public int Index { get; set; }
        public string VCNL36826MSlaveAddress_Name { get; set; }
        public string RegisterName { get; set; }
        public ushort RegisterValue { get; set; }
    }
    public class VCNL36826M_SensorOnly_RegisterView_0x60_DatabaseManager
    {
        /// <summary>
        /// Static list shared by every caller, filled again after each register refresh.
        /// </summary>
        public static ObservableCollection<VCNL36826M_SensorOnly_RegisterView_0x60_Database> _DatabaseRegister = new ObservableCollection<VCNL36826M_SensorOnly_RegisterView_0x60_Database>();

        public static ObservableCollection<VCNL36826M_SensorOnly_RegisterView_0x60_Database> GetRegister()
        {
            return _DatabaseRegister;
        }
        public static void AddRegister(VCNL36826M_SensorOnly_RegisterView_0x60_Database register)
        {
            _DatabaseRegister.Add(register);
        }
        public static void ClearRegister()
        {
            _DatabaseRegister.Clear();
        }
    } // Database for the register values of the sensor at 0x60
}
