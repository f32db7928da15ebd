/*
 * Configures and reads the proximity-sensing registers of a VCNL36826M over I2C through an FT260
 * bridge library. Each register is a 16-bit word handled as a low byte and a high byte. Every
 * setter except the two threshold setters and the cancellation setter reads the register first. It
 * then clears one bit field using the mask taken from that field's enum, ORs in the caller's value
 * and writes both bytes back, so other fields keep their values. Each bit-field enum pairs with
 * the setter that follows it, and every transfer goes to the device address in
 * Select_Slave_Address; getters return the word read, with PS_AC_DATA cut to its low 12 bits.
 */
namespace VCNL36826M.VCNL36826M_SoftwareLibrary
{
    /// <summary>
    /// Keeps no state other than the device address. Each method creates its own FT260_Library
    /// object rather than keeping one in a field.
    /// </summary>
    class VCNL36826M_PS
    {
        #region Functions

        /// <summary>
        /// Register addresses used as the command byte of each bus transfer. PS_CONF1 to PS_CONF4,
        /// the two thresholds and PS_CANC are written here, while PS_DATA, INT_FLAG and PS_AC_DATA
        /// are only read. PS_ID has no method of its own and is read by passing its value to
        /// VCNL36826M_READ_REG.
        /// </summary>
        public enum VCNL36826M_Command_Code
        {
            PS_CONF1 =      0x00,
            PS_CONF2 =      0x03,
            PS_CONF3 =      0x04,
            PS_THDL =       0x05,
            PS_THDH =       0x06,
            PS_CANC =       0x07,
            PS_CONF4 =      0x08,
            PS_DATA =       0xF8,
            INT_FLAG =      0xF9,
            PS_ID =         0xFA,
            PS_AC_DATA =    0xFB,
        }

        public enum VCNL36826M_Slave_Address
        {
            /// <summary>
            /// The only address defined, and the default value of Select_Slave_Address.
            /// </summary>
            VCNL36826M_Slave_Address_1 = 0x60,
        }

        /// <summary>
        /// Public and mutable. Every read and write in this class goes to whatever value this holds
        /// at call time, so changing it redirects all later calls.
        /// </summary>
        public byte Select_Slave_Address = (byte)VCNL36826M_Slave_Address.VCNL36826M_Slave_Address_1;

        /// <summary>
        /// Bit 7 of PS_CONF1's low byte; the EN value is also the clear mask in
        /// VCNL36826M_SET_PS_CAL.
        /// </summary>
        public enum VCNL36826M_PS_CAL
        {
            VCNL36826M_PS_CAL_EN =      0x80,
            VCNL36826M_PS_CAL_DIS =     0x00,
        }

        public enum VCNL36826M_PS_CAL_AUTO
        {
            VCNL36826M_PS_CAL_AUTO_EN =     0x08,
            VCNL36826M_PS_CAL_AUTO_DIS =    0x00,
        }

        /// <summary>
        /// Sets the calibration bit of PS_CONF1 and, in the same write, forces bit 1 of the high
        /// byte (the LDO enable value) on. Example: if the register reads 0x0010 and ps_cal is
        /// 0x80, the low byte becomes (0x10 &amp; ~0x80) | 0x80 = 0x90. The high byte becomes (0x00
        /// &amp; ~0x02) | 0x02 = 0x02, so 0x90 then 0x02 is written.
        /// </summary>
        public void VCNL36826M_SET_PS_CAL(byte ps_cal)
        {
            byte[] gbPSWriteTemp = new byte[2];
            byte[] gbPSReadTemp = new byte[2];
            byte Address = (byte)VCNL36826M_Command_Code.PS_CONF1;
            ushort ReadData;
            FT260.FT260_Library ft = new FT260.FT260_Library();
            // Reading first lets the bits outside the changed fields be written back as they were.
            ReadData = ft.ReadI2C_Bus(Select_Slave_Address, Address);

            // The low byte of the returned word goes to index 0 and is sent first. The threshold
            // setters use the same byte order.
            gbPSReadTemp[0] = (byte)(((ReadData) & 0x00FF));
            gbPSReadTemp[1] = (byte)(((ReadData) >> 8) & 0x00FF);

            // ps_cal is ORed without masking, so it should hold only bit 7; any other set bit
            // would also be turned on in the low byte.
            gbPSWriteTemp[0] = (byte)((gbPSReadTemp[0] & (~((byte)VCNL36826M_PS_CAL.VCNL36826M_PS_CAL_EN))) | ps_cal);
            // Clearing and then setting the same mask leaves bit 1 of the high byte at 1 on every
            // call, whatever ps_cal is.
            gbPSWriteTemp[1] = (byte)((gbPSReadTemp[1] & (~((byte)VCNL36826M_PS_LDO.VCNL36826M_PS_LDO_EN))) | (byte)VCNL36826M_PS_LDO.VCNL36826M_PS_LDO_EN);
            ft.WriteI2C_Bus(Select_Slave_Address, Address, gbPSWriteTemp);
        }

        /// <summary>
        /// Bit 1 of PS_CONF1's high byte, which VCNL36826M_SET_PS_CAL sets on every call.
        /// </summary>
        public enum VCNL36826M_PS_LDO
        {
            VCNL36826M_PS_LDO_EN = 0X02,
            VCNL36826M_PS_LDO_DIS = 0X00, 
        }

        /// <summary>
        /// Two-bit field at bits 0 and 1 of PS_CONF1's low byte. EN sets both bits, while DIS is
        /// 0x01, not 0, and so leaves bit 0 set.
        /// </summary>
        public enum VCNL36826M_PS_ON
        {
            VCNL36826M_PS_ON_EN =  0x03,     
            VCNL36826M_PS_ON_DIS = 0x01,
        }

