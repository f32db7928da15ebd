/*
 * Code-behind for a WPF user control whose visual tree is defined entirely by its paired XAML
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Views
{
    /// <summary>
    /// Interaction logic for VCNL36826M_SensorOnly_OffsetCancellationSettings_View.xaml
    /// </summary>
    public partial class VCNL36826M_SensorOnly_OffsetCancellationSettings_View : UserControl
    {
        public VCNL36826M_SensorOnly_OffsetCancellationSettings_View()
        {
            // Loads that XAML; named elements remain null until this call completes.
            InitializeComponent();
        }
    }
}
