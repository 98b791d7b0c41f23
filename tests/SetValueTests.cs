/*
 * Drives the main form through parameter editing against a Drive object connected by
 * DriveTests.connect: typing into the set-value column, picking from the grid's combo box,
 * downloading edits, broadcast mode and password levels. Each test opens its own Drive and Form1
 * in using blocks, so both are disposed even when an assertion fails. Every step that may raise a
 * message box runs inside Ui.During, which records and closes the box. The assertions then read
 * Ui.messages, and read grid cells through Ui.row.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace KD调试软件.Tests
{
    public class SetValueTests
    {
        //在树中选组，再在设置值单元格里输入
        static void type(Form1 f, int group, string funName, string text)
        {
            // The group is selected first so the target row is visible, because DataGridView will
            // not make a cell in a hidden row current.
            f.treeView参数选择.SelectedNode = f.treeView参数选择.Nodes[group];
            f.dataGridView1.CurrentCell = Ui.row(funName).Cells["设置值"];
            // BeginEdit(true) selects the existing text, so writing EditingControl.Text replaces
            // it as typed input would.
            f.dataGridView1.BeginEdit(true);
            f.dataGridView1.EditingControl.Text = text;
            // Validation runs when the edit is committed, so EndEdit goes through Ui.During to
            // capture any range or format message box.
            Ui.During(() => f.dataGridView1.EndEdit());
        }

        [Fact]
        public void TypedValue_IsCheckedAgainstRange()
        {
            using (Drive d = new Drive(true))
            using (Form1 f = DriveTests.connect(d))
            {
                type(f, 0, "P00_04", "3");
                // A value in range marks the row with √ in the status column and raises no box.
                Assert.Equal("√", Ui.row("P00_04").Cells["状态"].Value);
                Assert.Empty(Ui.messages);

                type(f, 0, "P00_04", "12");
                // Out-of-range input is cleared rather than kept, and Assert.Single also proves
                // exactly one box appeared.
                Assert.Equal("", Ui.row("P00_04").Cells["设置值"].Value);
                Assert.Contains("P00_04设置值不在范围内", Assert.Single(Ui.messages));

                type(f, 0, "P00_01", "abc");
                Assert.Equal("", Ui.row("P00_01").Cells["设置值"].Value);
                Assert.Contains("P00_01设置值为非法数值", Assert.Single(Ui.messages));
            }
        }

        [Fact]
        public void ChosenOption_SetsItsValue()
        {
            using (Drive d = new Drive(true))
            using (Form1 f = DriveTests.connect(d))
            {
                DataGridViewCell cell = Ui.row("P00_04").Cells["设置值"];
                f.dataGridView1.CurrentCell = cell;
                // OnCellClick is protected, so it is invoked by reflection to act as a click on
                // the set-value cell, which opens combox_dg over it.
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f.dataGridView1, new object[] { new DataGridViewCellEventArgs(cell.ColumnIndex, cell.RowIndex) });
                Assert.True(f.combox_dg.Visible);
                Assert.Equal(11, f.combox_dg.Items.Count);
                f.combox_dg.SelectedItem = "通讯速度";
                // Choosing an option by its text stores that option's value, here "9", in the cell
                // and hides the combo box again.
                Assert.Equal("9", cell.Value);
                Assert.False(f.combox_dg.Visible);
                Assert.Equal("√", Ui.row("P00_04").Cells["状态"].Value);
            }
        }

        [Fact]
        public void Download_WritesDrive_NextPollClearsMarks()
        {
            using (Drive d = new Drive(true))
            using (Form1 f = DriveTests.connect(d))
            {
                // Each call selects its row's own group first, so edits in two groups are pending
                // before one download.
                type(f, 0, "P00_00", "7");
                type(f, 1, "P01_00", "-5");
                Ui.During(() => { f.menu_下载修改项.PerformClick(); DriveTests.poll(f); });
                Assert.Empty(Ui.messages);
                Assert.True(d.has("站1 06 写 0=7"));
                // Going by these log entries, P00_00 maps to address 0 and P01_00 to 100. The
                // signed -5 goes out as 65531, which is 65536 minus 5, its 16-bit two's
                // complement.
                Assert.True(d.has("站1 06 写 100=65531"));
                // After the poll, the current-value column shows the written value again and the
                // pending marks are cleared.
                Assert.Equal("-5", Ui.row("P01_00").Cells["当前值"].Value.ToString());
                Assert.Equal("", Ui.row("P01_00").Cells["状态"].Value);
                Assert.Equal("", Ui.row("P00_00").Cells["状态"].Value);
            }
        }

        [Fact]
        public void BroadcastDownload_ReachesStation0_BadRowNamed()
        {
            using (Drive d = new Drive(true))
            using (Form1 f = DriveTests.connect(d))
            {
                //从通讯模式直接切到广播模式，轮询随之停止
                f.menu_广播模式.PerformClick();
                type(f, 0, "P00_00", "abc");
                type(f, 0, "P00_01", "3");
                // This During call clears the messages left by the type calls, so only download
                // messages are counted. The bad P00_00 row is named while P00_01 is still sent.
                Ui.During(() => f.menu_下载修改项.PerformClick());
                Assert.Contains("P00_00下载失败", Assert.Single(Ui.messages));
                //等过一个轮询周期：广播模式不轮询
                DateTime end = DateTime.Now.AddSeconds(1);
                // The wait ends only once the station 0 write is logged and a full second has
                // passed, so a poll running in broadcast mode would have had time to raise a box.
                Ui.During(() => Drive.wait(() => d.has("站0 06 写 1=3") && DateTime.Now > end));
                Assert.Empty(Ui.messages);
                Assert.Equal(System.Drawing.Color.Yellow, f.label_通讯状态.BackColor);
            }
        }

        [Fact]
        public void Passwords_UnlockAndLock()
        {
            using (Drive d = new Drive(true))
            using (Form1 f = DriveTests.connect(d))
            {
                // With the password box empty, login only prompts for a numeric password.
                Ui.During(() => f.menu权限登录.PerformClick());
                Assert.Contains("请输入数字密码", Assert.Single(Ui.messages));

                // Password 496 opens P03_08 but leaves P04_00 read-only. 621 then opens P08_10,
                // and 1 locks it again and shows its value as ---.
                f.menu密码输入.Text = "496";
                f.menu权限登录.PerformClick();
                Assert.False(Ui.row("P03_08").Cells["设置值"].ReadOnly);
                Assert.True(Ui.row("P04_00").Cells["设置值"].ReadOnly);
                //超级密码下切换模式：厂家组仍锁定，已解锁的行仍可写
                foreach (ToolStripItem mode in new ToolStripItem[] { f.menu_广播模式, f.menu_通讯连接 })
                {
                    mode.PerformClick();
                    Assert.True(Ui.row("P04_00").Cells["设置值"].ReadOnly);
                    Assert.False(Ui.row("P03_08").Cells["设置值"].ReadOnly);
                }

                f.menu密码输入.Text = "621";
                f.menu权限登录.PerformClick();
                Assert.False(Ui.row("P08_10").Cells["设置值"].ReadOnly);

                f.menu密码输入.Text = "1";
                f.menu权限登录.PerformClick();
                Assert.True(Ui.row("P08_10").Cells["设置值"].ReadOnly);
                Assert.Equal("---", Ui.row("P08_10").Cells["设置值"].Value);
            }
        }
    }
}