        public void VCNL36826M_SET_PS_ON(byte ps_on)
        {
            byte[] gbPSWriteTemp = new byte[2];
            byte[] gbPSReadTemp = new byte[2];
            byte Address = (byte)VCNL36826M_Command_Code.PS_CONF1;
            ushort ReadData;
            FT260.FT260_Library ft = new FT260.FT260_Library();
            ReadData = ft.ReadI2C_Bus(Select_Slave_Address, Address);

            gbPSReadTemp[0] = (byte)(((ReadData) & 0x00FF));
            gbPSReadTemp[1] = (byte)(((ReadData) >> 8) & 0x00FF);

            // Mask 0x03 clears both bits before the OR. For example, a low byte of 0x83 with DIS
            // gives (0x83 & 0xFC) | 0x01 = 0x81.
            gbPSWriteTemp[0] = (byte)((gbPSReadTemp[0] & (~((byte)VCNL36826M_PS_ON.VCNL36826M_PS_ON_EN))) | ps_on);
            // The high byte is copied back untouched, unlike in VCNL36826M_SET_PS_CAL.
            gbPSWriteTemp[1] = gbPSReadTemp[1];
            ft.WriteI2C_Bus(Select_Slave_Address, Address, gbPSWriteTemp);
        }

        /// <summary>
        /// Bit 0 of PS_CONF2's low byte. START is 0, so starting means clearing the bit.
        /// </summary>
        public enum VCNL36826M_PS_ST
        {
            VCNL36826M_PS_ST_START = 0x00,
            VCNL36826M_PS_ST_STOP =  0x01,
        }

        public void VCNL36826M_SET_PS_ST(byte ps_st)
        {
            byte[] gbPSWriteTemp = new byte[2];
            byte[] gbPSReadTemp = new byte[2];
            // PS_CONF2 is edited by many setters in this class. Each one changes only its own bits
            // because it reads the current word first.
            byte Address = (byte)VCNL36826M_Command_Code.PS_CONF2;
            ushort ReadData;
            FT260.FT260_Library ft = new FT260.FT260_Library();
            ReadData = ft.ReadI2C_Bus(Select_Slave_Address, Address);

            gbPSReadTemp[0] = (byte)(((ReadData) & 0x00FF));
            gbPSReadTemp[1] = (byte)(((ReadData) >> 8) & 0x00FF);

            // Clearing with the STOP mask first is what lets START (0x00) take effect; an OR alone
            // could never clear the bit.
            gbPSWriteTemp[0] = (byte)((gbPSReadTemp[0] & (~((byte)VCNL36826M_PS_ST.VCNL36826M_PS_ST_STOP))) | ps_st);
            gbPSWriteTemp[1] = gbPSReadTemp[1];
            ft.WriteI2C_Bus(Select_Slave_Address, Address, gbPSWriteTemp);
        }

        /// <summary>
        /// Bits 6 and 7 of PS_CONF2's low byte. The 80 ms value 0xC0 covers the whole field and so
        /// also serves as its mask.
        /// </summary>
        public enum VCNL36826M_PS_PERIOD
        {
            VCNL36826M_PS_PERIOD_80ms = 0xC0,
            VCNL36826M_PS_PERIOD_40ms = 0x80,
            VCNL36826M_PS_PERIOD_20ms = 0x40,
            VCNL36826M_PS_PERIOD_10ms = 0x00,
        }

        public void VCNL36826M_SET_PS_PERIOD(byte ps_period)
        {
            byte[] gbPSWriteTemp = new byte[2];
            byte[] gbPSReadTemp = new byte[2];
            byte Address = (byte)VCNL36826M_Command_Code.PS_CONF2;
            ushort ReadData;
            FT260.FT260_Library ft = new FT260.FT260_Library();
            ReadData = ft.ReadI2C_Bus(Select_Slave_Address, Address);

            gbPSReadTemp[0] = (byte)(((ReadData) & 0x00FF));
            gbPSReadTemp[1] = (byte)(((ReadData) >> 8) & 0x00FF);

            // Example: a low byte of 0x4A set to the 40 ms value gives (0x4A & 0x3F) | 0x80 =
            // 0x8A.
            gbPSWriteTemp[0] = (byte)((gbPSReadTemp[0] & (~((byte)VCNL36826M_PS_PERIOD.VCNL36826M_PS_PERIOD_80ms ))) | ps_period);
            gbPSWriteTemp[1] = gbPSReadTemp[1];
            ft.WriteI2C_Bus(Select_Slave_Address, Address, gbPSWriteTemp);
        }

        /// <summary>
        /// Bits 4 and 5 of PS_CONF2's low byte; PERS_4 (0x30) spans the full field and is the clear
        /// mask.
        /// </summary>
        public enum VCNL36826M_PS_PERS
        {
            VCNL36826M_PS_PERS_1 = 0x00,
            VCNL36826M_PS_PERS_2 = 0x10,
            VCNL36826M_PS_PERS_3 = 0x20,
            VCNL36826M_PS_PERS_4 = 0x30,
        }

        /// <summary>
        /// Each setter is a separate read and write. Changing several PS_CONF2 fields therefore
        /// costs one bus read and one bus write per field.
        /// </summary>
        public void VCNL36826M_SET_PS_PERS(byte ps_pers)
        {
            byte[] gbPSWriteTemp = new byte[2];
            byte[] gbPSReadTemp = new byte[2];
            byte Address = (byte)VCNL36826M_Command_Code.PS_CONF2;
            ushort ReadData;
            FT260.FT260_Library ft = new FT260.FT260_Library();
            ReadData = ft.ReadI2C_Bus(Select_Slave_Address, Address);

            gbPSReadTemp[0] = (byte)(((ReadData) & 0x00FF));
            gbPSReadTemp[1] = (byte)(((ReadData) >> 8) & 0x00FF);

            gbPSWriteTemp[0] = (byte)((gbPSReadTemp[0] & (~((byte)VCNL36826M_PS_PERS.VCNL36826M_PS_PERS_4))) | ps_pers);
            gbPSWriteTemp[1] = gbPSReadTemp[1];
            ft.WriteI2C_Bus(Select_Slave_Address, Address, gbPSWriteTemp);
        }

