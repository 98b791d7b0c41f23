/*
 * Loads three tables from a SQLite file into shared static DataTables, then sorts the parameter
 * grid rows into groups and a read-only list for the UI. Every query method uses the same static
 * connection, command and adapter, opening and closing the connection around one query, so calls
 * must not overlap. sql_QuerySmlTabel binds the parameter table to the main form's grid and then
 * runs showParamSetGroup, which rebuilds the group lists and tree nodes from those grid rows. Two
 * helpers convert between a numeric address and a "Pxx_yy" function name.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;
using System.Windows.Forms;

namespace KD调试软件
{
    public class Sqlcode
    {
        //定义一些变量       
        static public string dbPath = Environment.CurrentDirectory + "/my_file/kd.db";//数据路径
        /// <summary>
        /// Created once when the class is first used and shared by every method below.
        /// </summary>
        public static SQLiteConnection con = new SQLiteConnection("data source=" + dbPath);
        public static SQLiteDataAdapter da = new SQLiteDataAdapter();
        public static SQLiteCommand cmd = new SQLiteCommand();
        public static DataTable dgvparamTabel = new DataTable();
        public static DataTable combxTabel = new DataTable();
        public static DataTable alarmTabel = new DataTable();
        /// <summary>
        /// Each StartAddress entry pairs with the Registerlength entry at the same index, e.g.
        /// index 6 gives 611 and 2, so both arrays must keep 15 entries in matching order.
        /// </summary>
        public static ushort[] StartAddress = new ushort[15] { 0, 100, 200, 300, 400, 500, 611, 800, 809, 900, 1010, 1100, 1200, 1300, 1400 };
        public static ushort[] Registerlength = new ushort[15] { 20, 16, 16, 18, 2, 16, 2, 5, 2, 36, 2, 4, 28, 12, 92 };
        public static int dgvAll_Registerlength = 0; //所有参数的寄存器个数
        public static int mcuVersionRegisterIndex = 0; //uc主程序版本寄存器索引
        public static List<string> dgvAllParamName_Id = new List<string>();
        public static List<int> dgvreadOnlyParam_Id = new List<int>();
        /// <summary>
        /// Eleven slots, one per tree node added in showParamSetGroup; the slots stay null until
        /// that method first runs.
        /// </summary>
        public static List<int>[] dgvGroup_ParamId = new List<int>[11];

        //数据库是否存在
        public static bool sqtable_check()
        {
            try
            {
                con.Open();
            }
            catch
            {
                // A failed open returns false before the command is set up, so the caller sees the
                // same result as a wrong table count.
                return false;
            }
            cmd.Connection = con;
            cmd.CommandText = "SELECT COUNT(*) FROM sqlite_master where type = 'table' ";
            cmd.CommandType = System.Data.CommandType.Text;
            int tableNumber = Convert.ToInt32(cmd.ExecuteScalar());//tableNumber为数据库kd.db中的表的数量
            con.Close();
            // Exactly three tables must exist; a file with any other table count returns false,
            // even if it has the three tables queried below.
            if (tableNumber != 3)
            {
                return false;
            }
            else
                return true;
        }

        //读取下拉列表中数据
        public static void sql_QueryCombxTabel()
        {
            string sql = "SELECT * FROM combxTabel";
            con.Open();
            cmd.Connection = con;
            cmd.CommandText = sql;
            cmd.CommandType = CommandType.Text;
            da.SelectCommand = cmd;
            // Clearing first means repeated loads replace the rows instead of appending to them.
            combxTabel.Clear();
            da.Fill(combxTabel);
            con.Close();
        }
        //读取故障信息中数据
        public static void sql_QueryAlarmTabel()
        {
            string sql = "SELECT * FROM alarmTabel";
            con.Open();
            cmd.Connection = con;
            cmd.CommandText = sql;
            cmd.CommandType = CommandType.Text;
            da.SelectCommand = cmd;
            alarmTabel.Clear();
            da.Fill(alarmTabel);
            con.Close();
        }
        //读取参数界面Datagridview中数据
        public static void sql_QuerySmlTabel()
        {
            string sql = "SELECT * FROM smlTabel";
            con.Open();
            cmd.Connection = con;
            cmd.CommandText = sql;
            cmd.CommandType = CommandType.Text;
            da.SelectCommand = cmd;
            dgvparamTabel.Clear();
            da.Fill(dgvparamTabel);
            con.Close();
            // Binding happens after Close because the filled DataTable no longer needs the
            // connection.
            Form1.F1.dataGridView1.DataSource = dgvparamTabel;//将smlparamTable绑定到Datagridview中
            // Grouping reads the grid rows, so it must run after the DataSource is set;
            // readOnlyParam is called only after the read-only list has been rebuilt.
            showParamSetGroup(Form1.F1.dataGridView1);
            Tab1.readOnlyParam();
        }
        //将参数分类
        public static void showParamSetGroup(DataGridView dataGridView)
        {
            // All lists and the counter are reset on every call, so the results always reflect
            // only the current grid rows.
            dgvAllParamName_Id.Clear();
            dgvreadOnlyParam_Id.Clear();
            dgvAll_Registerlength = 0;
            for (int i = 0; i < dgvGroup_ParamId.Length; i++)
            {
                dgvGroup_ParamId[i] = new List<int>();
            }
            for (int i = 0; i < dataGridView.Rows.Count; i++)
            {
                string paramId = dataGridView.Rows[i].Cells["功能编号"].Value.ToString();
                dgvAllParamName_Id.Add(paramId);
                // After this step the counter equals the number of rows seen so far, i.e. i + 1.
                dgvAll_Registerlength++;
                // The three effect modes each mark row i as read-only; since each test compares
                // the same cell value, a row is added at most once.
                if (dataGridView.Rows[i].Cells["生效方式"].Value.ToString() == "仅显示")
                {
                    dgvreadOnlyParam_Id.Add(i);
                }
                if (dataGridView.Rows[i].Cells["生效方式"].Value.ToString() == "保留")
                {
                    dgvreadOnlyParam_Id.Add(i);
                }
                if (dataGridView.Rows[i].Cells["生效方式"].Value.ToString() == "面板操作")
                {
                    dgvreadOnlyParam_Id.Add(i);
                }
                // Only the first three characters decide the group; a prefix such as P07 matches
                // no case, so that row joins no group but is still counted, and an ID shorter than
                // three characters makes Substring throw.
                switch (paramId.Substring(0, 3))
                {
                    case "P00":
                        dgvGroup_ParamId[0].Add(i);
                        if (paramId == "P00_02")
                            mcuVersionRegisterIndex = dgvAll_Registerlength - 1;
                        break;
                    case "P01":
                        dgvGroup_ParamId[1].Add(i);
                        break;
                    case "P02":
                        dgvGroup_ParamId[2].Add(i);
                        break;
                    case "P03":
                        dgvGroup_ParamId[3].Add(i);
                        break;
                    case "P04":
                    case "P05":
                    case "P06":
                    case "P08":
                        dgvGroup_ParamId[4].Add(i);
                        break;
                    case "P09":
                        dgvGroup_ParamId[5].Add(i);
                        break;
                    case "P10":
                        dgvGroup_ParamId[6].Add(i);
                        break;
                    case "P11":
                        dgvGroup_ParamId[7].Add(i);
                        break;
                    case "P12":
                        dgvGroup_ParamId[8].Add(i);
                        break;
                    case "P13":
                        dgvGroup_ParamId[9].Add(i);
                        break;
                    case "P14":
                        dgvGroup_ParamId[10].Add(i);
                        break;
                }
            }
            // Nodes are cleared and re-added in group index order, so node position n matches
            // dgvGroup_ParamId[n].
            Form1.F1.treeView参数选择.Nodes.Clear();//treeview中节点初始化
            for (int i = 0; i < dgvGroup_ParamId.Length; i++)
            {
                switch (i)
                {
                    case 0:
                        Form1.F1.treeView参数选择.Nodes.Add("基本控制功能参数P00");
                        break;
                    case 1:
                        Form1.F1.treeView参数选择.Nodes.Add("内部多段速度参数P01");
                        break;
                    case 2:
                        Form1.F1.treeView参数选择.Nodes.Add("AI,DI,DO设置参数P02");
                        break;
                    case 3:
                        Form1.F1.treeView参数选择.Nodes.Add("测试辅助功能参数P03");
                        break;
                    case 4:
                        Form1.F1.treeView参数选择.Nodes.Add("厂家系统参数P04-P08");
                        break;
                    case 5:
                        Form1.F1.treeView参数选择.Nodes.Add("通讯读取控制参数P09");
                        break;
                    case 6:
                        Form1.F1.treeView参数选择.Nodes.Add("扩展电子齿轮高位P10");
                        break;
                    case 7:
                        Form1.F1.treeView参数选择.Nodes.Add("通讯连接配置参数P11");
                        break;
                    case 8:
                        Form1.F1.treeView参数选择.Nodes.Add("绝对值的功能参数P12");
                        break;
                    case 9:
                        Form1.F1.treeView参数选择.Nodes.Add("DIDO功能分配参数P13");
                        break;
                    case 10:
                        Form1.F1.treeView参数选择.Nodes.Add("内部多段位置参数P14");
                        break;
                }
            }
        }
        public static string addrToFunName(int addr)
        {
            // For 1203 this gives "1203" and returns "P12_03"; for 5 it pads to "0005" and returns
            // "P00_05"; a value above 9999 keeps only its first four digits, e.g. 12345 gives
            // "P12_34".
            string addrStr = addr.ToString().PadLeft(4, '0');//参数组位置为4位，前置补0，例如5用0005表示
            return "P" + addrStr.Substring(0, 2) + "_" + addrStr.Substring(2, 2);
        }
        public static ushort funNameToAddr(string funName)
        {
            // Reads characters 1-2 and 4-5, so "P12_03" gives 12 * 100 + 3 = 1203, the inverse of
            // addrToFunName; a name that is too short or has non-digits in those places throws.
            ushort va1 = Convert.ToUInt16(funName.Substring(1, 2));
            ushort va2 = Convert.ToUInt16(funName.Substring(4, 2));
            return (ushort)(va1 * 100 + va2);
        }
    }
}
