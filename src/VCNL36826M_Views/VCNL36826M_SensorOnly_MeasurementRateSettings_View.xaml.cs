/*
 * Code-behind for a WPF user control with no logic of its own apart from loading its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Views
{
    /// <summary>
    /// Interaction logic for VCNL36826M_SensorOnly_MeasurementRateSettings_View.xaml
    /// </summary>
    public partial class VCNL36826M_SensorOnly_MeasurementRateSettings_View : UserControl
    {
        public VCNL36826M_SensorOnly_MeasurementRateSettings_View()
        {
            // Creates the controls declared in XAML before anything uses them.
            InitializeComponent();
        }
    }
}
