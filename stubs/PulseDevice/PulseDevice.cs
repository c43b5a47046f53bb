// Stand-in for the voltage/ripple monitoring relay on its RS-485 line: a Modbus RTU slave on the
// serial port named by its first argument. Holding registers 300..351 live in memory from factory
// values; input registers 400..413 are computed at each read from the raw readings given on the
// command line and the calibration coefficients in the holding registers.
//   PulseDevice.exe PORT U RIPPLE_U I RIPPLE_I [ALARM]
using System;
using System.Globalization;
using System.IO.Ports;
using Pulse_X_v_1_0;

namespace PulseDevice
{
    public class PulseDevice
    {
        public const ushort HOLDING_OFFSET = 300;
        public const ushort HOLDING_QTY = 52;
        public const ushort INPUT_OFFSET = 400;
        public const ushort INPUT_QTY = 14;

        public readonly ushort[] Holding = new ushort[HOLDING_QTY];
        // Сырые измерения: напряжение, пульсации напряжения, ток, пульсации тока; слово аварий
        public float RawU, RawPulseU, RawI, RawPulseI;
        public ushort Alarm;

        private readonly mConverters mConv = new mConverters();

        public PulseDevice(float rawU, float rawPulseU, float rawI, float rawPulseI, ushort alarm)
        {
            RawU = rawU;
            RawPulseU = rawPulseU;
            RawI = rawI;
            RawPulseI = rawPulseI;
            Alarm = alarm;
            Restore();
        }

        /// <summary>
        /// Заводские уставки
        /// </summary>
        public void Restore()
        {
            Array.Clear(Holding, 0, Holding.Length);
            Holding[0] = 1;         // 300 адрес Modbus
            Holding[1] = 7;         // 301 скорость 115200
            Holding[2] = 0;         // 302 формат N-8-1
            Holding[3] = 3;         // 303 диапазон 220 В
            Holding[4] = 100;       // 304 номинал шунта, А
            float[] setpoints = { 187f, 190f, 253f, 250f, 5f, 4.5f, 10f, 9f, 1f, 1f, 2f, 2f, 5f };
            for (int i = 0; i < setpoints.Length; i++) SetFloat((ushort)(306 + 2 * i), setpoints[i]);
            Holding[32] = 1000;     // 332 время измерения пульсаций, мс
            SetFloat(338, 1f);      // наклон U
            SetFloat(340, 1f);      // пульсации U
            SetFloat(344, 1f);      // наклон I
            SetFloat(346, 1f);      // пульсации I
        }

        public float GetFloat(ushort addr)
        {
            return mConv.MBRegsToFloat(Holding[addr - HOLDING_OFFSET], Holding[addr - HOLDING_OFFSET + 1]);
        }

        public void SetFloat(ushort addr, float value)
        {
            mConv.FloatToMBRegs_Ref(value, ref Holding[addr - HOLDING_OFFSET], ref Holding[addr - HOLDING_OFFSET + 1]);
        }

        /// <summary>
        /// Входные регистры 400..413 по сырым измерениям и калибровке
        /// </summary>
        public ushort[] Inputs()
        {
            float u = RawU * GetFloat(338) + GetFloat(336);
            float pulseU = RawPulseU * GetFloat(340);
            float i = RawI * GetFloat(344) + GetFloat(342);
            float pulseI = RawPulseI * GetFloat(346);
            float[] values = { u, pulseU, u != 0 ? pulseU / u * 100 : 0, i, pulseI, i != 0 ? pulseI / i * 100 : 0 };
            ushort[] inputs = new ushort[INPUT_QTY];
            for (int k = 0; k < values.Length; k++) mConv.FloatToMBRegs_Ref(values[k], ref inputs[2 * k], ref inputs[2 * k + 1]);
            inputs[12] = Alarm;
            return inputs;
        }

        /// <summary>
        /// Запись одного регистра: команды 333 (сброс аварий), 334 (заводские), 335 (ноль U / I)
        /// </summary>
        private void WriteHolding(ushort addr, ushort value)
        {
            if (addr == 333 && value == 1) Alarm = 0;
            else if (addr == 334 && value == 1) Restore();
            else if (addr == 335 && value == 1) SetFloat(336, -RawU * GetFloat(338));
            else if (addr == 335 && value == 4) SetFloat(342, -RawI * GetFloat(344));
            else Holding[addr - HOLDING_OFFSET] = value;
        }

