using System.IO.Ports;
using System.Threading;
using Xunit;

namespace Pulse_X_v_1_0.Tests
{
    /// <summary>
    /// ModbusRTU over a pty pair, against the device stand-in or a reply written by hand
    /// </summary>
    public class ModbusTests
    {
        private readonly mConverters mConv = new mConverters();

        /// <summary>
        /// Opens the master on port A at 115200 baud, 8N1. Each caller closes it with
        /// serialPortClose before the Rig is disposed.
        /// </summary>
        private static ModbusRTU Master(Rig rig)
        {
            ModbusRTU mb = new ModbusRTU();
            mb.serialPortOpen(rig.PortA, 115200, 8, Parity.None, StopBits.One, 500, 500);
            return mb;
        }

        [Fact]
        public void EachFunction_RoundTrip()
        {
            using (Rig rig = new Rig())
            {
                rig.StartDevice();
                rig.Device.Alarm = 3;
                ModbusRTU mb = Master(rig);
                // Sized for the largest read below, 14 input registers. The same array is reused
                // for the 8-register read.
                ushort[] regs = new ushort[14];

                // The float goes into registers 306 and 307. The read of 300 to 307 then returns
                // them as regs[6] and regs[7].
                Assert.True(mb.WriteMultipleRegisters(1, 306, 2, mConv.FloatToMBRegs(200.25f)));
                Assert.True(mb.ReadHoldingRegisters(1, 300, 8, ref regs));
                Assert.Equal(1, regs[0]);
                Assert.Equal(200.25f, mConv.MBRegsToFloat(regs[6], regs[7]));

                Assert.True(mb.WriteSingleRegister(1, 333, 1));
                // Writing 1 to register 333 clears the Alarm that was set to 3 above.
                Assert.Equal(0, rig.Device.Alarm);

                Assert.True(mb.ReadInputRegisters(1, 400, 14, ref regs));
                Assert.Equal(215f, mConv.MBRegsToFloat(regs[0], regs[1]));
                Assert.Equal(98f, mConv.MBRegsToFloat(regs[6], regs[7]));
                mb.serialPortClose();
            }
        }

        [Fact]
        public void ExceptionReply_FailsWithItsCode()
        {
            using (Rig rig = new Rig())
            {
                rig.StartDevice();
                ModbusRTU mb = Master(rig);
                ushort[] regs = new ushort[2];

                Assert.False(mb.ReadHoldingRegisters(1, 500, 2, ref regs));
                Assert.Equal("Modbus exception 02", mb.mbStatusRTU);
                mb.serialPortClose();
            }
        }

        [Fact]
        public void BadCrcAndNoReply_Fail()
        {
            using (Rig rig = new Rig())
            using (SerialPort device = new SerialPort(rig.PortB, 115200))
            {
                device.Open();
                ModbusRTU mb = Master(rig);
                Thread answer = new Thread(() =>
                {
                    byte[] request = new byte[8];
                    for (int got = 0; got < 8; ) got += device.Read(request, got, 8 - got);
                    // A function 06 echo for register 333 (1 * 256 + 77) with value 1. PutCRC16
                    // fills the last two bytes, where an RTU frame carries its CRC, and then byte
                    // 6 is inverted so the check fails.
                    byte[] reply = { 1, 6, 1, 77, 0, 1, 0, 0 };
                    ModbusRTU.PutCRC16(reply);
                    reply[6] ^= 0xFF;
                    device.Write(reply, 0, 8);
                });
                answer.Start();

                Assert.False(mb.WriteSingleRegister(1, 333, 1));
                Assert.Equal("CRC error", mb.mbStatusRTU);
                answer.Join();

                // The reply thread has already ended, so nothing answers this request.
                Assert.False(mb.WriteSingleRegister(1, 333, 1));
                Assert.StartsWith("Timeout: no reply", mb.mbStatusRTU);
                mb.serialPortClose();
            }
        }

        [Fact]
        public void FloatRegisters_HighWordFirst()
        {
            ushort hi = 0, lo = 0;
            mConv.FloatToMBRegs_Ref(220.5f, ref hi, ref lo);

            // 220.5 is 1.72265625 * 2^7, which is IEEE 754 single 0x435C8000. The high word comes
            // first: 0x435C, then 0x8000.
            Assert.Equal(new ushort[] { 0x435C, 0x8000 }, new[] { hi, lo });
            Assert.Equal(new ushort[] { 0x435C, 0x8000 }, mConv.FloatToMBRegs(220.5f));
            Assert.Equal(220.5f, mConv.MBRegsToFloat(0x435C, 0x8000));
        }
    }
}