        /// <summary>
        /// Bits 2 and 3 of PS_CONF2's low byte. 0x04 and 0x08 each set one bit and EN (0x0C) sets
        /// both, which is why EN is the clear mask.
        /// </summary>
        public enum VCNL36826M_PS_INT
        {
            VCNL36826M_PS_INT_DIS =         0x00,
            VCNL36826M_PS_INT_LOGIC_MODE =  0x04,
            VCNL36826M_PS_INT_FIRST_HIGH =  0x08,
            VCNL36826M_PS_INT_EN =          0x0C,
        }

        public void VCNL36826M_SET_PS_INT(byte ps_int)
        {
            byte[] gbPSWriteTemp = new byte[2];
            byte[] gbPSReadTemp = new byte[2];
            byte Address = (byte)VCNL36826M_Command_Code.PS_CONF2;
            ushort ReadData;
            FT260.FT260_Library ft = new FT260.FT260_Library();
            ReadData = ft.ReadI2C_Bus(Select_Slave_Address, Address);

            gbPSReadTemp[0] = (byte)(((ReadData) & 0x00FF));
            gbPSReadTemp[1] = (byte)(((ReadData) >> 8) & 0x00FF);

            // Example: a low byte of 0x0D set to LOGIC_MODE gives (0x0D & 0xF3) | 0x04 = 0x05.
            gbPSWriteTemp[0] = (byte)((gbPSReadTemp[0] & (~((byte)VCNL36826M_PS_INT.VCNL36826M_PS_INT_EN))) | ps_int);
            gbPSWriteTemp[1] = gbPSReadTemp[1];
            ft.WriteI2C_Bus(Select_Slave_Address, Address, gbPSWriteTemp);
        }

        /// <summary>
        /// Bit 1 of PS_CONF2's low byte.
        /// </summary>
        public enum VCNL36826M_PS_SMART_PERS
        {
            VCNL36826M_PS_SMART_PERS_DIS = 0x00,
            VCNL36826M_PS_SMART_PERS_EN = 0x02,
        }

        public void VCNL36826M_SET_PS_SMART_PERS (byte Pers)
        {
            byte[] gbPSWriteTemp = new byte[2];
            byte[] gbPSReadTemp = new byte[2];
            byte Address = (byte)VCNL36826M_Command_Code.PS_CONF2;
            ushort ReadData;
            FT260.FT260_Library ft = new FT260.FT260_Library();
            ReadData = ft.ReadI2C_Bus(Select_Slave_Address, Address);

            gbPSReadTemp[0] = (byte)(((ReadData) & 0x00FF));
            gbPSReadTemp[1] = (byte)(((ReadData) >> 8) & 0x00FF);

            gbPSWriteTemp[0] = (byte)((gbPSReadTemp[0] & (~((byte)VCNL36826M_PS_SMART_PERS.VCNL36826M_PS_SMART_PERS_EN))) | Pers);
            gbPSWriteTemp[1] = gbPSReadTemp[1];
            ft.WriteI2C_Bus(Select_Slave_Address, Address, gbPSWriteTemp);
        }

        /// <summary>
        /// Bits 6 and 7 of PS_CONF2's high byte, not its low byte. The setter below changes index 1
        /// and copies index 0.
        /// </summary>
        public enum VCNL36826M_PS_IT
        {
            VCNL36826M_PS_IT_1T = 0x00,
            VCNL36826M_PS_IT_2T = 0x40,
            VCNL36826M_PS_IT_4T = 0x80,
            VCNL36826M_PS_IT_8T = 0xC0,
        }

        public void VCNL36826M_SET_PS_IT (byte IntegrationTime)
        {
            byte[] gbPSWriteTemp = new byte[2];
            byte[] gbPSReadTemp = new byte[2];
            byte Address = (byte)VCNL36826M_Command_Code.PS_CONF2;
            ushort ReadData;
            FT260.FT260_Library ft = new FT260.FT260_Library();
            ReadData = ft.ReadI2C_Bus(Select_Slave_Address, Address);

            gbPSReadTemp[0] = (byte)(((ReadData) & 0x00FF));
            gbPSReadTemp[1] = (byte)(((ReadData) >> 8) & 0x00FF);

            gbPSWriteTemp[0] = gbPSReadTemp[0];
            // Example: a high byte of 0x1C set to 4T gives (0x1C & 0x3F) | 0x80 = 0x9C.
            gbPSWriteTemp[1] = (byte)((gbPSReadTemp[1] & (~((byte)VCNL36826M_PS_IT.VCNL36826M_PS_IT_8T))) | IntegrationTime);
            ft.WriteI2C_Bus(Select_Slave_Address, Address, gbPSWriteTemp);
        }

        /// <summary>
        /// Bits 4 and 5 of PS_CONF2's high byte; MPS_8 (0x30) spans the full field and is the clear
        /// mask.
        /// </summary>
        public enum VCNL36826M_PS_MPS
        {
            VCNL36826M_PS_MPS_1 = 0x00,
            VCNL36826M_PS_MPS_2 = 0x10,
            VCNL36826M_PS_MPS_4 = 0x20,
            VCNL36826M_PS_MPS_8 = 0x30,
        }

