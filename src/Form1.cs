using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace KD调试软件
{
    public partial class Form1 : Form
    {
        public static Form1 F1;
        public static CurrencyManager cm;
        //待显示的提示信息：标题与内容
        public static string my_MessageBoxgrade = "";
        public static string my_MessageBoxwarning = "";
        public static ushort passWord = 0; //最近输入的密码，未输入时为0

        public Form1()
        {
            InitializeComponent();
            F1 = this;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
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
            treeView参数选择.SelectedNode = treeView参数选择.Nodes[0];
            menu_端口号.Items.AddRange(SerialPort.GetPortNames());
            showMessage();
        }

        //通讯连接：打开串口，进入通讯模式并开始轮询
        private void menu_通讯连接_Click(object sender, EventArgs e)
        {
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
            try
            {
                ModbusRtu.open(menu_端口号.Text, Convert.ToInt32(menu_波特率.Text));
            }
            catch (Exception ex)
            {
                offline();
                my_MessageBoxgrade = "错误";
                my_MessageBoxwarning = "串口" + menu_端口号.Text + "打开失败：" + ex.Message;
                return false;
            }
            ModbusRtu.station = station;
            return true;
        }

        //停止轮询，关闭串口，回到离线模式
        private void offline()
        {
            timer_轮询.Stop();
            ModbusRtu.close();
            modeSwitch("离线模式", "通讯离线中！请连接通讯");
        }

        //mode()会解锁设置值，切换后重新锁定只读行并按密码处理厂家参数组
        private static void modeSwitch(string mode_Name, string str)
        {
            Tab1.mode(mode_Name, str);
            Tab1.readOnlyParam();
            Tab1.passWord(new ushort[] { passWord });
        }

        //轮询：按块读出全部寄存器，刷新界面
        private void timer_轮询_Tick(object sender, EventArgs e)
        {
            timer_轮询.Stop();
            ushort[] read_arry = new ushort[Sqlcode.dgvAll_Registerlength];
            try
            {
                int n = 0;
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
            Tab1.treeView_to_dg(e.Node.Text);
        }

        /// <summary>
        /// 显示一次待显示的提示信息，然后清空
        /// </summary>
        public static void showMessage()
        {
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
