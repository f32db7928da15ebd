/*
 * Code-behind for a WPF user control; everything it displays is declared in the paired XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Views
{
    /// <summary>
    /// Interaction logic for VCNL36826M_SensorOnly_InterruptSettings_View.xaml
    /// </summary>
    public partial class VCNL36826M_SensorOnly_InterruptSettings_View : UserControl
    {
        public VCNL36826M_SensorOnly_InterruptSettings_View()
        {
            // Loads that XAML; named elements are null before this returns.
            InitializeComponent();
        }
    }
}
