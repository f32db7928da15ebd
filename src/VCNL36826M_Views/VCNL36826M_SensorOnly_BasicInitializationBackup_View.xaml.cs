/*
 * Code-behind for a UserControl whose constructor only loads the content declared in its XAML
 * through InitializeComponent.
 */
using System.Windows.Controls;

namespace VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Views
{
    public partial class VCNL36826M_SensorOnly_BasicInitializationBackup_View : UserControl
    {
        public VCNL36826M_SensorOnly_BasicInitializationBackup_View()
        {
            this.InitializeComponent();
        }
    }
}
