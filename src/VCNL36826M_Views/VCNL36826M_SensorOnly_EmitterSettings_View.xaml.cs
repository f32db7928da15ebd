/*
 * Code-behind for a WPF user control that adds no logic beyond loading its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Views
{
    /// <summary>
    /// Interaction logic for VCNL36826M_SensorOnly_EmitterSettings_View.xaml
    /// </summary>
    public partial class VCNL36826M_SensorOnly_EmitterSettings_View : UserControl
    {
        public VCNL36826M_SensorOnly_EmitterSettings_View()
        {
            // Builds the element tree from the XAML, so it must run first.
            InitializeComponent();
        }
    }
}
