namespace GetData
{
    partial class MainForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.button1 = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.webBrowser2 = new System.Windows.Forms.WebBrowser();
            this.btnOpen = new System.Windows.Forms.Button();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lbdoing = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnCancle = new System.Windows.Forms.Button();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnStart = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnCancle2 = new System.Windows.Forms.Button();
            this.btnStart2 = new System.Windows.Forms.Button();
            this.drpThrid = new System.Windows.Forms.ComboBox();
            this.drpChild = new System.Windows.Forms.ComboBox();
            this.drpParent = new System.Windows.Forms.ComboBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.btnCancle3 = new System.Windows.Forms.Button();
            this.btnStart3 = new System.Windows.Forms.Button();
            this.drpThrid1 = new System.Windows.Forms.ComboBox();
            this.drpChild1 = new System.Windows.Forms.ComboBox();
            this.drpParent1 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.button1.Location = new System.Drawing.Point(12, 39);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(171, 27);
            this.button1.TabIndex = 26;
            this.button1.Text = "淘宝账号登录";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnClear
            // 
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Location = new System.Drawing.Point(12, 113);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(171, 27);
            this.btnClear.TabIndex = 30;
            this.btnClear.Text = "请除IE缓存";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.webBrowser2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 262);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1199, 312);
            this.panel1.TabIndex = 33;
            // 
            // webBrowser2
            // 
            this.webBrowser2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser2.Location = new System.Drawing.Point(0, 0);
            this.webBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.ScriptErrorsSuppressed = true;
            this.webBrowser2.Size = new System.Drawing.Size(1197, 310);
            this.webBrowser2.TabIndex = 28;
            // 
            // btnOpen
            // 
            this.btnOpen.BackColor = System.Drawing.Color.MediumAquamarine;
            this.btnOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpen.Location = new System.Drawing.Point(10, 68);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(219, 38);
            this.btnOpen.TabIndex = 34;
            this.btnOpen.Text = "打开选款大师（WEB版）";
            this.btnOpen.UseVisualStyleBackColor = false;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(1021, 8);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(55, 20);
            this.webBrowser1.TabIndex = 35;
            this.webBrowser1.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.btnClear);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(219, 163);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "1.采集步骤";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(10, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(185, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "采集出现异常时，尝试清除IE缓存";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbdoing);
            this.groupBox2.Controls.Add(this.progressBar1);
            this.groupBox2.Controls.Add(this.tabControl1);
            this.groupBox2.Location = new System.Drawing.Point(240, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(706, 163);
            this.groupBox2.TabIndex = 37;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "2.采集数据（登录成功后会出现采集界面）";
            // 
            // lbdoing
            // 
            this.lbdoing.AutoSize = true;
            this.lbdoing.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbdoing.ForeColor = System.Drawing.Color.Black;
            this.lbdoing.Location = new System.Drawing.Point(167, 112);
            this.lbdoing.Name = "lbdoing";
            this.lbdoing.Size = new System.Drawing.Size(356, 22);
            this.lbdoing.TabIndex = 34;
            this.lbdoing.Text = "晨星聘请的蓝翔高级挖掘机师傅正在努力挖掘中..";
            this.lbdoing.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.progressBar1.Location = new System.Drawing.Point(8, 138);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(678, 18);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 33;
            this.progressBar1.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(4, 17);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(682, 89);
            this.tabControl1.TabIndex = 29;
            this.tabControl1.Visible = false;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Selecting);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnCancle);
            this.tabPage1.Controls.Add(this.txtSearch);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.btnStart);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(674, 63);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "        潜力款        ";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnCancle
            // 
            this.btnCancle.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnCancle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancle.Location = new System.Drawing.Point(467, 20);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(100, 27);
            this.btnCancle.TabIndex = 81;
            this.btnCancle.Text = "停止";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.SystemColors.Window;
            this.txtSearch.Location = new System.Drawing.Point(184, 22);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(140, 21);
            this.txtSearch.TabIndex = 74;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.SystemColors.Window;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(54, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(128, 17);
            this.label5.TabIndex = 73;
            this.label5.Text = "请输入潜力款关键词：";
            // 
            // btnStart
            // 
            this.btnStart.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStart.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnStart.Location = new System.Drawing.Point(343, 19);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(106, 27);
            this.btnStart.TabIndex = 75;
            this.btnStart.Text = "开始挖掘";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Black;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(200, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 1);
            this.label6.TabIndex = 76;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.btnCancle2);
            this.tabPage2.Controls.Add(this.btnStart2);
            this.tabPage2.Controls.Add(this.drpThrid);
            this.tabPage2.Controls.Add(this.drpChild);
            this.tabPage2.Controls.Add(this.drpParent);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(674, 63);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "        真爆款         ";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnCancle2
            // 
            this.btnCancle2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnCancle2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancle2.Location = new System.Drawing.Point(574, 14);
            this.btnCancle2.Name = "btnCancle2";
            this.btnCancle2.Size = new System.Drawing.Size(94, 28);
            this.btnCancle2.TabIndex = 30;
            this.btnCancle2.Text = "停止";
            this.btnCancle2.UseVisualStyleBackColor = true;
            this.btnCancle2.Click += new System.EventHandler(this.btnCancle2_Click);
            // 
            // btnStart2
            // 
            this.btnStart2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnStart2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStart2.Location = new System.Drawing.Point(465, 14);
            this.btnStart2.Name = "btnStart2";
            this.btnStart2.Size = new System.Drawing.Size(94, 28);
            this.btnStart2.TabIndex = 29;
            this.btnStart2.Text = "开始挖掘";
            this.btnStart2.UseVisualStyleBackColor = true;
            this.btnStart2.Click += new System.EventHandler(this.btnStart2_Click);
            // 
            // drpThrid
            // 
            this.drpThrid.FormattingEnabled = true;
            this.drpThrid.Location = new System.Drawing.Point(315, 22);
            this.drpThrid.Name = "drpThrid";
            this.drpThrid.MouseMove += new System.Windows.Forms.MouseEventHandler(this.drpThrid_MouseMove);
            this.drpThrid.Size = new System.Drawing.Size(121, 20);
            this.drpThrid.TabIndex = 28;
            // 
            // drpChild
            // 
            this.drpChild.FormattingEnabled = true;
            this.drpChild.Location = new System.Drawing.Point(201, 22);
            this.drpChild.Name = "drpChild";
            this.drpChild.MouseMove += new System.Windows.Forms.MouseEventHandler(this.drpChild_MouseMove);
            this.drpChild.Size = new System.Drawing.Size(108, 20);
            this.drpChild.TabIndex = 27;
            this.drpChild.SelectedIndexChanged += new System.EventHandler(this.drpChild_SelectedIndexChanged);
            // 
            // drpParent
            // 
            this.drpParent.FormattingEnabled = true;
            this.drpParent.Location = new System.Drawing.Point(84, 22);
            this.drpParent.Name = "drpParent";
            this.drpParent.MouseMove += new System.Windows.Forms.MouseEventHandler(this.drpParent_MouseMove);
            this.drpParent.Size = new System.Drawing.Size(111, 20);
            this.drpParent.TabIndex = 26;
            this.drpParent.SelectedIndexChanged += new System.EventHandler(this.drpParent_SelectedIndexChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label7);
            this.tabPage3.Controls.Add(this.btnCancle3);
            this.tabPage3.Controls.Add(this.btnStart3);
            this.tabPage3.Controls.Add(this.drpThrid1);
            this.tabPage3.Controls.Add(this.drpChild1);
            this.tabPage3.Controls.Add(this.drpParent1);
            this.tabPage3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(674, 63);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "        特色款        ";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // btnCancle3
            // 
            this.btnCancle3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnCancle3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancle3.Location = new System.Drawing.Point(570, 19);
            this.btnCancle3.Name = "btnCancle3";
            this.btnCancle3.Size = new System.Drawing.Size(94, 28);
            this.btnCancle3.TabIndex = 75;
            this.btnCancle3.Text = "停止";
            this.btnCancle3.UseVisualStyleBackColor = true;
            this.btnCancle3.Click += new System.EventHandler(this.btnCancle3_Click);
            // 
            // btnStart3
            // 
            this.btnStart3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnStart3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStart3.Location = new System.Drawing.Point(463, 20);
            this.btnStart3.Name = "btnStart3";
            this.btnStart3.Size = new System.Drawing.Size(94, 28);
            this.btnStart3.TabIndex = 74;
            this.btnStart3.Text = "开始挖掘";
            this.btnStart3.UseVisualStyleBackColor = true;
            this.btnStart3.Click += new System.EventHandler(this.btnStart3_Click);
            // 
            // drpThrid1
            // 
            this.drpThrid1.Enabled = false;
            this.drpThrid1.FormattingEnabled = true;
            this.drpThrid1.Location = new System.Drawing.Point(321, 24);
            this.drpThrid1.Name = "drpThrid1";
            this.drpThrid1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.drpThrid1_MouseMove);
            this.drpThrid1.Size = new System.Drawing.Size(121, 20);
            this.drpThrid1.TabIndex = 73;
            // 
            // drpChild1
            // 
            this.drpChild1.Enabled = false;
            this.drpChild1.FormattingEnabled = true;
            this.drpChild1.Location = new System.Drawing.Point(208, 24);
            this.drpChild1.Name = "drpChild1";
            this.drpChild1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.drpChild1_MouseMove);
            this.drpChild1.Size = new System.Drawing.Size(108, 20);
            this.drpChild1.TabIndex = 72;
            this.drpChild1.SelectedIndexChanged += new System.EventHandler(this.drpChild1_SelectedIndexChanged);
            // 
            // drpParent1
            // 
            this.drpParent1.Enabled = false;
            this.drpParent1.FormattingEnabled = true;
            this.drpParent1.ItemHeight = 12;
            this.drpParent1.Location = new System.Drawing.Point(94, 24);
            this.drpParent1.Name = "drpParent1";
            this.drpParent1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.drpParent1_MouseMove);
            this.drpParent1.Size = new System.Drawing.Size(108, 20);
            this.drpParent1.TabIndex = 71;
            this.drpParent1.SelectedIndexChanged += new System.EventHandler(this.drpParent1_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 31;
            this.label4.Text = "选择分类：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(23, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 76;
            this.label7.Text = "选择分类：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(10, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(149, 12);
            this.label2.TabIndex = 31;
            this.label2.Text = "采集数据前请登录淘宝账号";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.btnOpen);
            this.groupBox3.Location = new System.Drawing.Point(952, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(235, 163);
            this.groupBox3.TabIndex = 38;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "3.数据浏览";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(221, 12);
            this.label3.TabIndex = 35;
            this.label3.Text = "采集成功后，可在选款大师官方网站检索";
            //
            //linkLabel1
            //
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(1023, 128);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(101, 12);
            this.linkLabel1.TabIndex = 0;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "";
            this.linkLabel1.Visible = false;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            //
            //linkLabel2
            //
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(1023, 150);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(101, 12);
            this.linkLabel2.TabIndex = 1;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "";
            this.linkLabel2.Visible = false;
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);

            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(1199, 574);
            this.Controls.Add(this.linkLabel2);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "晨星淘宝选款大师";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.WebBrowser webBrowser2;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lbdoing;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btnCancle2;
        private System.Windows.Forms.Button btnStart2;
        private System.Windows.Forms.ComboBox drpThrid;
        private System.Windows.Forms.ComboBox drpChild;
        private System.Windows.Forms.ComboBox drpParent;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button btnCancle3;
        private System.Windows.Forms.Button btnStart3;
        private System.Windows.Forms.ComboBox drpThrid1;
        private System.Windows.Forms.ComboBox drpChild1;
        private System.Windows.Forms.ComboBox drpParent1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label3;
    }
}
