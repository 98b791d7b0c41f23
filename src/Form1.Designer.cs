namespace KD调试软件
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menu_端口号 = new System.Windows.Forms.ToolStripComboBox();
            this.menu_波特率 = new System.Windows.Forms.ToolStripComboBox();
            this.menu_通讯连接 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_广播模式 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_断开 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_参数文件 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_永久保存参数 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_内部使能控制 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu密码输入 = new System.Windows.Forms.ToolStripTextBox();
            this.menu权限登录 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_右击菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu_下载修改项 = new System.Windows.Forms.ToolStripMenuItem();
            this.timer_轮询 = new System.Windows.Forms.Timer(this.components);
            this.label_通讯状态 = new System.Windows.Forms.Label();
            this.treeView参数选择 = new System.Windows.Forms.TreeView();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.combox_dg = new System.Windows.Forms.ComboBox();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.DI1取反按钮 = new System.Windows.Forms.Button();
            this.DI1恢复按钮 = new System.Windows.Forms.Button();
            this.DI1关联功能文本框 = new System.Windows.Forms.TextBox();
            this.DI1输入状态灯 = new System.Windows.Forms.Label();
            this.DI2取反按钮 = new System.Windows.Forms.Button();
            this.DI2恢复按钮 = new System.Windows.Forms.Button();
            this.DI2关联功能文本框 = new System.Windows.Forms.TextBox();
            this.DI2输入状态灯 = new System.Windows.Forms.Label();
            this.DI3取反按钮 = new System.Windows.Forms.Button();
            this.DI3恢复按钮 = new System.Windows.Forms.Button();
            this.DI3关联功能文本框 = new System.Windows.Forms.TextBox();
            this.DI3输入状态灯 = new System.Windows.Forms.Label();
            this.DI4取反按钮 = new System.Windows.Forms.Button();
            this.DI4恢复按钮 = new System.Windows.Forms.Button();
            this.DI4关联功能文本框 = new System.Windows.Forms.TextBox();
            this.DI4输入状态灯 = new System.Windows.Forms.Label();
            this.DI5取反按钮 = new System.Windows.Forms.Button();
            this.DI5恢复按钮 = new System.Windows.Forms.Button();
            this.DI5关联功能文本框 = new System.Windows.Forms.TextBox();
            this.DI5输入状态灯 = new System.Windows.Forms.Label();
            this.DI6取反按钮 = new System.Windows.Forms.Button();
            this.DI6恢复按钮 = new System.Windows.Forms.Button();
            this.DI6关联功能文本框 = new System.Windows.Forms.TextBox();
            this.DI6输入状态灯 = new System.Windows.Forms.Label();
            this.DI7取反按钮 = new System.Windows.Forms.Button();
            this.DI7恢复按钮 = new System.Windows.Forms.Button();
            this.DI7关联功能文本框 = new System.Windows.Forms.TextBox();
            this.DI7输入状态灯 = new System.Windows.Forms.Label();
            this.DO1取反按钮 = new System.Windows.Forms.Button();
            this.DO1恢复按钮 = new System.Windows.Forms.Button();
            this.DO1关联功能文本框 = new System.Windows.Forms.TextBox();
            this.DO1输出状态灯 = new System.Windows.Forms.Label();
            this.DO2取反按钮 = new System.Windows.Forms.Button();
            this.DO2恢复按钮 = new System.Windows.Forms.Button();
            this.DO2关联功能文本框 = new System.Windows.Forms.TextBox();
            this.DO2输出状态灯 = new System.Windows.Forms.Label();
            this.DO3取反按钮 = new System.Windows.Forms.Button();
            this.DO3恢复按钮 = new System.Windows.Forms.Button();
            this.DO3关联功能文本框 = new System.Windows.Forms.TextBox();
            this.DO3输出状态灯 = new System.Windows.Forms.Label();
            this.DO4取反按钮 = new System.Windows.Forms.Button();
            this.DO4恢复按钮 = new System.Windows.Forms.Button();
            this.DO4关联功能文本框 = new System.Windows.Forms.TextBox();
            this.DO4输出状态灯 = new System.Windows.Forms.Label();
            this.DO5取反按钮 = new System.Windows.Forms.Button();
            this.DO5恢复按钮 = new System.Windows.Forms.Button();
            this.DO5关联功能文本框 = new System.Windows.Forms.TextBox();
            this.DO5输出状态灯 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label_模式状态 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_脉冲个数 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label_脉冲频率 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label_基于原点位置 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label_基于增量位置 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label_当前速度 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label_当前转矩 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label_当前电压 = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.menu_右击菜单.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_端口号,
            this.menu_波特率,
            this.menu_通讯连接,
            this.menu_广播模式,
            this.menu_断开,
            this.menu_参数文件,
            this.menu_永久保存参数,
            this.menu_内部使能控制,
            this.menu密码输入,
            this.menu权限登录});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            // 
            // menu_端口号
            // 
            this.menu_端口号.Size = new System.Drawing.Size(120, 25);
            this.menu_端口号.Name = "menu_端口号";
            // 
            // menu_波特率
            // 
            this.menu_波特率.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
            this.menu_波特率.Size = new System.Drawing.Size(80, 25);
            this.menu_波特率.Text = "9600";
            this.menu_波特率.Name = "menu_波特率";
            // 
            // menu_通讯连接
            // 
            this.menu_通讯连接.Text = "通讯连接";
            this.menu_通讯连接.Click += new System.EventHandler(this.menu_通讯连接_Click);
            this.menu_通讯连接.Name = "menu_通讯连接";
            // 
            // menu_广播模式
            // 
            this.menu_广播模式.Text = "广播模式";
            this.menu_广播模式.Click += new System.EventHandler(this.menu_广播模式_Click);
            this.menu_广播模式.Name = "menu_广播模式";
            // 
            // menu_断开
            // 
            this.menu_断开.Text = "断开";
            this.menu_断开.Click += new System.EventHandler(this.menu_断开_Click);
            this.menu_断开.Name = "menu_断开";
            // 
            // menu_参数文件
            // 
            this.menu_参数文件.Text = "参数文件";
            this.menu_参数文件.Name = "menu_参数文件";
            // 
            // menu_永久保存参数
            // 
            this.menu_永久保存参数.Text = "永久保存参数";
            this.menu_永久保存参数.Name = "menu_永久保存参数";
            // 
            // menu_内部使能控制
            // 
            this.menu_内部使能控制.Text = "内部使能控制";
            this.menu_内部使能控制.Name = "menu_内部使能控制";
            // 
            // menu密码输入
            // 
            this.menu密码输入.Size = new System.Drawing.Size(80, 25);
            this.menu密码输入.Name = "menu密码输入";
            // 
            // menu权限登录
            // 
            this.menu权限登录.Text = "权限登录";
            this.menu权限登录.Click += new System.EventHandler(this.menu权限登录_Click);
            this.menu权限登录.Name = "menu权限登录";
            // 
            // menu_右击菜单
            // 
            this.menu_右击菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_下载修改项});
            this.menu_右击菜单.Name = "menu_右击菜单";
            // 
            // menu_下载修改项
            // 
            this.menu_下载修改项.Text = "下载修改项";
            this.menu_下载修改项.Click += new System.EventHandler(this.menu_下载修改项_Click);
            this.menu_下载修改项.Name = "menu_下载修改项";
            // 
            // timer_轮询
            // 
            this.timer_轮询.Interval = 500;
            this.timer_轮询.Tick += new System.EventHandler(this.timer_轮询_Tick);
            // 
            // label_通讯状态
            // 
            this.label_通讯状态.Location = new System.Drawing.Point(5, 30);
            this.label_通讯状态.Size = new System.Drawing.Size(1180, 24);
            this.label_通讯状态.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_通讯状态.Name = "label_通讯状态";
            // 
            // treeView参数选择
            // 
            this.treeView参数选择.HideSelection = false;
            this.treeView参数选择.Location = new System.Drawing.Point(5, 60);
            this.treeView参数选择.Size = new System.Drawing.Size(200, 625);
            this.treeView参数选择.Name = "treeView参数选择";
            this.treeView参数选择.TabIndex = 0;
            this.treeView参数选择.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView参数选择_AfterSelect);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ContextMenuStrip = this.menu_右击菜单;
            this.dataGridView1.Location = new System.Drawing.Point(210, 60);
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(640, 560);
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dataGridView1_Scroll);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.TabIndex = 1;
            // 
            // combox_dg
            // 
            this.combox_dg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_dg.Visible = false;
            this.combox_dg.SelectedIndexChanged += new System.EventHandler(this.combox_dg_SelectedIndexChanged);
            this.combox_dg.Name = "combox_dg";
            this.combox_dg.TabIndex = 2;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView2.Location = new System.Drawing.Point(210, 625);
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.Size = new System.Drawing.Size(640, 60);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.TabIndex = 3;
            this.dataGridView2.Columns.Add("报警码", "报警码");
            this.dataGridView2.Columns.Add("故障名称", "故障名称");
            this.dataGridView2.Rows.Add();
            // 
            // DI1取反按钮
            // 
            this.DI1取反按钮.Location = new System.Drawing.Point(860, 60);
            this.DI1取反按钮.Size = new System.Drawing.Size(45, 25);
            this.DI1取反按钮.Text = "取反";
            this.DI1取反按钮.Name = "DI1取反按钮";
            this.DI1取反按钮.TabIndex = 4;
            // 
            // DI1恢复按钮
            // 
            this.DI1恢复按钮.Location = new System.Drawing.Point(908, 60);
            this.DI1恢复按钮.Size = new System.Drawing.Size(45, 25);
            this.DI1恢复按钮.Text = "恢复";
            this.DI1恢复按钮.Name = "DI1恢复按钮";
            this.DI1恢复按钮.TabIndex = 5;
            // 
            // DI1关联功能文本框
            // 
            this.DI1关联功能文本框.Location = new System.Drawing.Point(956, 61);
            this.DI1关联功能文本框.ReadOnly = true;
            this.DI1关联功能文本框.Size = new System.Drawing.Size(110, 23);
            this.DI1关联功能文本框.Name = "DI1关联功能文本框";
            this.DI1关联功能文本框.TabIndex = 6;
            // 
            // DI1输入状态灯
            // 
            this.DI1输入状态灯.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DI1输入状态灯.Location = new System.Drawing.Point(1070, 60);
            this.DI1输入状态灯.Size = new System.Drawing.Size(115, 25);
            this.DI1输入状态灯.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DI1输入状态灯.Name = "DI1输入状态灯";
            // 
            // DI2取反按钮
            // 
            this.DI2取反按钮.Location = new System.Drawing.Point(860, 90);
            this.DI2取反按钮.Size = new System.Drawing.Size(45, 25);
            this.DI2取反按钮.Text = "取反";
            this.DI2取反按钮.Name = "DI2取反按钮";
            this.DI2取反按钮.TabIndex = 7;
            // 
            // DI2恢复按钮
            // 
            this.DI2恢复按钮.Location = new System.Drawing.Point(908, 90);
            this.DI2恢复按钮.Size = new System.Drawing.Size(45, 25);
            this.DI2恢复按钮.Text = "恢复";
            this.DI2恢复按钮.Name = "DI2恢复按钮";
            this.DI2恢复按钮.TabIndex = 8;
            // 
            // DI2关联功能文本框
            // 
            this.DI2关联功能文本框.Location = new System.Drawing.Point(956, 91);
            this.DI2关联功能文本框.ReadOnly = true;
            this.DI2关联功能文本框.Size = new System.Drawing.Size(110, 23);
            this.DI2关联功能文本框.Name = "DI2关联功能文本框";
            this.DI2关联功能文本框.TabIndex = 9;
            // 
            // DI2输入状态灯
            // 
            this.DI2输入状态灯.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DI2输入状态灯.Location = new System.Drawing.Point(1070, 90);
            this.DI2输入状态灯.Size = new System.Drawing.Size(115, 25);
            this.DI2输入状态灯.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DI2输入状态灯.Name = "DI2输入状态灯";
            // 
            // DI3取反按钮
            // 
            this.DI3取反按钮.Location = new System.Drawing.Point(860, 120);
            this.DI3取反按钮.Size = new System.Drawing.Size(45, 25);
            this.DI3取反按钮.Text = "取反";
            this.DI3取反按钮.Name = "DI3取反按钮";
            this.DI3取反按钮.TabIndex = 10;
            // 
            // DI3恢复按钮
            // 
            this.DI3恢复按钮.Location = new System.Drawing.Point(908, 120);
            this.DI3恢复按钮.Size = new System.Drawing.Size(45, 25);
            this.DI3恢复按钮.Text = "恢复";
            this.DI3恢复按钮.Name = "DI3恢复按钮";
            this.DI3恢复按钮.TabIndex = 11;
            // 
            // DI3关联功能文本框
            // 
            this.DI3关联功能文本框.Location = new System.Drawing.Point(956, 121);
            this.DI3关联功能文本框.ReadOnly = true;
            this.DI3关联功能文本框.Size = new System.Drawing.Size(110, 23);
            this.DI3关联功能文本框.Name = "DI3关联功能文本框";
            this.DI3关联功能文本框.TabIndex = 12;
            // 
            // DI3输入状态灯
            // 
            this.DI3输入状态灯.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DI3输入状态灯.Location = new System.Drawing.Point(1070, 120);
            this.DI3输入状态灯.Size = new System.Drawing.Size(115, 25);
            this.DI3输入状态灯.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DI3输入状态灯.Name = "DI3输入状态灯";
            // 
            // DI4取反按钮
            // 
            this.DI4取反按钮.Location = new System.Drawing.Point(860, 150);
            this.DI4取反按钮.Size = new System.Drawing.Size(45, 25);
            this.DI4取反按钮.Text = "取反";
            this.DI4取反按钮.Name = "DI4取反按钮";
            this.DI4取反按钮.TabIndex = 13;
            // 
            // DI4恢复按钮
            // 
            this.DI4恢复按钮.Location = new System.Drawing.Point(908, 150);
            this.DI4恢复按钮.Size = new System.Drawing.Size(45, 25);
            this.DI4恢复按钮.Text = "恢复";
            this.DI4恢复按钮.Name = "DI4恢复按钮";
            this.DI4恢复按钮.TabIndex = 14;
            // 
            // DI4关联功能文本框
            // 
            this.DI4关联功能文本框.Location = new System.Drawing.Point(956, 151);
            this.DI4关联功能文本框.ReadOnly = true;
            this.DI4关联功能文本框.Size = new System.Drawing.Size(110, 23);
            this.DI4关联功能文本框.Name = "DI4关联功能文本框";
            this.DI4关联功能文本框.TabIndex = 15;
            // 
            // DI4输入状态灯
            // 
            this.DI4输入状态灯.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DI4输入状态灯.Location = new System.Drawing.Point(1070, 150);
            this.DI4输入状态灯.Size = new System.Drawing.Size(115, 25);
            this.DI4输入状态灯.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DI4输入状态灯.Name = "DI4输入状态灯";
            // 
            // DI5取反按钮
            // 
            this.DI5取反按钮.Location = new System.Drawing.Point(860, 180);
            this.DI5取反按钮.Size = new System.Drawing.Size(45, 25);
            this.DI5取反按钮.Text = "取反";
            this.DI5取反按钮.Name = "DI5取反按钮";
            this.DI5取反按钮.TabIndex = 16;
            // 
            // DI5恢复按钮
            // 
            this.DI5恢复按钮.Location = new System.Drawing.Point(908, 180);
            this.DI5恢复按钮.Size = new System.Drawing.Size(45, 25);
            this.DI5恢复按钮.Text = "恢复";
            this.DI5恢复按钮.Name = "DI5恢复按钮";
            this.DI5恢复按钮.TabIndex = 17;
            // 
            // DI5关联功能文本框
            // 
            this.DI5关联功能文本框.Location = new System.Drawing.Point(956, 181);
            this.DI5关联功能文本框.ReadOnly = true;
            this.DI5关联功能文本框.Size = new System.Drawing.Size(110, 23);
            this.DI5关联功能文本框.Name = "DI5关联功能文本框";
            this.DI5关联功能文本框.TabIndex = 18;
            // 
            // DI5输入状态灯
            // 
            this.DI5输入状态灯.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DI5输入状态灯.Location = new System.Drawing.Point(1070, 180);
            this.DI5输入状态灯.Size = new System.Drawing.Size(115, 25);
            this.DI5输入状态灯.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DI5输入状态灯.Name = "DI5输入状态灯";
            // 
            // DI6取反按钮
            // 
            this.DI6取反按钮.Location = new System.Drawing.Point(860, 210);
            this.DI6取反按钮.Size = new System.Drawing.Size(45, 25);
            this.DI6取反按钮.Text = "取反";
            this.DI6取反按钮.Name = "DI6取反按钮";
            this.DI6取反按钮.TabIndex = 19;
            // 
            // DI6恢复按钮
            // 
            this.DI6恢复按钮.Location = new System.Drawing.Point(908, 210);
            this.DI6恢复按钮.Size = new System.Drawing.Size(45, 25);
            this.DI6恢复按钮.Text = "恢复";
            this.DI6恢复按钮.Name = "DI6恢复按钮";
            this.DI6恢复按钮.TabIndex = 20;
            // 
            // DI6关联功能文本框
            // 
            this.DI6关联功能文本框.Location = new System.Drawing.Point(956, 211);
            this.DI6关联功能文本框.ReadOnly = true;
            this.DI6关联功能文本框.Size = new System.Drawing.Size(110, 23);
            this.DI6关联功能文本框.Name = "DI6关联功能文本框";
            this.DI6关联功能文本框.TabIndex = 21;
            // 
            // DI6输入状态灯
            // 
            this.DI6输入状态灯.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DI6输入状态灯.Location = new System.Drawing.Point(1070, 210);
            this.DI6输入状态灯.Size = new System.Drawing.Size(115, 25);
            this.DI6输入状态灯.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DI6输入状态灯.Name = "DI6输入状态灯";
            // 
            // DI7取反按钮
            // 
            this.DI7取反按钮.Location = new System.Drawing.Point(860, 240);
            this.DI7取反按钮.Size = new System.Drawing.Size(45, 25);
            this.DI7取反按钮.Text = "取反";
            this.DI7取反按钮.Name = "DI7取反按钮";
            this.DI7取反按钮.TabIndex = 22;
            // 
            // DI7恢复按钮
            // 
            this.DI7恢复按钮.Location = new System.Drawing.Point(908, 240);
            this.DI7恢复按钮.Size = new System.Drawing.Size(45, 25);
            this.DI7恢复按钮.Text = "恢复";
            this.DI7恢复按钮.Name = "DI7恢复按钮";
            this.DI7恢复按钮.TabIndex = 23;
            // 
            // DI7关联功能文本框
            // 
            this.DI7关联功能文本框.Location = new System.Drawing.Point(956, 241);
            this.DI7关联功能文本框.ReadOnly = true;
            this.DI7关联功能文本框.Size = new System.Drawing.Size(110, 23);
            this.DI7关联功能文本框.Name = "DI7关联功能文本框";
            this.DI7关联功能文本框.TabIndex = 24;
            // 
            // DI7输入状态灯
            // 
            this.DI7输入状态灯.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DI7输入状态灯.Location = new System.Drawing.Point(1070, 240);
            this.DI7输入状态灯.Size = new System.Drawing.Size(115, 25);
            this.DI7输入状态灯.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DI7输入状态灯.Name = "DI7输入状态灯";
            // 
            // DO1取反按钮
            // 
            this.DO1取反按钮.Location = new System.Drawing.Point(860, 280);
            this.DO1取反按钮.Size = new System.Drawing.Size(45, 25);
            this.DO1取反按钮.Text = "取反";
            this.DO1取反按钮.Name = "DO1取反按钮";
            this.DO1取反按钮.TabIndex = 25;
            // 
            // DO1恢复按钮
            // 
            this.DO1恢复按钮.Location = new System.Drawing.Point(908, 280);
            this.DO1恢复按钮.Size = new System.Drawing.Size(45, 25);
            this.DO1恢复按钮.Text = "恢复";
            this.DO1恢复按钮.Name = "DO1恢复按钮";
            this.DO1恢复按钮.TabIndex = 26;
            // 
            // DO1关联功能文本框
            // 
            this.DO1关联功能文本框.Location = new System.Drawing.Point(956, 281);
            this.DO1关联功能文本框.ReadOnly = true;
            this.DO1关联功能文本框.Size = new System.Drawing.Size(110, 23);
            this.DO1关联功能文本框.Name = "DO1关联功能文本框";
            this.DO1关联功能文本框.TabIndex = 27;
            // 
            // DO1输出状态灯
            // 
            this.DO1输出状态灯.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DO1输出状态灯.Location = new System.Drawing.Point(1070, 280);
            this.DO1输出状态灯.Size = new System.Drawing.Size(115, 25);
            this.DO1输出状态灯.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DO1输出状态灯.Name = "DO1输出状态灯";
            // 
            // DO2取反按钮
            // 
            this.DO2取反按钮.Location = new System.Drawing.Point(860, 310);
            this.DO2取反按钮.Size = new System.Drawing.Size(45, 25);
            this.DO2取反按钮.Text = "取反";
            this.DO2取反按钮.Name = "DO2取反按钮";
            this.DO2取反按钮.TabIndex = 28;
            // 
            // DO2恢复按钮
            // 
            this.DO2恢复按钮.Location = new System.Drawing.Point(908, 310);
            this.DO2恢复按钮.Size = new System.Drawing.Size(45, 25);
            this.DO2恢复按钮.Text = "恢复";
            this.DO2恢复按钮.Name = "DO2恢复按钮";
            this.DO2恢复按钮.TabIndex = 29;
            // 
            // DO2关联功能文本框
            // 
            this.DO2关联功能文本框.Location = new System.Drawing.Point(956, 311);
            this.DO2关联功能文本框.ReadOnly = true;
            this.DO2关联功能文本框.Size = new System.Drawing.Size(110, 23);
            this.DO2关联功能文本框.Name = "DO2关联功能文本框";
            this.DO2关联功能文本框.TabIndex = 30;
            // 
            // DO2输出状态灯
            // 
            this.DO2输出状态灯.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DO2输出状态灯.Location = new System.Drawing.Point(1070, 310);
            this.DO2输出状态灯.Size = new System.Drawing.Size(115, 25);
            this.DO2输出状态灯.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DO2输出状态灯.Name = "DO2输出状态灯";
            // 
            // DO3取反按钮
            // 
            this.DO3取反按钮.Location = new System.Drawing.Point(860, 340);
            this.DO3取反按钮.Size = new System.Drawing.Size(45, 25);
            this.DO3取反按钮.Text = "取反";
            this.DO3取反按钮.Name = "DO3取反按钮";
            this.DO3取反按钮.TabIndex = 31;
            // 
            // DO3恢复按钮
            // 
            this.DO3恢复按钮.Location = new System.Drawing.Point(908, 340);
            this.DO3恢复按钮.Size = new System.Drawing.Size(45, 25);
            this.DO3恢复按钮.Text = "恢复";
            this.DO3恢复按钮.Name = "DO3恢复按钮";
            this.DO3恢复按钮.TabIndex = 32;
            // 
            // DO3关联功能文本框
            // 
            this.DO3关联功能文本框.Location = new System.Drawing.Point(956, 341);
            this.DO3关联功能文本框.ReadOnly = true;
            this.DO3关联功能文本框.Size = new System.Drawing.Size(110, 23);
            this.DO3关联功能文本框.Name = "DO3关联功能文本框";
            this.DO3关联功能文本框.TabIndex = 33;
            // 
            // DO3输出状态灯
            // 
            this.DO3输出状态灯.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DO3输出状态灯.Location = new System.Drawing.Point(1070, 340);
            this.DO3输出状态灯.Size = new System.Drawing.Size(115, 25);
            this.DO3输出状态灯.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DO3输出状态灯.Name = "DO3输出状态灯";
            // 
            // DO4取反按钮
            // 
            this.DO4取反按钮.Location = new System.Drawing.Point(860, 370);
            this.DO4取反按钮.Size = new System.Drawing.Size(45, 25);
            this.DO4取反按钮.Text = "取反";
            this.DO4取反按钮.Name = "DO4取反按钮";
            this.DO4取反按钮.TabIndex = 34;
            // 
            // DO4恢复按钮
            // 
            this.DO4恢复按钮.Location = new System.Drawing.Point(908, 370);
            this.DO4恢复按钮.Size = new System.Drawing.Size(45, 25);
            this.DO4恢复按钮.Text = "恢复";
            this.DO4恢复按钮.Name = "DO4恢复按钮";
            this.DO4恢复按钮.TabIndex = 35;
            // 
            // DO4关联功能文本框
            // 
            this.DO4关联功能文本框.Location = new System.Drawing.Point(956, 371);
            this.DO4关联功能文本框.ReadOnly = true;
            this.DO4关联功能文本框.Size = new System.Drawing.Size(110, 23);
            this.DO4关联功能文本框.Name = "DO4关联功能文本框";
            this.DO4关联功能文本框.TabIndex = 36;
            // 
            // DO4输出状态灯
            // 
            this.DO4输出状态灯.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DO4输出状态灯.Location = new System.Drawing.Point(1070, 370);
            this.DO4输出状态灯.Size = new System.Drawing.Size(115, 25);
            this.DO4输出状态灯.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DO4输出状态灯.Name = "DO4输出状态灯";
            // 
            // DO5取反按钮
            // 
            this.DO5取反按钮.Location = new System.Drawing.Point(860, 400);
            this.DO5取反按钮.Size = new System.Drawing.Size(45, 25);
            this.DO5取反按钮.Text = "取反";
            this.DO5取反按钮.Name = "DO5取反按钮";
            this.DO5取反按钮.TabIndex = 37;
            // 
            // DO5恢复按钮
            // 
            this.DO5恢复按钮.Location = new System.Drawing.Point(908, 400);
            this.DO5恢复按钮.Size = new System.Drawing.Size(45, 25);
            this.DO5恢复按钮.Text = "恢复";
            this.DO5恢复按钮.Name = "DO5恢复按钮";
            this.DO5恢复按钮.TabIndex = 38;
            // 
            // DO5关联功能文本框
            // 
            this.DO5关联功能文本框.Location = new System.Drawing.Point(956, 401);
            this.DO5关联功能文本框.ReadOnly = true;
            this.DO5关联功能文本框.Size = new System.Drawing.Size(110, 23);
            this.DO5关联功能文本框.Name = "DO5关联功能文本框";
            this.DO5关联功能文本框.TabIndex = 39;
            // 
            // DO5输出状态灯
            // 
            this.DO5输出状态灯.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DO5输出状态灯.Location = new System.Drawing.Point(1070, 400);
            this.DO5输出状态灯.Size = new System.Drawing.Size(115, 25);
            this.DO5输出状态灯.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DO5输出状态灯.Name = "DO5输出状态灯";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(860, 440);
            this.label1.Size = new System.Drawing.Size(90, 25);
            this.label1.Text = "控制模式";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Name = "label1";
            // 
            // label_模式状态
            // 
            this.label_模式状态.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_模式状态.Location = new System.Drawing.Point(956, 440);
            this.label_模式状态.Size = new System.Drawing.Size(229, 25);
            this.label_模式状态.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_模式状态.Name = "label_模式状态";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(860, 468);
            this.label2.Size = new System.Drawing.Size(90, 25);
            this.label2.Text = "脉冲个数";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Name = "label2";
            // 
            // label_脉冲个数
            // 
            this.label_脉冲个数.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_脉冲个数.Location = new System.Drawing.Point(956, 468);
            this.label_脉冲个数.Size = new System.Drawing.Size(229, 25);
            this.label_脉冲个数.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_脉冲个数.Name = "label_脉冲个数";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(860, 496);
            this.label3.Size = new System.Drawing.Size(90, 25);
            this.label3.Text = "脉冲频率";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Name = "label3";
            // 
            // label_脉冲频率
            // 
            this.label_脉冲频率.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_脉冲频率.Location = new System.Drawing.Point(956, 496);
            this.label_脉冲频率.Size = new System.Drawing.Size(229, 25);
            this.label_脉冲频率.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_脉冲频率.Name = "label_脉冲频率";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(860, 524);
            this.label4.Size = new System.Drawing.Size(90, 25);
            this.label4.Text = "原点位置";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Name = "label4";
            // 
            // label_基于原点位置
            // 
            this.label_基于原点位置.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_基于原点位置.Location = new System.Drawing.Point(956, 524);
            this.label_基于原点位置.Size = new System.Drawing.Size(229, 25);
            this.label_基于原点位置.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_基于原点位置.Name = "label_基于原点位置";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(860, 552);
            this.label5.Size = new System.Drawing.Size(90, 25);
            this.label5.Text = "增量位置";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Name = "label5";
            // 
            // label_基于增量位置
            // 
            this.label_基于增量位置.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_基于增量位置.Location = new System.Drawing.Point(956, 552);
            this.label_基于增量位置.Size = new System.Drawing.Size(229, 25);
            this.label_基于增量位置.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_基于增量位置.Name = "label_基于增量位置";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(860, 580);
            this.label6.Size = new System.Drawing.Size(90, 25);
            this.label6.Text = "当前速度";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Name = "label6";
            // 
            // label_当前速度
            // 
            this.label_当前速度.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_当前速度.Location = new System.Drawing.Point(956, 580);
            this.label_当前速度.Size = new System.Drawing.Size(229, 25);
            this.label_当前速度.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_当前速度.Name = "label_当前速度";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(860, 608);
            this.label7.Size = new System.Drawing.Size(90, 25);
            this.label7.Text = "当前转矩";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Name = "label7";
            // 
            // label_当前转矩
            // 
            this.label_当前转矩.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_当前转矩.Location = new System.Drawing.Point(956, 608);
            this.label_当前转矩.Size = new System.Drawing.Size(229, 25);
            this.label_当前转矩.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_当前转矩.Name = "label_当前转矩";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(860, 636);
            this.label8.Size = new System.Drawing.Size(90, 25);
            this.label8.Text = "当前电压";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Name = "label8";
            // 
            // label_当前电压
            // 
            this.label_当前电压.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_当前电压.Location = new System.Drawing.Point(956, 636);
            this.label_当前电压.Size = new System.Drawing.Size(229, 25);
            this.label_当前电压.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_当前电压.Name = "label_当前电压";
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(1190, 690);
            this.Controls.Add(this.label_当前电压);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label_当前转矩);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label_当前速度);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label_基于增量位置);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label_基于原点位置);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label_脉冲频率);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label_脉冲个数);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label_模式状态);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DO5输出状态灯);
            this.Controls.Add(this.DO5关联功能文本框);
            this.Controls.Add(this.DO5恢复按钮);
            this.Controls.Add(this.DO5取反按钮);
            this.Controls.Add(this.DO4输出状态灯);
            this.Controls.Add(this.DO4关联功能文本框);
            this.Controls.Add(this.DO4恢复按钮);
            this.Controls.Add(this.DO4取反按钮);
            this.Controls.Add(this.DO3输出状态灯);
            this.Controls.Add(this.DO3关联功能文本框);
            this.Controls.Add(this.DO3恢复按钮);
            this.Controls.Add(this.DO3取反按钮);
            this.Controls.Add(this.DO2输出状态灯);
            this.Controls.Add(this.DO2关联功能文本框);
            this.Controls.Add(this.DO2恢复按钮);
            this.Controls.Add(this.DO2取反按钮);
            this.Controls.Add(this.DO1输出状态灯);
            this.Controls.Add(this.DO1关联功能文本框);
            this.Controls.Add(this.DO1恢复按钮);
            this.Controls.Add(this.DO1取反按钮);
            this.Controls.Add(this.DI7输入状态灯);
            this.Controls.Add(this.DI7关联功能文本框);
            this.Controls.Add(this.DI7恢复按钮);
            this.Controls.Add(this.DI7取反按钮);
            this.Controls.Add(this.DI6输入状态灯);
            this.Controls.Add(this.DI6关联功能文本框);
            this.Controls.Add(this.DI6恢复按钮);
            this.Controls.Add(this.DI6取反按钮);
            this.Controls.Add(this.DI5输入状态灯);
            this.Controls.Add(this.DI5关联功能文本框);
            this.Controls.Add(this.DI5恢复按钮);
            this.Controls.Add(this.DI5取反按钮);
            this.Controls.Add(this.DI4输入状态灯);
            this.Controls.Add(this.DI4关联功能文本框);
            this.Controls.Add(this.DI4恢复按钮);
            this.Controls.Add(this.DI4取反按钮);
            this.Controls.Add(this.DI3输入状态灯);
            this.Controls.Add(this.DI3关联功能文本框);
            this.Controls.Add(this.DI3恢复按钮);
            this.Controls.Add(this.DI3取反按钮);
            this.Controls.Add(this.DI2输入状态灯);
            this.Controls.Add(this.DI2关联功能文本框);
            this.Controls.Add(this.DI2恢复按钮);
            this.Controls.Add(this.DI2取反按钮);
            this.Controls.Add(this.DI1输入状态灯);
            this.Controls.Add(this.DI1关联功能文本框);
            this.Controls.Add(this.DI1恢复按钮);
            this.Controls.Add(this.DI1取反按钮);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.combox_dg);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.treeView参数选择);
            this.Controls.Add(this.label_通讯状态);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "KD调试软件";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.menu_右击菜单.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.MenuStrip menuStrip1;
        public System.Windows.Forms.ToolStripComboBox menu_端口号;
        public System.Windows.Forms.ToolStripComboBox menu_波特率;
        public System.Windows.Forms.ToolStripMenuItem menu_通讯连接;
        public System.Windows.Forms.ToolStripMenuItem menu_广播模式;
        public System.Windows.Forms.ToolStripMenuItem menu_断开;
        public System.Windows.Forms.ToolStripMenuItem menu_参数文件;
        public System.Windows.Forms.ToolStripMenuItem menu_永久保存参数;
        public System.Windows.Forms.ToolStripMenuItem menu_内部使能控制;
        public System.Windows.Forms.ToolStripTextBox menu密码输入;
        public System.Windows.Forms.ToolStripMenuItem menu权限登录;
        public System.Windows.Forms.ContextMenuStrip menu_右击菜单;
        public System.Windows.Forms.ToolStripMenuItem menu_下载修改项;
        public System.Windows.Forms.Timer timer_轮询;
        public System.Windows.Forms.Label label_通讯状态;
        public System.Windows.Forms.TreeView treeView参数选择;
        public System.Windows.Forms.DataGridView dataGridView1;
        public System.Windows.Forms.ComboBox combox_dg;
        public System.Windows.Forms.DataGridView dataGridView2;
        public System.Windows.Forms.Button DI1取反按钮;
        public System.Windows.Forms.Button DI1恢复按钮;
        public System.Windows.Forms.TextBox DI1关联功能文本框;
        public System.Windows.Forms.Label DI1输入状态灯;
        public System.Windows.Forms.Button DI2取反按钮;
        public System.Windows.Forms.Button DI2恢复按钮;
        public System.Windows.Forms.TextBox DI2关联功能文本框;
        public System.Windows.Forms.Label DI2输入状态灯;
        public System.Windows.Forms.Button DI3取反按钮;
        public System.Windows.Forms.Button DI3恢复按钮;
        public System.Windows.Forms.TextBox DI3关联功能文本框;
        public System.Windows.Forms.Label DI3输入状态灯;
        public System.Windows.Forms.Button DI4取反按钮;
        public System.Windows.Forms.Button DI4恢复按钮;
        public System.Windows.Forms.TextBox DI4关联功能文本框;
        public System.Windows.Forms.Label DI4输入状态灯;
        public System.Windows.Forms.Button DI5取反按钮;
        public System.Windows.Forms.Button DI5恢复按钮;
        public System.Windows.Forms.TextBox DI5关联功能文本框;
        public System.Windows.Forms.Label DI5输入状态灯;
        public System.Windows.Forms.Button DI6取反按钮;
        public System.Windows.Forms.Button DI6恢复按钮;
        public System.Windows.Forms.TextBox DI6关联功能文本框;
        public System.Windows.Forms.Label DI6输入状态灯;
        public System.Windows.Forms.Button DI7取反按钮;
        public System.Windows.Forms.Button DI7恢复按钮;
        public System.Windows.Forms.TextBox DI7关联功能文本框;
        public System.Windows.Forms.Label DI7输入状态灯;
        public System.Windows.Forms.Button DO1取反按钮;
        public System.Windows.Forms.Button DO1恢复按钮;
        public System.Windows.Forms.TextBox DO1关联功能文本框;
        public System.Windows.Forms.Label DO1输出状态灯;
        public System.Windows.Forms.Button DO2取反按钮;
        public System.Windows.Forms.Button DO2恢复按钮;
        public System.Windows.Forms.TextBox DO2关联功能文本框;
        public System.Windows.Forms.Label DO2输出状态灯;
        public System.Windows.Forms.Button DO3取反按钮;
        public System.Windows.Forms.Button DO3恢复按钮;
        public System.Windows.Forms.TextBox DO3关联功能文本框;
        public System.Windows.Forms.Label DO3输出状态灯;
        public System.Windows.Forms.Button DO4取反按钮;
        public System.Windows.Forms.Button DO4恢复按钮;
        public System.Windows.Forms.TextBox DO4关联功能文本框;
        public System.Windows.Forms.Label DO4输出状态灯;
        public System.Windows.Forms.Button DO5取反按钮;
        public System.Windows.Forms.Button DO5恢复按钮;
        public System.Windows.Forms.TextBox DO5关联功能文本框;
        public System.Windows.Forms.Label DO5输出状态灯;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label_模式状态;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label_脉冲个数;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label_脉冲频率;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label_基于原点位置;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label label_基于增量位置;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label label_当前速度;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label label_当前转矩;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label label_当前电压;
    }
}
