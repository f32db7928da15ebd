/*
 * Keeps an application-wide, in-memory list of error entries, seeded with entry 0 "No error", and
 * a plain model for button states. All error state lives in one static ObservableCollection. Every
 * caller of GetErrorMessage shares that collection, and bound views receive a change notification
 * for each Add, Insert, Remove or Clear.
 */
using System;
using System.Collections.ObjectModel;

namespace VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Models
{
    public class VCNL36826M_SensorOnly_ErrorMessage_Database
    {
        public VCNL36826M_SensorOnly_ErrorMessage_Database()
        { }
        public int Index { get; set; }
        public string ErrorMessage { get; set; }
    }
    public class VCNL36826M_SensorOnly_ErrorMessage_DatabaseManager
    {
        /// <summary>
        /// Because the field is public and static, code can also change the list directly without
        /// going through these methods.
        /// </summary>
        public static ObservableCollection<VCNL36826M_SensorOnly_ErrorMessage_Database> _DatabaseErrorMessage = new ObservableCollection<VCNL36826M_SensorOnly_ErrorMessage_Database>
        {
            new VCNL36826M_SensorOnly_ErrorMessage_Database{ Index = 0, ErrorMessage="No error"}
        };

        public static ObservableCollection<VCNL36826M_SensorOnly_ErrorMessage_Database> GetErrorMessage()
        {
            return _DatabaseErrorMessage;
        }
        public static void AddErrorMessage(VCNL36826M_SensorOnly_ErrorMessage_Database errormessage)
        {
            _DatabaseErrorMessage.Add(errormessage);
        }
        public static void ClearErrorMessage()
        {
            _DatabaseErrorMessage.Clear();
        }
        public static void ResetErrorMessage()
        {
            // Clear empties the instance that GetErrorMessage returned earlier. The reseeded list
            // below is a new instance, so anything holding the old reference must call
            // GetErrorMessage again to see the "No error" entry.
            _DatabaseErrorMessage.Clear();
            _DatabaseErrorMessage = new ObservableCollection<VCNL36826M_SensorOnly_ErrorMessage_Database> { new VCNL36826M_SensorOnly_ErrorMessage_Database { Index = 0, ErrorMessage = "No error" } };
        }
        public static void RemoveErrorMessage(int index)
        {
            // RemoveAt and Insert throw ArgumentOutOfRangeException when the index lies outside
            // the list.
            _DatabaseErrorMessage.RemoveAt(index);
        }
        public static void InsertErrorMessage(int index, VCNL36826M_SensorOnly_ErrorMessage_Database errormessage)
        {
            _DatabaseErrorMessage.Insert(index, errormessage);
        }
    } // Database for save current error for display on GUI

    public class VCNL36826M_SensorOnly_ButtonState_Database
    {
        public VCNL36826M_SensorOnly_ButtonState_Database()
        { }
        public int Index { get; set; }
        public string ButtonName { get; set; }
        public string ButtonValue { get; set; }
    }
}
