using System.Windows;

namespace VCNL36826M.VCNL36826M_SensorOnly
{
    /// <summary>
    /// The program starts with the main window named in App.xaml.
    /// </summary>
    public partial class App : Application
    {
    }
}
