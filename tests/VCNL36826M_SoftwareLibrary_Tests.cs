using VCNL36826M.VCNL36826M_SoftwareLibrary;
using Xunit;
using static VCNL36826M.Tests.VCNL36826M_SensorRegisters;

namespace VCNL36826M.Tests
{
    public class VCNL36826M_SoftwareLibrary_Tests
    {
        [Fact]
        public void Reset_brings_every_field_back_to_its_default_and_leaves_other_bits()
        {
            foreach (byte register in new byte[] { 0x00, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 })
                Write(register, 0xFFFF);

            new VCNL36826M_Application_Library().Reset_VCNL36826M();

            Assert.Equal(0xFF7D, Read(0x00)); // CAL off, ON 0x01, LDO set
            Assert.Equal(0x0301, Read(0x03)); // stopped, 10 ms, PERS 1, INT off, 1T, 1 pulse, 25 us, HG off
            Assert.Equal(0x09AB, Read(0x04)); // auto mode, FORCENUM 1, SP INT off, SC off, 12 bit, 8 mA
            Assert.Equal(0, Read(0x05));
            Assert.Equal(0, Read(0x06));
            Assert.Equal(0, Read(0x07));
            Assert.Equal(0xF806, Read(0x08)); // AC off, 3 ms, AC NUM 1, AC INT off, LPPER 40 ms, LPEN off
        }

        [Fact]
        public void Setters_change_their_own_field_only()
        {
            VCNL36826M_PS ps = new VCNL36826M_PS();
            Write(0x03, 0x5A5A);
            ps.VCNL36826M_SET_PS_PERIOD((byte)VCNL36826M_PS.VCNL36826M_PS_PERIOD.VCNL36826M_PS_PERIOD_40ms);
            Assert.Equal(0x5A9A, Read(0x03));
            ps.VCNL36826M_SET_PS_MPS((byte)VCNL36826M_PS.VCNL36826M_PS_MPS.VCNL36826M_PS_MPS_8);
            Assert.Equal(0x7A9A, Read(0x03));

            Write(0x08, 0x0000);
            ps.VCNL36826M_SET_PS_LPPER((byte)VCNL36826M_PS.VCNL36826M_PS_LPPER.VCNL36826M_PS_LPPER_320ms);
            ps.VCNL36826M_SET_PS_LPEN((byte)VCNL36826M_PS.VCNL36826M_PS_LPEN.VCNL36826M_PS_LPEN_EN);
            Assert.Equal(0x0700, Read(0x08));
        }
    }
}