        public void VCNL36826M_SET_PS_MPS(byte ps_mps)
        {
            byte[] gbPSWriteTemp = new byte[2];
            byte[] gbPSReadTemp = new byte[2];
            byte Address = (byte)VCNL36826M_Command_Code.PS_CONF2;
            ushort ReadData;
            FT260.FT260_Library ft = new FT260.FT260_Library();
            ReadData = ft.ReadI2C_Bus(Select_Slave_Address, Address);

            gbPSReadTemp[0] = (byte)(((ReadData) & 0x00FF));
            gbPSReadTemp[1] = (byte)(((ReadData) >> 8) & 0x00FF);

            gbPSWriteTemp[0] = gbPSReadTemp[0];
            gbPSWriteTemp[1] = (byte)((gbPSReadTemp[1] & (~((byte)VCNL36826M_PS_MPS.VCNL36826M_PS_MPS_8))) | ps_mps);
            ft.WriteI2C_Bus(Select_Slave_Address, Address, gbPSWriteTemp);
        }

        /// <summary>
        /// Bit 3 of PS_CONF2's high byte.
        /// </summary>
        public enum VCNL36826M_PS_ITB
        {
            VCNL36826M_PS_ITB_25us = 0x00,
            VCNL36826M_PS_ITB_50us = 0x08,
        }

        public void VCNL36826M_SET_PS_ITB(byte ps_itb)
        {
            byte[] gbPSWriteTemp = new byte[2];
            byte[] gbPSReadTemp = new byte[2];
            byte Address = (byte)VCNL36826M_Command_Code.PS_CONF2;
            ushort ReadData;
            FT260.FT260_Library ft = new FT260.FT260_Library();
            ReadData = ft.ReadI2C_Bus(Select_Slave_Address, Address);

            gbPSReadTemp[0] = (byte)(((ReadData) & 0x00FF));
            gbPSReadTemp[1] = (byte)(((ReadData) >> 8) & 0x00FF);

            gbPSWriteTemp[0] = gbPSReadTemp[0];
            gbPSWriteTemp[1] = (byte)((gbPSReadTemp[1] & (~((byte)VCNL36826M_PS_ITB.VCNL36826M_PS_ITB_50us))) | ps_itb);
            ft.WriteI2C_Bus(Select_Slave_Address, Address, gbPSWriteTemp);
        }

        /// <summary>
        /// Bit 2 of PS_CONF2's high byte.
        /// </summary>
        public enum VCNL36826M_PS_HG
        {
            VCNL36826M_PS_HG_DIS = 0x00,
            VCNL36826M_PS_HG_EN = 0x04,
        }

        /// <summary>
        /// Like the IT, MPS and ITB setters, this edits only the high byte of PS_CONF2 and writes
        /// the low byte back as read.
        /// </summary>
        public void VCNL36826M_SET_PS_HG(byte ps_hg)
        {
            byte[] gbPSWriteTemp = new byte[2];
            byte[] gbPSReadTemp = new byte[2];
            byte Address = (byte)VCNL36826M_Command_Code.PS_CONF2;
            ushort ReadData;
            FT260.FT260_Library ft = new FT260.FT260_Library();
            ReadData = ft.ReadI2C_Bus(Select_Slave_Address, Address);

            gbPSReadTemp[0] = (byte)(((ReadData) & 0x00FF));
            gbPSReadTemp[1] = (byte)(((ReadData) >> 8) & 0x00FF);

            gbPSWriteTemp[0] = gbPSReadTemp[0];
            gbPSWriteTemp[1] = (byte)((gbPSReadTemp[1] & (~((byte)VCNL36826M_PS_HG.VCNL36826M_PS_HG_EN))) | ps_hg);
            ft.WriteI2C_Bus(Select_Slave_Address, Address, gbPSWriteTemp);
        }

        /// <summary>
        /// Bit 6 of PS_CONF3's low byte; the AUTO value 0x00 clears it.
        /// </summary>
        public enum VCNL36826M_PS_AF
        {
            VCNL36826M_PS_AF_EN = 0x40,
            VCNL36826M_PS_AUTO = 0x00,
        }

        public void VCNL36826M_SET_PS_AF(byte ps_af)
        {
            byte[] gbPSWriteTemp = new byte[2];
            byte[] gbPSReadTemp = new byte[2];
            byte Address = (byte)VCNL36826M_Command_Code.PS_CONF3;
            ushort ReadData;
            FT260.FT260_Library ft = new FT260.FT260_Library();
            ReadData = ft.ReadI2C_Bus(Select_Slave_Address, Address);

            gbPSReadTemp[0] = (byte)(((ReadData) & 0x00FF));
            gbPSReadTemp[1] = (byte)(((ReadData) >> 8) & 0x00FF);

            gbPSWriteTemp[0] = (byte)((gbPSReadTemp[0] & (~((byte)VCNL36826M_PS_AF.VCNL36826M_PS_AF_EN))) | ps_af);
            gbPSWriteTemp[1] = gbPSReadTemp[1];
            ft.WriteI2C_Bus(Select_Slave_Address, Address, gbPSWriteTemp);
        }

        /// <summary>
        /// Bit 5 of PS_CONF3's low byte.
        /// </summary>
        public enum VCNL36826M_PS_TRIG
        {
            VCNL36826M_PS_TRIG_DIS = 0x00,
            VCNL36826M_PS_TRIG_EN = 0x20,
        }

        /// <summary>
        /// Sets or clears bit 5 only; the rest of PS_CONF3 is written back as read.
        /// </summary>
        public void VCNL36826M_SET_PS_TRIG(byte TriggerBit)
        {
            byte[] gbPSWriteTemp = new byte[2];
            byte[] gbPSReadTemp = new byte[2];
            byte Address = (byte)VCNL36826M_Command_Code.PS_CONF3;
            ushort ReadData;
            FT260.FT260_Library ft = new FT260.FT260_Library();
            ReadData = ft.ReadI2C_Bus(Select_Slave_Address, Address);

            gbPSReadTemp[0] = (byte)(((ReadData) & 0x00FF));
            gbPSReadTemp[1] = (byte)(((ReadData) >> 8) & 0x00FF);

            gbPSWriteTemp[0] = (byte)((gbPSReadTemp[0] & (~((byte)VCNL36826M_PS_TRIG.VCNL36826M_PS_TRIG_EN))) | TriggerBit);
            gbPSWriteTemp[1] = gbPSReadTemp[1];
            ft.WriteI2C_Bus(Select_Slave_Address, Address, gbPSWriteTemp);
        }

