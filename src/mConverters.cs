using System;

namespace Pulse_X_v_1_0
{
    /// <summary>
    /// Преобразование float (IEEE-754) в пару регистров Modbus и обратно.
    /// Первый регистр (младший адрес) - старшее слово.
    /// </summary>
    public class mConverters
    {
        public float MBRegsToFloat(ushort regHi, ushort regLo)
        {
            return BitConverter.ToSingle(BitConverter.GetBytes(((uint)regHi << 16) | regLo), 0);
        }

        public void FloatToMBRegs_Ref(float value, ref ushort regHi, ref ushort regLo)
        {
            uint bits = BitConverter.ToUInt32(BitConverter.GetBytes(value), 0);
            regHi = (ushort)(bits >> 16);
            regLo = (ushort)bits;
        }

        public ushort[] FloatToMBRegs(float value)
        {
            ushort[] regs = new ushort[2];
            FloatToMBRegs_Ref(value, ref regs[0], ref regs[1]);
            return regs;
        }
    }
}
