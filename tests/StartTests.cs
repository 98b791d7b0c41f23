/*
 * Provides the shared UI helpers and the start-up tests for the main form: loading the parameter
 * tables from the database, the tree of groups, per-group row visibility and scrolling in the
 * grid. Ui.open shows a Form1 inside Ui.During, so start-up message boxes are recorded instead of
 * blocking. Ui.row finds a grid row by its function code. Because messages, Sqlcode.con and
 * Form1.F1 are static and shared, the assembly attribute turns off parallel test runs.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace KD调试软件.Tests
{
    /// <summary>
    /// 测试辅助：打开主窗体，记下并关闭期间弹出的提示框
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Shared by all tests and cleared at the start of every During call, so it only holds the
        /// boxes of the latest call.
        /// </summary>
        public static List<string> messages = new List<string>();

        public static Form1 open()
        {
            Form1 f = new Form1();
            // DoEvents lets the load and first-paint messages run while the timer is active.
            During(() => { f.Show(); Application.DoEvents(); });
            return f;
        }

        //运行 action；其间弹出的提示框以“标题:内容”记下并关闭
        public static List<string> During(Action action)
        {
            messages.Clear();
            // A Windows Forms timer ticks on the UI thread only while a message loop pumps, which
            // a modal message box does. Every 50 ms the tick looks for the box's form, records its
            // title and private msgbox_text field, and closes it so action() can return.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    messages.Add(box.Text + ":" + box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            t.Start();
            action();
            // Stopping right after action keeps boxes from later steps out of this list. The
            // returned list is the same shared object as messages.
            t.Stop();
            return messages;
        }

        public static DataGridViewRow row(string funName)
        {
            // The row is found by its position in Sqlcode.dgvAllParamName_Id, which relies on the
            // grid rows being in the same order. An unknown code gives -1 and Rows throws. It
            // reads Form1.F1, not a passed form.
            return Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf(funName)];
        }
    }

    public class StartTests
    {
        [Fact]
        public void Start_LoadsTablesTreeAndOfflinePage()
        {
            using (Form1 f = Ui.open())
            {
                Assert.Empty(Ui.messages);
                // The grid holds one row per parameter table row, 271 each.
                Assert.Equal(271, Sqlcode.dgvparamTabel.Rows.Count);
                Assert.Equal(13, Sqlcode.combxTabel.Rows.Count);
                Assert.Equal(8, Sqlcode.alarmTabel.Rows.Count);
                Assert.Equal(11, f.treeView参数选择.Nodes.Count);
                Assert.Equal(271, f.dataGridView1.Rows.Count);
                Assert.Equal(Color.Red, f.label_通讯状态.BackColor);
                Assert.Equal("DI7输入状态灯", f.DI7输入状态灯.Text);
                Assert.Equal("---", Ui.row("P09_13").Cells["设置值"].Value);
                Assert.True(Ui.row("P00_02").Cells["设置值"].ReadOnly);
                //P00 组显示，其余隐藏
                Assert.True(Ui.row("P00_19").Visible);
                Assert.False(Ui.row("P01_00").Visible);
            }
        }

        [Fact]
        public void Start_WithoutValidDb_SaysSoAndCloses()
        {
            // GetTempFileName creates an empty file, so the connection opens but finds none of the
            // tables. The real connection is restored in finally so later tests still load data.
            string bad = Path.GetTempFileName();
            SQLiteConnection good = Sqlcode.con;
            Sqlcode.con = new SQLiteConnection("data source=" + bad);
            try
            {
                Form1 f = Ui.open();
                // The single box names the expected database path, and the form disposes itself
                // instead of staying open.
                Assert.Contains("my_file/kd.db", Assert.Single(Ui.messages));
                Assert.True(f.IsDisposed);
            }
            finally
            {
                Sqlcode.con = good;
                File.Delete(bad);
            }
        }

        [Fact]
        public void TreeNode_ShowsItsGroupAlone()
        {
            using (Form1 f = Ui.open())
            {
                f.treeView参数选择.SelectedNode = f.treeView参数选择.Nodes[3];
                //第 0 行只折叠，不隐藏
                List<string> shown = f.dataGridView1.Rows.Cast<DataGridViewRow>().Where(r => r.Visible && r.Index > 0).Select(r => r.Cells["功能编号"].Value.ToString()).ToList();
                // Node 3 is group P03, which has 18 rows besides row 0.
                Assert.Equal(18, shown.Count);
                Assert.All(shown, s => Assert.StartsWith("P03_", s));
            }
        }

        [Fact]
        public void TreeNode_AfterRowMadeCurrent_ShowsNextGroup()
        {
            using (Form1 f = Ui.open())
            {
                // DataGridView refuses to hide the row that holds the current cell, so this covers
                // switching away from a group while one of its cells is current.
                f.dataGridView1.CurrentCell = Ui.row("P00_05").Cells["设置值"];
                f.treeView参数选择.SelectedNode = f.treeView参数选择.Nodes[1];
                Assert.True(Ui.row("P01_00").Visible);
                Assert.False(Ui.row("P00_05").Visible);
            }
        }

        //该行的设置值单元格在表格里看得见，且鼠标点在那里点中的正是该行
        static bool onPage(DataGridView g, string funName)
        {
            // With cutOverflow false the full cell rectangle is returned. A zero height means the
            // row is not displayed, and the bottom check rejects a row cut off at the grid's edge.
            Rectangle r = g.GetCellDisplayRectangle(g.Columns["设置值"].Index, Ui.row(funName).Index, false);
            // The hit test one pixel inside the rectangle checks that no other row, such as row 0,
            // covers that spot.
            return r.Height > 0 && r.Bottom <= g.ClientSize.Height && g.HitTest(r.X + 1, r.Y + 1).RowIndex == Ui.row(funName).Index;
        }

        [Fact]
        public void LongGroup_ClickAndWheel_KeepItsRowsOnPage()
        {
            using (Form1 f = Ui.open())
            {
                // Node 10 is group P14, long enough to need scrolling. DoEvents lets the layout
                // settle before positions are read.
                f.treeView参数选择.SelectedNode = f.treeView参数选择.Nodes[10];
                Application.DoEvents();
                //单击即把该单元格设为当前单元格
                f.dataGridView1.CurrentCell = Ui.row("P14_02").Cells["设置值"];
                Application.DoEvents();
                Assert.True(onPage(f.dataGridView1, "P14_00"));
                Assert.True(onPage(f.dataGridView1, "P14_02"));
                for (int i = 0; i < 40; i++)
                {
                    // OnMouseWheel is protected. A delta of -120 is one notch down, repeated 40
                    // times to reach the end of the group.
                    typeof(Control).GetMethod("OnMouseWheel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f.dataGridView1, new object[] { new MouseEventArgs(MouseButtons.None, 0, 100, 100, -120) });
                    Application.DoEvents();
                }
                Assert.True(onPage(f.dataGridView1, "P14_91"));
                f.treeView参数选择.SelectedNode = f.treeView参数选择.Nodes[0];
                // Selecting group P00 again must bring its first row back into view after the deep
                // scroll.
                Assert.True(onPage(f.dataGridView1, "P00_00"));
            }
        }
    }
}
