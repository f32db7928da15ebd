/*
 * Code-behind for a WPF user control whose layout and content come from its paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Views
{
    /// <summary>
    /// Interaction logic for VCNL36826M_SensorOnly_DetectorSettings_View.xaml
    /// </summary>
    public partial class VCNL36826M_SensorOnly_DetectorSettings_View : UserControl
    {
        public VCNL36826M_SensorOnly_DetectorSettings_View()
        {
            // Loads that XAML; named elements stay null until this call returns.
            InitializeComponent();
        }
    }
}