        /// <summary>
        /// Bit 4 of PS_CONF3's low byte.
        /// </summary>
        public enum VCNL36826M_PS_FORCENUM
        {
            VCNL36826M_PS_FORCENUM_1 = 0x00,
            VCNL36826M_PS_FORCENUM_2 = 0x10,
        }

        public void VCNL36826M_SET_PS_FORCENUM(byte ps_forcenum)
        {
            byte[] gbPSWriteTemp = new byte[2];
            byte[] gbPSReadTemp = new byte[2];
            byte Address = (byte)VCNL36826M_Command_Code.PS_CONF3;
            ushort ReadData;
            FT260.FT260_Library ft = new FT260.FT260_Library();
            ReadData = ft.ReadI2C_Bus(Select_Slave_Address, Address);

            gbPSReadTemp[0] = (byte)(((ReadData) & 0x00FF));
            gbPSReadTemp[1] = (byte)(((ReadData) >> 8) & 0x00FF);

            gbPSWriteTemp[0] = (byte)((gbPSReadTemp[0] & (~((byte)VCNL36826M_PS_FORCENUM.VCNL36826M_PS_FORCENUM_2))) | ps_forcenum);
            gbPSWriteTemp[1] = gbPSReadTemp[1];
            ft.WriteI2C_Bus(Select_Slave_Address, Address, gbPSWriteTemp);
        }

        /// <summary>
        /// Bit 2 of PS_CONF3's low byte.
        /// </summary>
        public enum VCNL36826M_PS_SP_INT
        {
            VCNL36826M_PS_SP_INT_DIS = 0x00,
            VCNL36826M_PS_SP_INT_EN = 0x04,
        }

        public void VCNL36826M_SET_PS_SP_INT(byte ps_sp_int)
        {
            byte[] gbPSWriteTemp = new byte[2];
            byte[] gbPSReadTemp = new byte[2];
            byte Address = (byte)VCNL36826M_Command_Code.PS_CONF3;
            ushort ReadData;
            FT260.FT260_Library ft = new FT260.FT260_Library();
            ReadData = ft.ReadI2C_Bus(Select_Slave_Address, Address);

            gbPSReadTemp[0] = (byte)(((ReadData) & 0x00FF));
            gbPSReadTemp[1] = (byte)(((ReadData) >> 8) & 0x00FF);

            gbPSWriteTemp[0] = (byte)((gbPSReadTemp[0] & (~((byte)VCNL36826M_PS_SP_INT.VCNL36826M_PS_SP_INT_EN))) | ps_sp_int);
            gbPSWriteTemp[1] = gbPSReadTemp[1];
            ft.WriteI2C_Bus(Select_Slave_Address, Address, gbPSWriteTemp);
        }

        /// <summary>
        /// Bits 5 to 7 of PS_CONF3's high byte, handled as one unit: EN sets all three bits and DIS
        /// clears all three.
        /// </summary>
        public enum VCNL36826M_PS_SC
        {
            VCNL36826M_PS_SC_DIS = 0x00,
            VCNL36826M_PS_SC_EN = 0xE0,
        }

        public void VCNL36826M_SET_PS_SC(byte ps_sc)
        {
            byte[] gbPSWriteTemp = new byte[2];
            byte[] gbPSReadTemp = new byte[2];
            byte Address = (byte)VCNL36826M_Command_Code.PS_CONF3;
            ushort ReadData;
            FT260.FT260_Library ft = new FT260.FT260_Library();
            ReadData = ft.ReadI2C_Bus(Select_Slave_Address, Address);

            gbPSReadTemp[0] = (byte)(((ReadData) & 0x00FF));
            gbPSReadTemp[1] = (byte)(((ReadData) >> 8) & 0x00FF);

            gbPSWriteTemp[0] = gbPSReadTemp[0];
            // Example: a high byte of 0x17 with EN gives (0x17 & 0x1F) | 0xE0 = 0xF7.
            gbPSWriteTemp[1] = (byte)((gbPSReadTemp[1] & (~((byte)VCNL36826M_PS_SC.VCNL36826M_PS_SC_EN))) | ps_sc);
            ft.WriteI2C_Bus(Select_Slave_Address, Address, gbPSWriteTemp);
        }

        /// <summary>
        /// Bit 4 of PS_CONF3's high byte.
        /// </summary>
        public enum VCNL36826M_PS_HD
        {
            VCNL36826M_PS_HD_12Bits = 0x00,
            VCNL36826M_PS_HD_16Bits = 0x10,
        }

        public void VCNL36826M_SET_PS_HD(byte ps_hd)
        {
            byte[] gbPSWriteTemp = new byte[2];
            byte[] gbPSReadTemp = new byte[2];
            byte Address = (byte)VCNL36826M_Command_Code.PS_CONF3;
            ushort ReadData;
            FT260.FT260_Library ft = new FT260.FT260_Library();
            ReadData = ft.ReadI2C_Bus(Select_Slave_Address, Address);

            gbPSReadTemp[0] = (byte)(((ReadData) & 0x00FF));
            gbPSReadTemp[1] = (byte)(((ReadData) >> 8) & 0x00FF);

            gbPSWriteTemp[0] = gbPSReadTemp[0];
            gbPSWriteTemp[1] = (byte)((gbPSReadTemp[1] & (~((byte)VCNL36826M_PS_HD.VCNL36826M_PS_HD_16Bits))) | ps_hd);
            ft.WriteI2C_Bus(Select_Slave_Address, Address, gbPSWriteTemp);
        }

