namespace KALx00
{
    partial class fMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMain));
            this.tcMain = new System.Windows.Forms.TabControl();
            this.tpSoll = new System.Windows.Forms.TabPage();
            this.lInsLine = new System.Windows.Forms.Button();
            this.lLLim = new System.Windows.Forms.Label();
            this.lHLim = new System.Windows.Forms.Label();
            this.pbSoll = new System.Windows.Forms.ProgressBar();
            this.lSSave = new System.Windows.Forms.Button();
            this.lSLoad = new System.Windows.Forms.Button();
            this.lDelLine = new System.Windows.Forms.Button();
            this.lAutoSeq = new System.Windows.Forms.Button();
            this.lProz = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.lACTS = new System.Windows.Forms.Label();
            this.bActS = new System.Windows.Forms.Button();
            this.lPP = new System.Windows.Forms.Label();
            this.PP = new System.Windows.Forms.NumericUpDown();
            this.lPS = new System.Windows.Forms.Label();
            this.PS = new System.Windows.Forms.TextBox();
            this.IZeit = new System.Windows.Forms.Label();
            this.lDruck = new System.Windows.Forms.Label();
            this.tpIst = new System.Windows.Forms.TabPage();
            this.lPSLog = new System.Windows.Forms.Label();
            this.lTLog = new System.Windows.Forms.Label();
            this.lDLog = new System.Windows.Forms.Label();
            this.lILog = new System.Windows.Forms.Label();
            this.lULog = new System.Windows.Forms.Label();
            this.lPLog = new System.Windows.Forms.Label();
            this.lLSave = new System.Windows.Forms.Button();
            this.lSaveXML = new System.Windows.Forms.Button();
            this.lIdel = new System.Windows.Forms.Button();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.lACTP = new System.Windows.Forms.Label();
            this.bActP = new System.Windows.Forms.Button();
            this.tpTest = new System.Windows.Forms.TabPage();
            this.IZ_RES = new System.Windows.Forms.Button();
            this.lEIZ = new System.Windows.Forms.Label();
            this.ID = new System.Windows.Forms.TextBox();
            this.lID = new System.Windows.Forms.Label();
            this.lEID = new System.Windows.Forms.Label();
            this.IZ = new System.Windows.Forms.TextBox();
            this.lIZ = new System.Windows.Forms.Label();
            this.SampleTime = new System.Windows.Forms.NumericUpDown();
            this.cLog = new System.Windows.Forms.CheckBox();
            this.lIst = new System.Windows.Forms.Label();
            this.IST = new System.Windows.Forms.TextBox();
            this.tRefresh = new System.Windows.Forms.Timer(this.components);
            this.msMain = new System.Windows.Forms.MenuStrip();
            this.tsmiExtra = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiComPort = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLang = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLangD = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLangE = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLangF = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLangI = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLangS = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiQM = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiVersionSoftware = new System.Windows.Forms.ToolStripMenuItem();
            this.bConnect = new System.Windows.Forms.Button();
            this.bMZ = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsslStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslStatusR = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslEmpty = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslRevInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.Einheit = new System.Windows.Forms.ComboBox();
            this.lEinheit = new System.Windows.Forms.Label();
            this.lIstUnit = new System.Windows.Forms.Label();
            this.cUMess = new System.Windows.Forms.CheckBox();
            this.cIMess = new System.Windows.Forms.CheckBox();
            this.lEUMess = new System.Windows.Forms.Label();
            this.lUMess = new System.Windows.Forms.Label();
            this.IV = new System.Windows.Forms.TextBox();
            this.lEIMess = new System.Windows.Forms.Label();
            this.lIMess = new System.Windows.Forms.Label();
            this.IA = new System.Windows.Forms.TextBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.chkNull = new System.Windows.Forms.CheckBox();
            this.lPD = new System.Windows.Forms.Label();
            this.cbPD = new System.Windows.Forms.ComboBox();
            this.P2 = new System.Windows.Forms.ComboBox();
            this.lcb2Line = new System.Windows.Forms.Label();
            this.lAuto = new System.Windows.Forms.Label();
            this.Sprache = new System.Windows.Forms.ComboBox();
            this.lSprache = new System.Windows.Forms.Label();
            this.lAkku = new System.Windows.Forms.Label();
            this.Ladung = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lParameter = new System.Windows.Forms.Label();
            this.bSTOS = new System.Windows.Forms.Button();
            this.llLinkPELDEZA = new System.Windows.Forms.LinkLabel();
            this.tcMain.SuspendLayout();
            this.tpSoll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PP)).BeginInit();
            this.tpIst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.tpTest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SampleTime)).BeginInit();
            this.msMain.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcMain
            // 
            this.tcMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcMain.Controls.Add(this.tpSoll);
            this.tcMain.Controls.Add(this.tpIst);
            this.tcMain.Controls.Add(this.tpTest);
            this.tcMain.Location = new System.Drawing.Point(12, 160);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(526, 331);
            this.tcMain.TabIndex = 0;
            this.tcMain.SelectedIndexChanged += new System.EventHandler(this.tcMain_SelectedIndexChanged);
            // 
            // tpSoll
            // 
            this.tpSoll.Controls.Add(this.lInsLine);
            this.tpSoll.Controls.Add(this.lLLim);
            this.tpSoll.Controls.Add(this.lHLim);
            this.tpSoll.Controls.Add(this.pbSoll);
            this.tpSoll.Controls.Add(this.lSSave);
            this.tpSoll.Controls.Add(this.lSLoad);
            this.tpSoll.Controls.Add(this.lDelLine);
            this.tpSoll.Controls.Add(this.lAutoSeq);
            this.tpSoll.Controls.Add(this.lProz);
            this.tpSoll.Controls.Add(this.dataGridView1);
            this.tpSoll.Controls.Add(this.lACTS);
            this.tpSoll.Controls.Add(this.bActS);
            this.tpSoll.Controls.Add(this.lPP);
            this.tpSoll.Controls.Add(this.PP);
            this.tpSoll.Controls.Add(this.lPS);
            this.tpSoll.Controls.Add(this.PS);
            this.tpSoll.Controls.Add(this.IZeit);
            this.tpSoll.Controls.Add(this.lDruck);
            this.tpSoll.Location = new System.Drawing.Point(4, 22);
            this.tpSoll.Name = "tpSoll";
            this.tpSoll.Padding = new System.Windows.Forms.Padding(3);
            this.tpSoll.Size = new System.Drawing.Size(518, 305);
            this.tpSoll.TabIndex = 0;
            this.tpSoll.Text = "tpSoll";
            this.tpSoll.UseVisualStyleBackColor = true;
            // 
            // lInsLine
            // 
            this.lInsLine.Location = new System.Drawing.Point(326, 179);
            this.lInsLine.Name = "lInsLine";
            this.lInsLine.Size = new System.Drawing.Size(75, 23);
            this.lInsLine.TabIndex = 21;
            this.lInsLine.Text = "lInsLine";
            this.lInsLine.UseVisualStyleBackColor = true;
            this.lInsLine.Click += new System.EventHandler(this.lInsLine_Click);
            // 
            // lLLim
            // 
            this.lLLim.AutoSize = true;
            this.lLLim.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lLLim.Location = new System.Drawing.Point(152, 69);
            this.lLLim.Name = "lLLim";
            this.lLLim.Size = new System.Drawing.Size(44, 16);
            this.lLLim.TabIndex = 20;
            this.lLLim.Text = "lLLim";
            // 
            // lHLim
            // 
            this.lHLim.AutoSize = true;
            this.lHLim.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lHLim.Location = new System.Drawing.Point(152, 47);
            this.lHLim.Name = "lHLim";
            this.lHLim.Size = new System.Drawing.Size(47, 16);
            this.lHLim.TabIndex = 19;
            this.lHLim.Text = "lHLim";
            // 
            // pbSoll
            // 
            this.pbSoll.Location = new System.Drawing.Point(33, 278);
            this.pbSoll.Name = "pbSoll";
            this.pbSoll.Size = new System.Drawing.Size(250, 15);
            this.pbSoll.TabIndex = 18;
            this.pbSoll.Visible = false;
            // 
            // lSSave
            // 
            this.lSSave.Location = new System.Drawing.Point(326, 245);
            this.lSSave.Name = "lSSave";
            this.lSSave.Size = new System.Drawing.Size(75, 23);
            this.lSSave.TabIndex = 17;
            this.lSSave.Text = "lSSave";
            this.lSSave.UseVisualStyleBackColor = true;
            this.lSSave.Click += new System.EventHandler(this.lSSave_Click);
            // 
            // lSLoad
            // 
            this.lSLoad.Location = new System.Drawing.Point(326, 270);
            this.lSLoad.Name = "lSLoad";
            this.lSLoad.Size = new System.Drawing.Size(75, 23);
            this.lSLoad.TabIndex = 16;
            this.lSLoad.Text = "lSLoad";
            this.lSLoad.UseVisualStyleBackColor = true;
            this.lSLoad.Click += new System.EventHandler(this.lSLoad_Click);
            // 
            // lDelLine
            // 
            this.lDelLine.Location = new System.Drawing.Point(326, 204);
            this.lDelLine.Name = "lDelLine";
            this.lDelLine.Size = new System.Drawing.Size(75, 23);
            this.lDelLine.TabIndex = 13;
            this.lDelLine.Text = "lDelLine";
            this.lDelLine.UseVisualStyleBackColor = true;
            this.lDelLine.Click += new System.EventHandler(this.lDelLine_Click);
            // 
            // lAutoSeq
            // 
            this.lAutoSeq.Location = new System.Drawing.Point(326, 131);
            this.lAutoSeq.Name = "lAutoSeq";
            this.lAutoSeq.Size = new System.Drawing.Size(75, 23);
            this.lAutoSeq.TabIndex = 12;
            this.lAutoSeq.Text = "lAutoSeq";
            this.lAutoSeq.UseVisualStyleBackColor = true;
            this.lAutoSeq.Click += new System.EventHandler(this.Auto_Seq_Click);
            // 
            // lProz
            // 
            this.lProz.AutoSize = true;
            this.lProz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lProz.Location = new System.Drawing.Point(121, 115);
            this.lProz.Name = "lProz";
            this.lProz.Size = new System.Drawing.Size(35, 13);
            this.lProz.TabIndex = 11;
            this.lProz.Text = "lProz";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Format = "N4";
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeight = 50;
            this.dataGridView1.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView1.Location = new System.Drawing.Point(33, 131);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(250, 141);
            this.dataGridView1.TabIndex = 8;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_RowEnter);
            this.dataGridView1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView1_RowsAdded);
            // 
            // lACTS
            // 
            this.lACTS.AutoSize = true;
            this.lACTS.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lACTS.Location = new System.Drawing.Point(439, 24);
            this.lACTS.Name = "lACTS";
            this.lACTS.Size = new System.Drawing.Size(47, 20);
            this.lACTS.TabIndex = 7;
            this.lACTS.Text = "lACT";
            // 
            // bActS
            // 
            this.bActS.BackColor = System.Drawing.Color.ForestGreen;
            this.bActS.Image = global::KALx00.Properties.Resources.Entlueft;
            this.bActS.Location = new System.Drawing.Point(443, 47);
            this.bActS.Name = "bActS";
            this.bActS.Size = new System.Drawing.Size(53, 38);
            this.bActS.TabIndex = 6;
            this.bActS.UseVisualStyleBackColor = false;
            this.bActS.Click += new System.EventHandler(this.bActS_Click);
            // 
            // lPP
            // 
            this.lPP.AutoSize = true;
            this.lPP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPP.Location = new System.Drawing.Point(308, 25);
            this.lPP.Name = "lPP";
            this.lPP.Size = new System.Drawing.Size(35, 20);
            this.lPP.TabIndex = 5;
            this.lPP.Text = "lPP";
            // 
            // PP
            // 
            this.PP.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PP.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.PP.Location = new System.Drawing.Point(312, 47);
            this.PP.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.PP.Name = "PP";
            this.PP.Size = new System.Drawing.Size(89, 38);
            this.PP.TabIndex = 4;
            this.PP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PP.ValueChanged += new System.EventHandler(this.PP_ValueChanged);
            this.PP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PP_KeyPress);
            // 
            // lPS
            // 
            this.lPS.AutoSize = true;
            this.lPS.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPS.Location = new System.Drawing.Point(29, 24);
            this.lPS.Name = "lPS";
            this.lPS.Size = new System.Drawing.Size(36, 20);
            this.lPS.TabIndex = 1;
            this.lPS.Text = "lPS";
            // 
            // PS
            // 
            this.PS.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PS.Location = new System.Drawing.Point(33, 47);
            this.PS.Name = "PS";
            this.PS.Size = new System.Drawing.Size(113, 38);
            this.PS.TabIndex = 0;
            this.PS.Text = "0,00";
            this.PS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PS_KeyPress);
            this.PS.MouseLeave += new System.EventHandler(this.PS_MouseLeave);
            // 
            // IZeit
            // 
            this.IZeit.AutoSize = true;
            this.IZeit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IZeit.Location = new System.Drawing.Point(195, 115);
            this.IZeit.Name = "IZeit";
            this.IZeit.Size = new System.Drawing.Size(33, 13);
            this.IZeit.TabIndex = 10;
            this.IZeit.Text = "IZeit";
            // 
            // lDruck
            // 
            this.lDruck.AutoSize = true;
            this.lDruck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lDruck.Location = new System.Drawing.Point(39, 115);
            this.lDruck.Name = "lDruck";
            this.lDruck.Size = new System.Drawing.Size(44, 13);
            this.lDruck.TabIndex = 9;
            this.lDruck.Text = "lDruck";
            // 
            // tpIst
            // 
            this.tpIst.Controls.Add(this.lPSLog);
            this.tpIst.Controls.Add(this.lTLog);
            this.tpIst.Controls.Add(this.lDLog);
            this.tpIst.Controls.Add(this.lILog);
            this.tpIst.Controls.Add(this.lULog);
            this.tpIst.Controls.Add(this.lPLog);
            this.tpIst.Controls.Add(this.lLSave);
            this.tpIst.Controls.Add(this.lSaveXML);
            this.tpIst.Controls.Add(this.lIdel);
            this.tpIst.Controls.Add(this.dataGridView2);
            this.tpIst.Controls.Add(this.lACTP);
            this.tpIst.Controls.Add(this.bActP);
            this.tpIst.Location = new System.Drawing.Point(4, 22);
            this.tpIst.Name = "tpIst";
            this.tpIst.Padding = new System.Windows.Forms.Padding(3);
            this.tpIst.Size = new System.Drawing.Size(518, 305);
            this.tpIst.TabIndex = 1;
            this.tpIst.Text = "tpIst";
            this.tpIst.UseVisualStyleBackColor = true;
            // 
            // lPSLog
            // 
            this.lPSLog.AutoSize = true;
            this.lPSLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPSLog.Location = new System.Drawing.Point(28, 20);
            this.lPSLog.Name = "lPSLog";
            this.lPSLog.Size = new System.Drawing.Size(47, 13);
            this.lPSLog.TabIndex = 24;
            this.lPSLog.Text = "lPSLog";
            // 
            // lTLog
            // 
            this.lTLog.AutoSize = true;
            this.lTLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTLog.Location = new System.Drawing.Point(340, 20);
            this.lTLog.Name = "lTLog";
            this.lTLog.Size = new System.Drawing.Size(39, 13);
            this.lTLog.TabIndex = 23;
            this.lTLog.Text = "lTLog";
            // 
            // lDLog
            // 
            this.lDLog.AutoSize = true;
            this.lDLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lDLog.Location = new System.Drawing.Point(270, 20);
            this.lDLog.Name = "lDLog";
            this.lDLog.Size = new System.Drawing.Size(40, 13);
            this.lDLog.TabIndex = 22;
            this.lDLog.Text = "lDLog";
            // 
            // lILog
            // 
            this.lILog.AutoSize = true;
            this.lILog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lILog.Location = new System.Drawing.Point(210, 20);
            this.lILog.Name = "lILog";
            this.lILog.Size = new System.Drawing.Size(32, 13);
            this.lILog.TabIndex = 21;
            this.lILog.Text = "ILog";
            // 
            // lULog
            // 
            this.lULog.AutoSize = true;
            this.lULog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lULog.Location = new System.Drawing.Point(151, 20);
            this.lULog.Name = "lULog";
            this.lULog.Size = new System.Drawing.Size(40, 13);
            this.lULog.TabIndex = 20;
            this.lULog.Text = "lULog";
            // 
            // lPLog
            // 
            this.lPLog.AutoSize = true;
            this.lPLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPLog.Location = new System.Drawing.Point(93, 20);
            this.lPLog.Name = "lPLog";
            this.lPLog.Size = new System.Drawing.Size(39, 13);
            this.lPLog.TabIndex = 19;
            this.lPLog.Text = "lPLog";
            // 
            // lLSave
            // 
            this.lLSave.Location = new System.Drawing.Point(422, 217);
            this.lLSave.Name = "lLSave";
            this.lLSave.Size = new System.Drawing.Size(75, 23);
            this.lLSave.TabIndex = 15;
            this.lLSave.Text = "lLSave";
            this.lLSave.UseVisualStyleBackColor = true;
            this.lLSave.Click += new System.EventHandler(this.lSaveTXT_Click);
            // 
            // lSaveXML
            // 
            this.lSaveXML.Location = new System.Drawing.Point(422, 240);
            this.lSaveXML.Name = "lSaveXML";
            this.lSaveXML.Size = new System.Drawing.Size(75, 23);
            this.lSaveXML.TabIndex = 16;
            this.lSaveXML.Text = "lSaveXML";
            this.lSaveXML.UseVisualStyleBackColor = true;
            this.lSaveXML.Click += new System.EventHandler(this.lSaveXML_Click);
            // 
            // lIdel
            // 
            this.lIdel.Location = new System.Drawing.Point(422, 263);
            this.lIdel.Name = "lIdel";
            this.lIdel.Size = new System.Drawing.Size(75, 23);
            this.lIdel.TabIndex = 14;
            this.lIdel.Text = "lIdel";
            this.lIdel.UseVisualStyleBackColor = true;
            this.lIdel.Click += new System.EventHandler(this.lIdel_Click);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.ColumnHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView2.Location = new System.Drawing.Point(30, 36);
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(380, 250);
            this.dataGridView2.TabIndex = 10;
            // 
            // lACTP
            // 
            this.lACTP.AutoSize = true;
            this.lACTP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lACTP.Location = new System.Drawing.Point(439, 13);
            this.lACTP.Name = "lACTP";
            this.lACTP.Size = new System.Drawing.Size(58, 20);
            this.lACTP.TabIndex = 9;
            this.lACTP.Text = "lACTP";
            // 
            // bActP
            // 
            this.bActP.BackColor = System.Drawing.Color.ForestGreen;
            this.bActP.Image = global::KALx00.Properties.Resources.Messen;
            this.bActP.Location = new System.Drawing.Point(443, 36);
            this.bActP.Name = "bActP";
            this.bActP.Size = new System.Drawing.Size(54, 38);
            this.bActP.TabIndex = 8;
            this.bActP.UseVisualStyleBackColor = false;
            this.bActP.Click += new System.EventHandler(this.bActP_Click);
            // 
            // tpTest
            // 
            this.tpTest.Controls.Add(this.IZ_RES);
            this.tpTest.Controls.Add(this.lEIZ);
            this.tpTest.Controls.Add(this.ID);
            this.tpTest.Controls.Add(this.lID);
            this.tpTest.Controls.Add(this.lEID);
            this.tpTest.Controls.Add(this.IZ);
            this.tpTest.Controls.Add(this.lIZ);
            this.tpTest.Location = new System.Drawing.Point(4, 22);
            this.tpTest.Name = "tpTest";
            this.tpTest.Size = new System.Drawing.Size(518, 305);
            this.tpTest.TabIndex = 2;
            this.tpTest.Text = "tpTest";
            this.tpTest.UseVisualStyleBackColor = true;
            this.tpTest.Click += new System.EventHandler(this.tpTest_Click);
            // 
            // IZ_RES
            // 
            this.IZ_RES.Location = new System.Drawing.Point(407, 248);
            this.IZ_RES.Name = "IZ_RES";
            this.IZ_RES.Size = new System.Drawing.Size(81, 23);
            this.IZ_RES.TabIndex = 25;
            this.IZ_RES.Text = "IZ_RES";
            this.IZ_RES.UseVisualStyleBackColor = true;
            this.IZ_RES.Click += new System.EventHandler(this.IZ_RES_Click);
            // 
            // lEIZ
            // 
            this.lEIZ.AutoSize = true;
            this.lEIZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lEIZ.Location = new System.Drawing.Point(367, 53);
            this.lEIZ.Name = "lEIZ";
            this.lEIZ.Size = new System.Drawing.Size(20, 24);
            this.lEIZ.TabIndex = 24;
            this.lEIZ.Text = "s";
            // 
            // ID
            // 
            this.ID.BackColor = System.Drawing.SystemColors.Control;
            this.ID.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ID.Location = new System.Drawing.Point(33, 43);
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Size = new System.Drawing.Size(113, 38);
            this.ID.TabIndex = 19;
            this.ID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lID
            // 
            this.lID.AutoSize = true;
            this.lID.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lID.Location = new System.Drawing.Point(29, 16);
            this.lID.Name = "lID";
            this.lID.Size = new System.Drawing.Size(34, 24);
            this.lID.TabIndex = 20;
            this.lID.Text = "lID";
            // 
            // lEID
            // 
            this.lEID.AutoSize = true;
            this.lEID.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lEID.Location = new System.Drawing.Point(152, 53);
            this.lEID.Name = "lEID";
            this.lEID.Size = new System.Drawing.Size(26, 24);
            this.lEID.TabIndex = 21;
            this.lEID.Text = "%";
            // 
            // IZ
            // 
            this.IZ.BackColor = System.Drawing.SystemColors.Control;
            this.IZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IZ.Location = new System.Drawing.Point(244, 43);
            this.IZ.Name = "IZ";
            this.IZ.ReadOnly = true;
            this.IZ.Size = new System.Drawing.Size(113, 38);
            this.IZ.TabIndex = 22;
            this.IZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lIZ
            // 
            this.lIZ.AutoSize = true;
            this.lIZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lIZ.Location = new System.Drawing.Point(240, 16);
            this.lIZ.Name = "lIZ";
            this.lIZ.Size = new System.Drawing.Size(33, 24);
            this.lIZ.TabIndex = 23;
            this.lIZ.Text = "lIZ";
            // 
            // SampleTime
            // 
            this.SampleTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SampleTime.Location = new System.Drawing.Point(544, 210);
            this.SampleTime.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.SampleTime.Name = "SampleTime";
            this.SampleTime.Size = new System.Drawing.Size(88, 22);
            this.SampleTime.TabIndex = 17;
            this.SampleTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SampleTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cLog
            // 
            this.cLog.AutoSize = true;
            this.cLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cLog.Location = new System.Drawing.Point(544, 184);
            this.cLog.Name = "cLog";
            this.cLog.Size = new System.Drawing.Size(89, 20);
            this.cLog.TabIndex = 18;
            this.cLog.Text = "cLog       ";
            this.cLog.UseVisualStyleBackColor = true;
            this.cLog.CheckedChanged += new System.EventHandler(this.cLog_CheckedChanged);
            // 
            // lIst
            // 
            this.lIst.AutoSize = true;
            this.lIst.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lIst.Location = new System.Drawing.Point(45, 58);
            this.lIst.Name = "lIst";
            this.lIst.Size = new System.Drawing.Size(46, 24);
            this.lIst.TabIndex = 3;
            this.lIst.Text = "lIST";
            // 
            // IST
            // 
            this.IST.BackColor = System.Drawing.SystemColors.Control;
            this.IST.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IST.Location = new System.Drawing.Point(49, 87);
            this.IST.Name = "IST";
            this.IST.ReadOnly = true;
            this.IST.Size = new System.Drawing.Size(113, 38);
            this.IST.TabIndex = 2;
            this.IST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tRefresh
            // 
            this.tRefresh.Interval = 1000;
            this.tRefresh.Tick += new System.EventHandler(this.tRefresh_Tick);
            // 
            // msMain
            // 
            this.msMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiExtra,
            this.tsmiQM});
            this.msMain.Location = new System.Drawing.Point(0, 0);
            this.msMain.Name = "msMain";
            this.msMain.Size = new System.Drawing.Size(792, 24);
            this.msMain.TabIndex = 1;
            this.msMain.Text = "menuStrip1";
            // 
            // tsmiExtra
            // 
            this.tsmiExtra.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiComPort,
            this.tsmiLang});
            this.tsmiExtra.Name = "tsmiExtra";
            this.tsmiExtra.Size = new System.Drawing.Size(68, 20);
            this.tsmiExtra.Text = "tsmiExtra";
            // 
            // tsmiComPort
            // 
            this.tsmiComPort.Name = "tsmiComPort";
            this.tsmiComPort.Size = new System.Drawing.Size(145, 22);
            this.tsmiComPort.Text = "tsmiComPort";
            // 
            // tsmiLang
            // 
            this.tsmiLang.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiLangD,
            this.tsmiLangE,
            this.tsmiLangF,
            this.tsmiLangI,
            this.tsmiLangS});
            this.tsmiLang.Name = "tsmiLang";
            this.tsmiLang.Size = new System.Drawing.Size(145, 22);
            this.tsmiLang.Text = "tsmiLang";
            // 
            // tsmiLangD
            // 
            this.tsmiLangD.Name = "tsmiLangD";
            this.tsmiLangD.Size = new System.Drawing.Size(131, 22);
            this.tsmiLangD.Text = "tsmiLangD";
            // 
            // tsmiLangE
            // 
            this.tsmiLangE.Name = "tsmiLangE";
            this.tsmiLangE.Size = new System.Drawing.Size(131, 22);
            this.tsmiLangE.Text = "tsmiLangE";
            // 
            // tsmiLangF
            // 
            this.tsmiLangF.Name = "tsmiLangF";
            this.tsmiLangF.Size = new System.Drawing.Size(131, 22);
            this.tsmiLangF.Text = "tsmiLangF";
            // 
            // tsmiLangI
            // 
            this.tsmiLangI.Name = "tsmiLangI";
            this.tsmiLangI.Size = new System.Drawing.Size(131, 22);
            this.tsmiLangI.Text = "tsmiLangI";
            // 
            // tsmiLangS
            // 
            this.tsmiLangS.Name = "tsmiLangS";
            this.tsmiLangS.Size = new System.Drawing.Size(131, 22);
            this.tsmiLangS.Text = "tsmiLangS";
            // 
            // tsmiQM
            // 
            this.tsmiQM.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiHelp,
            this.tsmiVersionSoftware});
            this.tsmiQM.Name = "tsmiQM";
            this.tsmiQM.Size = new System.Drawing.Size(62, 20);
            this.tsmiQM.Text = "tsmiQM";
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.Name = "tsmiHelp";
            this.tsmiHelp.Size = new System.Drawing.Size(181, 22);
            this.tsmiHelp.Text = "tsmiHelp";
            this.tsmiHelp.Click += new System.EventHandler(this.tsmiHelp_Click);
            // 
            // tsmiVersionSoftware
            // 
            this.tsmiVersionSoftware.Enabled = false;
            this.tsmiVersionSoftware.Name = "tsmiVersionSoftware";
            this.tsmiVersionSoftware.Size = new System.Drawing.Size(181, 22);
            this.tsmiVersionSoftware.Text = "tsmiVersionSoftware";
            this.tsmiVersionSoftware.Click += new System.EventHandler(this.tsmiVersionSoftware_Click);
            // 
            // bConnect
            // 
            this.bConnect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bConnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bConnect.Location = new System.Drawing.Point(544, 449);
            this.bConnect.Name = "bConnect";
            this.bConnect.Size = new System.Drawing.Size(88, 23);
            this.bConnect.TabIndex = 2;
            this.bConnect.Text = "bConnect";
            this.bConnect.UseVisualStyleBackColor = true;
            this.bConnect.Click += new System.EventHandler(this.bConnect_Click);
            // 
            // bMZ
            // 
            this.bMZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bMZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMZ.Location = new System.Drawing.Point(544, 410);
            this.bMZ.Name = "bMZ";
            this.bMZ.Size = new System.Drawing.Size(88, 23);
            this.bMZ.TabIndex = 3;
            this.bMZ.Text = "bMZ";
            this.bMZ.UseVisualStyleBackColor = true;
            this.bMZ.Click += new System.EventHandler(this.bMZ_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslStatus,
            this.tsslStatusR,
            this.tsslEmpty,
            this.tsslRevInfo});
            this.statusStrip1.Location = new System.Drawing.Point(0, 492);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(792, 24);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "ssMain";
            // 
            // tsslStatus
            // 
            this.tsslStatus.Name = "tsslStatus";
            this.tsslStatus.Size = new System.Drawing.Size(56, 19);
            this.tsslStatus.Text = "tsslStatus";
            // 
            // tsslStatusR
            // 
            this.tsslStatusR.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.tsslStatusR.Name = "tsslStatusR";
            this.tsslStatusR.Size = new System.Drawing.Size(67, 19);
            this.tsslStatusR.Text = "tsslStatusR";
            // 
            // tsslEmpty
            // 
            this.tsslEmpty.Name = "tsslEmpty";
            this.tsslEmpty.Size = new System.Drawing.Size(590, 19);
            this.tsslEmpty.Spring = true;
            // 
            // tsslRevInfo
            // 
            this.tsslRevInfo.Name = "tsslRevInfo";
            this.tsslRevInfo.Size = new System.Drawing.Size(64, 19);
            this.tsslRevInfo.Text = "tsslRevInfo";
            // 
            // Einheit
            // 
            this.Einheit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Einheit.DropDownHeight = 200;
            this.Einheit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Einheit.DropDownWidth = 75;
            this.Einheit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Einheit.FormattingEnabled = true;
            this.Einheit.IntegralHeight = false;
            this.Einheit.Items.AddRange(new object[] {
            "kPa",
            "Pa",
            "hPa",
            "mbar",
            "Psi",
            "Torr",
            "mmHg",
            "mmH2O",
            "inHg",
            "inH2O"});
            this.Einheit.Location = new System.Drawing.Point(14, 45);
            this.Einheit.Name = "Einheit";
            this.Einheit.Size = new System.Drawing.Size(95, 24);
            this.Einheit.TabIndex = 6;
            this.Einheit.SelectionChangeCommitted += new System.EventHandler(this.Einheit_SelectedIndexChanged);
            // 
            // lEinheit
            // 
            this.lEinheit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lEinheit.AutoSize = true;
            this.lEinheit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lEinheit.Location = new System.Drawing.Point(11, 26);
            this.lEinheit.Name = "lEinheit";
            this.lEinheit.Size = new System.Drawing.Size(59, 16);
            this.lEinheit.TabIndex = 7;
            this.lEinheit.Text = "lEinheit";
            // 
            // lIstUnit
            // 
            this.lIstUnit.AutoSize = true;
            this.lIstUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lIstUnit.Location = new System.Drawing.Point(163, 94);
            this.lIstUnit.Name = "lIstUnit";
            this.lIstUnit.Size = new System.Drawing.Size(40, 20);
            this.lIstUnit.TabIndex = 8;
            this.lIstUnit.Text = "hPa";
            // 
            // cUMess
            // 
            this.cUMess.AutoSize = true;
            this.cUMess.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cUMess.Location = new System.Drawing.Point(242, 94);
            this.cUMess.Name = "cUMess";
            this.cUMess.Size = new System.Drawing.Size(142, 24);
            this.cUMess.TabIndex = 9;
            this.cUMess.Text = "cUMess          ";
            this.cUMess.UseVisualStyleBackColor = true;
            this.cUMess.CheckedChanged += new System.EventHandler(this.cUMess_CheckedChanged);
            // 
            // cIMess
            // 
            this.cIMess.AutoSize = true;
            this.cIMess.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cIMess.Location = new System.Drawing.Point(441, 96);
            this.cIMess.Name = "cIMess";
            this.cIMess.Size = new System.Drawing.Size(155, 24);
            this.cIMess.TabIndex = 10;
            this.cIMess.Text = "cIMess              ";
            this.cIMess.UseVisualStyleBackColor = true;
            this.cIMess.CheckedChanged += new System.EventHandler(this.cIMess_CheckedChanged);
            // 
            // lEUMess
            // 
            this.lEUMess.AutoSize = true;
            this.lEUMess.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lEUMess.Location = new System.Drawing.Point(375, 94);
            this.lEUMess.Name = "lEUMess";
            this.lEUMess.Size = new System.Drawing.Size(21, 20);
            this.lEUMess.TabIndex = 13;
            this.lEUMess.Text = "V";
            this.lEUMess.Visible = false;
            // 
            // lUMess
            // 
            this.lUMess.AutoSize = true;
            this.lUMess.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lUMess.Location = new System.Drawing.Point(256, 58);
            this.lUMess.Name = "lUMess";
            this.lUMess.Size = new System.Drawing.Size(78, 24);
            this.lUMess.TabIndex = 12;
            this.lUMess.Text = "lUMess";
            this.lUMess.Visible = false;
            // 
            // IV
            // 
            this.IV.BackColor = System.Drawing.SystemColors.Control;
            this.IV.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IV.Location = new System.Drawing.Point(260, 87);
            this.IV.Name = "IV";
            this.IV.ReadOnly = true;
            this.IV.Size = new System.Drawing.Size(113, 38);
            this.IV.TabIndex = 11;
            this.IV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.IV.Visible = false;
            // 
            // lEIMess
            // 
            this.lEIMess.AutoSize = true;
            this.lEIMess.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lEIMess.Location = new System.Drawing.Point(578, 94);
            this.lEIMess.Name = "lEIMess";
            this.lEIMess.Size = new System.Drawing.Size(35, 20);
            this.lEIMess.TabIndex = 16;
            this.lEIMess.Text = "mA";
            this.lEIMess.Visible = false;
            // 
            // lIMess
            // 
            this.lIMess.AutoSize = true;
            this.lIMess.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lIMess.Location = new System.Drawing.Point(455, 58);
            this.lIMess.Name = "lIMess";
            this.lIMess.Size = new System.Drawing.Size(69, 24);
            this.lIMess.TabIndex = 15;
            this.lIMess.Text = "lIMess";
            this.lIMess.Visible = false;
            // 
            // IA
            // 
            this.IA.BackColor = System.Drawing.SystemColors.Control;
            this.IA.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IA.Location = new System.Drawing.Point(459, 87);
            this.IA.Name = "IA";
            this.IA.ReadOnly = true;
            this.IA.Size = new System.Drawing.Size(113, 38);
            this.IA.TabIndex = 14;
            this.IA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.IA.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(631, 214);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 16);
            this.label1.TabIndex = 19;
            this.label1.Text = "s";
            // 
            // chkNull
            // 
            this.chkNull.AutoSize = true;
            this.chkNull.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNull.Location = new System.Drawing.Point(14, 94);
            this.chkNull.Name = "chkNull";
            this.chkNull.Size = new System.Drawing.Size(78, 20);
            this.chkNull.TabIndex = 21;
            this.chkNull.Text = "chkNull";
            this.chkNull.UseVisualStyleBackColor = true;
            this.chkNull.CheckedChanged += new System.EventHandler(this.chkNull_CheckedChanged);
            // 
            // lPD
            // 
            this.lPD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lPD.AutoSize = true;
            this.lPD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPD.Location = new System.Drawing.Point(15, 123);
            this.lPD.Name = "lPD";
            this.lPD.Size = new System.Drawing.Size(33, 16);
            this.lPD.TabIndex = 23;
            this.lPD.Text = "lPD";
            // 
            // cbPD
            // 
            this.cbPD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbPD.DropDownHeight = 200;
            this.cbPD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPD.DropDownWidth = 75;
            this.cbPD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPD.FormattingEnabled = true;
            this.cbPD.IntegralHeight = false;
            this.cbPD.Items.AddRange(new object[] {
            "5%",
            "10%",
            "20%",
            "25%",
            "50%",
            "100%",
            "1%(PC)"});
            this.cbPD.Location = new System.Drawing.Point(14, 144);
            this.cbPD.Name = "cbPD";
            this.cbPD.Size = new System.Drawing.Size(95, 24);
            this.cbPD.TabIndex = 24;
            this.cbPD.SelectedIndexChanged += new System.EventHandler(this.cbPD_SelectedIndexChanged);
            this.cbPD.SelectedIndexChanged += new System.EventHandler(this.cbPD_TextChanged);
            // 
            // P2
            // 
            this.P2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.P2.DropDownHeight = 200;
            this.P2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P2.DropDownWidth = 75;
            this.P2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P2.FormattingEnabled = true;
            this.P2.IntegralHeight = false;
            this.P2.Items.AddRange(new object[] {
            "hPa",
            "V",
            "mA"});
            this.P2.Location = new System.Drawing.Point(14, 196);
            this.P2.Name = "P2";
            this.P2.Size = new System.Drawing.Size(95, 24);
            this.P2.TabIndex = 27;
            this.P2.SelectedIndexChanged += new System.EventHandler(this.P2_TextChanged);
            // 
            // lcb2Line
            // 
            this.lcb2Line.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lcb2Line.AutoSize = true;
            this.lcb2Line.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcb2Line.Location = new System.Drawing.Point(11, 177);
            this.lcb2Line.Name = "lcb2Line";
            this.lcb2Line.Size = new System.Drawing.Size(66, 16);
            this.lcb2Line.TabIndex = 26;
            this.lcb2Line.Text = "lcb2Line";
            // 
            // lAuto
            // 
            this.lAuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lAuto.AutoSize = true;
            this.lAuto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lAuto.Location = new System.Drawing.Point(11, 76);
            this.lAuto.Name = "lAuto";
            this.lAuto.Size = new System.Drawing.Size(43, 16);
            this.lAuto.TabIndex = 28;
            this.lAuto.Text = "lAuto";
            // 
            // Sprache
            // 
            this.Sprache.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Sprache.DropDownHeight = 200;
            this.Sprache.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Sprache.DropDownWidth = 75;
            this.Sprache.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sprache.FormattingEnabled = true;
            this.Sprache.IntegralHeight = false;
            this.Sprache.Items.AddRange(new object[] {
            "Deutsch",
            "English",
            "Francais",
            "Italiano",
            "Espaniol"});
            this.Sprache.Location = new System.Drawing.Point(14, 250);
            this.Sprache.Name = "Sprache";
            this.Sprache.Size = new System.Drawing.Size(95, 24);
            this.Sprache.TabIndex = 29;
            this.Sprache.SelectedIndexChanged += new System.EventHandler(this.PL_TextChanged);
            // 
            // lSprache
            // 
            this.lSprache.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lSprache.AutoSize = true;
            this.lSprache.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lSprache.Location = new System.Drawing.Point(11, 231);
            this.lSprache.Name = "lSprache";
            this.lSprache.Size = new System.Drawing.Size(70, 16);
            this.lSprache.TabIndex = 30;
            this.lSprache.Text = "lSprache";
            // 
            // lAkku
            // 
            this.lAkku.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lAkku.AutoSize = true;
            this.lAkku.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lAkku.Location = new System.Drawing.Point(3, 342);
            this.lAkku.Name = "lAkku";
            this.lAkku.Size = new System.Drawing.Size(46, 16);
            this.lAkku.TabIndex = 31;
            this.lAkku.Text = "lAkku";
            this.lAkku.Visible = false;
            // 
            // Ladung
            // 
            this.Ladung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Ladung.AutoSize = true;
            this.Ladung.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ladung.Location = new System.Drawing.Point(3, 364);
            this.Ladung.Name = "Ladung";
            this.Ladung.Size = new System.Drawing.Size(59, 16);
            this.Ladung.TabIndex = 32;
            this.Ladung.Text = "Ladung";
            this.Ladung.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lParameter);
            this.panel1.Controls.Add(this.lAkku);
            this.panel1.Controls.Add(this.Ladung);
            this.panel1.Controls.Add(this.bSTOS);
            this.panel1.Controls.Add(this.lSprache);
            this.panel1.Controls.Add(this.Sprache);
            this.panel1.Controls.Add(this.lAuto);
            this.panel1.Controls.Add(this.P2);
            this.panel1.Controls.Add(this.lcb2Line);
            this.panel1.Controls.Add(this.cbPD);
            this.panel1.Controls.Add(this.lPD);
            this.panel1.Controls.Add(this.chkNull);
            this.panel1.Controls.Add(this.lEinheit);
            this.panel1.Controls.Add(this.Einheit);
            this.panel1.Location = new System.Drawing.Point(653, 87);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(127, 400);
            this.panel1.TabIndex = 33;
            // 
            // lParameter
            // 
            this.lParameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lParameter.AutoSize = true;
            this.lParameter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lParameter.Location = new System.Drawing.Point(1, 1);
            this.lParameter.Name = "lParameter";
            this.lParameter.Size = new System.Drawing.Size(84, 16);
            this.lParameter.TabIndex = 34;
            this.lParameter.Text = "lParameter";
            // 
            // bSTOS
            // 
            this.bSTOS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bSTOS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bSTOS.Location = new System.Drawing.Point(14, 289);
            this.bSTOS.Name = "bSTOS";
            this.bSTOS.Size = new System.Drawing.Size(95, 23);
            this.bSTOS.TabIndex = 31;
            this.bSTOS.Text = "bSTOS";
            this.bSTOS.UseVisualStyleBackColor = true;
            this.bSTOS.Click += new System.EventHandler(this.bSTOS_Click);
            // 
            // llLinkPELDEZA
            // 
            this.llLinkPELDEZA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.llLinkPELDEZA.AutoSize = true;
            this.llLinkPELDEZA.BackColor = System.Drawing.Color.PowderBlue;
            this.llLinkPELDEZA.Location = new System.Drawing.Point(711, 5);
            this.llLinkPELDEZA.Name = "llLinkPELDEZA";
            this.llLinkPELDEZA.Size = new System.Drawing.Size(69, 13);
            this.llLinkPELDEZA.TabIndex = 34;
            this.llLinkPELDEZA.TabStop = true;
            this.llLinkPELDEZA.Text = "www.maker.example";
            this.llLinkPELDEZA.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llLinkPELDEZA_LinkClicked);
            // 
            // fMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 516);
            this.Controls.Add(this.llLinkPELDEZA);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lEIMess);
            this.Controls.Add(this.lEUMess);
            this.Controls.Add(this.lIMess);
            this.Controls.Add(this.lUMess);
            this.Controls.Add(this.IA);
            this.Controls.Add(this.SampleTime);
            this.Controls.Add(this.IV);
            this.Controls.Add(this.lIst);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.cLog);
            this.Controls.Add(this.IST);
            this.Controls.Add(this.bMZ);
            this.Controls.Add(this.bConnect);
            this.Controls.Add(this.tcMain);
            this.Controls.Add(this.msMain);
            this.Controls.Add(this.cUMess);
            this.Controls.Add(this.cIMess);
            this.Controls.Add(this.lIstUnit);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.msMain;
            this.Name = "fMain";
            this.Text = "KALx00 4.6";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fMain_FormClosing);
            this.Load += new System.EventHandler(this.fMain_Load);
            this.tcMain.ResumeLayout(false);
            this.tpSoll.ResumeLayout(false);
            this.tpSoll.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PP)).EndInit();
            this.tpIst.ResumeLayout(false);
            this.tpIst.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.tpTest.ResumeLayout(false);
            this.tpTest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SampleTime)).EndInit();
            this.msMain.ResumeLayout(false);
            this.msMain.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tcMain;
        private System.Windows.Forms.TabPage tpSoll;
        private System.Windows.Forms.TabPage tpIst;
        private System.Windows.Forms.Timer tRefresh;
        private System.Windows.Forms.MenuStrip msMain;
        private System.Windows.Forms.ToolStripMenuItem tsmiExtra;
        private System.Windows.Forms.ToolStripMenuItem tsmiComPort;
        private System.Windows.Forms.ToolStripMenuItem tsmiLang;
        private System.Windows.Forms.ToolStripMenuItem tsmiLangD;
        private System.Windows.Forms.ToolStripMenuItem tsmiLangE;
        private System.Windows.Forms.ToolStripMenuItem tsmiQM;
        private System.Windows.Forms.ToolStripMenuItem tsmiVersionSoftware;
        private System.Windows.Forms.Button bConnect;
        private System.Windows.Forms.Button bMZ;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsslStatus;
        private System.Windows.Forms.ToolStripStatusLabel tsslStatusR;
        private System.Windows.Forms.ToolStripStatusLabel tsslEmpty;
        private System.Windows.Forms.ToolStripStatusLabel tsslRevInfo;
        private System.Windows.Forms.TabPage tpTest;
        private System.Windows.Forms.ComboBox Einheit;
        private System.Windows.Forms.Label lEinheit;
        private System.Windows.Forms.TextBox PS;
        private System.Windows.Forms.Label lPS;
        private System.Windows.Forms.TextBox IST;
        private System.Windows.Forms.Label lIst;
        private System.Windows.Forms.NumericUpDown PP;
        private System.Windows.Forms.Label lPP;
        private System.Windows.Forms.Label lIstUnit;
        private System.Windows.Forms.Button bActS;
        private System.Windows.Forms.Label lACTS;
        private System.Windows.Forms.Label lACTP;
        private System.Windows.Forms.Button bActP;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label IZeit;
        private System.Windows.Forms.Label lDruck;
        private System.Windows.Forms.Label lProz;
        private System.Windows.Forms.Button lAutoSeq;
        private System.Windows.Forms.Button lDelLine;
        private System.Windows.Forms.CheckBox cUMess;
        private System.Windows.Forms.CheckBox cIMess;
        private System.Windows.Forms.Label lEUMess;
        private System.Windows.Forms.Label lUMess;
        private System.Windows.Forms.TextBox IV;
        private System.Windows.Forms.Label lEIMess;
        private System.Windows.Forms.Label lIMess;
        private System.Windows.Forms.TextBox IA;
        private System.Windows.Forms.Label lEIZ;
        private System.Windows.Forms.Label lEID;
        private System.Windows.Forms.Label lIZ;
        private System.Windows.Forms.Label lID;
        private System.Windows.Forms.TextBox IZ;
        private System.Windows.Forms.TextBox ID;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.Button lLSave;
        private System.Windows.Forms.Button lSaveXML;
        private System.Windows.Forms.Button lIdel;
        private System.Windows.Forms.NumericUpDown SampleTime;
        private System.Windows.Forms.CheckBox cLog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Label lTLog;
        private System.Windows.Forms.Label lDLog;
        private System.Windows.Forms.Label lILog;
        private System.Windows.Forms.Label lULog;
        private System.Windows.Forms.Label lPLog;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lPSLog;
        private System.Windows.Forms.Button lSSave;
        private System.Windows.Forms.Button lSLoad;
        private System.Windows.Forms.ProgressBar pbSoll;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.CheckBox chkNull;
        private System.Windows.Forms.Label lPD;
        private System.Windows.Forms.ComboBox cbPD;
        private System.Windows.Forms.ComboBox P2;
        private System.Windows.Forms.Label lcb2Line;
        private System.Windows.Forms.Label lAuto;
        private System.Windows.Forms.Label lLLim;
        private System.Windows.Forms.Label lHLim;
        private System.Windows.Forms.ComboBox Sprache;
        private System.Windows.Forms.Label lSprache;
        private System.Windows.Forms.Button lInsLine;
        private System.Windows.Forms.Button IZ_RES;
        private System.Windows.Forms.Label lAkku;
        private System.Windows.Forms.Label Ladung;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lParameter;
        private System.Windows.Forms.Button bSTOS;
        private System.Windows.Forms.ToolStripMenuItem tsmiLangF;
        private System.Windows.Forms.ToolStripMenuItem tsmiLangI;
        private System.Windows.Forms.ToolStripMenuItem tsmiLangS;
        private System.Windows.Forms.LinkLabel llLinkPELDEZA;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelp;
    }
}
