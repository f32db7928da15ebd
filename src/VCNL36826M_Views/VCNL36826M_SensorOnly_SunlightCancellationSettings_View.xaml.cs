/*
 * Code-behind for a WPF user control that only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Views
{
    public partial class VCNL36826M_SensorOnly_SunlightCancellationSettings_View : UserControl
    {
        public VCNL36826M_SensorOnly_SunlightCancellationSettings_View()
        {
            // Any named XAML elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