        /// <summary>
        /// Bits 0 to 2 of PS_CONF3's high byte. Each code step adds 2 mA, from 0 (6 mA) up to 7 (20
        /// mA), and the 20 mA code 0x07 is also the full field mask.
        /// </summary>
        public enum VCNL36826M_I_VCSEL
        {
            VCNL36826M_I_VCSEL_20mA = 0x07,
            VCNL36826M_I_VCSEL_18mA = 0x06,
            VCNL36826M_I_VCSEL_16mA = 0x05,
            VCNL36826M_I_VCSEL_14mA = 0x04,
            VCNL36826M_I_VCSEL_12mA = 0x03,
            VCNL36826M_I_VCSEL_10mA = 0x02,
            VCNL36826M_I_VCSEL_8mA = 0x01,
            VCNL36826M_I_VCSEL_6mA = 0x00,
        }

        public void VCNL36826M_SET_I_VCSEL(byte I_Vcsel)
        {
            byte[] gbPSWriteTemp = new byte[2];
            byte[] gbPSReadTemp = new byte[2];
            byte Address = (byte)VCNL36826M_Command_Code.PS_CONF3;
            ushort ReadData;
            FT260.FT260_Library ft = new FT260.FT260_Library();
            ReadData = ft.ReadI2C_Bus(Select_Slave_Address, Address);

            gbPSReadTemp[0] = (byte)(((ReadData) & 0x00FF));
            gbPSReadTemp[1] = (byte)(((ReadData) >> 8) & 0x00FF);

            gbPSWriteTemp[0] = gbPSReadTemp[0];
            // Example: a high byte of 0xF5 set to 12 mA gives (0xF5 & 0xF8) | 0x03 = 0xF3. Only
            // the low three bits change, so the SC and HD bits in the same byte are kept.
            gbPSWriteTemp[1] = (byte)((gbPSReadTemp[1] & (~((byte)VCNL36826M_I_VCSEL.VCNL36826M_I_VCSEL_20mA))) | I_Vcsel);
            ft.WriteI2C_Bus(Select_Slave_Address, Address, gbPSWriteTemp);
        }

        /// <summary>
        /// Writes the whole 16-bit low threshold with no read first, so the entire register is
        /// replaced. Example: 0x1234 is sent as 0x34 then 0x12.
        /// </summary>
        public void VCNL36826M_SET_PS_THDL(ushort LowThreshold)
        {
            byte Low, High;
            byte[] gbPSWriteTemp = new byte[2];
            byte Address = (byte)VCNL36826M_Command_Code.PS_THDL;
            FT260.FT260_Library ft = new FT260.FT260_Library();
            Low = (byte)(((LowThreshold)) & 0x00FF);
            High = (byte)(((LowThreshold) >> 8) & 0x00FF);

            gbPSWriteTemp[0] = Low;
            gbPSWriteTemp[1] = High;
            ft.WriteI2C_Bus(Select_Slave_Address, Address, gbPSWriteTemp);
        }

        /// <summary>
        /// Uses the same byte split as VCNL36826M_SET_PS_THDL but targets PS_THDH. Nothing here
        /// compares the value with the low threshold.
        /// </summary>
        public void VCNL36826M_SET_PS_THDH(ushort HighThreshold)
        {
            byte Low, High;
            byte[] gbPSWriteTemp = new byte[2];
            byte Address = (byte)VCNL36826M_Command_Code.PS_THDH;
            FT260.FT260_Library ft = new FT260.FT260_Library();
            Low = (byte)(((HighThreshold)) & 0x00FF);
            High = (byte)(((HighThreshold) >> 8) & 0x00FF);

            gbPSWriteTemp[0] = Low;
            gbPSWriteTemp[1] = High;
            ft.WriteI2C_Bus(Select_Slave_Address, Address, gbPSWriteTemp);
        }

        /// <summary>
        /// Replaces PS_CANC with CancelValue in a single write; a value of 0 is written as two zero
        /// bytes.
        /// </summary>
        public void VCNL36826M_SET_PS_CANC(ushort CancelValue)
        {
            byte Low, High;
            byte[] gbPSWriteTemp = new byte[2];
            byte Address = (byte)VCNL36826M_Command_Code.PS_CANC;
            FT260.FT260_Library ft = new FT260.FT260_Library();
            Low = (byte)(((CancelValue)) & 0x00FF);
            High = (byte)(((CancelValue) >> 8) & 0x00FF);

            gbPSWriteTemp[0] = Low;
            gbPSWriteTemp[1] = High;
            ft.WriteI2C_Bus(Select_Slave_Address, Address, gbPSWriteTemp);
        }

        /// <summary>
        /// Bits 6 and 7 of PS_CONF4's low byte; the 24 ms value 0xC0 is the mask. Each step doubles
        /// the period, starting from 3 ms.
        /// </summary>
        public enum VCNL36826M_PS_AC_PERIOD
        {
            VCNL36826M_PS_AC_PERIOD_3ms = 0x00,
            VCNL36826M_PS_AC_PERIOD_6ms = 0x40,
            VCNL36826M_PS_AC_PERIOD_12ms = 0x80,
            VCNL36826M_PS_AC_PERIOD_24ms = 0xC0,
        }

