using System;
using System.Windows.Threading;
using FT260;
using VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Models;
using VCNL36826M.VCNL36826M_SoftwareLibrary;
using Xunit;

// The stores and the bridge stand-in's registers are static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VCNL36826M.Tests
{
    /// <summary>
    /// Writes and reads the sensor at 0x60 through the bridge, as the program does, and brings
    /// the sensor and the stores back to their start.
    /// </summary>
    static class VCNL36826M_SensorRegisters
    {
        public static ushort Read(byte register)
        {
            return new FT260_Library().ReadI2C_Bus(0x60, register);
        }

        public static void Write(byte register, ushort value)
        {
            new FT260_Library().WriteI2C_Bus(0x60, register, new byte[] { (byte)(value & 0xFF), (byte)(value >> 8) });
        }

        /// <summary>
        /// Lets the dispatcher run the view models' timers for the given time.
        /// </summary>
        public static void Pump(int milliseconds)
        {
            DispatcherFrame frame = new DispatcherFrame();
            DispatcherTimer end = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(milliseconds) };
            end.Tick += (sender, e) => { end.Stop(); frame.Continue = false; };
            end.Start();
            Dispatcher.PushFrame(frame);
        }

        public static void ResetAll()
        {
            foreach (byte register in new byte[] { 0x00, 0x03, 0x04, 0x08, 0xF8, 0xF9, 0xFB })
                Write(register, 0);
            new VCNL36826M_Application_Library().Reset_VCNL36826M();
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.ResetBasicInitializationButtonState();
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.ResetEmitterSettingsButtonState();
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.ResetDetectorSettingsButtonState();
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.ResetMeasurementRateSettingsButtonState();
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.ResetInterruptSettingsButtonState();
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.ResetSunlightCancellationSettingsButtonState();
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.ResetAutoCalibrationSettingsButtonState();
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.ResetResetSettingsButtonState();
            VCNL36826M_SensorOnly_ButtonState_DatabaseManager.ResetProximityGraphButtonState();
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearFullMeasurementData();
            VCNL36826M_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSSettingsFullMeasurementData();
        }
    }
}
