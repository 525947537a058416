namespace GetData
{
    partial class GetData
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GetData));
            this.btnExit = new System.Windows.Forms.Button();
            this.btnGetData = new System.Windows.Forms.Button();
            this.selDestDir = new System.Windows.Forms.FolderBrowserDialog();
            this.label9 = new System.Windows.Forms.Label();
            this.faDatePickerStart = new FarsiLibrary.Win.Controls.FADatePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbTicker = new System.Windows.Forms.ComboBox();
            this.cmbClose = new System.Windows.Forms.ComboBox();
            this.cmbOpen = new System.Windows.Forms.ComboBox();
            this.chkEnglish = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.tabOn = new System.Windows.Forms.TabPage();
            this.faDatePickerEnd = new FarsiLibrary.Win.Controls.FADatePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.tabOff = new System.Windows.Forms.TabPage();
            this.txtOpen = new System.Windows.Forms.TextBox();
            this.btnOpen = new System.Windows.Forms.Button();
            this.txtDest = new System.Windows.Forms.TextBox();
            this.btnDestination = new System.Windows.Forms.Button();
            this.tabOnOff = new System.Windows.Forms.TabControl();
            this.openXLSFile = new System.Windows.Forms.OpenFileDialog();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabOn.SuspendLayout();
            this.tabOff.SuspendLayout();
            this.tabOnOff.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(489, 233);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(121, 32);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "&Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnGetData
            // 
            this.btnGetData.Location = new System.Drawing.Point(489, 188);
            this.btnGetData.Name = "btnGetData";
            this.btnGetData.Size = new System.Drawing.Size(121, 32);
            this.btnGetData.TabIndex = 5;
            this.btnGetData.Text = "&Get Data";
            this.btnGetData.UseVisualStyleBackColor = true;
            this.btnGetData.Click += new System.EventHandler(this.btnGetData_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label9.Location = new System.Drawing.Point(14, 33);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(87, 17);
            this.label9.TabIndex = 26;
            this.label9.Text = "Start Date:";
            // 
            // faDatePickerStart
            // 
            this.faDatePickerStart.Location = new System.Drawing.Point(107, 33);
            this.faDatePickerStart.Name = "faDatePickerStart";
            this.faDatePickerStart.Size = new System.Drawing.Size(156, 20);
            this.faDatePickerStart.TabIndex = 0;
            this.faDatePickerStart.SelectedDateTimeChanged += new System.EventHandler(this.faDatePickerStart_SelectedDateTimeChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(9, 224);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 17);
            this.label1.TabIndex = 7;
            this.label1.Text = "Ticker";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(162, 224);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 17);
            this.label3.TabIndex = 9;
            this.label3.Text = "Open";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new System.Drawing.Point(314, 224);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 17);
            this.label6.TabIndex = 12;
            this.label6.Text = "Close";
            // 
            // cmbTicker
            // 
            this.cmbTicker.FormattingEnabled = true;
            this.cmbTicker.Location = new System.Drawing.Point(12, 240);
            this.cmbTicker.Name = "cmbTicker";
            this.cmbTicker.Size = new System.Drawing.Size(135, 21);
            this.cmbTicker.TabIndex = 15;
            // 
            // cmbClose
            // 
            this.cmbClose.FormattingEnabled = true;
            this.cmbClose.Location = new System.Drawing.Point(317, 240);
            this.cmbClose.Name = "cmbClose";
            this.cmbClose.Size = new System.Drawing.Size(135, 21);
            this.cmbClose.TabIndex = 18;
            // 
            // cmbOpen
            // 
            this.cmbOpen.FormattingEnabled = true;
            this.cmbOpen.Location = new System.Drawing.Point(165, 240);
            this.cmbOpen.Name = "cmbOpen";
            this.cmbOpen.Size = new System.Drawing.Size(135, 21);
            this.cmbOpen.TabIndex = 20;
            // 
            // chkEnglish
            // 
            this.chkEnglish.AutoSize = true;
            this.chkEnglish.Location = new System.Drawing.Point(12, 203);
            this.chkEnglish.Name = "chkEnglish";
            this.chkEnglish.Size = new System.Drawing.Size(93, 17);
            this.chkEnglish.TabIndex = 24;
            this.chkEnglish.Text = "English Ticker";
            this.chkEnglish.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 100);
            this.panel2.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(13, 16);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(114, 32);
            this.button1.TabIndex = 1;
            this.button1.Text = "&Destination  Dir.";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // tabOn
            // 
            this.tabOn.BackColor = System.Drawing.Color.Silver;
            this.tabOn.Controls.Add(this.faDatePickerEnd);
            this.tabOn.Controls.Add(this.label10);
            this.tabOn.Controls.Add(this.faDatePickerStart);
            this.tabOn.Controls.Add(this.label9);
            this.tabOn.Location = new System.Drawing.Point(4, 22);
            this.tabOn.Name = "tabOn";
            this.tabOn.Padding = new System.Windows.Forms.Padding(3);
            this.tabOn.Size = new System.Drawing.Size(624, 88);
            this.tabOn.TabIndex = 1;
            this.tabOn.Text = "OnLine";
            // 
            // faDatePickerEnd
            // 
            this.faDatePickerEnd.Location = new System.Drawing.Point(450, 33);
            this.faDatePickerEnd.Name = "faDatePickerEnd";
            this.faDatePickerEnd.Size = new System.Drawing.Size(156, 20);
            this.faDatePickerEnd.TabIndex = 28;
            this.faDatePickerEnd.SelectedDateTimeChanged += new System.EventHandler(this.faDatePickerEnd_SelectedDateTimeChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label10.Location = new System.Drawing.Point(364, 33);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 17);
            this.label10.TabIndex = 27;
            this.label10.Text = "End Date:";
            // 
            // tabOff
            // 
            this.tabOff.BackColor = System.Drawing.Color.Silver;
            this.tabOff.Controls.Add(this.txtOpen);
            this.tabOff.Controls.Add(this.btnOpen);
            this.tabOff.Location = new System.Drawing.Point(4, 22);
            this.tabOff.Name = "tabOff";
            this.tabOff.Padding = new System.Windows.Forms.Padding(3);
            this.tabOff.Size = new System.Drawing.Size(624, 88);
            this.tabOff.TabIndex = 0;
            this.tabOff.Text = "OffLine";
            // 
            // txtOpen
            // 
            this.txtOpen.Location = new System.Drawing.Point(135, 30);
            this.txtOpen.Multiline = true;
            this.txtOpen.Name = "txtOpen";
            this.txtOpen.ReadOnly = true;
            this.txtOpen.Size = new System.Drawing.Size(471, 32);
            this.txtOpen.TabIndex = 31;
            this.txtOpen.TextChanged += new System.EventHandler(this.txtOpen_TextChanged);
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(8, 30);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(121, 32);
            this.btnOpen.TabIndex = 31;
            this.btnOpen.Text = "&Open XLS File";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // txtDest
            // 
            this.txtDest.Location = new System.Drawing.Point(139, 135);
            this.txtDest.Multiline = true;
            this.txtDest.Name = "txtDest";
            this.txtDest.ReadOnly = true;
            this.txtDest.Size = new System.Drawing.Size(471, 32);
            this.txtDest.TabIndex = 3;
            this.txtDest.TextChanged += new System.EventHandler(this.txtDest_TextChanged);
            // 
            // btnDestination
            // 
            this.btnDestination.Location = new System.Drawing.Point(12, 135);
            this.btnDestination.Name = "btnDestination";
            this.btnDestination.Size = new System.Drawing.Size(121, 32);
            this.btnDestination.TabIndex = 30;
            this.btnDestination.Text = "&Destination Dir.";
            this.btnDestination.UseVisualStyleBackColor = true;
            this.btnDestination.Click += new System.EventHandler(this.btnDestination_Click);
            // 
            // tabOnOff
            // 
            this.tabOnOff.Controls.Add(this.tabOff);
            this.tabOnOff.Controls.Add(this.tabOn);
            this.tabOnOff.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabOnOff.Location = new System.Drawing.Point(0, 0);
            this.tabOnOff.Name = "tabOnOff";
            this.tabOnOff.SelectedIndex = 0;
            this.tabOnOff.Size = new System.Drawing.Size(632, 114);
            this.tabOnOff.TabIndex = 30;
            this.tabOnOff.SelectedIndexChanged += new System.EventHandler(this.tabOnOff_SelectedIndexChanged);
            // 
            // openXLSFile
            // 
            this.openXLSFile.Filter = "Excel Files(*.xls)|*.xls";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // GetData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 286);
            this.Controls.Add(this.btnDestination);
            this.Controls.Add(this.txtDest);
            this.Controls.Add(this.tabOnOff);
            this.Controls.Add(this.chkEnglish);
            this.Controls.Add(this.cmbOpen);
            this.Controls.Add(this.cmbClose);
            this.Controls.Add(this.cmbTicker);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnGetData);
            this.Controls.Add(this.btnExit);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GetData";
            this.Text = "Get Data";
            this.Load += new System.EventHandler(this.GetData_Load);
            this.tabOn.ResumeLayout(false);
            this.tabOn.PerformLayout();
            this.tabOff.ResumeLayout(false);
            this.tabOff.PerformLayout();
            this.tabOnOff.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnGetData;
        private System.Windows.Forms.FolderBrowserDialog selDestDir;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbTicker;
        private System.Windows.Forms.ComboBox cmbClose;
        private System.Windows.Forms.ComboBox cmbOpen;
        private System.Windows.Forms.CheckBox chkEnglish;
        private FarsiLibrary.Win.Controls.FADatePicker faDatePickerStart;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TabPage tabOn;
        private System.Windows.Forms.TabPage tabOff;
        private System.Windows.Forms.Button btnDestination;
        private System.Windows.Forms.TextBox txtOpen;
        private System.Windows.Forms.TextBox txtDest;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.TabControl tabOnOff;
        private System.Windows.Forms.Label label10;
        private FarsiLibrary.Win.Controls.FADatePicker faDatePickerEnd;
        private System.Windows.Forms.OpenFileDialog openXLSFile;
        private System.Windows.Forms.ErrorProvider errorProvider;
    }
}