        public void VCNL36826M_SET_PS_AC_PERIOD(byte ps_ac_per)
        {
            byte[] gbPSWriteTemp = new byte[2];
            byte[] gbPSReadTemp = new byte[2];
            byte Address = (byte)VCNL36826M_Command_Code.PS_CONF4;
            ushort ReadData;
            FT260.FT260_Library ft = new FT260.FT260_Library();
            ReadData = ft.ReadI2C_Bus(Select_Slave_Address, Address);

            gbPSReadTemp[0] = (byte)(((ReadData) & 0x00FF));
            gbPSReadTemp[1] = (byte)(((ReadData) >> 8) & 0x00FF);

            gbPSWriteTemp[0] = (byte)((gbPSReadTemp[0] & (~((byte)VCNL36826M_PS_AC_PERIOD.VCNL36826M_PS_AC_PERIOD_24ms))) | ps_ac_per);
            gbPSWriteTemp[1] = gbPSReadTemp[1];
            ft.WriteI2C_Bus(Select_Slave_Address, Address, gbPSWriteTemp);

        }

        /// <summary>
        /// Bits 4 and 5 of PS_CONF4's low byte; NUM_8 (0x30) spans the full field and is the clear
        /// mask.
        /// </summary>
        public enum VCNL36826M_PS_AC_NUM
        {
            VCNL36826M_PS_AC_NUM_1 = 0x00,
            VCNL36826M_PS_AC_NUM_2 = 0x10,
            VCNL36826M_PS_AC_NUM_4 = 0x20,
            VCNL36826M_PS_AC_NUM_8 = 0x30,
        }

        public void VCNL36826M_SET_PS_AC_NUM(byte ps_ac_num)
        {
            byte[] gbPSWriteTemp = new byte[2];
            byte[] gbPSReadTemp = new byte[2];
            byte Address = (byte)VCNL36826M_Command_Code.PS_CONF4;
            ushort ReadData;
            FT260.FT260_Library ft = new FT260.FT260_Library();
            ReadData = ft.ReadI2C_Bus(Select_Slave_Address, Address);

            gbPSReadTemp[0] = (byte)(((ReadData) & 0x00FF));
            gbPSReadTemp[1] = (byte)(((ReadData) >> 8) & 0x00FF);

            // Example: a low byte of 0xC8 set to NUM_4 gives (0xC8 & 0xCF) | 0x20 = 0xE8.
            gbPSWriteTemp[0] = (byte)((gbPSReadTemp[0] & (~((byte)VCNL36826M_PS_AC_NUM.VCNL36826M_PS_AC_NUM_8))) | ps_ac_num);
            gbPSWriteTemp[1] = gbPSReadTemp[1];
            ft.WriteI2C_Bus(Select_Slave_Address, Address, gbPSWriteTemp);
        }

        /// <summary>
        /// Bit 3 of PS_CONF4's low byte.
        /// </summary>
        public enum VCNL36826M_PS_AC
        {
            VCNL36826M_PS_AC_DIS = 0x00,
            VCNL36826M_PS_AC_EN =  0x08,
        }

        public void VCNL36826M_SET_PS_AC(byte ps_ac)
        {
            byte[] gbPSWriteTemp = new byte[2];
            byte[] gbPSReadTemp = new byte[2];
            byte Address = (byte)VCNL36826M_Command_Code.PS_CONF4;
            ushort ReadData;
            FT260.FT260_Library ft = new FT260.FT260_Library();
            ReadData = ft.ReadI2C_Bus(Select_Slave_Address, Address);

            gbPSReadTemp[0] = (byte)(((ReadData) & 0x00FF));
            gbPSReadTemp[1] = (byte)(((ReadData) >> 8) & 0x00FF);

            gbPSWriteTemp[0] = (byte)((gbPSReadTemp[0] & (~((byte)VCNL36826M_PS_AC.VCNL36826M_PS_AC_EN))) | ps_ac);
            gbPSWriteTemp[1] = gbPSReadTemp[1];
            ft.WriteI2C_Bus(Select_Slave_Address, Address, gbPSWriteTemp);
        }

        /// <summary>
        /// Bit 2 of PS_CONF4's low byte.
        /// </summary>
        public enum VCNL36826M_PS_AC_TRIG
        {
            VCNL36826M_PS_AC_TRIG_DIS = 0x00,
            VCNL36826M_PS_AC_TRIG_EN =  0x04,
        }

        public void VCNL36826M_SET_PS_AC_TRIG(byte ps_ac_trig)
        {
            byte[] gbPSWriteTemp = new byte[2];
            byte[] gbPSReadTemp = new byte[2];
            byte Address = (byte)VCNL36826M_Command_Code.PS_CONF4;
            ushort ReadData;
            FT260.FT260_Library ft = new FT260.FT260_Library();
            ReadData = ft.ReadI2C_Bus(Select_Slave_Address, Address);

            gbPSReadTemp[0] = (byte)(((ReadData) & 0x00FF));
            gbPSReadTemp[1] = (byte)(((ReadData) >> 8) & 0x00FF);

            gbPSWriteTemp[0] = (byte)((gbPSReadTemp[0] & (~((byte)VCNL36826M_PS_AC_TRIG.VCNL36826M_PS_AC_TRIG_EN))) | ps_ac_trig);
            gbPSWriteTemp[1] = gbPSReadTemp[1];
            ft.WriteI2C_Bus(Select_Slave_Address, Address, gbPSWriteTemp);
        }

        /// <summary>
        /// Bit 0 of PS_CONF4's low byte.
        /// </summary>
        public enum VCNL36826M_PS_AC_INT
        {
            VCNL36826M_PS_AC_INT_DIS =  0x00,
            VCNL36826M_PS_AC_INT_EN =   0x01,
        }

