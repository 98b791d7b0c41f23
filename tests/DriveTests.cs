/*
 * Integration tests for Form1 and ModbusRtu over a virtual serial link. Drive joins two pty links
 * with socat and can start DriveStub.exe under mono on one end, preset with registers and logging
 * each stdout line, while the tests point Form1 at the other end. Waits poll a condition and pump
 * UI messages, so the form's timer ticks run on the test thread. The tests cover a full poll and
 * disconnect, a silent or missing port, and one CRC example.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace KD调试软件.Tests
{
    /// <summary>
    /// 测试辅助：一对 socat pty，一端跑驱动器替身，另一端（Port）给程序
    /// </summary>
    public class Drive : IDisposable
    {
        public string Port;
        public List<string> log = new List<string>();
        Process socat;
        Process stub;

        public Drive(bool answer, params string[] registers)
        {
            // A fresh GUID directory keeps each Drive's link paths separate.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Port = dir + "/com";
            // raw,echo=0 passes bytes unchanged and does not echo them back to the sender.
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + dir + "/drive pty,raw,echo=0,link=" + Port) { UseShellExecute = false });
            // Nothing may use the port until socat has created both links.
            wait(() => File.Exists(Port) && File.Exists(dir + "/drive"));
            if (answer)
            {
                stub = new Process { StartInfo = new ProcessStartInfo("mono", "DriveStub.exe " + dir + "/drive " + string.Join(" ", registers)) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = true } };
                // Output lines arrive on another thread, hence the lock; e.Data is null when the
                // stream ends, which has() skips.
                stub.OutputDataReceived += (s, e) => { lock (log) { log.Add(e.Data); } };
                stub.Start();
                stub.BeginOutputReadLine();
                // Waits until DriveStub.exe has opened its end, so it is listening before any test
                // connects.
                wait(() => has("驱动器替身已打开"));
            }
        }

        //在替身的命令行上改寄存器
        public void set(string line)
        {
            stub.StandardInput.WriteLine(line);
            // DriveStub.exe prints the applied line back, so when this returns the next poll reads
            // the new value.
            wait(() => has("寄存器 " + line));
        }

        public bool has(string text)
        {
            lock (log)
            {
                return log.Exists(l => l != null && l.Contains(text));
            }
        }

        //处理界面消息，直到条件成立（最多10秒）
        public static void wait(Func<bool> done)
        {
            // DoEvents lets Form1's timer and handlers run while waiting; after 10 s the assertion
            // fails the test.
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "等待超时");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            // stub is null when the Drive was made with answer false.
            if (stub != null)
            {
                stub.Kill();
            }
            socat.Kill();
        }
    }

    public class DriveTests
    {
        //打开主窗体，连上替身并等到第一次轮询
        internal static Form1 connect(Drive d)
        {
            Form1 f = Ui.open();
            f.menu_端口号.Text = d.Port;
            Ui.During(() => { f.menu_通讯连接.PerformClick(); poll(f); });
            return f;
        }

        //读到一次轮询：P09_13 的当前值有了数
        internal static void poll(Form1 f)
        {
            // Clearing the cell and waiting for it to be refilled proves that a complete poll ran
            // after this call.
            Ui.row("P09_13").Cells["当前值"].Value = "";
            Drive.wait(() => Ui.row("P09_13").Cells["当前值"].Value.ToString() != "");
        }

        [Fact]
        public void Connect_PollFillsPage_DisconnectGoesOffline()
        {
            // 913=65036 must show as -500 in P09_13 (65036 − 65536), and 1220=5 with 1221=1 must
            // combine to 65541 in P12_20 (1 × 65536 + 5).
            using (Drive d = new Drive(true, "4=1", "913=65036", "916=3", "917=2500", "930=12", "931=5", "932=4", "933=16", "1220=5", "1221=1", "1300=1", "1307=6"))
            using (Form1 f = connect(d))
            {
                Assert.Empty(Ui.messages);
                Assert.Equal(Color.MediumSpringGreen, f.label_通讯状态.BackColor);
                Assert.Equal("-500", Ui.row("P09_13").Cells["当前值"].Value.ToString());
                Assert.Equal("0", Ui.row("P00_00").Cells["当前值"].Value.ToString());
                //P12_20…23 合成一个值
                Assert.Equal("65541", Ui.row("P12_20").Cells["当前值"].Value);
                Assert.Equal("---", Ui.row("P12_21").Cells["当前值"].Value);
                Assert.Equal("DI1状态ON", f.DI1输入状态灯.Text);
                Assert.Equal("DI2状态OFF", f.DI2输入状态灯.Text);
                Assert.Equal("DI7状态ON", f.DI7输入状态灯.Text);
                Assert.Equal(Color.MediumSpringGreen, f.DO5输出状态灯.BackColor);
                Assert.Equal("伺服使能", f.DI1关联功能文本框.Text);
                Assert.Equal("制动器控制", f.DO1关联功能文本框.Text);
                Assert.Equal("内部速度", f.label_模式状态.Text);
                Assert.Equal("32500", f.label_脉冲个数.Text);
                Assert.Equal("超速", f.dataGridView2.Rows[0].Cells[1].Value);
                //显示行与厂家组仍锁定
                Assert.True(Ui.row("P09_13").Cells["设置值"].ReadOnly);
                Assert.True(Ui.row("P04_00").Cells["设置值"].ReadOnly);
                Assert.False(Ui.row("P00_00").Cells["设置值"].ReadOnly);

                // The fault code changes to 99, which the next poll must show as 其它- / 未知.
                d.set("930=99");
                Ui.During(() => poll(f));
                Assert.Equal("其它-", f.dataGridView2.Rows[0].Cells[0].Value);
                Assert.Equal("未知", f.dataGridView2.Rows[0].Cells[1].Value);

                // Disconnecting must clear the polled values, turn the status red and relock
                // P00_00.
                f.menu_断开.PerformClick();
                Assert.Equal(Color.Red, f.label_通讯状态.BackColor);
                Assert.Equal("", Ui.row("P09_13").Cells["当前值"].Value);
                Assert.Equal("DI1输入状态灯", f.DI1输入状态灯.Text);
                Assert.True(Ui.row("P00_00").Cells["设置值"].ReadOnly);
            }
        }

        [Fact]
        public void Connect_SilentOrMissingPort_SaysSoAndStaysOffline()
        {
            // With answer false the port opens but nothing replies, so the first poll times out,
            // disconnects and reports 超时.
            using (Drive d = new Drive(false))
            using (Form1 f = Ui.open())
            {
                f.menu_端口号.Text = d.Port;
                Ui.During(() => { f.menu_通讯连接.PerformClick(); Drive.wait(() => Ui.messages.Count > 0); });
                Assert.Contains("超时", Ui.messages[0]);
                Assert.Equal(Color.Red, f.label_通讯状态.BackColor);

                // A path that does not exist fails in open, producing exactly one 打开失败 message,
                // and the form stays offline.
                f.menu_端口号.Text = d.Port + "-none";
                Ui.During(() => f.menu_通讯连接.PerformClick());
                Assert.Contains("打开失败", Assert.Single(Ui.messages));
                Assert.Equal(Color.Red, f.label_通讯状态.BackColor);
            }
        }

        [Fact]
        public void Crc16_MatchesModbusReference()
        {
            //01 03 00 00 00 0A 的 CRC 为 C5 CD（低字节在前）
            Assert.Equal(0xCDC5, ModbusRtu.crc16(new byte[] { 1, 3, 0, 0, 0, 10 }, 6));
        }
    }
}
