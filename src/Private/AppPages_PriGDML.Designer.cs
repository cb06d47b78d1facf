namespace Ixvonix.Client.AppPages.WH.Private
{
    partial class AppPages_PriGDML
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.BTN_Submit = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Grid = new System.Windows.Forms.DataGridView();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_CML = new System.Windows.Forms.TabPage();
            this.BTN_CML_Del = new System.Windows.Forms.Button();
            this.BTN_CML_Change = new System.Windows.Forms.Button();
            this.textBox_CMC = new System.Windows.Forms.TextBox();
            this.label_WFXMS = new System.Windows.Forms.Label();
            this.textBox_CDM = new System.Windows.Forms.TextBox();
            this.label_SFXMS = new System.Windows.Forms.Label();
            this.BTN_CML_Add = new System.Windows.Forms.Button();
            this.comboBox_DXBZ = new System.Windows.Forms.ComboBox();
            this.comboBox_CLX = new System.Windows.Forms.ComboBox();
            this.comboBox_ZYCBZ = new System.Windows.Forms.ComboBox();
            this.label_DXBZ = new System.Windows.Forms.Label();
            this.label_CLX = new System.Windows.Forms.Label();
            this.label_ZYCBZ = new System.Windows.Forms.Label();
            this.textBox_SFXMS = new System.Windows.Forms.TextBox();
            this.textBox_WFXMS = new System.Windows.Forms.TextBox();
            this.label_CMC = new System.Windows.Forms.Label();
            this.label_CDM = new System.Windows.Forms.Label();
            this.tabPage_GDML = new System.Windows.Forms.TabPage();
            this.BTN_GDML_Del = new System.Windows.Forms.Button();
            this.BTN_GDML_Change = new System.Windows.Forms.Button();
            this.BTN_GDML_Add = new System.Windows.Forms.Button();
            this.comboBox_FSBZ = new System.Windows.Forms.ComboBox();
            this.comboBox_JCFX = new System.Windows.Forms.ComboBox();
            this.comboBox_JLBJ = new System.Windows.Forms.ComboBox();
            this.textBox_HC = new System.Windows.Forms.TextBox();
            this.comboBox_GDML_DXBZ = new System.Windows.Forms.ComboBox();
            this.textBox_RCS = new System.Windows.Forms.TextBox();
            this.comboBox_ZYXBZ = new System.Windows.Forms.ComboBox();
            this.textBox_GDJM = new System.Windows.Forms.TextBox();
            this.textBox_GDMC = new System.Windows.Forms.TextBox();
            this.textBox_GDM = new System.Windows.Forms.TextBox();
            this.comboBox_CB = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage_CML.SuspendLayout();
            this.tabPage_GDML.SuspendLayout();
            this.SuspendLayout();
            // 
            // BTN_Submit
            // 
            this.BTN_Submit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_Submit.Location = new System.Drawing.Point(723, 395);
            this.BTN_Submit.Name = "BTN_Submit";
            this.BTN_Submit.Size = new System.Drawing.Size(75, 44);
            this.BTN_Submit.TabIndex = 8;
            this.BTN_Submit.Text = "数据提交";
            this.BTN_Submit.UseVisualStyleBackColor = true;
            this.BTN_Submit.Click += new System.EventHandler(this.BTN_Submit_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.Grid);
            this.groupBox3.Location = new System.Drawing.Point(18, 228);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(699, 211);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "数据显示";
            // 
            // Grid
            // 
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.Location = new System.Drawing.Point(3, 17);
            this.Grid.Name = "Grid";
            this.Grid.RowTemplate.Height = 23;
            this.Grid.Size = new System.Drawing.Size(693, 191);
            this.Grid.TabIndex = 1;
            this.Grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellClick);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage_CML);
            this.tabControl1.Controls.Add(this.tabPage_GDML);
            this.tabControl1.Location = new System.Drawing.Point(18, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(780, 210);
            this.tabControl1.TabIndex = 9;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage_CML
            // 
            this.tabPage_CML.Controls.Add(this.BTN_CML_Del);
            this.tabPage_CML.Controls.Add(this.BTN_CML_Change);
            this.tabPage_CML.Controls.Add(this.textBox_CMC);
            this.tabPage_CML.Controls.Add(this.label_WFXMS);
            this.tabPage_CML.Controls.Add(this.textBox_CDM);
            this.tabPage_CML.Controls.Add(this.label_SFXMS);
            this.tabPage_CML.Controls.Add(this.BTN_CML_Add);
            this.tabPage_CML.Controls.Add(this.comboBox_DXBZ);
            this.tabPage_CML.Controls.Add(this.comboBox_CLX);
            this.tabPage_CML.Controls.Add(this.comboBox_ZYCBZ);
            this.tabPage_CML.Controls.Add(this.label_DXBZ);
            this.tabPage_CML.Controls.Add(this.label_CLX);
            this.tabPage_CML.Controls.Add(this.label_ZYCBZ);
            this.tabPage_CML.Controls.Add(this.textBox_SFXMS);
            this.tabPage_CML.Controls.Add(this.textBox_WFXMS);
            this.tabPage_CML.Controls.Add(this.label_CMC);
            this.tabPage_CML.Controls.Add(this.label_CDM);
            this.tabPage_CML.Location = new System.Drawing.Point(4, 21);
            this.tabPage_CML.Name = "tabPage_CML";
            this.tabPage_CML.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_CML.Size = new System.Drawing.Size(772, 185);
            this.tabPage_CML.TabIndex = 0;
            this.tabPage_CML.Text = "场信息维护";
            this.tabPage_CML.UseVisualStyleBackColor = true;
            // 
            // BTN_CML_Del
            // 
            this.BTN_CML_Del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_CML_Del.Location = new System.Drawing.Point(670, 156);
            this.BTN_CML_Del.Name = "BTN_CML_Del";
            this.BTN_CML_Del.Size = new System.Drawing.Size(45, 23);
            this.BTN_CML_Del.TabIndex = 39;
            this.BTN_CML_Del.Text = "删除";
            this.BTN_CML_Del.UseVisualStyleBackColor = true;
            this.BTN_CML_Del.Click += new System.EventHandler(this.BTN_CML_Del_Click);
            // 
            // BTN_CML_Change
            // 
            this.BTN_CML_Change.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_CML_Change.Location = new System.Drawing.Point(721, 156);
            this.BTN_CML_Change.Name = "BTN_CML_Change";
            this.BTN_CML_Change.Size = new System.Drawing.Size(45, 23);
            this.BTN_CML_Change.TabIndex = 38;
            this.BTN_CML_Change.Text = "修改";
            this.BTN_CML_Change.UseVisualStyleBackColor = true;
            this.BTN_CML_Change.Click += new System.EventHandler(this.BTN_CML_Change_Click);
            // 
            // textBox_CMC
            // 
            this.textBox_CMC.Location = new System.Drawing.Point(94, 12);
            this.textBox_CMC.Name = "textBox_CMC";
            this.textBox_CMC.Size = new System.Drawing.Size(79, 21);
            this.textBox_CMC.TabIndex = 28;
            // 
            // label_WFXMS
            // 
            this.label_WFXMS.AutoSize = true;
            this.label_WFXMS.Location = new System.Drawing.Point(17, 105);
            this.label_WFXMS.Name = "label_WFXMS";
            this.label_WFXMS.Size = new System.Drawing.Size(77, 12);
            this.label_WFXMS.TabIndex = 27;
            this.label_WFXMS.Text = "尾方向描述：";
            // 
            // textBox_CDM
            // 
            this.textBox_CDM.Location = new System.Drawing.Point(94, 41);
            this.textBox_CDM.Name = "textBox_CDM";
            this.textBox_CDM.Size = new System.Drawing.Size(79, 21);
            this.textBox_CDM.TabIndex = 26;
            // 
            // label_SFXMS
            // 
            this.label_SFXMS.AutoSize = true;
            this.label_SFXMS.Location = new System.Drawing.Point(17, 76);
            this.label_SFXMS.Name = "label_SFXMS";
            this.label_SFXMS.Size = new System.Drawing.Size(77, 12);
            this.label_SFXMS.TabIndex = 24;
            this.label_SFXMS.Text = "首方向描述：";
            // 
            // BTN_CML_Add
            // 
            this.BTN_CML_Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_CML_Add.Location = new System.Drawing.Point(619, 156);
            this.BTN_CML_Add.Name = "BTN_CML_Add";
            this.BTN_CML_Add.Size = new System.Drawing.Size(45, 23);
            this.BTN_CML_Add.TabIndex = 36;
            this.BTN_CML_Add.Text = "添加";
            this.BTN_CML_Add.UseVisualStyleBackColor = true;
            this.BTN_CML_Add.Click += new System.EventHandler(this.BTN_CML_Add_Click);
            // 
            // comboBox_DXBZ
            // 
            this.comboBox_DXBZ.FormattingEnabled = true;
            this.comboBox_DXBZ.Items.AddRange(new object[] {
            "双向",
            "单向"});
            this.comboBox_DXBZ.Location = new System.Drawing.Point(273, 71);
            this.comboBox_DXBZ.Name = "comboBox_DXBZ";
            this.comboBox_DXBZ.Size = new System.Drawing.Size(79, 20);
            this.comboBox_DXBZ.TabIndex = 34;
            // 
            // comboBox_CLX
            // 
            this.comboBox_CLX.FormattingEnabled = true;
            this.comboBox_CLX.Items.AddRange(new object[] {
            "到达",
            "出发",
            "到发",
            "编组",
            "交接",
            "货场"});
            this.comboBox_CLX.Location = new System.Drawing.Point(273, 42);
            this.comboBox_CLX.Name = "comboBox_CLX";
            this.comboBox_CLX.Size = new System.Drawing.Size(79, 20);
            this.comboBox_CLX.TabIndex = 33;
            // 
            // comboBox_ZYCBZ
            // 
            this.comboBox_ZYCBZ.FormattingEnabled = true;
            this.comboBox_ZYCBZ.Items.AddRange(new object[] {
            "非专用场",
            "专用场"});
            this.comboBox_ZYCBZ.Location = new System.Drawing.Point(273, 13);
            this.comboBox_ZYCBZ.Name = "comboBox_ZYCBZ";
            this.comboBox_ZYCBZ.Size = new System.Drawing.Size(79, 20);
            this.comboBox_ZYCBZ.TabIndex = 32;
            // 
            // label_DXBZ
            // 
            this.label_DXBZ.AutoSize = true;
            this.label_DXBZ.Location = new System.Drawing.Point(196, 75);
            this.label_DXBZ.Name = "label_DXBZ";
            this.label_DXBZ.Size = new System.Drawing.Size(77, 12);
            this.label_DXBZ.TabIndex = 25;
            this.label_DXBZ.Text = "单 向标 志：";
            // 
            // label_CLX
            // 
            this.label_CLX.AutoSize = true;
            this.label_CLX.Location = new System.Drawing.Point(196, 46);
            this.label_CLX.Name = "label_CLX";
            this.label_CLX.Size = new System.Drawing.Size(77, 12);
            this.label_CLX.TabIndex = 23;
            this.label_CLX.Text = "场　类　型：";
            // 
            // label_ZYCBZ
            // 
            this.label_ZYCBZ.AutoSize = true;
            this.label_ZYCBZ.Location = new System.Drawing.Point(196, 17);
            this.label_ZYCBZ.Name = "label_ZYCBZ";
            this.label_ZYCBZ.Size = new System.Drawing.Size(77, 12);
            this.label_ZYCBZ.TabIndex = 22;
            this.label_ZYCBZ.Text = "专用场标志：";
            // 
            // textBox_SFXMS
            // 
            this.textBox_SFXMS.Location = new System.Drawing.Point(94, 70);
            this.textBox_SFXMS.Name = "textBox_SFXMS";
            this.textBox_SFXMS.Size = new System.Drawing.Size(79, 21);
            this.textBox_SFXMS.TabIndex = 31;
            // 
            // textBox_WFXMS
            // 
            this.textBox_WFXMS.Location = new System.Drawing.Point(94, 99);
            this.textBox_WFXMS.Name = "textBox_WFXMS";
            this.textBox_WFXMS.Size = new System.Drawing.Size(79, 21);
            this.textBox_WFXMS.TabIndex = 30;
            // 
            // label_CMC
            // 
            this.label_CMC.AutoSize = true;
            this.label_CMC.Location = new System.Drawing.Point(17, 16);
            this.label_CMC.Name = "label_CMC";
            this.label_CMC.Size = new System.Drawing.Size(77, 12);
            this.label_CMC.TabIndex = 21;
            this.label_CMC.Text = "场　名　称：";
            // 
            // label_CDM
            // 
            this.label_CDM.AutoSize = true;
            this.label_CDM.Location = new System.Drawing.Point(17, 45);
            this.label_CDM.Name = "label_CDM";
            this.label_CDM.Size = new System.Drawing.Size(77, 12);
            this.label_CDM.TabIndex = 20;
            this.label_CDM.Text = "场　代　码：";
            // 
            // tabPage_GDML
            // 
            this.tabPage_GDML.Controls.Add(this.BTN_GDML_Del);
            this.tabPage_GDML.Controls.Add(this.BTN_GDML_Change);
            this.tabPage_GDML.Controls.Add(this.BTN_GDML_Add);
            this.tabPage_GDML.Controls.Add(this.comboBox_FSBZ);
            this.tabPage_GDML.Controls.Add(this.comboBox_JCFX);
            this.tabPage_GDML.Controls.Add(this.comboBox_JLBJ);
            this.tabPage_GDML.Controls.Add(this.textBox_HC);
            this.tabPage_GDML.Controls.Add(this.comboBox_GDML_DXBZ);
            this.tabPage_GDML.Controls.Add(this.textBox_RCS);
            this.tabPage_GDML.Controls.Add(this.comboBox_ZYXBZ);
            this.tabPage_GDML.Controls.Add(this.textBox_GDJM);
            this.tabPage_GDML.Controls.Add(this.textBox_GDMC);
            this.tabPage_GDML.Controls.Add(this.textBox_GDM);
            this.tabPage_GDML.Controls.Add(this.comboBox_CB);
            this.tabPage_GDML.Controls.Add(this.label13);
            this.tabPage_GDML.Controls.Add(this.label14);
            this.tabPage_GDML.Controls.Add(this.label15);
            this.tabPage_GDML.Controls.Add(this.label16);
            this.tabPage_GDML.Controls.Add(this.label17);
            this.tabPage_GDML.Controls.Add(this.label19);
            this.tabPage_GDML.Controls.Add(this.label20);
            this.tabPage_GDML.Controls.Add(this.label22);
            this.tabPage_GDML.Controls.Add(this.label23);
            this.tabPage_GDML.Controls.Add(this.label24);
            this.tabPage_GDML.Controls.Add(this.label25);
            this.tabPage_GDML.Controls.Add(this.label26);
            this.tabPage_GDML.Location = new System.Drawing.Point(4, 21);
            this.tabPage_GDML.Name = "tabPage_GDML";
            this.tabPage_GDML.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_GDML.Size = new System.Drawing.Size(772, 185);
            this.tabPage_GDML.TabIndex = 1;
            this.tabPage_GDML.Text = "股道目录维护";
            this.tabPage_GDML.UseVisualStyleBackColor = true;
            // 
            // BTN_GDML_Del
            // 
            this.BTN_GDML_Del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_GDML_Del.Location = new System.Drawing.Point(670, 156);
            this.BTN_GDML_Del.Name = "BTN_GDML_Del";
            this.BTN_GDML_Del.Size = new System.Drawing.Size(45, 23);
            this.BTN_GDML_Del.TabIndex = 63;
            this.BTN_GDML_Del.Text = "删除";
            this.BTN_GDML_Del.UseVisualStyleBackColor = true;
            this.BTN_GDML_Del.Click += new System.EventHandler(this.BTN_GDML_Del_Click);
            // 
            // BTN_GDML_Change
            // 
            this.BTN_GDML_Change.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_GDML_Change.Location = new System.Drawing.Point(721, 156);
            this.BTN_GDML_Change.Name = "BTN_GDML_Change";
            this.BTN_GDML_Change.Size = new System.Drawing.Size(45, 23);
            this.BTN_GDML_Change.TabIndex = 62;
            this.BTN_GDML_Change.Text = "修改";
            this.BTN_GDML_Change.UseVisualStyleBackColor = true;
            this.BTN_GDML_Change.Click += new System.EventHandler(this.BTN_GDML_Change_Click);
            // 
            // BTN_GDML_Add
            // 
            this.BTN_GDML_Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_GDML_Add.Location = new System.Drawing.Point(619, 156);
            this.BTN_GDML_Add.Name = "BTN_GDML_Add";
            this.BTN_GDML_Add.Size = new System.Drawing.Size(45, 23);
            this.BTN_GDML_Add.TabIndex = 60;
            this.BTN_GDML_Add.Text = "添加";
            this.BTN_GDML_Add.UseVisualStyleBackColor = true;
            this.BTN_GDML_Add.Click += new System.EventHandler(this.BTN_GDML_Add_Click);
            // 
            // comboBox_FSBZ
            // 
            this.comboBox_FSBZ.FormattingEnabled = true;
            this.comboBox_FSBZ.Location = new System.Drawing.Point(298, 70);
            this.comboBox_FSBZ.Name = "comboBox_FSBZ";
            this.comboBox_FSBZ.Size = new System.Drawing.Size(79, 20);
            this.comboBox_FSBZ.TabIndex = 59;
            // 
            // comboBox_JCFX
            // 
            this.comboBox_JCFX.FormattingEnabled = true;
            this.comboBox_JCFX.Location = new System.Drawing.Point(298, 41);
            this.comboBox_JCFX.Name = "comboBox_JCFX";
            this.comboBox_JCFX.Size = new System.Drawing.Size(79, 20);
            this.comboBox_JCFX.TabIndex = 58;
            // 
            // comboBox_JLBJ
            // 
            this.comboBox_JLBJ.FormattingEnabled = true;
            this.comboBox_JLBJ.Location = new System.Drawing.Point(485, 71);
            this.comboBox_JLBJ.Name = "comboBox_JLBJ";
            this.comboBox_JLBJ.Size = new System.Drawing.Size(79, 20);
            this.comboBox_JLBJ.TabIndex = 57;
            // 
            // textBox_HC
            // 
            this.textBox_HC.Location = new System.Drawing.Point(485, 12);
            this.textBox_HC.Name = "textBox_HC";
            this.textBox_HC.Size = new System.Drawing.Size(79, 21);
            this.textBox_HC.TabIndex = 56;
            // 
            // comboBox_GDML_DXBZ
            // 
            this.comboBox_GDML_DXBZ.FormattingEnabled = true;
            this.comboBox_GDML_DXBZ.Items.AddRange(new object[] {
            "０：双向",
            "１：单向"});
            this.comboBox_GDML_DXBZ.Location = new System.Drawing.Point(298, 99);
            this.comboBox_GDML_DXBZ.Name = "comboBox_GDML_DXBZ";
            this.comboBox_GDML_DXBZ.Size = new System.Drawing.Size(79, 20);
            this.comboBox_GDML_DXBZ.TabIndex = 55;
            // 
            // textBox_RCS
            // 
            this.textBox_RCS.Location = new System.Drawing.Point(485, 42);
            this.textBox_RCS.Name = "textBox_RCS";
            this.textBox_RCS.Size = new System.Drawing.Size(79, 21);
            this.textBox_RCS.TabIndex = 54;
            // 
            // comboBox_ZYXBZ
            // 
            this.comboBox_ZYXBZ.FormattingEnabled = true;
            this.comboBox_ZYXBZ.Items.AddRange(new object[] {
            "非",
            "是"});
            this.comboBox_ZYXBZ.Location = new System.Drawing.Point(298, 12);
            this.comboBox_ZYXBZ.Name = "comboBox_ZYXBZ";
            this.comboBox_ZYXBZ.Size = new System.Drawing.Size(79, 20);
            this.comboBox_ZYXBZ.TabIndex = 53;
            // 
            // textBox_GDJM
            // 
            this.textBox_GDJM.Location = new System.Drawing.Point(80, 99);
            this.textBox_GDJM.Name = "textBox_GDJM";
            this.textBox_GDJM.Size = new System.Drawing.Size(79, 21);
            this.textBox_GDJM.TabIndex = 52;
            // 
            // textBox_GDMC
            // 
            this.textBox_GDMC.Location = new System.Drawing.Point(80, 70);
            this.textBox_GDMC.Name = "textBox_GDMC";
            this.textBox_GDMC.Size = new System.Drawing.Size(79, 21);
            this.textBox_GDMC.TabIndex = 51;
            // 
            // textBox_GDM
            // 
            this.textBox_GDM.Location = new System.Drawing.Point(80, 41);
            this.textBox_GDM.Name = "textBox_GDM";
            this.textBox_GDM.Size = new System.Drawing.Size(79, 21);
            this.textBox_GDM.TabIndex = 50;
            // 
            // comboBox_CB
            // 
            this.comboBox_CB.FormattingEnabled = true;
            this.comboBox_CB.Location = new System.Drawing.Point(80, 12);
            this.comboBox_CB.Name = "comboBox_CB";
            this.comboBox_CB.Size = new System.Drawing.Size(79, 20);
            this.comboBox_CB.TabIndex = 49;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(419, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 48;
            this.label13.Text = "有效换长：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(419, 46);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 47;
            this.label14.Text = "容车数：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(382, 44);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(0, 12);
            this.label15.TabIndex = 46;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(418, 75);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 45;
            this.label16.Text = "禁溜标记：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(208, 74);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(89, 12);
            this.label17.TabIndex = 44;
            this.label17.Text = "股道封锁标志：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(208, 45);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(89, 12);
            this.label19.TabIndex = 42;
            this.label19.Text = "缺省进车方向：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(208, 103);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 41;
            this.label20.Text = "单向标志：";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(208, 16);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(77, 12);
            this.label22.TabIndex = 39;
            this.label22.Text = "专用线标志：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(15, 103);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 12);
            this.label23.TabIndex = 38;
            this.label23.Text = "股道简名：";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(15, 74);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 37;
            this.label24.Text = "股道名称：";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(15, 45);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 36;
            this.label25.Text = "股道码：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(15, 16);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 12);
            this.label26.TabIndex = 35;
            this.label26.Text = "场　别：";
            // 
            // AppPages_PriGDML
            // 
            this.ClientSize = new System.Drawing.Size(810, 451);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.BTN_Submit);
            this.Controls.Add(this.groupBox3);
            this.Name = "AppPages_PriGDML";
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage_CML.ResumeLayout(false);
            this.tabPage_CML.PerformLayout();
            this.tabPage_GDML.ResumeLayout(false);
            this.tabPage_GDML.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


        private System.Windows.Forms.Button BTN_Submit;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView Grid;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_CML;
        private System.Windows.Forms.Button BTN_CML_Del;
        private System.Windows.Forms.Button BTN_CML_Change;
        private System.Windows.Forms.TextBox textBox_CMC;
        private System.Windows.Forms.Label label_WFXMS;
        private System.Windows.Forms.TextBox textBox_CDM;
        private System.Windows.Forms.Label label_SFXMS;
        private System.Windows.Forms.Button BTN_CML_Add;
        private System.Windows.Forms.ComboBox comboBox_DXBZ;
        private System.Windows.Forms.ComboBox comboBox_CLX;
        private System.Windows.Forms.ComboBox comboBox_ZYCBZ;
        private System.Windows.Forms.Label label_DXBZ;
        private System.Windows.Forms.Label label_CLX;
        private System.Windows.Forms.Label label_ZYCBZ;
        private System.Windows.Forms.TextBox textBox_SFXMS;
        private System.Windows.Forms.TextBox textBox_WFXMS;
        private System.Windows.Forms.Label label_CMC;
        private System.Windows.Forms.Label label_CDM;
        private System.Windows.Forms.TabPage tabPage_GDML;
        private System.Windows.Forms.Button BTN_GDML_Del;
        private System.Windows.Forms.Button BTN_GDML_Change;
        private System.Windows.Forms.Button BTN_GDML_Add;
        private System.Windows.Forms.ComboBox comboBox_FSBZ;
        private System.Windows.Forms.ComboBox comboBox_JCFX;
        private System.Windows.Forms.ComboBox comboBox_JLBJ;
        private System.Windows.Forms.TextBox textBox_HC;
        private System.Windows.Forms.ComboBox comboBox_GDML_DXBZ;
        private System.Windows.Forms.TextBox textBox_RCS;
        private System.Windows.Forms.ComboBox comboBox_ZYXBZ;
        private System.Windows.Forms.TextBox textBox_GDJM;
        private System.Windows.Forms.TextBox textBox_GDMC;
        private System.Windows.Forms.TextBox textBox_GDM;
        private System.Windows.Forms.ComboBox comboBox_CB;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        
        
    }
}
