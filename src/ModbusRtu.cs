/*
 * Static Modbus RTU master on one shared SerialPort that Form1 opens, closes and assigns a station
 * to. readRegisters and the two write methods build a frame with the current station and pass it
 * to request. request appends the CRC, drops stale input, sends the frame and, unless the station
 * is 0, reads exactly the expected reply length. It then checks for an exception reply, the CRC,
 * and the echoed station and function code. Every failure surfaces as an Exception with a Chinese
 * message that Form1 shows to the user.
 */
using System;
using System.IO.Ports;
using System.Threading;

namespace KD调试软件
{
    /// <summary>
    /// 串口上的 Modbus RTU 主站：03 读保持寄存器，06 写单个寄存器，10 写多个寄存器
    /// </summary>
    public class ModbusRtu
    {
        public static SerialPort port = new SerialPort();
        public static byte station = 1; //站号：通讯模式为1，广播模式为0（只写不应答）

        //打开串口 8N1
        public static void open(string portName, int baudRate)
        {
            // SerialPort does not allow PortName to change while the port is open, so it is closed
            // first; closing a closed port does nothing.
            port.Close();
            port.PortName = portName;
            port.BaudRate = baudRate;
            port.DataBits = 8;
            port.Parity = Parity.None;
            port.StopBits = StopBits.One;
            // The timeout applies to each Read inside readAll, so a reply that arrives in pieces
            // can take longer than 500 ms overall.
            port.ReadTimeout = 500;
            port.Open();
        }

        public static void close()
        {
            port.Close();
        }

        //03 读保持寄存器
        public static ushort[] readRegisters(ushort addr, ushort count)
        {
            // A reply holds station, function, byte count, 2 bytes per register and 2 CRC bytes;
            // for 10 registers that is 5 + 20 = 25 bytes.
            byte[] reply = request(new byte[] { station, 0x03, (byte)(addr >> 8), (byte)addr, (byte)(count >> 8), (byte)count }, 5 + 2 * count);
            ushort[] values = new ushort[count];
            for (int i = 0; i < count; i++)
            {
                // Big-endian: bytes 0x01 0xF4 give 500.
                values[i] = (ushort)(reply[3 + 2 * i] << 8 | reply[4 + 2 * i]);
            }
            return values;
        }

        //06 写单个寄存器
        public static void writeRegister(ushort addr, ushort value)
        {
            // A normal 06 reply is the 6 request bytes echoed back plus the CRC, 8 bytes in all.
            request(new byte[] { station, 0x06, (byte)(addr >> 8), (byte)addr, (byte)(value >> 8), (byte)value }, 8);
        }

        //10 写多个寄存器
        public static void writeRegisters(ushort addr, ushort[] values)
        {
            // Three values need 7 + 6 = 13 bytes before the CRC; the 10 reply echoes station,
            // function, address and quantity, 8 bytes with the CRC.
            byte[] frame = new byte[7 + 2 * values.Length];
            frame[0] = station;
            frame[1] = 0x10;
            frame[2] = (byte)(addr >> 8);
            frame[3] = (byte)addr;
            frame[4] = (byte)(values.Length >> 8);
            frame[5] = (byte)values.Length;
            frame[6] = (byte)(2 * values.Length);
            for (int i = 0; i < values.Length; i++)
            {
                frame[7 + 2 * i] = (byte)(values[i] >> 8);
                frame[8 + 2 * i] = (byte)values[i];
            }
            request(frame, 8);
        }

        /// <summary>
        /// 加 CRC 发送一帧，读回 replyLength 字节的应答并校验；广播不等应答
        /// </summary>
        static byte[] request(byte[] frame, int replyLength)
        {
            byte[] send = withCrc(frame);
            // Drops leftover bytes, such as a late answer to an earlier timed-out request, so they
            // are not read as this reply.
            port.DiscardInBuffer();
            port.Write(send, 0, send.Length);
            if (station == 0)
            {
                //广播后留出从站处理时间
                Thread.Sleep(100);
                return null;
            }
            byte[] reply = new byte[replyLength];
            try
            {
                // Only two bytes are read first because an exception reply is 5 bytes long;
                // waiting for the full normal length would time out.
                readAll(reply, 0, 2);
                //异常应答：站号、功能码|0x80、异常码、CRC
                if (reply[1] == (frame[1] | 0x80))
                {
                    readAll(reply, 2, 3);
                    checkCrc(reply, 5);
                    // This exception is not a TimeoutException, so it passes through the catch
                    // below unchanged.
                    throw new Exception("从站异常应答：功能码" + frame[1].ToString("X2") + " 异常码" + reply[2]);
                }
                readAll(reply, 2, replyLength - 2);
            }
            catch (TimeoutException)
            {
                // A timeout in any of the three reads is turned into this message.
                throw new Exception("从站应答超时");
            }
            checkCrc(reply, replyLength);
            // The CRC is checked before the header, so a garbled reply reports the CRC error
            // rather than a mismatch.
            if (reply[0] != station || reply[1] != frame[1])
            {
                throw new Exception("应答与请求不符");
            }
            return reply;
        }

        /// <summary>
        /// Read can return fewer bytes than asked, so this loops until count is reached; each Read
        /// waits up to ReadTimeout and throws TimeoutException when nothing arrives.
        /// </summary>
        static void readAll(byte[] buffer, int offset, int count)
        {
            while (count > 0)
            {
                int n = port.Read(buffer, offset, count);
                offset += n;
                count -= n;
            }
        }

        //连同校验码一起算 CRC，结果为0才对
        static void checkCrc(byte[] reply, int length)
        {
            if (crc16(reply, length) != 0)
            {
                throw new Exception("应答 CRC 校验错误");
            }
        }

        //帧尾加 CRC（低字节在前）
        public static byte[] withCrc(byte[] frame)
        {
            // For 01 03 00 00 00 0A the CRC is 0xCDC5, so C5 then CD are appended.
            ushort crc = crc16(frame, frame.Length);
            byte[] send = new byte[frame.Length + 2];
            frame.CopyTo(send, 0);
            send[frame.Length] = (byte)crc;
            send[frame.Length + 1] = (byte)(crc >> 8);
            return send;
        }

        //CRC-16（Modbus，多项式 0xA001，初值 0xFFFF）
        public static ushort crc16(byte[] data, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int j = 0; j < 8; j++)
                {
                    crc = (crc & 1) != 0 ? (ushort)(crc >> 1 ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return crc;
        }
    }
}
