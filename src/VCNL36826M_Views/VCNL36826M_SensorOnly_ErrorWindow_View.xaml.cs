/*
 * Code-behind for the error window. The constructor only calls InitializeComponent to build its
 * XAML layout.
 */
using System.Windows;

namespace VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Views
{
    public partial class VCNL36826M_SensorOnly_ErrorWindow_View : Window
    {
        public VCNL36826M_SensorOnly_ErrorWindow_View()
        {
            this.InitializeComponent();
        }
    }
}
