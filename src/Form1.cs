/*
 * Main window of a serial debugging tool that reads and writes a drive's holding registers over
 * Modbus RTU. Form1_Load checks and loads the tables through Sqlcode and sets up the grid through
 * Tab1. The connect menus open the port either as station 1 with a polling timer or as station 0
 * for writes only, and every failure path falls back to offline(). Each timer tick reads all
 * register blocks into one array and hands it to Tab1 to refresh the grid and status panels, while
 * grid edits are checked and ticked rows are written back. Handlers report problems by filling the
 * two static message fields and then calling showMessage.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace KD调试软件
{
    public partial class Form1 : Form
    {
        public static Form1 F1;
        /// <summary>
        /// Taken in Form1_Load from the binding of dataGridView1's data source;
        /// treeView参数选择_AfterSelect moves its Position before regrouping rows.
        /// </summary>
        public static CurrencyManager cm;
        //待显示的提示信息：标题与内容
        public static string my_MessageBoxgrade = "";
        /// <summary>
        /// showMessage tests only this field, so a title set without warning text is never shown.
        /// </summary>
        public static string my_MessageBoxwarning = "";
        public static ushort passWord = 0; //最近输入的密码，未输入时为0

        public Form1()
        {
            InitializeComponent();
            //Mono 下菜单栏里的文本框宽度为0，需给最小宽度
            menu密码输入.TextBox.MinimumSize = new System.Drawing.Size(80, 0);
            F1 = this;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // On a failed check the form shows the message and closes, and the return keeps the
            // grid, binding and port list from being set up on a closing form.
            if (Sqlcode.sqtable_check() == false)
            {
                my_MessageBoxgrade = "错误";
                my_MessageBoxwarning = "数据文件 my_file/kd.db 不存在或无效，程序将关闭";
                showMessage();
                Close();
                return;
            }
            Sqlcode.sql_QueryCombxTabel();
            Sqlcode.sql_QueryAlarmTabel();
            Sqlcode.sql_QuerySmlTabel();
            cm = (CurrencyManager)BindingContext[dataGridView1.DataSource];
            Tab1.tb1_Init();
            // Changing SelectedNode can raise treeView参数选择_AfterSelect, which uses cm, so cm has
            // to be assigned above first.
            treeView参数选择.SelectedNode = treeView参数选择.Nodes[0];
            // Only the ports present at load are listed; connect reads menu_端口号.Text, so a name
            // typed by hand is used as well.
            menu_端口号.Items.AddRange(SerialPort.GetPortNames());
            // Shows anything queued in the message fields during loading.
            showMessage();
        }

        //通讯连接：打开串口，进入通讯模式并开始轮询
        private void menu_通讯连接_Click(object sender, EventArgs e)
        {
            // connect has already called offline() and queued the error when it returns false, so
            // the mode switch and timer start happen only on success.
            if (connect(1))
            {
                modeSwitch("通讯模式", "通讯连接：" + menu_端口号.Text);
                timer_轮询.Start();
            }
            showMessage();
        }

        //广播模式：打开串口，只写不读
        private void menu_广播模式_Click(object sender, EventArgs e)
        {
            // The timer is not started: with station 0, request sends without reading any answer,
            // so this mode only serves downloads.
            if (connect(0))
            {
                modeSwitch("广播模式", "广播模式：" + menu_端口号.Text);
            }
            showMessage();
        }

        private void menu_断开_Click(object sender, EventArgs e)
        {
            offline();
            showMessage();
        }

        //打开串口并设站号；打不开时提示并保持离线
        private bool connect(byte station)
        {
            // Stopping the timer first keeps a pending tick from using the port while it is being
            // reopened.
            timer_轮询.Stop();
            try
            {
                // A baud text that is not a number throws here too and takes the same error path
                // as a port that fails to open.
                ModbusRtu.open(menu_端口号.Text, Convert.ToInt32(menu_波特率.Text));
            }
            catch (Exception ex)
            {
                // ModbusRtu.open closes the port before reopening it, so a failed attempt has also
                // dropped any earlier link; offline() brings the labels and timer in line with
                // that.
                offline();
                my_MessageBoxgrade = "错误";
                my_MessageBoxwarning = "串口" + menu_端口号.Text + "打开失败：" + ex.Message;
                return false;
            }
            // The station is changed only after the port is open.
            ModbusRtu.station = station;
            return true;
        }

        //停止轮询，关闭串口，回到离线模式
        private void offline()
        {
            // The timer is stopped before the port closes so that no tick reads from a closed
            // port.
            timer_轮询.Stop();
            ModbusRtu.close();
            modeSwitch("离线模式", "通讯离线中！请连接通讯");
        }

        //mode()只解锁未标"---"的设置值；厂家参数组启动时未标，切换后按密码处理
        private static void modeSwitch(string mode_Name, string str)
        {
            Tab1.mode(mode_Name, str);
            // The stored password is applied again after every mode change, including the initial
            // 0 when nothing has been entered.
            Tab1.passWord(new ushort[] { passWord });
        }

        //设置值编辑结束后检查
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Edits in other columns are not checked.
            if (dataGridView1.Columns[e.ColumnIndex].Name == "设置值")
            {
                Tab1.cellSet_Check(dataGridView1);
                showMessage();
            }
        }

        //可编辑的设置值单元格有选项时显示下拉框
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report index -1 and are excluded; locked cells never get the dropdown.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && dataGridView1.Columns[e.ColumnIndex].Name == "设置值" && dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly == false)
            {
                string funName = dataGridView1.Rows[e.RowIndex].Cells["功能编号"].Value.ToString();
                if (Tab1.cell_Judge_Combox(funName))
                {
                    Tab1.combox_show(funName);
                }
            }
        }

        //选中的选项所在列名即设置值
        private void combox_dg_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the selection to -1 also raises this event; nothing is written then.
            if (combox_dg.SelectedIndex < 0)
            {
                return;
            }
            DataGridViewRow row = dataGridView1.CurrentRow;
            // Finds the combxTabel row with the same 功能编号, then looks for the column whose cell
            // text equals the chosen option and writes that column's name as the setting. The last
            // column is never compared, and when two columns hold the same text the first one
            // wins. If nothing matches, 设置值 keeps its value, but the box is still hidden and the
            // check still runs.
            for (int i = 0; i < Sqlcode.combxTabel.Rows.Count; i++)
            {
                if (Sqlcode.combxTabel.Rows[i]["功能编号"].ToString() == row.Cells["功能编号"].Value.ToString())
                {
                    for (int j = 0; j < Sqlcode.combxTabel.Columns.Count - 1; j++)
                    {
                        if (Sqlcode.combxTabel.Rows[i][j].ToString() == combox_dg.SelectedItem.ToString())
                        {
                            row.Cells["设置值"].Value = Sqlcode.combxTabel.Columns[j].ColumnName;
                            break;
                        }
                    }
                    break;
                }
            }
            combox_dg.Visible = false;
            Tab1.cellSet_Check(dataGridView1);
            showMessage();
        }

        //下载修改项：打√的行写入驱动器（广播模式下站号为0）
        private void menu_下载修改项_Click(object sender, EventArgs e)
        {
            // Each ready row is written on its own; a failure is recorded and the loop goes on, so
            // when several rows fail only the last message is shown.
            foreach (ushort i in Tab1.dataGridView_DownRdy(dataGridView1))
            {
                try
                {
                    ushort[][] data = Tab1.downData(dataGridView1, i);
                    if (data[1] == null)
                    {
                        continue;
                    }
                    // One value is sent with function 06; two or more go as one 10 frame starting
                    // at data[0][0].
                    if (data[1].Length == 1)
                    {
                        ModbusRtu.writeRegister(data[0][0], data[1][0]);
                    }
                    else
                    {
                        ModbusRtu.writeRegisters(data[0][0], data[1]);
                    }
                }
                catch (Exception ex)
                {
                    my_MessageBoxgrade = "错误";
                    my_MessageBoxwarning = dataGridView1.Rows[i].Cells["功能编号"].Value.ToString() + "下载失败：" + ex.Message;
                }
            }
            // Runs after the loop whatever the outcome of the individual writes.
            Tab1.cellSetClear(dataGridView1);
            showMessage();
        }

        //权限登录：输入的密码交给 Tab1.passWord，并在模式切换时沿用
        private void menu权限登录_Click(object sender, EventArgs e)
        {
            try
            {
                // Empty text, non-digits and numbers outside 0..65535 (for example 70000) throw,
                // and the earlier passWord is kept.
                passWord = Convert.ToUInt16(menu密码输入.Text);
            }
            catch
            {
                my_MessageBoxgrade = "错误";
                my_MessageBoxwarning = "请输入数字密码";
                showMessage();
                return;
            }
            Tab1.passWord(new ushort[] { passWord });
        }

        //轮询：按块读出全部寄存器，刷新界面
        private void timer_轮询_Tick(object sender, EventArgs e)
        {
            // The timer stays stopped while the blocks are read, since each read can block for up
            // to the 500 ms port timeout, and it is restarted only after a successful pass; a
            // failure goes offline and leaves it stopped.
            timer_轮询.Stop();
            ushort[] read_arry = new ushort[Sqlcode.dgvAll_Registerlength];
            try
            {
                int n = 0;
                // Blocks are packed back to back. For example, with lengths {50, 40} the first
                // block fills indices 0..49 and the second 50..89, whatever their start addresses.
                for (int k = 0; k < Sqlcode.StartAddress.Length; k++)
                {
                    ModbusRtu.readRegisters(Sqlcode.StartAddress[k], Sqlcode.Registerlength[k]).CopyTo(read_arry, n);
                    n += Sqlcode.Registerlength[k];
                }
            }
            catch (Exception ex)
            {
                offline();
                my_MessageBoxgrade = "错误";
                my_MessageBoxwarning = "通讯读取失败，已断开：" + ex.Message;
                showMessage();
                return;
            }
            // The display is refreshed only after every block has been read, so it never mixes
            // values from two passes.
            Tab1.mov_DataGridView(dataGridView1, read_arry);
            Tab1.io_Fun();
            Tab1.io_Status();
            Tab1.motor_Status();
            Tab1.motor_Err_Show();
            Tab1.cellSet_Check(dataGridView1);
            showMessage();
            timer_轮询.Start();
        }

        //树节点切换参数组
        private void treeView参数选择_AfterSelect(object sender, TreeViewEventArgs e)
        {
            //Mono 不许隐藏当前位置所在的行，先回到从不隐藏的第0行
            cm.Position = 0;
            Tab1.treeView_to_dg(e.Node.Text);
            // Puts the new group's first visible row at the top.
            dgTop(0);
        }

        //Mono 的 DataGridView 从私有字段 first_row_index 画起，点击、回车和滚轮会把隐藏行也算进去（.NET 无此字段）
        private static FieldInfo firstRow = typeof(DataGridView).GetField("first_row_index", BindingFlags.NonPublic | BindingFlags.Instance);

        //纵向滚动后按滚动值重定首行
        private void dataGridView1_Scroll(object sender, ScrollEventArgs e)
        {
            // Writing the value back makes the scroll bar settle where dgTop placed the grid, for
            // example at the last page when the user scrolls past it.
            e.NewValue = dgTop(e.NewValue);
        }

        //首行取滚动值处的本组可见行（跳过折叠的第0行），最远到完整显示本组末行的那一页；返回所用的滚动值
        private int dgTop(int value)
        {
            // The grid's own vertical scroll bar is one of its child controls.
            ScrollBar bar = dataGridView1.Controls.OfType<VScrollBar>().FirstOrDefault();
            int page = dataGridView1.ClientSize.Height - dataGridView1.ColumnHeadersHeight;
            int total = dataGridView1.Rows.GetRowsHeight(DataGridViewElementStates.Visible);
            int off = 0;
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                if (firstRow != null && r.Visible && r.Height > r.MinimumHeight && (off + r.Height > value || total - off <= page))
                {
                    //越过本组末页时退回末页
                    if (off + r.Height <= value)
                    {
                        value = off;
                    }
                    firstRow.SetValue(dataGridView1, r.Index);
                    bar.Value = value;
                    dataGridView1.Invalidate();
                    return value;
                }
                if (r.Visible)
                {
                    off += r.Height;
                }
            }
            // Reached when no row qualifies; nothing is moved.
            return value;
        }

        /// <summary>
        /// 显示一次待显示的提示信息，然后清空
        /// </summary>
        public static void showMessage()
        {
            // The fields are copied and cleared before the box opens. MessageBox.Show runs a
            // message loop, so a nested showMessage during that time finds them empty and never
            // shows the same text twice.
            if (string.IsNullOrEmpty(my_MessageBoxwarning))
            {
                return;
            }
            string grade = my_MessageBoxgrade;
            string warning = my_MessageBoxwarning;
            my_MessageBoxgrade = "";
            my_MessageBoxwarning = "";
            MessageBox.Show(warning, grade);
        }
    }
}
