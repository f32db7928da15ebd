// Stand-in for the USB-to-I2C bridge library and the VCNL36826M sensor behind it (a device).
// It keeps one register file of 16-bit words for the sensor at 0x60, shared by every instance.
// At power-up every register is 0 except PS_ID (0xFA), which reads 0x0026. Reading INT_FLAG
// (0xF9) clears it. Readings are put into PS_DATA, PS_AC_DATA or INT_FLAG by writing them.
using System;
using System.Collections.Generic;

namespace FT260
{
    public class FT260_Library
    {
        private const byte SensorAddress = 0x60;
        private const byte IntFlagRegister = 0xF9;
        private static readonly ushort[] Registers = PowerUpRegisters();

        private static ushort[] PowerUpRegisters()
        {
            ushort[] registers = new ushort[256];
            registers[0xFA] = 0x0026;
            return registers;
        }

        public IntPtr Init_SensorXplorer()
        {
            return new IntPtr(1);
        }

        public ushort ReadI2C_Bus(byte slaveAddress, byte commandCode)
        {
            if (slaveAddress != SensorAddress) return 0;
            ushort value = Registers[commandCode];
            if (commandCode == IntFlagRegister) Registers[commandCode] = 0;
            return value;
        }

        /// <summary>
        /// Data is low byte first. Returns 0 when the device at that address took it.
        /// </summary>
        public int WriteI2C_Bus(byte slaveAddress, byte commandCode, byte[] data)
        {
            if (slaveAddress != SensorAddress) return 1;
            Registers[commandCode] = (ushort)(data[0] | data[1] << 8);
            return 0;
        }

        /// <summary>
        /// The sensor's INT line: 0 while INT_FLAG holds a flag not yet read, else 1.
        /// </summary>
        public ushort ReadGPIOB()
        {
            return (ushort)(Registers[IntFlagRegister] != 0 ? 0 : 1);
        }
    }
}

namespace FT260.FT260_Models
{
    public class FT260_Database
    {
        public IntPtr FT260EventHandler_Backup { get; set; }
    }

    public class FT260_DatabaseManager
    {
        private static readonly List<FT260_Database> _DatabaseFT260Handler = new List<FT260_Database>();

        public static void AddFT260Handler(FT260_Database handler)
        {
            _DatabaseFT260Handler.Add(handler);
        }
    }
}
