using System;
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
            showMessage();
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
