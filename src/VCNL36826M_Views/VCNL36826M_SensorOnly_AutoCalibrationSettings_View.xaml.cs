/*
 * Code-behind for the auto-calibration settings view. Its constructor only builds the XAML-defined
 * content through InitializeComponent.
 */
using System.Windows;
using VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_ViewModels;

namespace VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Views
{
    public partial class VCNL36826M_SensorOnly_AutoCalibrationSettings_View
    {
        public VCNL36826M_SensorOnly_AutoCalibrationSettings_View()
        {
            this.InitializeComponent();
        }
    }
}
