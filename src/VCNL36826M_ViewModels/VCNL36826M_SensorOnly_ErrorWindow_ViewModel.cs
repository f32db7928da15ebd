/*
 * Loads the error messages once, when the view model is constructed, and shows the text of the
 * first entry through a property that raises a change notification on every set.
 */
using System.Collections.ObjectModel;
using VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Models;

namespace VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_ViewModels
{
    public class VCNL36826M_SensorOnly_ErrorWindow_ViewModel:VCNL36826M_SensorOnly_ViewModelBase
    {
        private string _set_VCNL36826M_ErrorMessage;

        private ObservableCollection<VCNL36826M_SensorOnly_ErrorMessage_Database> ErrorMessage_VCNL36826M { get; set; }

        public VCNL36826M_SensorOnly_ErrorWindow_ViewModel()
        {
            ErrorMessage_VCNL36826M = VCNL36826M_SensorOnly_ErrorMessage_DatabaseManager.GetErrorMessage();
            // Only the first entry is shown, so an empty collection makes this index throw.
            Set_VCNL36826M_ErrorMessage = ErrorMessage_VCNL36826M[0].ErrorMessage;
        }

        public string Set_VCNL36826M_ErrorMessage
        {
            get => _set_VCNL36826M_ErrorMessage;
            set
            {
                // There is no equality check, so setting the same text still raises the
                // notification.
                _set_VCNL36826M_ErrorMessage = value;
                OnPropertyChanged(nameof(Set_VCNL36826M_ErrorMessage));
            }
        }
    }
}
