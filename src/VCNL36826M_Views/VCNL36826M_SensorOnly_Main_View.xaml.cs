/*
 * Main window that, before loading its XAML, starts the FT260 library and stores the handle it
 * returns in a shared database manager.
 */
using System;
using System.Windows;

namespace VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Views
{
    /// <summary>
    /// VCNL36826M_SensorOnly_Main_View.xaml 的互動邏輯
    /// </summary>
    public partial class VCNL36826M_SensorOnly_Main_View : Window
    {
        private IntPtr FT260Handler;
        public VCNL36826M_SensorOnly_Main_View()
        {
            /* Low-Level Layer */
            FT260.FT260_Library FT260_API = new FT260.FT260_Library();
            FT260Handler = (IntPtr)FT260_API.Init_SensorXplorer();
            // This runs before InitializeComponent, so the handle is already stored when the
            // window's XAML content is built.
            FT260.FT260_Models.FT260_DatabaseManager.AddFT260Handler(new FT260.FT260_Models.FT260_Database { FT260EventHandler_Backup = FT260Handler });

            /* UI Layer */
            InitializeComponent();
        }
    }
}
