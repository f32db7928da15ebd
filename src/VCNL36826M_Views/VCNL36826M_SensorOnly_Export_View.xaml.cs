/*
 * Code-behind for a WPF Window, shown on its own rather than nested inside another view.
 */
using System.Windows;
using System.Windows.Controls;

namespace VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Views
{
    /// <summary>
    /// Interaction logic for VCNL36826M_SensorOnly_Export_View.xaml
    /// </summary>
    public partial class VCNL36826M_SensorOnly_Export_View : Window
    {
        public VCNL36826M_SensorOnly_Export_View()
        {
            // Builds the window's content from its XAML.
            InitializeComponent();
        }
    }
}
