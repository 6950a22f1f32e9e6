namespace RenmeTor
{
    partial class Form1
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtQfs = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtFfs = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDfs = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtHfs = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.txtWid = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtENa = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtANa = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbTemp = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbBranch = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtHeaderHi = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.HeaderImage = new System.Windows.Forms.PictureBox();
            this.txtRHeader5 = new System.Windows.Forms.TextBox();
            this.txtLHeader5 = new System.Windows.Forms.TextBox();
            this.txtRHeader4 = new System.Windows.Forms.TextBox();
            this.txtLHeader4 = new System.Windows.Forms.TextBox();
            this.txtRHeader3 = new System.Windows.Forms.TextBox();
            this.txtLHeader3 = new System.Windows.Forms.TextBox();
            this.txtRHeader2 = new System.Windows.Forms.TextBox();
            this.txtLHeader2 = new System.Windows.Forms.TextBox();
            this.txtRHeader1 = new System.Windows.Forms.TextBox();
            this.txtLHeader1 = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtRPageHdr5 = new System.Windows.Forms.TextBox();
            this.cmbPageHdr5 = new System.Windows.Forms.ComboBox();
            this.txtLPageHdr5 = new System.Windows.Forms.TextBox();
            this.txtRPageHdr4 = new System.Windows.Forms.TextBox();
            this.cmbPageHdr4 = new System.Windows.Forms.ComboBox();
            this.txtLPageHdr4 = new System.Windows.Forms.TextBox();
            this.txtRPageHdr3 = new System.Windows.Forms.TextBox();
            this.cmbPageHdr3 = new System.Windows.Forms.ComboBox();
            this.txtLPageHdr3 = new System.Windows.Forms.TextBox();
            this.txtRPageHdr2 = new System.Windows.Forms.TextBox();
            this.cmbPageHdr2 = new System.Windows.Forms.ComboBox();
            this.txtLPageHdr2 = new System.Windows.Forms.TextBox();
            this.txtRPageHdr1 = new System.Windows.Forms.TextBox();
            this.cmbPageHdr1 = new System.Windows.Forms.ComboBox();
            this.txtLPageHdr1 = new System.Windows.Forms.TextBox();
            this.txtPHeader = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ColName = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColHeader = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txtRPageFtr5 = new System.Windows.Forms.TextBox();
            this.cmbPageFtr5 = new System.Windows.Forms.ComboBox();
            this.txtLPageFtr5 = new System.Windows.Forms.TextBox();
            this.txtRPageFtr4 = new System.Windows.Forms.TextBox();
            this.cmbPageFtr4 = new System.Windows.Forms.ComboBox();
            this.txtLPageFtr4 = new System.Windows.Forms.TextBox();
            this.txtRPageFtr3 = new System.Windows.Forms.TextBox();
            this.cmbPageFtr3 = new System.Windows.Forms.ComboBox();
            this.txtLPageFtr3 = new System.Windows.Forms.TextBox();
            this.txtRPageFtr2 = new System.Windows.Forms.TextBox();
            this.cmbPageFtr2 = new System.Windows.Forms.ComboBox();
            this.txtLPageFtr2 = new System.Windows.Forms.TextBox();
            this.txtRPageFtr1 = new System.Windows.Forms.TextBox();
            this.cmbPageFtr1 = new System.Windows.Forms.ComboBox();
            this.txtLPageFtr1 = new System.Windows.Forms.TextBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txtFooterHi = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtRepFooter4 = new System.Windows.Forms.TextBox();
            this.txtRepFooter3 = new System.Windows.Forms.TextBox();
            this.txtRepFooter2 = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.FooterImage = new System.Windows.Forms.PictureBox();
            this.txtRepFooter1 = new System.Windows.Forms.TextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel11.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderImage)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FooterImage)).BeginInit();
            this.panel8.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.toolStripButton3,
            this.toolStripSeparator3,
            this.toolStripButton4});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1018, 39);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton1.Text = "Close";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton2.Text = "New";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton3.Text = "Save";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton4.Text = "Delete";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel11);
            this.panel1.Controls.Add(this.panel8);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 39);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1018, 512);
            this.panel1.TabIndex = 2;
            // 
            // panel11
            // 
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.tabControl1);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(255, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(761, 510);
            this.panel11.TabIndex = 5;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(759, 508);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(751, 482);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "General";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.txtQfs);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.txtFfs);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.txtDfs);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.txtHfs);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.checkBox7);
            this.panel2.Controls.Add(this.checkBox8);
            this.panel2.Controls.Add(this.checkBox9);
            this.panel2.Controls.Add(this.checkBox4);
            this.panel2.Controls.Add(this.checkBox5);
            this.panel2.Controls.Add(this.checkBox6);
            this.panel2.Controls.Add(this.checkBox3);
            this.panel2.Controls.Add(this.checkBox2);
            this.panel2.Controls.Add(this.checkBox1);
            this.panel2.Controls.Add(this.txtWid);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.cmbType);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.txtENa);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.txtANa);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.cmbTemp);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.cmbBranch);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(739, 476);
            this.panel2.TabIndex = 0;
            // 
            // txtQfs
            // 
            this.txtQfs.Location = new System.Drawing.Point(548, 354);
            this.txtQfs.Name = "txtQfs";
            this.txtQfs.Size = new System.Drawing.Size(171, 20);
            this.txtQfs.TabIndex = 28;
            this.txtQfs.Text = "200";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(545, 334);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(88, 13);
            this.label10.TabIndex = 27;
            this.label10.Text = "QrCode font size";
            // 
            // txtFfs
            // 
            this.txtFfs.Location = new System.Drawing.Point(371, 354);
            this.txtFfs.Name = "txtFfs";
            this.txtFfs.Size = new System.Drawing.Size(171, 20);
            this.txtFfs.TabIndex = 26;
            this.txtFfs.Text = "10";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(368, 334);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 13);
            this.label9.TabIndex = 25;
            this.label9.Text = "Footer font size";
            // 
            // txtDfs
            // 
            this.txtDfs.Location = new System.Drawing.Point(194, 354);
            this.txtDfs.Name = "txtDfs";
            this.txtDfs.Size = new System.Drawing.Size(171, 20);
            this.txtDfs.TabIndex = 24;
            this.txtDfs.Text = "10";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(191, 334);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(78, 13);
            this.label8.TabIndex = 23;
            this.label8.Text = "Detail font size";
            // 
            // txtHfs
            // 
            this.txtHfs.Location = new System.Drawing.Point(17, 354);
            this.txtHfs.Name = "txtHfs";
            this.txtHfs.Size = new System.Drawing.Size(171, 20);
            this.txtHfs.TabIndex = 22;
            this.txtHfs.Text = "10";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 334);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(86, 13);
            this.label7.TabIndex = 21;
            this.label7.Text = "Header font size";
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(561, 247);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(114, 17);
            this.checkBox7.TabIndex = 20;
            this.checkBox7.Text = "Footer from image";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(307, 247);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(70, 17);
            this.checkBox8.TabIndex = 19;
            this.checkBox8.Text = "Print Grid";
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Location = new System.Drawing.Point(16, 247);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(91, 17);
            this.checkBox9.TabIndex = 18;
            this.checkBox9.Text = "Print QRCode";
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(561, 224);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(117, 17);
            this.checkBox4.TabIndex = 17;
            this.checkBox4.Text = "Header from image";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(307, 224);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(79, 17);
            this.checkBox5.TabIndex = 16;
            this.checkBox5.Text = "POS report";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(16, 224);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(71, 17);
            this.checkBox6.TabIndex = 15;
            this.checkBox6.Text = "Print logo";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(561, 201);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(133, 17);
            this.checkBox3.TabIndex = 14;
            this.checkBox3.Text = "Set current date if null";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(307, 201);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(91, 17);
            this.checkBox2.TabIndex = 13;
            this.checkBox2.Text = "Add separate";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(16, 201);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(91, 17);
            this.checkBox1.TabIndex = 12;
            this.checkBox1.Text = "Single header";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // txtWid
            // 
            this.txtWid.Location = new System.Drawing.Point(376, 123);
            this.txtWid.Name = "txtWid";
            this.txtWid.Size = new System.Drawing.Size(353, 20);
            this.txtWid.TabIndex = 11;
            this.txtWid.Text = "350";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(373, 103);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Report width";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(16, 123);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(354, 21);
            this.cmbType.TabIndex = 9;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 107);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Type";
            // 
            // txtENa
            // 
            this.txtENa.Location = new System.Drawing.Point(375, 79);
            this.txtENa.Name = "txtENa";
            this.txtENa.Size = new System.Drawing.Size(353, 20);
            this.txtENa.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(372, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "English Name";
            // 
            // txtANa
            // 
            this.txtANa.Location = new System.Drawing.Point(16, 79);
            this.txtANa.Name = "txtANa";
            this.txtANa.Size = new System.Drawing.Size(353, 20);
            this.txtANa.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Name";
            // 
            // cmbTemp
            // 
            this.cmbTemp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTemp.FormattingEnabled = true;
            this.cmbTemp.Location = new System.Drawing.Point(376, 30);
            this.cmbTemp.Name = "cmbTemp";
            this.cmbTemp.Size = new System.Drawing.Size(356, 21);
            this.cmbTemp.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(373, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Template";
            // 
            // cmbBranch
            // 
            this.cmbBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBranch.FormattingEnabled = true;
            this.cmbBranch.Location = new System.Drawing.Point(16, 30);
            this.cmbBranch.Name = "cmbBranch";
            this.cmbBranch.Size = new System.Drawing.Size(354, 21);
            this.cmbBranch.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Branch";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel3);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(751, 482);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Report header";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.txtHeaderHi);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.button2);
            this.panel3.Controls.Add(this.button1);
            this.panel3.Controls.Add(this.HeaderImage);
            this.panel3.Controls.Add(this.txtRHeader5);
            this.panel3.Controls.Add(this.txtLHeader5);
            this.panel3.Controls.Add(this.txtRHeader4);
            this.panel3.Controls.Add(this.txtLHeader4);
            this.panel3.Controls.Add(this.txtRHeader3);
            this.panel3.Controls.Add(this.txtLHeader3);
            this.panel3.Controls.Add(this.txtRHeader2);
            this.panel3.Controls.Add(this.txtLHeader2);
            this.panel3.Controls.Add(this.txtRHeader1);
            this.panel3.Controls.Add(this.txtLHeader1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(745, 476);
            this.panel3.TabIndex = 0;
            // 
            // txtHeaderHi
            // 
            this.txtHeaderHi.Location = new System.Drawing.Point(683, 157);
            this.txtHeaderHi.Name = "txtHeaderHi";
            this.txtHeaderHi.Size = new System.Drawing.Size(48, 20);
            this.txtHeaderHi.TabIndex = 26;
            this.txtHeaderHi.Text = "200";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(640, 160);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(38, 13);
            this.label12.TabIndex = 25;
            this.label12.Text = "Height";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(126, 152);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(106, 29);
            this.button2.TabIndex = 19;
            this.button2.Text = "Load";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(14, 152);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(106, 29);
            this.button1.TabIndex = 18;
            this.button1.Text = "Clear";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // HeaderImage
            // 
            this.HeaderImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.HeaderImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeaderImage.Location = new System.Drawing.Point(14, 183);
            this.HeaderImage.Name = "HeaderImage";
            this.HeaderImage.Size = new System.Drawing.Size(717, 284);
            this.HeaderImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.HeaderImage.TabIndex = 17;
            this.HeaderImage.TabStop = false;
            // 
            // txtRHeader5
            // 
            this.txtRHeader5.Location = new System.Drawing.Point(379, 122);
            this.txtRHeader5.Name = "txtRHeader5";
            this.txtRHeader5.Size = new System.Drawing.Size(353, 20);
            this.txtRHeader5.TabIndex = 16;
            // 
            // txtLHeader5
            // 
            this.txtLHeader5.Location = new System.Drawing.Point(13, 122);
            this.txtLHeader5.Name = "txtLHeader5";
            this.txtLHeader5.Size = new System.Drawing.Size(353, 20);
            this.txtLHeader5.TabIndex = 15;
            // 
            // txtRHeader4
            // 
            this.txtRHeader4.Location = new System.Drawing.Point(379, 96);
            this.txtRHeader4.Name = "txtRHeader4";
            this.txtRHeader4.Size = new System.Drawing.Size(353, 20);
            this.txtRHeader4.TabIndex = 14;
            // 
            // txtLHeader4
            // 
            this.txtLHeader4.Location = new System.Drawing.Point(13, 96);
            this.txtLHeader4.Name = "txtLHeader4";
            this.txtLHeader4.Size = new System.Drawing.Size(353, 20);
            this.txtLHeader4.TabIndex = 13;
            // 
            // txtRHeader3
            // 
            this.txtRHeader3.Location = new System.Drawing.Point(379, 70);
            this.txtRHeader3.Name = "txtRHeader3";
            this.txtRHeader3.Size = new System.Drawing.Size(353, 20);
            this.txtRHeader3.TabIndex = 12;
            // 
            // txtLHeader3
            // 
            this.txtLHeader3.Location = new System.Drawing.Point(13, 70);
            this.txtLHeader3.Name = "txtLHeader3";
            this.txtLHeader3.Size = new System.Drawing.Size(353, 20);
            this.txtLHeader3.TabIndex = 11;
            // 
            // txtRHeader2
            // 
            this.txtRHeader2.Location = new System.Drawing.Point(379, 44);
            this.txtRHeader2.Name = "txtRHeader2";
            this.txtRHeader2.Size = new System.Drawing.Size(353, 20);
            this.txtRHeader2.TabIndex = 10;
            // 
            // txtLHeader2
            // 
            this.txtLHeader2.Location = new System.Drawing.Point(13, 44);
            this.txtLHeader2.Name = "txtLHeader2";
            this.txtLHeader2.Size = new System.Drawing.Size(353, 20);
            this.txtLHeader2.TabIndex = 9;
            // 
            // txtRHeader1
            // 
            this.txtRHeader1.Location = new System.Drawing.Point(379, 18);
            this.txtRHeader1.Name = "txtRHeader1";
            this.txtRHeader1.Size = new System.Drawing.Size(353, 20);
            this.txtRHeader1.TabIndex = 8;
            // 
            // txtLHeader1
            // 
            this.txtLHeader1.Location = new System.Drawing.Point(13, 18);
            this.txtLHeader1.Name = "txtLHeader1";
            this.txtLHeader1.Size = new System.Drawing.Size(353, 20);
            this.txtLHeader1.TabIndex = 7;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel4);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(751, 482);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Page header";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.txtRPageHdr5);
            this.panel4.Controls.Add(this.cmbPageHdr5);
            this.panel4.Controls.Add(this.txtLPageHdr5);
            this.panel4.Controls.Add(this.txtRPageHdr4);
            this.panel4.Controls.Add(this.cmbPageHdr4);
            this.panel4.Controls.Add(this.txtLPageHdr4);
            this.panel4.Controls.Add(this.txtRPageHdr3);
            this.panel4.Controls.Add(this.cmbPageHdr3);
            this.panel4.Controls.Add(this.txtLPageHdr3);
            this.panel4.Controls.Add(this.txtRPageHdr2);
            this.panel4.Controls.Add(this.cmbPageHdr2);
            this.panel4.Controls.Add(this.txtLPageHdr2);
            this.panel4.Controls.Add(this.txtRPageHdr1);
            this.panel4.Controls.Add(this.cmbPageHdr1);
            this.panel4.Controls.Add(this.txtLPageHdr1);
            this.panel4.Controls.Add(this.txtPHeader);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(751, 482);
            this.panel4.TabIndex = 0;
            // 
            // txtRPageHdr5
            // 
            this.txtRPageHdr5.Location = new System.Drawing.Point(483, 149);
            this.txtRPageHdr5.Name = "txtRPageHdr5";
            this.txtRPageHdr5.Size = new System.Drawing.Size(253, 20);
            this.txtRPageHdr5.TabIndex = 23;
            // 
            // cmbPageHdr5
            // 
            this.cmbPageHdr5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPageHdr5.FormattingEnabled = true;
            this.cmbPageHdr5.Location = new System.Drawing.Point(264, 148);
            this.cmbPageHdr5.Name = "cmbPageHdr5";
            this.cmbPageHdr5.Size = new System.Drawing.Size(213, 21);
            this.cmbPageHdr5.TabIndex = 22;
            // 
            // txtLPageHdr5
            // 
            this.txtLPageHdr5.Location = new System.Drawing.Point(3, 148);
            this.txtLPageHdr5.Name = "txtLPageHdr5";
            this.txtLPageHdr5.Size = new System.Drawing.Size(255, 20);
            this.txtLPageHdr5.TabIndex = 21;
            // 
            // txtRPageHdr4
            // 
            this.txtRPageHdr4.Location = new System.Drawing.Point(483, 122);
            this.txtRPageHdr4.Name = "txtRPageHdr4";
            this.txtRPageHdr4.Size = new System.Drawing.Size(253, 20);
            this.txtRPageHdr4.TabIndex = 20;
            // 
            // cmbPageHdr4
            // 
            this.cmbPageHdr4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPageHdr4.FormattingEnabled = true;
            this.cmbPageHdr4.Location = new System.Drawing.Point(264, 121);
            this.cmbPageHdr4.Name = "cmbPageHdr4";
            this.cmbPageHdr4.Size = new System.Drawing.Size(213, 21);
            this.cmbPageHdr4.TabIndex = 19;
            // 
            // txtLPageHdr4
            // 
            this.txtLPageHdr4.Location = new System.Drawing.Point(3, 121);
            this.txtLPageHdr4.Name = "txtLPageHdr4";
            this.txtLPageHdr4.Size = new System.Drawing.Size(255, 20);
            this.txtLPageHdr4.TabIndex = 18;
            // 
            // txtRPageHdr3
            // 
            this.txtRPageHdr3.Location = new System.Drawing.Point(483, 95);
            this.txtRPageHdr3.Name = "txtRPageHdr3";
            this.txtRPageHdr3.Size = new System.Drawing.Size(253, 20);
            this.txtRPageHdr3.TabIndex = 17;
            // 
            // cmbPageHdr3
            // 
            this.cmbPageHdr3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPageHdr3.FormattingEnabled = true;
            this.cmbPageHdr3.Location = new System.Drawing.Point(264, 94);
            this.cmbPageHdr3.Name = "cmbPageHdr3";
            this.cmbPageHdr3.Size = new System.Drawing.Size(213, 21);
            this.cmbPageHdr3.TabIndex = 16;
            // 
            // txtLPageHdr3
            // 
            this.txtLPageHdr3.Location = new System.Drawing.Point(3, 94);
            this.txtLPageHdr3.Name = "txtLPageHdr3";
            this.txtLPageHdr3.Size = new System.Drawing.Size(255, 20);
            this.txtLPageHdr3.TabIndex = 15;
            // 
            // txtRPageHdr2
            // 
            this.txtRPageHdr2.Location = new System.Drawing.Point(483, 68);
            this.txtRPageHdr2.Name = "txtRPageHdr2";
            this.txtRPageHdr2.Size = new System.Drawing.Size(253, 20);
            this.txtRPageHdr2.TabIndex = 14;
            // 
            // cmbPageHdr2
            // 
            this.cmbPageHdr2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPageHdr2.FormattingEnabled = true;
            this.cmbPageHdr2.Location = new System.Drawing.Point(264, 67);
            this.cmbPageHdr2.Name = "cmbPageHdr2";
            this.cmbPageHdr2.Size = new System.Drawing.Size(213, 21);
            this.cmbPageHdr2.TabIndex = 13;
            // 
            // txtLPageHdr2
            // 
            this.txtLPageHdr2.Location = new System.Drawing.Point(3, 67);
            this.txtLPageHdr2.Name = "txtLPageHdr2";
            this.txtLPageHdr2.Size = new System.Drawing.Size(255, 20);
            this.txtLPageHdr2.TabIndex = 12;
            // 
            // txtRPageHdr1
            // 
            this.txtRPageHdr1.Location = new System.Drawing.Point(483, 41);
            this.txtRPageHdr1.Name = "txtRPageHdr1";
            this.txtRPageHdr1.Size = new System.Drawing.Size(253, 20);
            this.txtRPageHdr1.TabIndex = 11;
            // 
            // cmbPageHdr1
            // 
            this.cmbPageHdr1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPageHdr1.FormattingEnabled = true;
            this.cmbPageHdr1.Location = new System.Drawing.Point(264, 40);
            this.cmbPageHdr1.Name = "cmbPageHdr1";
            this.cmbPageHdr1.Size = new System.Drawing.Size(213, 21);
            this.cmbPageHdr1.TabIndex = 10;
            // 
            // txtLPageHdr1
            // 
            this.txtLPageHdr1.Location = new System.Drawing.Point(3, 40);
            this.txtLPageHdr1.Name = "txtLPageHdr1";
            this.txtLPageHdr1.Size = new System.Drawing.Size(255, 20);
            this.txtLPageHdr1.TabIndex = 9;
            // 
            // txtPHeader
            // 
            this.txtPHeader.Location = new System.Drawing.Point(3, 14);
            this.txtPHeader.Name = "txtPHeader";
            this.txtPHeader.Size = new System.Drawing.Size(733, 20);
            this.txtPHeader.TabIndex = 8;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.panel7);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(751, 482);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Details";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel7.Controls.Add(this.button6);
            this.panel7.Controls.Add(this.button5);
            this.panel7.Controls.Add(this.dataGridView1);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(751, 482);
            this.panel7.TabIndex = 0;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(83, 10);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(70, 28);
            this.button6.TabIndex = 2;
            this.button6.Text = "Del";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(7, 10);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(70, 28);
            this.button5.TabIndex = 1;
            this.button5.Text = "Add";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColName,
            this.ColHeader,
            this.ColWidth});
            this.dataGridView1.Location = new System.Drawing.Point(7, 42);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(734, 431);
            this.dataGridView1.TabIndex = 0;
            // 
            // ColName
            // 
            this.ColName.HeaderText = "Name";
            this.ColName.Name = "ColName";
            this.ColName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColName.Width = 250;
            // 
            // ColHeader
            // 
            this.ColHeader.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColHeader.HeaderText = "Header";
            this.ColHeader.Name = "ColHeader";
            // 
            // ColWidth
            // 
            this.ColWidth.HeaderText = "Width";
            this.ColWidth.Name = "ColWidth";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.panel6);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(751, 482);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Page footer";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.txtRPageFtr5);
            this.panel6.Controls.Add(this.cmbPageFtr5);
            this.panel6.Controls.Add(this.txtLPageFtr5);
            this.panel6.Controls.Add(this.txtRPageFtr4);
            this.panel6.Controls.Add(this.cmbPageFtr4);
            this.panel6.Controls.Add(this.txtLPageFtr4);
            this.panel6.Controls.Add(this.txtRPageFtr3);
            this.panel6.Controls.Add(this.cmbPageFtr3);
            this.panel6.Controls.Add(this.txtLPageFtr3);
            this.panel6.Controls.Add(this.txtRPageFtr2);
            this.panel6.Controls.Add(this.cmbPageFtr2);
            this.panel6.Controls.Add(this.txtLPageFtr2);
            this.panel6.Controls.Add(this.txtRPageFtr1);
            this.panel6.Controls.Add(this.cmbPageFtr1);
            this.panel6.Controls.Add(this.txtLPageFtr1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(751, 482);
            this.panel6.TabIndex = 0;
            // 
            // txtRPageFtr5
            // 
            this.txtRPageFtr5.Location = new System.Drawing.Point(483, 124);
            this.txtRPageFtr5.Name = "txtRPageFtr5";
            this.txtRPageFtr5.Size = new System.Drawing.Size(253, 20);
            this.txtRPageFtr5.TabIndex = 38;
            // 
            // cmbPageFtr5
            // 
            this.cmbPageFtr5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPageFtr5.FormattingEnabled = true;
            this.cmbPageFtr5.Location = new System.Drawing.Point(264, 123);
            this.cmbPageFtr5.Name = "cmbPageFtr5";
            this.cmbPageFtr5.Size = new System.Drawing.Size(213, 21);
            this.cmbPageFtr5.TabIndex = 37;
            // 
            // txtLPageFtr5
            // 
            this.txtLPageFtr5.Location = new System.Drawing.Point(3, 123);
            this.txtLPageFtr5.Name = "txtLPageFtr5";
            this.txtLPageFtr5.Size = new System.Drawing.Size(255, 20);
            this.txtLPageFtr5.TabIndex = 36;
            // 
            // txtRPageFtr4
            // 
            this.txtRPageFtr4.Location = new System.Drawing.Point(483, 97);
            this.txtRPageFtr4.Name = "txtRPageFtr4";
            this.txtRPageFtr4.Size = new System.Drawing.Size(253, 20);
            this.txtRPageFtr4.TabIndex = 35;
            // 
            // cmbPageFtr4
            // 
            this.cmbPageFtr4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPageFtr4.FormattingEnabled = true;
            this.cmbPageFtr4.Location = new System.Drawing.Point(264, 96);
            this.cmbPageFtr4.Name = "cmbPageFtr4";
            this.cmbPageFtr4.Size = new System.Drawing.Size(213, 21);
            this.cmbPageFtr4.TabIndex = 34;
            // 
            // txtLPageFtr4
            // 
            this.txtLPageFtr4.Location = new System.Drawing.Point(3, 96);
            this.txtLPageFtr4.Name = "txtLPageFtr4";
            this.txtLPageFtr4.Size = new System.Drawing.Size(255, 20);
            this.txtLPageFtr4.TabIndex = 33;
            // 
            // txtRPageFtr3
            // 
            this.txtRPageFtr3.Location = new System.Drawing.Point(483, 70);
            this.txtRPageFtr3.Name = "txtRPageFtr3";
            this.txtRPageFtr3.Size = new System.Drawing.Size(253, 20);
            this.txtRPageFtr3.TabIndex = 32;
            // 
            // cmbPageFtr3
            // 
            this.cmbPageFtr3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPageFtr3.FormattingEnabled = true;
            this.cmbPageFtr3.Location = new System.Drawing.Point(264, 69);
            this.cmbPageFtr3.Name = "cmbPageFtr3";
            this.cmbPageFtr3.Size = new System.Drawing.Size(213, 21);
            this.cmbPageFtr3.TabIndex = 31;
            // 
            // txtLPageFtr3
            // 
            this.txtLPageFtr3.Location = new System.Drawing.Point(3, 69);
            this.txtLPageFtr3.Name = "txtLPageFtr3";
            this.txtLPageFtr3.Size = new System.Drawing.Size(255, 20);
            this.txtLPageFtr3.TabIndex = 30;
            // 
            // txtRPageFtr2
            // 
            this.txtRPageFtr2.Location = new System.Drawing.Point(483, 43);
            this.txtRPageFtr2.Name = "txtRPageFtr2";
            this.txtRPageFtr2.Size = new System.Drawing.Size(253, 20);
            this.txtRPageFtr2.TabIndex = 29;
            // 
            // cmbPageFtr2
            // 
            this.cmbPageFtr2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPageFtr2.FormattingEnabled = true;
            this.cmbPageFtr2.Location = new System.Drawing.Point(264, 42);
            this.cmbPageFtr2.Name = "cmbPageFtr2";
            this.cmbPageFtr2.Size = new System.Drawing.Size(213, 21);
            this.cmbPageFtr2.TabIndex = 28;
            // 
            // txtLPageFtr2
            // 
            this.txtLPageFtr2.Location = new System.Drawing.Point(3, 42);
            this.txtLPageFtr2.Name = "txtLPageFtr2";
            this.txtLPageFtr2.Size = new System.Drawing.Size(255, 20);
            this.txtLPageFtr2.TabIndex = 27;
            // 
            // txtRPageFtr1
            // 
            this.txtRPageFtr1.Location = new System.Drawing.Point(483, 16);
            this.txtRPageFtr1.Name = "txtRPageFtr1";
            this.txtRPageFtr1.Size = new System.Drawing.Size(253, 20);
            this.txtRPageFtr1.TabIndex = 26;
            // 
            // cmbPageFtr1
            // 
            this.cmbPageFtr1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPageFtr1.FormattingEnabled = true;
            this.cmbPageFtr1.Location = new System.Drawing.Point(264, 15);
            this.cmbPageFtr1.Name = "cmbPageFtr1";
            this.cmbPageFtr1.Size = new System.Drawing.Size(213, 21);
            this.cmbPageFtr1.TabIndex = 25;
            // 
            // txtLPageFtr1
            // 
            this.txtLPageFtr1.Location = new System.Drawing.Point(3, 15);
            this.txtLPageFtr1.Name = "txtLPageFtr1";
            this.txtLPageFtr1.Size = new System.Drawing.Size(255, 20);
            this.txtLPageFtr1.TabIndex = 24;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.panel5);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(751, 482);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Report footer";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.txtFooterHi);
            this.panel5.Controls.Add(this.label13);
            this.panel5.Controls.Add(this.txtRepFooter4);
            this.panel5.Controls.Add(this.txtRepFooter3);
            this.panel5.Controls.Add(this.txtRepFooter2);
            this.panel5.Controls.Add(this.button3);
            this.panel5.Controls.Add(this.button4);
            this.panel5.Controls.Add(this.FooterImage);
            this.panel5.Controls.Add(this.txtRepFooter1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(751, 482);
            this.panel5.TabIndex = 0;
            // 
            // txtFooterHi
            // 
            this.txtFooterHi.Location = new System.Drawing.Point(681, 130);
            this.txtFooterHi.Name = "txtFooterHi";
            this.txtFooterHi.Size = new System.Drawing.Size(48, 20);
            this.txtFooterHi.TabIndex = 28;
            this.txtFooterHi.Text = "200";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(638, 133);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(38, 13);
            this.label13.TabIndex = 27;
            this.label13.Text = "Height";
            // 
            // txtRepFooter4
            // 
            this.txtRepFooter4.Location = new System.Drawing.Point(12, 94);
            this.txtRepFooter4.Name = "txtRepFooter4";
            this.txtRepFooter4.Size = new System.Drawing.Size(718, 20);
            this.txtRepFooter4.TabIndex = 26;
            // 
            // txtRepFooter3
            // 
            this.txtRepFooter3.Location = new System.Drawing.Point(12, 68);
            this.txtRepFooter3.Name = "txtRepFooter3";
            this.txtRepFooter3.Size = new System.Drawing.Size(718, 20);
            this.txtRepFooter3.TabIndex = 25;
            // 
            // txtRepFooter2
            // 
            this.txtRepFooter2.Location = new System.Drawing.Point(11, 42);
            this.txtRepFooter2.Name = "txtRepFooter2";
            this.txtRepFooter2.Size = new System.Drawing.Size(718, 20);
            this.txtRepFooter2.TabIndex = 24;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(124, 125);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(106, 29);
            this.button3.TabIndex = 23;
            this.button3.Text = "Load";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(12, 125);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(106, 29);
            this.button4.TabIndex = 22;
            this.button4.Text = "Clear";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // FooterImage
            // 
            this.FooterImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.FooterImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FooterImage.Location = new System.Drawing.Point(12, 155);
            this.FooterImage.Name = "FooterImage";
            this.FooterImage.Size = new System.Drawing.Size(717, 310);
            this.FooterImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.FooterImage.TabIndex = 21;
            this.FooterImage.TabStop = false;
            // 
            // txtRepFooter1
            // 
            this.txtRepFooter1.Location = new System.Drawing.Point(11, 16);
            this.txtRepFooter1.Name = "txtRepFooter1";
            this.txtRepFooter1.Size = new System.Drawing.Size(718, 20);
            this.txtRepFooter1.TabIndex = 20;
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.panel10);
            this.panel8.Controls.Add(this.panel9);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(255, 510);
            this.panel8.TabIndex = 4;
            // 
            // panel10
            // 
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.listBox1);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(0, 31);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(253, 477);
            this.panel10.TabIndex = 5;
            // 
            // listBox1
            // 
            this.listBox1.BackColor = System.Drawing.SystemColors.Info;
            this.listBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 19;
            this.listBox1.Location = new System.Drawing.Point(0, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(251, 475);
            this.listBox1.TabIndex = 1;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged_1);
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.label11);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(253, 31);
            this.panel9.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(0, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(251, 29);
            this.label11.TabIndex = 3;
            this.label11.Text = "Report list";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 551);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderImage)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FooterImage)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtQfs;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtFfs;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtDfs;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtHfs;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox txtWid;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtENa;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtANa;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbTemp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbBranch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.PictureBox HeaderImage;
        private System.Windows.Forms.TextBox txtRHeader5;
        private System.Windows.Forms.TextBox txtLHeader5;
        private System.Windows.Forms.TextBox txtRHeader4;
        private System.Windows.Forms.TextBox txtLHeader4;
        private System.Windows.Forms.TextBox txtRHeader3;
        private System.Windows.Forms.TextBox txtLHeader3;
        private System.Windows.Forms.TextBox txtRHeader2;
        private System.Windows.Forms.TextBox txtLHeader2;
        private System.Windows.Forms.TextBox txtRHeader1;
        private System.Windows.Forms.TextBox txtLHeader1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox txtRPageHdr5;
        private System.Windows.Forms.ComboBox cmbPageHdr5;
        private System.Windows.Forms.TextBox txtLPageHdr5;
        private System.Windows.Forms.TextBox txtRPageHdr4;
        private System.Windows.Forms.ComboBox cmbPageHdr4;
        private System.Windows.Forms.TextBox txtLPageHdr4;
        private System.Windows.Forms.TextBox txtRPageHdr3;
        private System.Windows.Forms.ComboBox cmbPageHdr3;
        private System.Windows.Forms.TextBox txtLPageHdr3;
        private System.Windows.Forms.TextBox txtRPageHdr2;
        private System.Windows.Forms.ComboBox cmbPageHdr2;
        private System.Windows.Forms.TextBox txtLPageHdr2;
        private System.Windows.Forms.TextBox txtRPageHdr1;
        private System.Windows.Forms.ComboBox cmbPageHdr1;
        private System.Windows.Forms.TextBox txtLPageHdr1;
        private System.Windows.Forms.TextBox txtPHeader;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColHeader;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColWidth;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TextBox txtRPageFtr5;
        private System.Windows.Forms.ComboBox cmbPageFtr5;
        private System.Windows.Forms.TextBox txtLPageFtr5;
        private System.Windows.Forms.TextBox txtRPageFtr4;
        private System.Windows.Forms.ComboBox cmbPageFtr4;
        private System.Windows.Forms.TextBox txtLPageFtr4;
        private System.Windows.Forms.TextBox txtRPageFtr3;
        private System.Windows.Forms.ComboBox cmbPageFtr3;
        private System.Windows.Forms.TextBox txtLPageFtr3;
        private System.Windows.Forms.TextBox txtRPageFtr2;
        private System.Windows.Forms.ComboBox cmbPageFtr2;
        private System.Windows.Forms.TextBox txtLPageFtr2;
        private System.Windows.Forms.TextBox txtRPageFtr1;
        private System.Windows.Forms.ComboBox cmbPageFtr1;
        private System.Windows.Forms.TextBox txtLPageFtr1;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox txtRepFooter4;
        private System.Windows.Forms.TextBox txtRepFooter3;
        private System.Windows.Forms.TextBox txtRepFooter2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.PictureBox FooterImage;
        private System.Windows.Forms.TextBox txtRepFooter1;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.TextBox txtHeaderHi;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtFooterHi;
        private System.Windows.Forms.Label label13;
    }
}