        public void VCNL36826M_SET_PS_AC_INT(byte ps_ac_int)
        {
            byte[] gbPSWriteTemp = new byte[2];
            byte[] gbPSReadTemp = new byte[2];
            byte Address = (byte)VCNL36826M_Command_Code.PS_CONF4;
            ushort ReadData;
            FT260.FT260_Library ft = new FT260.FT260_Library();
            ReadData = ft.ReadI2C_Bus(Select_Slave_Address, Address);

            gbPSReadTemp[0] = (byte)(((ReadData) & 0x00FF));
            gbPSReadTemp[1] = (byte)(((ReadData) >> 8) & 0x00FF);

            // Mask 0x01 touches bit 0 only, so the AC_TRIG, AC and other fields in the same byte
            // are kept.
            gbPSWriteTemp[0] = (byte)((gbPSReadTemp[0] & (~((byte)VCNL36826M_PS_AC_INT.VCNL36826M_PS_AC_INT_EN))) | ps_ac_int);
            gbPSWriteTemp[1] = gbPSReadTemp[1];
            ft.WriteI2C_Bus(Select_Slave_Address, Address, gbPSWriteTemp);
        }

        /// <summary>
        /// Bits 1 and 2 of PS_CONF4's high byte; the 320 ms value 0x06 is the mask.
        /// </summary>
        public enum VCNL36826M_PS_LPPER
        {
            VCNL36826M_PS_LPPER_40ms =  0x00,
            VCNL36826M_PS_LPPER_80ms =  0x02,
            VCNL36826M_PS_LPPER_160ms = 0x04,
            VCNL36826M_PS_LPPER_320ms = 0x06,
        }

        public void VCNL36826M_SET_PS_LPPER(byte ps_lpper)
        {
            byte[] gbPSWriteTemp = new byte[2];
            byte[] gbPSReadTemp = new byte[2];
            byte Address = (byte)VCNL36826M_Command_Code.PS_CONF4;
            ushort ReadData;
            FT260.FT260_Library ft = new FT260.FT260_Library();
            ReadData = ft.ReadI2C_Bus(Select_Slave_Address, Address);

            gbPSReadTemp[0] = (byte)(((ReadData) & 0x00FF));
            gbPSReadTemp[1] = (byte)(((ReadData) >> 8) & 0x00FF);

            gbPSWriteTemp[0] = gbPSReadTemp[0];
            // Example: a high byte of 0x01 set to 160 ms gives (0x01 & 0xF9) | 0x04 = 0x05, which
            // keeps LPEN on.
            gbPSWriteTemp[1] = (byte)((gbPSReadTemp[1] & (~((byte)VCNL36826M_PS_LPPER.VCNL36826M_PS_LPPER_320ms))) | ps_lpper);
            ft.WriteI2C_Bus(Select_Slave_Address, Address, gbPSWriteTemp);
        }

        /// <summary>
        /// Bit 0 of PS_CONF4's high byte, next to the LPPER field; the setter below leaves LPPER as
        /// read.
        /// </summary>
        public enum VCNL36826M_PS_LPEN
        {
            VCNL36826M_PS_LPEN_DIS = 0x00,
            VCNL36826M_PS_LPEN_EN =  0x01,
        }

        public void VCNL36826M_SET_PS_LPEN(byte ps_lpen)
        {
            byte[] gbPSWriteTemp = new byte[2];
            byte[] gbPSReadTemp = new byte[2];
            byte Address = (byte)VCNL36826M_Command_Code.PS_CONF4;
            ushort ReadData;
            FT260.FT260_Library ft = new FT260.FT260_Library();
            ReadData = ft.ReadI2C_Bus(Select_Slave_Address, Address);

            gbPSReadTemp[0] = (byte)(((ReadData) & 0x00FF));
            gbPSReadTemp[1] = (byte)(((ReadData) >> 8) & 0x00FF);

            gbPSWriteTemp[0] = gbPSReadTemp[0];
            gbPSWriteTemp[1] = (byte)((gbPSReadTemp[1] & (~((byte)VCNL36826M_PS_LPEN.VCNL36826M_PS_LPEN_EN))) | ps_lpen);
            ft.WriteI2C_Bus(Select_Slave_Address, Address, gbPSWriteTemp);
        }

        /// <summary>
        /// Returns the word read from PS_DATA as is, with no masking or scaling.
        /// </summary>
        public ushort VCNL36826M_GET_PS_DATA()
        {
            ushort RD_PS_DATA;
            byte Address = (byte)VCNL36826M_Command_Code.PS_DATA;
            FT260.FT260_Library ft = new FT260.FT260_Library();
            RD_PS_DATA = ft.ReadI2C_Bus(Select_Slave_Address, Address);
            return RD_PS_DATA;
        }

        /// <summary>
        /// Returns the whole 16-bit word read from INT_FLAG, so callers must pick out the flag bits
        /// themselves.
        /// </summary>
        public ushort VCNL36826M_GET_INT_FLAG()
        {
            ushort RD_INT_FLAG;
            byte Address = (byte)VCNL36826M_Command_Code.INT_FLAG;
            FT260.FT260_Library ft = new FT260.FT260_Library();
            RD_INT_FLAG = ft.ReadI2C_Bus(Select_Slave_Address, Address);
            return RD_INT_FLAG;
        }

        public ushort VCNL36826M_GET_PS_AC_DATA()
        {
            ushort RD_PS_AC_DATA;
            byte Address = (byte)VCNL36826M_Command_Code.PS_AC_DATA;
            FT260.FT260_Library ft = new FT260.FT260_Library();
            RD_PS_AC_DATA = ft.ReadI2C_Bus(Select_Slave_Address, Address);
            // Keeps the low 12 bits and drops the top four. For example, a read of 0xF123 returns
            // 0x0123.
            RD_PS_AC_DATA &= 0x0FFF;
            return RD_PS_AC_DATA;
        }

        /// <summary>
        /// Accepts any command code and does not check it against the enum.
        /// </summary>
        public ushort VCNL36826M_READ_REG(byte Reg)
        {
            // This is the only way in this class to read PS_ID or to read back a configuration
            // register as a whole word.
            ushort RegData;
            FT260.FT260_Library ft = new FT260.FT260_Library();
            RegData = ft.ReadI2C_Bus(Select_Slave_Address, Reg);
            return RegData;
        }

        #endregion //Functions
    }
}
