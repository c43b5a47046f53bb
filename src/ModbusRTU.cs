using System;
using System.IO.Ports;

namespace Pulse_X_v_1_0
{
    /// <summary>
    /// Ведущий Modbus RTU по последовательному порту (RS-485)
    /// </summary>
    public class ModbusRTU
    {
        private SerialPort sp = new SerialPort();

        /// <summary>
        /// Причина последней неудачи обмена
        /// </summary>
        public string mbStatusRTU = "";

        #region Порт
        /// <summary>
        /// Открыть порт; порт, который нельзя открыть, бросает исключение
        /// </summary>
        public void serialPortOpen(string portName, int baudRate, int dataBits, Parity parity, StopBits stopBits, int readTimeout, int writeTimeout)
        {
            serialPortClose();
            sp = new SerialPort(portName, baudRate, parity, dataBits, stopBits);
            sp.ReadTimeout = readTimeout;
            sp.WriteTimeout = writeTimeout;
            sp.Open();
        }

        public void serialPortClose()
        {
            if (sp.IsOpen) sp.Close();
        }
        #endregion

        #region Функции Modbus
        /// <summary>
        /// Функция 03: чтение регистров хранения
        /// </summary>
        public bool ReadHoldingRegisters(byte slave, ushort start, ushort count, ref ushort[] values)
        {
            return ReadRegisters(slave, 0x03, start, count, values);
        }

        /// <summary>
        /// Функция 04: чтение входных регистров
        /// </summary>
        public bool ReadInputRegisters(byte slave, ushort start, ushort count, ref ushort[] values)
        {
            return ReadRegisters(slave, 0x04, start, count, values);
        }

        /// <summary>
        /// Функция 06: запись одного регистра
        /// </summary>
        public bool WriteSingleRegister(byte slave, ushort address, ushort value)
        {
            byte[] request = { slave, 0x06, (byte)(address >> 8), (byte)address, (byte)(value >> 8), (byte)value, 0, 0 };
            return Exchange(request, 8) != null;
        }

        /// <summary>
        /// Функция 16: запись нескольких регистров
        /// </summary>
        public bool WriteMultipleRegisters(byte slave, ushort start, ushort count, ushort[] values)
        {
            byte[] request = new byte[9 + 2 * count];
            request[0] = slave;
            request[1] = 0x10;
            request[2] = (byte)(start >> 8);
            request[3] = (byte)start;
            request[4] = (byte)(count >> 8);
            request[5] = (byte)count;
            request[6] = (byte)(2 * count);
            for (int i = 0; i < count; i++)
            {
                request[7 + 2 * i] = (byte)(values[i] >> 8);
                request[8 + 2 * i] = (byte)values[i];
            }
            return Exchange(request, 8) != null;
        }

        private bool ReadRegisters(byte slave, byte function, ushort start, ushort count, ushort[] values)
        {
            byte[] request = { slave, function, (byte)(start >> 8), (byte)start, (byte)(count >> 8), (byte)count, 0, 0 };
            byte[] reply = Exchange(request, 5 + 2 * count);
            if (reply == null) return false;
            if (reply[2] != 2 * count)
            {
                mbStatusRTU = "Wrong byte count " + reply[2];
                return false;
            }
            for (int i = 0; i < count; i++) values[i] = (ushort)((reply[3 + 2 * i] << 8) | reply[4 + 2 * i]);
            return true;
        }
        #endregion

        #region Обмен
        /// <summary>
        /// Отправить запрос (CRC дописывается в два последних байта) и принять ответ длиной
        /// replyLength. Возвращает ответ или null; причина в mbStatusRTU.
        /// </summary>
        private byte[] Exchange(byte[] request, int replyLength)
        {
            if (!sp.IsOpen)
            {
                mbStatusRTU = "Port is not open";
                return null;
            }
            PutCRC16(request);

            byte[] reply = new byte[replyLength];
            try
            {
                sp.DiscardInBuffer();
                sp.Write(request, 0, request.Length);
                // Ответ-исключение короче: адрес, функция | 0x80, код, CRC
                if (Receive(reply, 0, 2) < 2)
                {
                    mbStatusRTU = "Timeout: no reply";
                    return null;
                }
                if ((reply[1] & 0x80) != 0) replyLength = 5;
                int got = 2 + Receive(reply, 2, replyLength - 2);
                if (got < replyLength)
                {
                    mbStatusRTU = "Timeout: short reply, " + got + " of " + replyLength + " bytes";
                    return null;
                }
            }
            catch (Exception ex)
            {
                mbStatusRTU = ex.Message;
                return null;
            }

            ushort crc = CRC16(reply, replyLength - 2);
            if (reply[replyLength - 2] != (byte)crc || reply[replyLength - 1] != (byte)(crc >> 8))
            {
                mbStatusRTU = "CRC error";
                return null;
            }
            if (reply[0] != request[0])
            {
                mbStatusRTU = "Wrong slave address " + reply[0];
                return null;
            }
            if ((reply[1] & 0x7F) != request[1])
            {
                mbStatusRTU = "Wrong function " + reply[1];
                return null;
            }
            if ((reply[1] & 0x80) != 0)
            {
                mbStatusRTU = "Modbus exception " + reply[2].ToString("D2");
                return null;
            }
            return reply;
        }

        /// <summary>
        /// Принять до count байт; меньше - истёк ReadTimeout
        /// </summary>
        private int Receive(byte[] buffer, int offset, int count)
        {
            int got = 0;
            try
            {
                while (got < count) got += sp.Read(buffer, offset + got, count - got);
            }
            catch (TimeoutException)
            {
            }
            return got;
        }

        /// <summary>
        /// CRC кадра в два последних байта
        /// </summary>
        public static void PutCRC16(byte[] frame)
        {
            ushort crc = CRC16(frame, frame.Length - 2);
            frame[frame.Length - 2] = (byte)crc;
            frame[frame.Length - 1] = (byte)(crc >> 8);
        }

        /// <summary>
        /// CRC-16 Modbus (полином 0xA001), младший байт передаётся первым
        /// </summary>
        public static ushort CRC16(byte[] data, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
            }
            return crc;
        }
        #endregion
    }
}
