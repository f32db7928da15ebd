using FT260;
using Xunit;

// The stores and the bridge stand-in's registers are static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VCNL36826M.Tests
{
    /// <summary>
    /// Writes and reads the sensor at 0x60 through the bridge, as the program does.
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
    }
}
