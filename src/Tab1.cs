/*
 * Static helpers that drive the main form's parameter grid and its status panels. They switch the
 * controls between offline, broadcast and communication states, and show one parameter group at a
 * time. They copy raw 16-bit words into the 当前值 column, turn edited 设置值 cells into
 * address-and-word pairs, and redraw the IO lamps, motor readouts and alarm row from 当前值. Every
 * method works on Form1.F1.dataGridView1 by column name and finds rows through the index lists in
 * Sqlcode, so those lists must match the grid's row order. "---" in 设置值 is a lock marker that
 * mode, cellSet_Check, passWord and readOnlyParam all respect, and the static modeName set by mode
 * decides how cellSet_Check marks rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using System.Linq;
using System.Windows.Forms;

namespace KD调试软件
{
    public class Tab1
    {
        /// <summary>
        /// Puts the form in the offline state first, then builds combxParamName from the 功能编号
        /// column of Sqlcode.combxTabel, so cell_Judge_Combox answers false for every name until
        /// this has run. The list is only appended to, so a second call adds each name again;
        /// Contains still gives the same answers.
        /// </summary>
        public static void tb1_Init()
        {
            mode("离线模式", "通讯离线中！请连接通讯");
            for (int i = 0; i < Sqlcode.combxTabel.Rows.Count; i++)
            {
                combxParamName.Add(Sqlcode.combxTabel.Rows[i]["功能编号"].ToString());//获得功能列表的Combox(枚举)项名称;
            }

            // Masks whatever is typed into the login menu's text box with asterisks.
            Form1.F1.menu密码输入.TextBox.PasswordChar = '*';
        }

        /// <summary>
        /// 界面动作状态管理
        /// </summary>
        /// <param name="mode_Name"></param>
        public static string modeName;
        /// <summary>
        /// Writes str to the communication label on every call, but only the three known names
        /// below change modeName, the label colour and the other controls; any other name leaves
        /// them as they were. modeName is the flag cellSet_Check switches on, so mode must run
        /// before the first check. Each branch calls ToString on cell values directly, so every row
        /// needs its 出厂值 and 设置值 filled.
        /// </summary>
        public static void mode(string mode_Name,string str)
        {
            Form1.F1.label_通讯状态.Text = str;
            switch (mode_Name)
            {
                // Broadcast state: every 当前值 shows "-", editable rows accept a 设置值, the menus are
                // on, but the invert and restore buttons stay off and the IO and motor readouts
                // return to their placeholder captions.
                case "广播模式":
                    modeName = "广播模式";//置模块运行状态标记
                    Form1.F1.label_通讯状态.BackColor = Color.Yellow;
                    for (int i = 0; i < Form1.F1.dataGridView1.Rows.Count; i++)
                    {
                        // cellSet_Check's broadcast rule never parses 当前值, so "-" here does not
                        // trip its number conversion.
                        Form1.F1.dataGridView1.Rows[i].Cells["当前值"].Value = "-";
                        // A row becomes editable only if 出厂值 is neither "仅显示" nor "保留" and 设置值 is
                        // not the "---" lock marker; a row that fails keeps whatever ReadOnly it
                        // had, so a row locked earlier stays locked.
                        if (Form1.F1.dataGridView1.Rows[i].Cells["出厂值"].Value.ToString() != "仅显示" && Form1.F1.dataGridView1.Rows[i].Cells["出厂值"].Value.ToString() != "保留" && Form1.F1.dataGridView1.Rows[i].Cells["设置值"].Value.ToString() != "---")
                        {
                            Form1.F1.dataGridView1.Rows[i].Cells["设置值"].ReadOnly = !true;
                        }
                    }

                    Form1.F1.menu_下载修改项.Enabled = true;
                    Form1.F1.menu_内部使能控制.Enabled = true;

                    Form1.F1.menu_参数文件.Enabled = true;
                    Form1.F1.menu_永久保存参数.Enabled = true;
                    Form1.F1.menu权限登录.Enabled = true;
                    Form1.F1.menu_右击菜单.Enabled = true;

                    // The invert and restore buttons of DI1 to DI7 and DO1 to DO5 are disabled in
                    // this state, and each text box and lamp gets its placeholder caption and
                    // neutral WhiteSmoke colour back.
                    Form1.F1.DI1取反按钮.Enabled = !true;
                    Form1.F1.DI1恢复按钮.Enabled = !true;
                    Form1.F1.DI1关联功能文本框.Text = "DI1关联功能文本框";
                    Form1.F1.DI1输入状态灯.Text = "DI1输入状态灯";
                    Form1.F1.DI1输入状态灯.BackColor= System.Drawing.Color.WhiteSmoke;


                    Form1.F1.DI2取反按钮.Enabled = !true;
                    Form1.F1.DI2恢复按钮.Enabled = !true;
                    Form1.F1.DI2关联功能文本框.Text = "DI2关联功能文本框";
                    Form1.F1.DI2输入状态灯.Text = "DI2输入状态灯";
                    Form1.F1.DI2输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

                    Form1.F1.DI3取反按钮.Enabled = !true;
                    Form1.F1.DI3恢复按钮.Enabled = !true;
                    Form1.F1.DI3关联功能文本框.Text = "DI3关联功能文本框";
                    Form1.F1.DI3输入状态灯.Text = "DI3输入状态灯";
                    Form1.F1.DI3输入状态灯.BackColor= System.Drawing.Color.WhiteSmoke;


                    Form1.F1.DI4取反按钮.Enabled = !true;
                    Form1.F1.DI4恢复按钮.Enabled = !true;
                    Form1.F1.DI4关联功能文本框.Text = "DI4关联功能文本框";
                    Form1.F1.DI4输入状态灯.Text = "DI4输入状态灯";
                    Form1.F1.DI4输入状态灯.BackColor= System.Drawing.Color.WhiteSmoke;


                    Form1.F1.DI5取反按钮.Enabled = !true;
                    Form1.F1.DI5恢复按钮.Enabled = !true;
                    Form1.F1.DI5关联功能文本框.Text = "DI5关联功能文本框";
                    Form1.F1.DI5输入状态灯.Text = "DI5输入状态灯";
                    Form1.F1.DI5输入状态灯.BackColor= System.Drawing.Color.WhiteSmoke;


                    Form1.F1.DI6取反按钮.Enabled = !true;
                    Form1.F1.DI6恢复按钮.Enabled = !true;
                    Form1.F1.DI6关联功能文本框.Text = "DI6关联功能文本框";
                    Form1.F1.DI6输入状态灯.Text = "DI6输入状态灯";
                    Form1.F1.DI6输入状态灯.BackColor= System.Drawing.Color.WhiteSmoke;


                    Form1.F1.DI7取反按钮.Enabled = !true;
                    Form1.F1.DI7恢复按钮.Enabled = !true;
                    Form1.F1.DI7关联功能文本框.Text = "DI7关联功能文本框";
                    Form1.F1.DI7输入状态灯.Text = "DI7输入状态灯";
                    Form1.F1.DI7输入状态灯.BackColor= System.Drawing.Color.WhiteSmoke;


                    Form1.F1.DO1取反按钮.Enabled = !true;
                    Form1.F1.DO1恢复按钮.Enabled = !true;
                    Form1.F1.DO1关联功能文本框.Text = "DO1关联功能文本框";
                    Form1.F1.DO1输出状态灯.Text = "DO1输出状态灯";
                    Form1.F1.DO1输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;


                    Form1.F1.DO2取反按钮.Enabled = !true;
                    Form1.F1.DO2恢复按钮.Enabled = !true;
                    Form1.F1.DO2关联功能文本框.Text = "DO2关联功能文本框";
                    Form1.F1.DO2输出状态灯.Text = "DO2输出状态灯";
                    Form1.F1.DO2输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;


                    Form1.F1.DO3取反按钮.Enabled = !true;
                    Form1.F1.DO3恢复按钮.Enabled = !true;
                    Form1.F1.DO3关联功能文本框.Text = "DO3关联功能文本框";
                    Form1.F1.DO3输出状态灯.Text = "DO3输出状态灯";
                    Form1.F1.DO3输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

                    
                    Form1.F1.DO4取反按钮.Enabled = !true;
                    Form1.F1.DO4恢复按钮.Enabled = !true;
                    Form1.F1.DO4关联功能文本框.Text = "DO4关联功能文本框";
                    Form1.F1.DO4输出状态灯.Text = "DO4输出状态灯";
                    Form1.F1.DO4输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;


                    Form1.F1.DO5取反按钮.Enabled = !true;
                    Form1.F1.DO5恢复按钮.Enabled = !true;
                    Form1.F1.DO5关联功能文本框.Text = "DO5关联功能文本框";
                    Form1.F1.DO5输出状态灯.Text = "DO5输出状态灯";
                    Form1.F1.DO5输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
                    // Motor readout labels get their placeholder captions back; motor_Status
                    // replaces them with live values.
                    Form1.F1.label_模式状态.Text = "模式状态";
                    Form1.F1.label_脉冲个数.Text = "脉冲个数";
                    Form1.F1.label_脉冲频率.Text = "脉冲频率";
                    Form1.F1.label_基于原点位置.Text = "位置反馈";
                    Form1.F1.label_基于增量位置.Text = "位置反馈";
                    Form1.F1.label_当前速度.Text = "速度反馈";
                    Form1.F1.label_当前转矩.Text = "转矩反馈";
                    Form1.F1.label_当前电压.Text = "电压反馈";

                    break;
                // Offline state: 当前值 is emptied and every 设置值 becomes read-only, the menus are
                // disabled and the IO and motor panels are reset as in the broadcast state. With
                // 当前值 empty, cellSet_Check clears every row's 状态 mark.
                case "离线模式":
                    modeName = "离线模式";//置模块运行状态标记
                    Form1.F1.label_通讯状态.BackColor = Color.Red;
                    for (int i = 0; i < Form1.F1.dataGridView1.Rows.Count; i++)
                    {
                        Form1.F1.dataGridView1.Rows[i].Cells["当前值"].Value = "";
                        // Unlike the other two states this applies no 出厂值 or "---" test, so every
                        // row is locked.
                        Form1.F1.dataGridView1.Rows[i].Cells["设置值"].ReadOnly = true;
                    }


                    // All six menu entries that the other two states enable are disabled here.
                    Form1.F1.menu_下载修改项.Enabled = !true;
                    Form1.F1.menu_内部使能控制.Enabled = !true;

                    Form1.F1.menu_参数文件.Enabled = !true;
                    Form1.F1.menu_永久保存参数.Enabled = !true;
                    Form1.F1.menu权限登录.Enabled = !true;
                    Form1.F1.menu_右击菜单.Enabled = !true;


                    Form1.F1.DI1取反按钮.Enabled = !true;
                    Form1.F1.DI1恢复按钮.Enabled = !true;
                    Form1.F1.DI1关联功能文本框.Text = "DI1关联功能文本框";
                    Form1.F1.DI1输入状态灯.Text = "DI1输入状态灯";
                    Form1.F1.DI1输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

                    Form1.F1.DI2取反按钮.Enabled = !true;
                    Form1.F1.DI2恢复按钮.Enabled = !true;
                    Form1.F1.DI2关联功能文本框.Text = "DI2关联功能文本框";
                    Form1.F1.DI2输入状态灯.Text = "DI2输入状态灯";
                    Form1.F1.DI2输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;


                    Form1.F1.DI3取反按钮.Enabled = !true;
                    Form1.F1.DI3恢复按钮.Enabled = !true;
                    Form1.F1.DI3关联功能文本框.Text = "DI3关联功能文本框";
                    Form1.F1.DI3输入状态灯.Text = "DI3输入状态灯";
                    Form1.F1.DI3输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;


                    Form1.F1.DI4取反按钮.Enabled = !true;
                    Form1.F1.DI4恢复按钮.Enabled = !true;
                    Form1.F1.DI4关联功能文本框.Text = "DI4关联功能文本框";
                    Form1.F1.DI4输入状态灯.Text = "DI4输入状态灯";
                    Form1.F1.DI4输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;


                    Form1.F1.DI5取反按钮.Enabled = !true;
                    Form1.F1.DI5恢复按钮.Enabled = !true;
                    Form1.F1.DI5关联功能文本框.Text = "DI5关联功能文本框";
                    Form1.F1.DI5输入状态灯.Text = "DI5输入状态灯";
                    Form1.F1.DI5输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;


                    Form1.F1.DI6取反按钮.Enabled = !true;
                    Form1.F1.DI6恢复按钮.Enabled = !true;
                    Form1.F1.DI6关联功能文本框.Text = "DI6关联功能文本框";
                    Form1.F1.DI6输入状态灯.Text = "DI6输入状态灯";
                    Form1.F1.DI6输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;


                    Form1.F1.DI7取反按钮.Enabled = !true;
                    Form1.F1.DI7恢复按钮.Enabled = !true;
                    Form1.F1.DI7关联功能文本框.Text = "DI7关联功能文本框";
                    Form1.F1.DI7输入状态灯.Text = "DI7输入状态灯";
                    Form1.F1.DI7输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;


                    Form1.F1.DO1取反按钮.Enabled = !true;
                    Form1.F1.DO1恢复按钮.Enabled = !true;
                    Form1.F1.DO1关联功能文本框.Text = "DO1关联功能文本框";
                    Form1.F1.DO1输出状态灯.Text = "DO1输出状态灯";
                    Form1.F1.DO1输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;


                    Form1.F1.DO2取反按钮.Enabled = !true;
                    Form1.F1.DO2恢复按钮.Enabled = !true;
                    Form1.F1.DO2关联功能文本框.Text = "DO2关联功能文本框";
                    Form1.F1.DO2输出状态灯.Text = "DO2输出状态灯";
                    Form1.F1.DO2输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;


                    Form1.F1.DO3取反按钮.Enabled = !true;
                    Form1.F1.DO3恢复按钮.Enabled = !true;
                    Form1.F1.DO3关联功能文本框.Text = "DO3关联功能文本框";
                    Form1.F1.DO3输出状态灯.Text = "DO3输出状态灯";
                    Form1.F1.DO3输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;


                    Form1.F1.DO4取反按钮.Enabled = !true;
                    Form1.F1.DO4恢复按钮.Enabled = !true;
                    Form1.F1.DO4关联功能文本框.Text = "DO4关联功能文本框";
                    Form1.F1.DO4输出状态灯.Text = "DO4输出状态灯";
                    Form1.F1.DO4输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;


                    Form1.F1.DO5取反按钮.Enabled = !true;
                    Form1.F1.DO5恢复按钮.Enabled = !true;
                    Form1.F1.DO5关联功能文本框.Text = "DO5关联功能文本框";
                    Form1.F1.DO5输出状态灯.Text = "DO5输出状态灯";
                    Form1.F1.DO5输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
                    Form1.F1.label_模式状态.Text = "模式状态";
                    Form1.F1.label_脉冲个数.Text = "脉冲个数";
                    Form1.F1.label_脉冲频率.Text = "脉冲频率";
                    Form1.F1.label_基于原点位置.Text = "位置反馈";
                    Form1.F1.label_基于增量位置.Text = "位置反馈";
                    Form1.F1.label_当前速度.Text = "速度反馈";
                    Form1.F1.label_当前转矩.Text = "转矩反馈";
                    Form1.F1.label_当前电压.Text = "电压反馈";

                    break;
                // Communication state: the same editability rule as broadcast, but 当前值 is left
                // alone so the last values read stay visible. The IO text boxes, lamps and motor
                // labels are not reset here; io_Fun, io_Status and motor_Status write them.
                case "通讯模式":
                    modeName = "通讯模式";//置模块运行状态标记
                    Form1.F1.label_通讯状态.BackColor = Color.MediumSpringGreen;
                    for (int i = 0; i < Form1.F1.dataGridView1.Rows.Count; i++)
                    {
                        // Rows whose 出厂值 reads "仅显示" or "保留", or whose 设置值 is locked at "---", keep
                        // 设置值 read-only.
                        if (Form1.F1.dataGridView1.Rows[i].Cells["出厂值"].Value.ToString() != "仅显示" && Form1.F1.dataGridView1.Rows[i].Cells["出厂值"].Value.ToString() != "保留" && Form1.F1.dataGridView1.Rows[i].Cells["设置值"].Value.ToString() != "---")
                        {
                            Form1.F1.dataGridView1.Rows[i].Cells["设置值"].ReadOnly = !true;
                        }
                    }
                    Form1.F1.menu_下载修改项.Enabled = true;
                    Form1.F1.menu_内部使能控制.Enabled = true;

                    Form1.F1.menu_参数文件.Enabled = true;
                    Form1.F1.menu_永久保存参数.Enabled = true;
                    Form1.F1.menu权限登录.Enabled = true;
                    Form1.F1.menu_右击菜单.Enabled = true;

                    // The twelve channels have working invert and restore buttons only in this
                    // state.
                    Form1.F1.DI1取反按钮.Enabled = true;
                    Form1.F1.DI1恢复按钮.Enabled = true;

                    Form1.F1.DI2取反按钮.Enabled = true;
                    Form1.F1.DI2恢复按钮.Enabled = true;


                    Form1.F1.DI3取反按钮.Enabled = true;
                    Form1.F1.DI3恢复按钮.Enabled = true;

                    Form1.F1.DI4取反按钮.Enabled = true;
                    Form1.F1.DI4恢复按钮.Enabled = true;


                    Form1.F1.DI5取反按钮.Enabled = true;
                    Form1.F1.DI5恢复按钮.Enabled = true;


                    Form1.F1.DI6取反按钮.Enabled = true;
                    Form1.F1.DI6恢复按钮.Enabled = true;


                    Form1.F1.DI7取反按钮.Enabled = true;
                    Form1.F1.DI7恢复按钮.Enabled = true;


                    Form1.F1.DO1取反按钮.Enabled = true;
                    Form1.F1.DO1恢复按钮.Enabled = true;


                    Form1.F1.DO2取反按钮.Enabled = true;
                    Form1.F1.DO2恢复按钮.Enabled = true;


                    Form1.F1.DO3取反按钮.Enabled = true;
                    Form1.F1.DO3恢复按钮.Enabled = true;


                    Form1.F1.DO4取反按钮.Enabled = true;
                    Form1.F1.DO4恢复按钮.Enabled = true;


                    Form1.F1.DO5取反按钮.Enabled = true;
                    Form1.F1.DO5恢复按钮.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// 界面切换表格数据转visiable
        /// </summary>
        /// <param name="group_name"></param>
        public static void treeView_to_dg(string group_name)
        {
            // Shows only the rows of one parameter group. Binding is suspended for the whole pass
            // and resumed at the end, because a bound DataGridView does not let the row at the
            // currency manager's position be hidden while binding is active.
            Form1.cm.SuspendBinding();
            Form1.F1.dataGridView1.ClearSelection();//取消先前选择
            // Every row from index 1 on is hidden. Row 0 is never made invisible; it is collapsed
            // to height 0 instead, which keeps it out of sight for every group but the first.
            for (int i = 1; i < Form1.F1.dataGridView1.RowCount; i++)
            {
                Form1.F1.dataGridView1.Rows[i].Visible = false;
            }
            Form1.F1.dataGridView1.Rows[0].Height = 0;
            // Each group name maps to one list in Sqlcode.dgvGroup_ParamId, in order 0 to 10,
            // holding grid row indices. An unknown name leaves every row hidden and nothing
            // selected. Each list must hold at least one index, since its first entry is selected.
            switch (group_name)
            {
                case "基本控制功能参数P00":
                    for (int i = 0; i < Sqlcode.dgvGroup_ParamId[0].Count; i++)
                    {
                        Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[0][i]].Visible = true;
                    }
                    // Row 0 gets its height back, copied from row 1, only when the P00 group is
                    // shown, so row 0 appears only with that group.
                    Form1.F1.dataGridView1.Rows[0].Height = Form1.F1.dataGridView1.Rows[1].Height;
                    // Selecting the 状态 cell of the group's first row moves the selection into the
                    // visible block after the ClearSelection above.
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[0][0]].Cells["状态"].Selected = true;
                    break;
                case "内部多段速度参数P01":
                    for (int i = 0; i < Sqlcode.dgvGroup_ParamId[1].Count; i++)
                    {
                        Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[1][i]].Visible = true;
                    }
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[1][0]].Cells["状态"].Selected = true;
                    break;
                case "AI,DI,DO设置参数P02":
                    for (int i = 0; i < Sqlcode.dgvGroup_ParamId[2].Count; i++)
                    {
                        Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[2][i]].Visible = true;
                    }
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[2][0]].Cells["状态"].Selected = true;
                    break;
                case "测试辅助功能参数P03":
                    for (int i = 0; i < Sqlcode.dgvGroup_ParamId[3].Count; i++)
                    {
                        Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[3][i]].Visible = true;
                    }
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[3][0]].Cells["状态"].Selected = true;
                    break;
                case "厂家系统参数P04-P08":
                    for (int i = 0; i < Sqlcode.dgvGroup_ParamId[4].Count; i++)
                    {
                        Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[4][i]].Visible = true;
                    }
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[4][0]].Cells["状态"].Selected = true;
                    break;
                case "通讯读取控制参数P09":
                    for (int i = 0; i < Sqlcode.dgvGroup_ParamId[5].Count; i++)
                    {
                        Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[5][i]].Visible = true;
                    }
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[5][0]].Cells["状态"].Selected = true;
                    break;
                case "扩展电子齿轮高位P10":
                    for (int i = 0; i < Sqlcode.dgvGroup_ParamId[6].Count; i++)
                    {
                        Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[6][i]].Visible = true;
                    }
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[6][0]].Cells["状态"].Selected = true;
                    break;
                case "通讯连接配置参数P11":
                    for (int i = 0; i < Sqlcode.dgvGroup_ParamId[7].Count; i++)
                    {
                        Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[7][i]].Visible = true;
                    }
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[7][0]].Cells["状态"].Selected = true;
                    break;
                case "绝对值的功能参数P12":
                    for (int i = 0; i < Sqlcode.dgvGroup_ParamId[8].Count; i++)
                    {
                        Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[8][i]].Visible = true;
                    }
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[8][0]].Cells["状态"].Selected = true;
                    break;
                case "DIDO功能分配参数P13":
                    for (int i = 0; i < Sqlcode.dgvGroup_ParamId[9].Count; i++)
                    {
                        Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[9][i]].Visible = true;
                    }
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[9][0]].Cells["状态"].Selected = true;
                    break;
                case "内部多段位置参数P14":
                    for (int i = 0; i < Sqlcode.dgvGroup_ParamId[10].Count; i++)
                    {
                        Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[10][i]].Visible = true;
                    }
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[10][0]].Cells["状态"].Selected = true;
                    break;
            }
            Form1.cm.ResumeBinding();
        }

        /// <summary>
        /// Function numbers that have a row in Sqlcode.combxTabel, that is, parameters whose 设置值 is
        /// chosen from the overlay combobox. tb1_Init fills it and cell_Judge_Combox reads it.
        /// </summary>
        public static List<string> combxParamName = new List<string>();

        /// <summary>
        /// True only when funName is one of the names collected by tb1_Init; a name that is not
        /// listed, or any name asked before tb1_Init ran, gives false.
        /// </summary>
        public static bool cell_Judge_Combox(string funName)
        {
            if (combxParamName.Contains(funName) == true)
            {

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 切换到combox下拉筛选
        /// </summary>
        public static void combox_show(string funName)
        {
            // Fills and opens the overlay combobox for funName. The first row of
            // Sqlcode.combxTabel whose 功能编号 matches supplies the options; if no row matches, the
            // box is only emptied and its visibility and position stay as they were.
            Form1.F1.combox_dg.Items.Clear();
            for (int i = 0; i < Sqlcode.combxTabel.Rows.Count; i++)
            {
                if (funName == Sqlcode.combxTabel.Rows[i]["功能编号"].ToString())
                {
                    // Columns 0 to Count-2 are scanned, so the last column never becomes an
                    // option, and empty cells are skipped; with five columns holding "a", "", "b",
                    // "c", "d" the list is a, b, c.
                    for (int j = 0; j < Sqlcode.combxTabel.Columns.Count - 1; j++)
                    {
                        if (Sqlcode.combxTabel.Rows[i][j].ToString() != "")
                        {
                            Form1.F1.combox_dg.Items.Add(Sqlcode.combxTabel.Rows[i][j].ToString());
                        }
                    }
                    // Clearing Text keeps a choice made for the previous parameter from showing in
                    // the box.
                    Form1.F1.combox_dg.Text = "";
                    // The cell rectangle is relative to the grid, so the grid's Location is added
                    // to place the box in the grid's parent; CurrentCell must be set. If the cell
                    // is scrolled out of view the rectangle is empty and the box lands at the
                    // grid's top-left corner.
                    int x = Form1.F1.dataGridView1.GetCellDisplayRectangle(Form1.F1.dataGridView1.CurrentCell.ColumnIndex, Form1.F1.dataGridView1.CurrentCell.RowIndex, false).X + Form1.F1.dataGridView1.Location.X;
                    int y = Form1.F1.dataGridView1.GetCellDisplayRectangle(Form1.F1.dataGridView1.CurrentCell.ColumnIndex, Form1.F1.dataGridView1.CurrentCell.RowIndex, false).Y + Form1.F1.dataGridView1.Location.Y;
                    Form1.F1.combox_dg.Location = new Point(x, y);
                    // Width and back colour copy the 设置值 column and the current row's 设置值 style,
                    // so the box covers that cell and looks like it.
                    Form1.F1.combox_dg.Width= Form1.F1.dataGridView1.Columns["设置值"].Width;
                    Form1.F1.combox_dg.BackColor = Form1.F1.dataGridView1.Rows[Form1.F1.dataGridView1.CurrentCell.RowIndex].Cells["设置值"].Style.BackColor;
                    
                    Form1.F1.combox_dg.Visible = true;
                    Form1.F1.combox_dg.DroppedDown = true;
                    // Only the first matching row is used.
                    break;
                }
            }
        }

        /// <summary>
        /// 从PLC获得数据到UI(官方DataGridView作为数据流主体)
        /// </summary>
        /// <param name="dataGridView1"></param>
        /// <param name="read_arry"></param>
        public static void mov_DataGridView(System.Windows.Forms.DataGridView dataGridView1,ushort[] read_arry)
        {
            //数据流赋值到界面
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                // read_arry is indexed by grid row, so word i belongs to row i. Only UInt16 and
                // Int16 rows are written here; rows of any other 数据类型 keep their previous 当前值. A
                // row past the end of read_arry raises an exception that is caught per row and
                // turned into the form's error message, and the loop goes on with the later rows.
                switch (dataGridView1.Rows[i].Cells["数据类型"].Value.ToString())
                {
                    case "UInt16":
                        {
                            try
                            {
                                dataGridView1.Rows[i].Cells["当前值"].Value = read_arry[i];
                            }
                            catch (Exception e)
                            {
                                Form1.my_MessageBoxgrade = "错误";
                                // Errors are reported through the two static message fields on
                                // Form1, not thrown; a later row's error overwrites an earlier
                                // one, so only the last failure of a pass remains.
                                Form1.my_MessageBoxwarning = dataGridView1.Rows[i].Cells["功能编号"].Value.ToString() + dataGridView1.Rows[i].Cells["描述"].Value.ToString() + Environment.NewLine+e.Message;
                            }
                            
                        }
                      
                        break;
                    case "Int16":
                        {
                            try
                            {
                                short result;
                                // Reinterprets the raw word as two's complement: 65535 becomes -1,
                                // 32768 becomes -32768, and 0 to 32767 pass through unchanged.
                                if (read_arry[i] > 32767)
                                {
                                    result = (short)(read_arry[i] - 65536);
                                }
                                else
                                {
                                    result = (short)(read_arry[i]);
                                }
                                dataGridView1.Rows[i].Cells["当前值"].Value = result;
                            }
                            catch (Exception e)
                            {
                                Form1.my_MessageBoxgrade = "错误";
                                Form1.my_MessageBoxwarning = dataGridView1.Rows[i].Cells["功能编号"].Value.ToString() + dataGridView1.Rows[i].Cells["描述"].Value.ToString() + Environment.NewLine + e.Message;
                            }
                            
                        }
                        
                        break;


                    default:
                        break;
                }
                
            }
            #region 直接操作dgv内部数值
          
                #region 特殊情况分解,特殊黏贴
                // The four words P12_20 to P12_23 are merged into one 64-bit value shown in the
                // P12_20 row, and P12_24 to P12_27 into the P12_24 row; the other three rows of
                // each group show "---". This block always works on Form1.F1.dataGridView1,
                // whichever grid was passed in. All eight names must be in
                // Sqlcode.dgvAllParamName_Id, and the loop above must have left their 当前值 numeric.
                string[] strm = new string[4];
                // Each word becomes a 16-character binary string. Convert.ToString of a negative
                // short already yields all 16 bits, so -1 gives sixteen ones, while PadLeft widens
                // a small positive value such as 5 to 0000000000000101.
                strm[0] = Convert.ToString(Convert.ToInt16(Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P12_20")].Cells["当前值"].Value), 2).PadLeft(16, '0') ;
                // P12_20 is read into strm[0] before its cell is overwritten, so the placeholder
                // never reaches the merge.
                Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P12_20")].Cells["当前值"].Value ="---";
                strm[1] = Convert.ToString(Convert.ToInt16(Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P12_21")].Cells["当前值"].Value), 2).PadLeft(16, '0');
                Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P12_21")].Cells["当前值"].Value = "---";
                strm[2] = Convert.ToString(Convert.ToInt16(Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P12_22")].Cells["当前值"].Value), 2).PadLeft(16, '0');
                Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P12_22")].Cells["当前值"].Value = "---";
                strm[3] = Convert.ToString(Convert.ToInt16(Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P12_23")].Cells["当前值"].Value), 2).PadLeft(16, '0');
                Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P12_23")].Cells["当前值"].Value = "---";
                // Strings are joined high word first (P12_23, P12_22, P12_21, P12_20) and parsed
                // in base 2, so words 5, 1, 0, 0 give 1*65536 + 5 = 65541. If the top bit of
                // P12_23 is set the 64-bit result is negative. The value is stored as a string.
                Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P12_20")].Cells["当前值"].Value = Convert.ToInt64(strm[3] + strm[2] + strm[1] + strm[0], 2).ToString();

                // Same merge for the second group of four words, result in the P12_24 row.
                strm[0] = Convert.ToString(Convert.ToInt16(Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P12_24")].Cells["当前值"].Value), 2).PadLeft(16, '0');
                Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P12_24")].Cells["当前值"].Value = "---";
                strm[1] = Convert.ToString(Convert.ToInt16(Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P12_25")].Cells["当前值"].Value), 2).PadLeft(16, '0');
                Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P12_25")].Cells["当前值"].Value = "---";
                strm[2] = Convert.ToString(Convert.ToInt16(Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P12_26")].Cells["当前值"].Value), 2).PadLeft(16, '0');
                Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P12_26")].Cells["当前值"].Value = "---";
                strm[3] = Convert.ToString(Convert.ToInt16(Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P12_27")].Cells["当前值"].Value), 2).PadLeft(16, '0');
                Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P12_27")].Cells["当前值"].Value = "---";
                Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P12_24")].Cells["当前值"].Value = Convert.ToInt64(strm[3] + strm[2] + strm[1] + strm[0], 2).ToString();
                #endregion



            #endregion

        }


        /// <summary>
        /// 生成dataGridView的索引集合
        /// </summary>
        /// <returns></returns>
        public static ushort[] dataGridView_DownRdy(System.Windows.Forms.DataGridView dataGridView1)
        {
            // Collects, in row order, the index of every row whose 状态 is "√", the mark
            // cellSet_Check sets; an empty array means no row is marked.
            List<ushort> rowsId = new List<ushort>();
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (dataGridView1.Rows[i].Cells["状态"].Value.ToString() == "√")
                {
                    rowsId.Add((ushort)i);
                }
            }
            return rowsId.ToArray();
        }

        /// <summary>
        /// 生成需要下载的数据
        /// </summary>
        /// <param name="dataGridView1">需要下载的控件 支持 P12多圈值</param>
        /// <param name="rowsId">待检查的UI给定rowsId</param>
        /// <returns></returns>
        public static ushort[][] downData(System.Windows.Forms.DataGridView dataGridView1, int rowsId)
        {
            // Builds a two-part result. cell_val[0] holds the one address that
            // Sqlcode.funNameToAddr gives for the row's 功能编号. cell_val[1] holds the data words:
            // one word for 16-bit types, two words with the low word first for 32-bit types. On an
            // unknown 数据类型 the error fields are set and cell_val[1] stays null, so callers must
            // check it before use.
            ushort[][] cell_val = new ushort[2][];
            cell_val[0] = new ushort[1];
            cell_val[0][0] = Sqlcode.funNameToAddr(dataGridView1.Rows[rowsId].Cells["功能编号"].Value.ToString());


            // 设置值 must hold a number in range for the row's type; Convert throws otherwise, and
            // this method does not catch it.
            object str = dataGridView1.Rows[rowsId].Cells["设置值"].Value;
            ushort[] vos16 = new ushort[1];
            ushort[] vos16H16 = new ushort[2];
            switch (dataGridView1.Rows[rowsId].Cells["数据类型"].Value.ToString())
            {
                case "UInt16":
                    {
                        // Convert.ToUInt16 accepts only 0 to 65535 and throws an OverflowException
                        // beyond that.
                        ushort set_cell = Convert.ToUInt16(str);
                        vos16[0] = set_cell;
                        cell_val[1] = vos16;
                        return cell_val;
                    } 

                case "Int16":
                    {
                        short set_cell = Convert.ToInt16(str);
                        // Negative values end up as their unsigned 16-bit pattern after the ushort
                        // cast below: -1 is sent as 65535 and -32768 as 32768.
                        if (set_cell < 0)
                        {
                            set_cell = (short)(set_cell + 65536);
                        }

                        vos16[0] = (ushort)set_cell;
                        cell_val[1] = (vos16);
                        return cell_val;
                    }

                case "UInt32":
                    {
                        UInt32 set_cell = Convert.ToUInt32(str);
                        // Low 16 bits go first: 70000 (0x00011170) gives words 4464 and then 1.
                        vos16H16[0] = Convert.ToUInt16(set_cell & 0xFFFF);
                        vos16H16[1] = Convert.ToUInt16(set_cell >> 16);
                        cell_val[1] = vos16H16;
                        return cell_val;
                    }
                case "Int32":
                    {
                        int set_cell = Convert.ToInt32(str);
                        UInt32 set_cellU;
                        // Negative values get 2^32 added in long arithmetic before the cast, so -2
                        // becomes 4294967294 and splits into 65534 (low) and 65535 (high).
                        if (set_cell < 0)
                        {
                            set_cellU = (UInt32)(set_cell + 4294967296);
                        }
                        else
                        {
                            set_cellU = (UInt32)(set_cell);
                        }

                        vos16H16[0] = (ushort)(set_cellU & 0xFFFF);
                        vos16H16[1] = (ushort)(set_cellU >> 16);
                        cell_val[1] = vos16H16;
                        return cell_val;
                    }
                default:
                    
                    // The message names the parameter by 功能编号 and 描述 so the user can find the row.
                    string strA = dataGridView1.Rows[rowsId].Cells["功能编号"].Value.ToString() + dataGridView1.Rows[rowsId].Cells["描述"].Value.ToString() + System.Environment.NewLine;
                    Form1.my_MessageBoxgrade = "错误";
                    Form1.my_MessageBoxwarning = strA+ "数据类型异常！";
                    return cell_val;
            }
        }

        /// <summary>
        /// 某些特殊参数需要把信号处置一次
        /// </summary>
        /// <param name="dataGridView1"></param>
        public static void cellSetClear(DataGridView dataGridView1)
        {
            // Blanks 设置值 for seven fixed parameters. With 设置值 empty, the next cellSet_Check clears
            // their √ mark, and dataGridView_DownRdy no longer lists them until a value is typed
            // again. Each name must be in Sqlcode.dgvAllParamName_Id, since IndexOf gives -1
            // otherwise and the row lookup fails.
            dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P03_07")].Cells["设置值"].Value = "";
            dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P03_09")].Cells["设置值"].Value = "";
            //手册没有解释 操作警告
            dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P09_00")].Cells["设置值"].Value = "";
            dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P09_12")].Cells["设置值"].Value = "";
            //惯量比数据锁定mode1/2 用0
            dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P12_01")].Cells["设置值"].Value = "";
            //惯量比数据锁定mode1/2 不缺记忆永久丢失 用0
            dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P12_05")].Cells["设置值"].Value = "";
            //模式转换选择 推荐为0通过DI控制---
            dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P14_07")].Cells["设置值"].Value = "";

        }

        /// <summary>
        /// 检查数据是否符合条件,刷新状态行
        /// </summary>
        /// <param name="dataGridView1"></param>
        public static void cellSet_Check(DataGridView dataGridView1)
        {
            // Refreshes each row's 状态 mark and colour. Values are read from the grid passed in,
            // but 状态 is always written on Form1.F1.dataGridView1, so the marks land on the form's
            // grid whichever grid is passed.
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {

                if (dataGridView1.Rows[i].Cells["当前值"].Value.ToString() != "" && dataGridView1.Rows[i].Cells["设置值"].Value.ToString() != "" && dataGridView1.Rows[i].Cells["设置值"].Value.ToString() != "---" && dataGridView1.Rows[i].Cells["出厂值"].Value.ToString() != "仅显示" && dataGridView1.Rows[i].Cells["出厂值"].Value.ToString() != "保留")
                {
                    try
                    {
                        // modeName from mode picks the rule. mode's offline branch empties every
                        // 当前值, so in that state every row takes the else branch below before this
                        // switch is reached.
                        switch (modeName)
                        {
                            case "通讯模式":
                                {
                                    // All four values are parsed as Int64 so the merged 64-bit P12
                                    // values fit; a non-number in any of them jumps to the catch.
                                    long set_cell = Convert.ToInt64(dataGridView1.Rows[i].Cells["设置值"].Value.ToString());
                                    long now_cell = Convert.ToInt64(dataGridView1.Rows[i].Cells["当前值"].Value.ToString());
                                    long min_cell = Convert.ToInt64(dataGridView1.Rows[i].Cells["最小值"].Value.ToString());
                                    long max_cell = Convert.ToInt64(dataGridView1.Rows[i].Cells["最大值"].Value.ToString());

                                    // The range test is inclusive: with 最小值 0 and 最大值 100, 100
                                    // passes and 101 is rejected.
                                    if (set_cell > max_cell || set_cell < min_cell)
                                    {
                                        dataGridView1.Rows[i].Cells["设置值"].Value = "";
                                        Form1.my_MessageBoxgrade = "错误";
                                        Form1.my_MessageBoxwarning = dataGridView1.Rows[i].Cells["功能编号"].Value.ToString() + "设置值不在范围内，已重置。请重新输入";
                                        // The mark is cleared, but continue skips the 特殊设置 region
                                        // below, so the 状态 colour stays until the next check.
                                        Form1.F1.dataGridView1.Rows[i].Cells["状态"].Value = "";
                                        continue;
                                    }
                                    else
                                    if ((set_cell) != now_cell)
                                    {
                                        // A row is marked only when its 设置值 differs from 当前值: set
                                        // 50 with current 40 is marked √, set 40 with current 40
                                        // is left unmarked.
                                        Form1.F1.dataGridView1.Rows[i].Cells["状态"].Value = "√";
                                    }
                                    else
                                    if (set_cell == now_cell)
                                    {
                                        Form1.F1.dataGridView1.Rows[i].Cells["状态"].Value = "";
                                    }

                                }
                                
                                break;
                            case "广播模式":
                                {
                                    // Broadcast marks every checked row that has a value, with no
                                    // range test and no comparison against 当前值, which holds "-" in
                                    // this state. The outer test already requires a non-empty 设置值,
                                    // so the second if below never fires here.
                                    if (dataGridView1.Rows[i].Cells["设置值"].Value.ToString() != "")
                                    {
                                        Form1.F1.dataGridView1.Rows[i].Cells["状态"].Value = "√";
                                    }
                                    if (dataGridView1.Rows[i].Cells["设置值"].Value.ToString() == "")
                                    {
                                        Form1.F1.dataGridView1.Rows[i].Cells["状态"].Value = "";
                                    }
                                }
                              
                                break;
                            default:
                                break;

                        }
                       
                    }
                    catch
                    {
                        // Reached when the set value, the current value or either limit is not a
                        // number. In every such case the set value and its mark are cleared.
                        dataGridView1.Rows[i].Cells["设置值"].Value = "";
                        Form1.F1.dataGridView1.Rows[i].Cells["状态"].Value = "";
                        Form1.my_MessageBoxgrade = "错误";
                        Form1.my_MessageBoxwarning = dataGridView1.Rows[i].Cells["功能编号"].Value.ToString() + "设置值为非法数值，已重置。请重新输入";
                    }


                }
                else
                {
                    // Rows that fail the filter, including locked, display-only and reserved rows,
                    // always lose their mark.
                    Form1.F1.dataGridView1.Rows[i].Cells["状态"].Value = "";
                }
                #region 特殊设置
                // Colour follows the mark: √ gets white text on dark green, and an empty mark
                // takes the back colour of the same row's 功能编号 cell.
                if (Form1.F1.dataGridView1.Rows[i].Cells["状态"].Value.ToString() == "√")
                {
                    Form1.F1.dataGridView1.Rows[i].Cells["状态"].Style.ForeColor = System.Drawing.Color.White;
                    Form1.F1.dataGridView1.Rows[i].Cells["状态"].Style.BackColor = System.Drawing.Color.DarkGreen;
                }
                if (Form1.F1.dataGridView1.Rows[i].Cells["状态"].Value.ToString() == "")
                {
                    Form1.F1.dataGridView1.Rows[i].Cells["状态"].Style.BackColor = Form1.F1.dataGridView1.Rows[i].Cells["功能编号"].Style.BackColor;
                }
                #endregion
            }
        }

        /// <summary>
        /// io信号功能集
        /// </summary>
        public static void io_Fun()
        {
            // Fills the DI1 to DI7 and DO1 to DO5 text boxes from the assignment parameters. The
            // 当前值 of P13_00 to P13_06 (inputs) and of P13_07 to P13_11 (outputs) is used as a
            // column name in that parameter's row of Sqlcode.combxTabel. With P13_02 reading "5",
            // the DI3 box shows the cell in column "5" of the P13_02 row. A current value that is
            // not a column name makes the DataRow indexer throw.
            string[] str_in = new string[7];
            string[] str_out = new string[5];

            str_out[0] = Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P13_07")].Cells["当前值"].Value.ToString();
            str_out[1] = Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P13_08")].Cells["当前值"].Value.ToString();
            str_out[2] = Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P13_09")].Cells["当前值"].Value.ToString();
            str_out[3] = Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P13_10")].Cells["当前值"].Value.ToString();
            str_out[4] = Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P13_11")].Cells["当前值"].Value.ToString();

            str_in[0] = Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P13_00")].Cells["当前值"].Value.ToString();
            str_in[1] = Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P13_01")].Cells["当前值"].Value.ToString();
            str_in[2] = Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P13_02")].Cells["当前值"].Value.ToString();
            str_in[3] = Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P13_03")].Cells["当前值"].Value.ToString();
            str_in[4] = Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P13_04")].Cells["当前值"].Value.ToString();
            str_in[5] = Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P13_05")].Cells["当前值"].Value.ToString();
            str_in[6] = Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P13_06")].Cells["当前值"].Value.ToString();

            // Rows for other function numbers fall through to default; a parameter with no row in
            // the table leaves its text box unchanged.
            for (int i = 0; i < Sqlcode.combxTabel.Rows.Count; i++)
            {
                switch (Sqlcode.combxTabel.Rows[i]["功能编号"].ToString())
                {
                    case "P13_00":
                        Form1.F1.DI1关联功能文本框.Text = Sqlcode.combxTabel.Rows[i][str_in[0]].ToString();
                        break;
                    case "P13_01":
                        Form1.F1.DI2关联功能文本框.Text = Sqlcode.combxTabel.Rows[i][str_in[1]].ToString();
                        break;
                    case "P13_02":
                        Form1.F1.DI3关联功能文本框.Text = Sqlcode.combxTabel.Rows[i][str_in[2]].ToString();
                        break;
                    case "P13_03":
                        Form1.F1.DI4关联功能文本框.Text = Sqlcode.combxTabel.Rows[i][str_in[3]].ToString();
                        break;
                    case "P13_04":
                        Form1.F1.DI5关联功能文本框.Text = Sqlcode.combxTabel.Rows[i][str_in[4]].ToString();
                        break;
                    case "P13_05":
                        Form1.F1.DI6关联功能文本框.Text = Sqlcode.combxTabel.Rows[i][str_in[5]].ToString();
                        break;
                    case "P13_06":
                        Form1.F1.DI7关联功能文本框.Text = Sqlcode.combxTabel.Rows[i][str_in[6]].ToString();
                        break;
                    case "P13_07":
                        Form1.F1.DO1关联功能文本框.Text = Sqlcode.combxTabel.Rows[i][str_out[0]].ToString();
                        break;
                    case "P13_08":
                        Form1.F1.DO2关联功能文本框.Text = Sqlcode.combxTabel.Rows[i][str_out[1]].ToString();
                        break;
                    case "P13_09":
                        Form1.F1.DO3关联功能文本框.Text = Sqlcode.combxTabel.Rows[i][str_out[2]].ToString();
                        break;
                    case "P13_10":
                        Form1.F1.DO4关联功能文本框.Text = Sqlcode.combxTabel.Rows[i][str_out[3]].ToString();
                        break;
                    case "P13_11":
                        Form1.F1.DO5关联功能文本框.Text = Sqlcode.combxTabel.Rows[i][str_out[4]].ToString();
                        break;
                    default:
                        break;
                }
            }

        }

        /// <summary>
        /// io信号状态查看
        /// </summary>
        public static void io_Status()
        {
            //符号判断
            string str_in1_sum = System.Convert.ToString(System.Convert.ToInt32(Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P09_31")].Cells["当前值"].Value), 2);
            // The three 当前值 cells must be numeric, which holds once real values are loaded but not
            // in the broadcast state where they are "-". P09_31 bits 0 to 3 drive DI1 to DI4,
            // P09_32 bits 0 to 2 drive DI5 to DI7, and P09_33 bits 0 to 4 drive DO1 to DO5.
            string str_in2_sum = System.Convert.ToString(System.Convert.ToInt32(Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P09_32")].Cells["当前值"].Value), 2);
            // Padding keeps Substring in range for small values. Bit k is the character k+1 from
            // the right, so P09_31 = 5 gives "0101": DI1 and DI3 on, DI2 and DI4 off. Bits above
            // the padded width are never read.
            string str_in1 = str_in1_sum.PadLeft(4, '0');
            string str_in2 = str_in2_sum.PadLeft(3, '0');
            // P09_33 = 18 gives "10010", so DO2 and DO5 light up and the other three stay off.
            string str_out_sum = System.Convert.ToString(System.Convert.ToInt32(Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P09_33")].Cells["当前值"].Value), 2).PadLeft(5, '0');
            #region 赋值GUI io状态
            // A set bit turns the lamp spring green with an ON caption, and a clear bit returns it
            // to WhiteSmoke with OFF.
            if (str_in1.Substring(str_in1.Length - 1, 1) == "1")
            {
                Form1.F1.DI1输入状态灯.BackColor = System.Drawing.Color.MediumSpringGreen;
                Form1.F1.DI1输入状态灯.Text = "DI1状态ON";
            }
            else
            {
                Form1.F1.DI1输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
                Form1.F1.DI1输入状态灯.Text = "DI1状态OFF";
            }
            if (str_in1.Substring(str_in1.Length - 2, 1) == "1")
            {
                Form1.F1.DI2输入状态灯.BackColor = System.Drawing.Color.MediumSpringGreen;
                Form1.F1.DI2输入状态灯.Text = "DI2状态ON";
            }
            else
            {
                Form1.F1.DI2输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
                Form1.F1.DI2输入状态灯.Text = "DI2状态OFF";
            }
            if (str_in1.Substring(str_in1.Length - 3, 1) == "1")
            {
                Form1.F1.DI3输入状态灯.BackColor = System.Drawing.Color.MediumSpringGreen;
                Form1.F1.DI3输入状态灯.Text = "DI3状态ON";
            }
            else
            {
                Form1.F1.DI3输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
                Form1.F1.DI3输入状态灯.Text = "DI3状态OFF";
            }
            if (str_in1.Substring(str_in1.Length - 4, 1) == "1")
            {
                Form1.F1.DI4输入状态灯.BackColor = System.Drawing.Color.MediumSpringGreen;
                Form1.F1.DI4输入状态灯.Text = "DI4状态ON";
            }
            else
            {
                Form1.F1.DI4输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
                Form1.F1.DI4输入状态灯.Text = "DI4状态OFF";
            }
            if (str_in2.Substring(str_in2.Length - 1, 1) == "1")
            {
                Form1.F1.DI5输入状态灯.BackColor = System.Drawing.Color.MediumSpringGreen;
                Form1.F1.DI5输入状态灯.Text = "DI5状态ON";
            }
            else
            {
                Form1.F1.DI5输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
                Form1.F1.DI5输入状态灯.Text = "DI5状态OFF";
            }
            if (str_in2.Substring(str_in2.Length - 2, 1) == "1")
            {
                Form1.F1.DI6输入状态灯.BackColor = System.Drawing.Color.MediumSpringGreen;
                Form1.F1.DI6输入状态灯.Text = "DI6状态ON";
            }
            else
            {
                Form1.F1.DI6输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
                Form1.F1.DI6输入状态灯.Text = "DI6状态OFF";
            }
            if (str_in2.Substring(str_in2.Length - 3, 1) == "1")
            {
                Form1.F1.DI7输入状态灯.BackColor = System.Drawing.Color.MediumSpringGreen;
                Form1.F1.DI7输入状态灯.Text = "DI7状态ON";
            }
            else
            {
                Form1.F1.DI7输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
                Form1.F1.DI7输入状态灯.Text = "DI7状态OFF";
            }
            if (str_out_sum.Substring(str_out_sum.Length - 1, 1) == "1")
            {
                Form1.F1.DO1输出状态灯.BackColor = System.Drawing.Color.MediumSpringGreen;
                Form1.F1.DO1输出状态灯.Text = "DO1状态ON";
            }
            else
            {
                Form1.F1.DO1输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
                Form1.F1.DO1输出状态灯.Text = "DO1状态OFF";
            }
            if (str_out_sum.Substring(str_out_sum.Length - 2, 1) == "1")
            {
                Form1.F1.DO2输出状态灯.BackColor = System.Drawing.Color.MediumSpringGreen;
                Form1.F1.DO2输出状态灯.Text = "DO2状态ON";
            }
            else
            {
                Form1.F1.DO2输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
                Form1.F1.DO2输出状态灯.Text = "DO2状态OFF";
            }
            if (str_out_sum.Substring(str_out_sum.Length - 3, 1) == "1")
            {
                Form1.F1.DO3输出状态灯.BackColor = System.Drawing.Color.MediumSpringGreen;
                Form1.F1.DO3输出状态灯.Text = "DO3状态ON";
            }
            else
            {
                Form1.F1.DO3输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
                Form1.F1.DO3输出状态灯.Text = "DO3状态OFF";
            }
            if (str_out_sum.Substring(str_out_sum.Length - 4, 1) == "1")
            {
                Form1.F1.DO4输出状态灯.BackColor = System.Drawing.Color.MediumSpringGreen;
                Form1.F1.DO4输出状态灯.Text = "DO4状态ON";
            }
            else
            {
                Form1.F1.DO4输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
                Form1.F1.DO4输出状态灯.Text = "DO4状态OFF";
            }
            if (str_out_sum.Substring(str_out_sum.Length - 5, 1) == "1")
            {
                Form1.F1.DO5输出状态灯.BackColor = System.Drawing.Color.MediumSpringGreen;
                Form1.F1.DO5输出状态灯.Text = "DO5状态ON";
            }
            else
            {
                Form1.F1.DO5输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
                Form1.F1.DO5输出状态灯.Text = "DO5状态OFF";
            }
            #endregion
        }

        /// <summary>
        /// 电机状态显示
        /// </summary>
        public static void motor_Status()
        {

            // Maps the P00_04 current value to a mode caption; any code not listed, 5 included,
            // leaves the label empty.
            string str_Mode = "";
            switch (Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P00_04")].Cells["当前值"].Value.ToString())
            {
                case "0": str_Mode = "脉冲位置"; break;
                case "1": str_Mode = "内部速度"; break;
                case "2": str_Mode = "试运行"; break;
                case "3": str_Mode = "JOG点动"; break;
                case "4": str_Mode = "厂家调零"; break;
                case "6": str_Mode = "模拟量速度"; break;
                case "7": str_Mode = "模拟量转矩"; break;
                case "8": str_Mode = "通讯位置"; break;
                case "9": str_Mode = "通讯速度"; break;
                case "10": str_Mode = "通讯转矩"; break;
                case "11": str_Mode = "内部多段位"; break;
                default:break;
            }
            
           // Each long reading comes as a high and a low part combined in decimal, high × 10000 +
           // low, not by bit shifting: high 12 and low 3456 give 123456. P09_16 and P09_17 form
           // the pulse count, P09_14 and P09_15 the incremental position, and P12_18 and P12_19
           // the origin-based position. All six must be numeric text.
           int motor_pulse = System.Convert.ToInt32(Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P09_17")].Cells["当前值"].Value.ToString());
            int motor_pulseH16 = System.Convert.ToInt32(Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P09_16")].Cells["当前值"].Value.ToString());
            int motor_locat = System.Convert.ToInt32(Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P09_15")].Cells["当前值"].Value.ToString());
            int motor_locatH16 = System.Convert.ToInt32(Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P09_14")].Cells["当前值"].Value.ToString());

            Int32 motor_OriginLocat = System.Convert.ToInt32(Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P12_19")].Cells["当前值"].Value.ToString());
            Int32 motor_OriginLocatH16 = System.Convert.ToInt32(Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P12_18")].Cells["当前值"].Value.ToString());

            Form1.F1.label_模式状态.Text = str_Mode;
            Form1.F1.label_脉冲个数.Text = (motor_pulseH16 * 10000 + motor_pulse).ToString();
            // Frequency, speed, torque and voltage are shown as the raw 当前值 text, without scaling.
            Form1.F1.label_脉冲频率.Text = Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P09_24")].Cells["当前值"].Value.ToString();
            Form1.F1.label_基于原点位置.Text = (motor_OriginLocatH16 * 10000 + motor_OriginLocat).ToString();
            Form1.F1.label_基于增量位置.Text = ( motor_locatH16 * 10000 + motor_locat).ToString();
            Form1.F1.label_当前速度.Text = Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P09_13")].Cells["当前值"].Value.ToString();
            Form1.F1.label_当前转矩.Text = Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P09_20")].Cells["当前值"].Value.ToString();
            Form1.F1.label_当前电压.Text = Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P09_22")].Cells["当前值"].Value.ToString();
        }

        /// <summary>
        /// 错误显示
        /// </summary>
        private static string old_errCode = "";
        /// <summary>
        /// Shows the alarm for the P09_30 code in row 0 of dataGridView2. old_errCode keeps the
        /// last code shown, so the alarm table is searched only when the code changes. A zero code
        /// clears the row, resets the text to black and forgets the last code, so the same alarm is
        /// looked up again if it returns.
        /// </summary>
        public static void motor_Err_Show()
        {

            int errCode_Int = System.Convert.ToInt32(Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P09_30")].Cells["当前值"].Value.ToString());
            if (errCode_Int != 0)
            {
                // The code is "Er." plus the decimal number, so 7 becomes "Er.7", and it must
                // equal an 报警码 entry exactly.
                string errCode_Code = "Er." + errCode_Int.ToString();
                if (old_errCode != errCode_Code)
                {
                    for (int i = 0; i < Sqlcode.alarmTabel.Rows.Count; i++)
                    {
                        if (Sqlcode.alarmTabel.Rows[i]["报警码"].ToString() == errCode_Code)
                        {
                            // Only row 0 of dataGridView2 is used, so one alarm is shown at a
                            // time.
                            Form1.F1.dataGridView2.Rows[0].Cells[0].Value = Sqlcode.alarmTabel.Rows[i]["报警码"].ToString();
                            Form1.F1.dataGridView2.Rows[0].Cells[1].Value = Sqlcode.alarmTabel.Rows[i]["故障名称"].ToString();
                            Form1.F1.dataGridView2.DefaultCellStyle.ForeColor = System.Drawing.Color.Red;

                            break;
                        }
                        else if (i == Sqlcode.alarmTabel.Rows.Count - 1)
                        {
                            // Reached only on the last table row with no match so far, giving a
                            // generic red entry; with an empty alarm table the loop never runs and
                            // the row is left as it was.
                            Form1.F1.dataGridView2.Rows[0].Cells[0].Value = "其它-";
                            Form1.F1.dataGridView2.Rows[0].Cells[1].Value = "未知";
                            Form1.F1.dataGridView2.DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                        }
                    }
                  
                }
                // Updated even when nothing was written, so an unmatched code is not searched
                // again on the next call.
                old_errCode = errCode_Code;
            }
            if (errCode_Int == 0)
            {
                old_errCode = "";
                Form1.F1.dataGridView2.Rows[0].Cells[0].Value = "";
                Form1.F1.dataGridView2.Rows[0].Cells[1].Value = "";
                Form1.F1.dataGridView2.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// 密码机制
        /// </summary>
        /// <param name="currt_PassWord"></param>
        public static void passWord(ushort[] currt_PassWord)
        {
            //超级密码：功能性-可读可写
            if (currt_PassWord[0] == 496)
            {
                // Unlocks parameters according to currt_PassWord[0], so the array needs at least
                // one element. One code unlocks P03_07 and P03_08, another unlocks the whole group
                // 4 list (the P04 to P08 group in treeView_to_dg), and any other value relocks
                // group 4. An unlock runs only while its first target still shows "---", so
                // repeating the same code does not wipe values typed since.
                if (Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P03_07")].Cells["设置值"].Value.ToString() == "---")
                {
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P03_07")].Cells["设置值"].ReadOnly = false;
                    // Blanking the value removes the "---" marker, which mode and cellSet_Check
                    // treat as locked, so the row can be edited and checked.
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P03_07")].Cells["设置值"].Value = "";
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P03_08")].Cells["设置值"].ReadOnly = false;
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P03_08")].Cells["设置值"].Value = "";
                }
            }
            //厂商密码
            else if (currt_PassWord[0] == 621)
            {
                // P04_00 is the sentinel for the state of the whole group 4 list; every cell in
                // the list is made editable and blanked.
                if (Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P04_00")].Cells["设置值"].Value.ToString() == "---")
                {
                    for (int i = 0; i < Sqlcode.dgvGroup_ParamId[4].Count; i++)
                    {
                        Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[4][i]].Cells["设置值"].ReadOnly = false;
                        Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[4][i]].Cells["设置值"].Value = "";
                    }
                }
            }
            //恢复锁定状态
            else
            {
                // Relocks group 4 when P04_00 is editable or no longer shows "---", writing "---"
                // and ReadOnly to every row in the list; P03_07 and P03_08 are not touched by this
                // branch.
                if (Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P04_00")].Cells["设置值"].ReadOnly == false || Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P04_00")].Cells["设置值"].Value.ToString() != "---")
                {
                    for (int i = 0; i < Sqlcode.dgvGroup_ParamId[4].Count; i++)
                    {
                        Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[4][i]].Cells["设置值"].ReadOnly = true;
                        Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[4][i]].Cells["设置值"].Value = "---";
                    }
                }
            }
        }

        /// <summary>
        /// Locks every row in Sqlcode.dgvreadOnlyParam_Id by writing "---" and setting ReadOnly.
        /// The first listed row is the sentinel: if it already shows "---" and is read-only nothing
        /// is done, so the list must not be empty. mode never unlocks a row that holds "---", so
        /// these rows stay locked across state changes.
        /// </summary>
        public static void readOnlyParam()
        {
            if(Form1.F1.dataGridView1.Rows[Sqlcode.dgvreadOnlyParam_Id[0]].Cells["设置值"].Value.ToString() != "---" || Form1.F1.dataGridView1.Rows[Sqlcode.dgvreadOnlyParam_Id[0]].Cells["设置值"].ReadOnly!= true)
            {
                for (int i = 0; i < Sqlcode.dgvreadOnlyParam_Id.Count; i++)
                {
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvreadOnlyParam_Id[i]].Cells["设置值"].Value = "---";
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvreadOnlyParam_Id[i]].Cells["设置值"].ReadOnly = true;
                }
            }
        }
    }
}