        /// <summary>
        /// Ответ на кадр запроса или null, если отвечать не нужно
        /// </summary>
        public byte[] Serve(byte[] frame, int length)
        {
            if (length < 4 || ModbusRTU.CRC16(frame, length - 2) != (frame[length - 2] | frame[length - 1] << 8)) return null;
            if (frame[0] != Holding[0]) return null;

            byte function = frame[1];
            ushort start = (ushort)(frame[2] << 8 | frame[3]);
            ushort value = (ushort)(frame[4] << 8 | frame[5]);
            Console.WriteLine("{0:HH:mm:ss.fff}  slave {1}  function {2:D2}  register {3}  value/count {4}", DateTime.Now, frame[0], function, start, value);

            byte[] reply;
            bool inHolding = start >= HOLDING_OFFSET && start + (function == 0x06 ? 1 : value) <= HOLDING_OFFSET + HOLDING_QTY;
            switch (function)
            {
                case 0x03:
                case 0x04:
                    ushort[] regs = function == 0x03 ? Holding : Inputs();
                    ushort offset = function == 0x03 ? HOLDING_OFFSET : INPUT_OFFSET;
                    if (start < offset || start + value > offset + regs.Length) return Exception(frame, 0x02);
                    reply = new byte[5 + 2 * value];
                    reply[2] = (byte)(2 * value);
                    for (int k = 0; k < value; k++)
                    {
                        reply[3 + 2 * k] = (byte)(regs[start - offset + k] >> 8);
                        reply[4 + 2 * k] = (byte)regs[start - offset + k];
                    }
                    break;
                case 0x06:
                    if (!inHolding) return Exception(frame, 0x02);
                    WriteHolding(start, value);
                    reply = new byte[8];
                    Array.Copy(frame, 2, reply, 2, 4);
                    break;
                case 0x10:
                    if (!inHolding) return Exception(frame, 0x02);
                    for (int k = 0; k < value; k++) Holding[start - HOLDING_OFFSET + k] = (ushort)(frame[7 + 2 * k] << 8 | frame[8 + 2 * k]);
                    reply = new byte[8];
                    Array.Copy(frame, 2, reply, 2, 4);
                    break;
                default:
                    return Exception(frame, 0x01);
            }
            reply[0] = frame[0];
            reply[1] = function;
            return Seal(reply);
        }

        private static byte[] Exception(byte[] frame, byte code)
        {
            return Seal(new byte[] { frame[0], (byte)(frame[1] | 0x80), code, 0, 0 });
        }

        /// <summary>
        /// CRC в два последних байта ответа
        /// </summary>
        private static byte[] Seal(byte[] reply)
        {
            ModbusRTU.PutCRC16(reply);
            return reply;
        }

        /// <summary>
        /// Обслуживать порт, пока он открыт; конец кадра - пауза 20 мс
        /// </summary>
        public void Run(SerialPort port)
        {
            byte[] frame = new byte[256];
            int length = 0;
            port.ReadTimeout = 20;
            try
            {
                while (port.IsOpen)
                {
                    try
                    {
                        length += port.Read(frame, length, frame.Length - length);
                        if (length == frame.Length) length = 0;
                    }
                    catch (TimeoutException)
                    {
                        if (length == 0) continue;
                        byte[] reply = Serve(frame, length);
                        if (reply != null) port.Write(reply, 0, reply.Length);
                        length = 0;
                    }
                }
            }
            catch (Exception ex) when (!port.IsOpen)
            {
                Console.WriteLine("Port closed: " + ex.Message);
            }
        }

        static void Main(string[] args)
        {
            if (args.Length < 5)
            {
                Console.WriteLine("PulseDevice.exe PORT U RIPPLE_U I RIPPLE_I [ALARM]");
                return;
            }
            CultureInfo inv = CultureInfo.InvariantCulture;
            PulseDevice device = new PulseDevice(float.Parse(args[1], inv), float.Parse(args[2], inv),
                float.Parse(args[3], inv), float.Parse(args[4], inv), args.Length > 5 ? ushort.Parse(args[5]) : (ushort)0);
            using (SerialPort port = new SerialPort(args[0], 115200))
            {
                port.Open();
                Console.WriteLine("Listening on " + args[0]);
                device.Run(port);
            }
        }
    }
}
