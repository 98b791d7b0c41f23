// 驱动器替身（测试与试用，不是真驱动器）：在串口上像驱动器一样应答 Modbus RTU。
// 用法：mono DriveStub.exe 串口 [地址=值 ...]；运行中从标准输入读入“地址=值”改寄存器。
// 站号1的 03、06、10 照常应答；广播（站号0）的写入照做但不应答；其他站号与 CRC 错的帧不理；
// 其他功能码回异常应答（异常码1）。每个处理过的请求打印一行。
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;

namespace KD调试软件
{
    class DriveStub
    {
        static ushort[] reg = new ushort[65536]; //16位寄存器映像

        static void Main(string[] args)
        {
            for (int i = 1; i < args.Length; i++)
            {
                set(args[i]);
            }
            new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    set(line);
                }
            }) { IsBackground = true }.Start();

            SerialPort port = new SerialPort(args[0], 9600, Parity.None, 8, StopBits.One);
            port.Open();
            Console.WriteLine("驱动器替身已打开 " + args[0]);
            List<byte> frame = new List<byte>();
            byte[] buffer = new byte[512];
            while (true)
            {
                //帧之间以 20ms 静默分隔
                port.ReadTimeout = frame.Count == 0 ? SerialPort.InfiniteTimeout : 20;
                try
                {
                    int n = port.Read(buffer, 0, buffer.Length);
                    for (int i = 0; i < n; i++)
                    {
                        frame.Add(buffer[i]);
                    }
                }
                catch (TimeoutException)
                {
                    serve(port, frame.ToArray());
                    frame.Clear();
                }
            }
        }

        //地址=值
        static void set(string line)
        {
            string[] kv = line.Split('=');
            if (kv.Length != 2)
            {
                Console.WriteLine("格式：地址=值");
                return;
            }
            lock (reg)
            {
                reg[Convert.ToUInt16(kv[0].Trim())] = (ushort)Convert.ToInt32(kv[1].Trim());
            }
            Console.WriteLine("寄存器 " + line.Trim());
        }

        static void serve(SerialPort port, byte[] f)
        {
            //CRC 连同校验码一起算得0才是完整的帧
            if (f.Length < 4 || ModbusRtu.crc16(f, f.Length) != 0 || f[0] > 1)
            {
                return;
            }
            int addr = f.Length >= 6 ? f[2] << 8 | f[3] : 0;
            int value = f.Length >= 6 ? f[4] << 8 | f[5] : 0;
            byte[] reply;
            lock (reg)
            {
                // A Modbus slave following the standard answers a read of more than 125 registers
                // with exception code 3; this one serves any count in the frame.
                if (f[1] == 0x03 && f[0] == 1)
                {
                    reply = new byte[3 + 2 * value];
                    reply[1] = 0x03;
                    reply[2] = (byte)(2 * value);
                    for (int i = 0; i < value; i++)
                    {
                        reply[3 + 2 * i] = (byte)(reg[addr + i] >> 8);
                        reply[4 + 2 * i] = (byte)reg[addr + i];
                    }
                    Console.WriteLine("03 读 " + addr + " 起 " + value + " 个");
                }
                else if (f[1] == 0x06)
                {
                    reg[addr] = (ushort)value;
                    reply = new byte[6];
                    Array.Copy(f, reply, 6);
                    Console.WriteLine("站" + f[0] + " 06 写 " + addr + "=" + value);
                }
                else if (f[1] == 0x10)
                {
                    for (int i = 0; i < value; i++)
                    {
                        reg[addr + i] = (ushort)(f[7 + 2 * i] << 8 | f[8 + 2 * i]);
                        Console.WriteLine("站" + f[0] + " 10 写 " + (addr + i) + "=" + reg[addr + i]);
                    }
                    reply = new byte[6];
                    Array.Copy(f, reply, 6);
                }
                else
                {
                    reply = new byte[] { 0, (byte)(f[1] | 0x80), 1 };
                    Console.WriteLine("站" + f[0] + " 功能码 " + f[1].ToString("X2") + " 不支持，异常应答");
                }
            }
            if (f[0] == 0)
            {
                return; //广播不应答
            }
            reply[0] = 1;
            byte[] send = ModbusRtu.withCrc(reply);
            port.Write(send, 0, send.Length);
        }
    }
}
