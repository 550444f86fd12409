namespace MinesApp001_Main
{
    partial class F03_NyusyoView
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

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lblSvrPing = new System.Windows.Forms.Label();
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.chbSNyusyoTyu = new System.Windows.Forms.CheckBox();
            this.chbSTaisyo = new System.Windows.Forms.CheckBox();
            this.pnlSearchJouken = new System.Windows.Forms.Panel();
            this.lblSTaisyoYoteiToday = new System.Windows.Forms.Label();
            this.lblSNyusyo = new System.Windows.Forms.Label();
            this.lblSUser1 = new System.Windows.Forms.Label();
            this.lblSOutChkStaff2 = new System.Windows.Forms.Label();
            this.lblSUser2 = new System.Windows.Forms.Label();
            this.lblSOutChkStaff1 = new System.Windows.Forms.Label();
            this.lblSInDt1 = new System.Windows.Forms.Label();
            this.lblSInChkStaff2 = new System.Windows.Forms.Label();
            this.lblSInDt2 = new System.Windows.Forms.Label();
            this.lblSInChkStaff1 = new System.Windows.Forms.Label();
            this.lblSTaisyo = new System.Windows.Forms.Label();
            this.lblSMotiZan = new System.Windows.Forms.Label();
            this.lblSOutDt1 = new System.Windows.Forms.Label();
            this.lblSOutPlan2 = new System.Windows.Forms.Label();
            this.lblSOutDt2 = new System.Windows.Forms.Label();
            this.lblSOutPlan1 = new System.Windows.Forms.Label();
            this.chbSearchPanel = new System.Windows.Forms.CheckBox();
            this.btnShowUpd = new System.Windows.Forms.Button();
            this.btnToLogin = new System.Windows.Forms.Button();
            this.lblStaff = new System.Windows.Forms.Label();
            this.picStaff = new System.Windows.Forms.PictureBox();
            this.lblStaffT = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.timPingChk = new System.Windows.Forms.Timer(this.components);
            this.btnSearchClear = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.chbSMotiZan = new System.Windows.Forms.CheckBox();
            this.chbSTaisyoYoteiToday = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cldrSInPlan2 = new System.Windows.Forms.Label();
            this.chbSInPlan2pnl = new System.Windows.Forms.Panel();
            this.chbSInPlan2 = new System.Windows.Forms.CheckBox();
            this.cldrSInPlan2btn = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.cldrSInPlan1btn = new System.Windows.Forms.Button();
            this.cldrSInPlan1 = new System.Windows.Forms.Label();
            this.chbSInPlan1pnl = new System.Windows.Forms.Panel();
            this.chbSInPlan1 = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cldrSInDt1 = new System.Windows.Forms.Label();
            this.cldrSInDt2 = new System.Windows.Forms.Label();
            this.ddmSGyou = new System.Windows.Forms.Label();
            this.ddmSUser = new System.Windows.Forms.Label();
            this.cldrSOutPlan1 = new System.Windows.Forms.Label();
            this.cldrSInDt2btn = new System.Windows.Forms.Button();
            this.cldrSOutPlan1btn = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.chbSInDt2 = new System.Windows.Forms.CheckBox();
            this.chbSInDt2pnl = new System.Windows.Forms.Panel();
            this.chbSOutPlan2 = new System.Windows.Forms.CheckBox();
            this.chbSOutPlan2pnl = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.cldrSOutPlan2 = new System.Windows.Forms.Label();
            this.cldrSInDtbtn = new System.Windows.Forms.Button();
            this.cldrSOutPlan2btn = new System.Windows.Forms.Button();
            this.cldrSOutDt1 = new System.Windows.Forms.Label();
            this.cldrSOutDt1btn = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.chbSOutDt2 = new System.Windows.Forms.CheckBox();
            this.chbSOutDt2pnl = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.cldrSOutDt2 = new System.Windows.Forms.Label();
            this.chbSInDt1 = new System.Windows.Forms.CheckBox();
            this.chbSInDt1pnl = new System.Windows.Forms.Panel();
            this.cldrSOutDt2btn = new System.Windows.Forms.Button();
            this.ddmSUserbtn = new System.Windows.Forms.Button();
            this.ddmSInChkStaff = new System.Windows.Forms.Label();
            this.chbSOutDt1 = new System.Windows.Forms.CheckBox();
            this.chbSOutDt1pnl = new System.Windows.Forms.Panel();
            this.ddmSInChkStaffbtn = new System.Windows.Forms.Button();
            this.ddmSOutChkStaff = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ddmSOutChkStaffbtn = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.chbSOutPlan1 = new System.Windows.Forms.CheckBox();
            this.chbSOutPlan1pnl = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.ddmSGyoubtn = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvRegister = new System.Windows.Forms.DataGridView();
            this.pnlMain.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            this.panel8.SuspendLayout();
            this.pnlSearchJouken.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStaff)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.chbSInPlan2pnl.SuspendLayout();
            this.chbSInPlan1pnl.SuspendLayout();
            this.panel1.SuspendLayout();
            this.chbSInDt2pnl.SuspendLayout();
            this.chbSOutPlan2pnl.SuspendLayout();
            this.chbSOutDt2pnl.SuspendLayout();
            this.chbSInDt1pnl.SuspendLayout();
            this.chbSOutDt1pnl.SuspendLayout();
            this.chbSOutPlan1pnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegister)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.BackColor = System.Drawing.Color.GhostWhite;
            this.pnlMain.Controls.Add(this.lblSvrPing);
            this.pnlMain.Controls.Add(this.pnlSearch);
            this.pnlMain.Controls.Add(this.chbSTaisyo);
            this.pnlMain.Controls.Add(this.chbSNyusyoTyu);
            this.pnlMain.Controls.Add(this.pnlSearchJouken);
            this.pnlMain.Controls.Add(this.chbSearchPanel);
            this.pnlMain.Controls.Add(this.btnShowUpd);
            this.pnlMain.Controls.Add(this.dgvRegister);
            this.pnlMain.Controls.Add(this.btnToLogin);
            this.pnlMain.Controls.Add(this.lblStaff);
            this.pnlMain.Controls.Add(this.picStaff);
            this.pnlMain.Controls.Add(this.lblStaffT);
            this.pnlMain.Controls.Add(this.lblTitle);
            this.pnlMain.Location = new System.Drawing.Point(5, 5);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1070, 670);
            this.pnlMain.TabIndex = 0;
            // 
            // lblSvrPing
            // 
            this.lblSvrPing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSvrPing.BackColor = System.Drawing.Color.LawnGreen;
            this.lblSvrPing.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSvrPing.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSvrPing.Location = new System.Drawing.Point(955, 5);
            this.lblSvrPing.Name = "lblSvrPing";
            this.lblSvrPing.Size = new System.Drawing.Size(110, 40);
            this.lblSvrPing.TabIndex = 19;
            this.lblSvrPing.Text = "通信OK";
            this.lblSvrPing.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSvrPing.Visible = false;
            // 
            // pnlSearch
            // 
            this.pnlSearch.BackColor = System.Drawing.Color.MidnightBlue;
            this.pnlSearch.Controls.Add(this.label22);
            this.pnlSearch.Controls.Add(this.panel8);
            this.pnlSearch.Location = new System.Drawing.Point(11, 204);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(769, 434);
            this.pnlSearch.TabIndex = 5;
            this.pnlSearch.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(5, 5);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(120, 27);
            this.label22.TabIndex = 0;
            this.label22.Text = "検索条件";
            // 
            // panel8
            // 
            this.panel8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel8.Controls.Add(this.panel1);
            this.panel8.Controls.Add(this.groupBox1);
            this.panel8.Controls.Add(this.label1);
            this.panel8.Controls.Add(this.label6);
            this.panel8.Controls.Add(this.label8);
            this.panel8.Controls.Add(this.ddmSGyoubtn);
            this.panel8.Controls.Add(this.label10);
            this.panel8.Controls.Add(this.chbSOutPlan1pnl);
            this.panel8.Controls.Add(this.label3);
            this.panel8.Controls.Add(this.ddmSOutChkStaffbtn);
            this.panel8.Controls.Add(this.label2);
            this.panel8.Controls.Add(this.ddmSOutChkStaff);
            this.panel8.Controls.Add(this.ddmSInChkStaffbtn);
            this.panel8.Controls.Add(this.chbSOutDt1pnl);
            this.panel8.Controls.Add(this.ddmSInChkStaff);
            this.panel8.Controls.Add(this.ddmSUserbtn);
            this.panel8.Controls.Add(this.cldrSOutDt2btn);
            this.panel8.Controls.Add(this.chbSInDt1pnl);
            this.panel8.Controls.Add(this.cldrSOutDt2);
            this.panel8.Controls.Add(this.label7);
            this.panel8.Controls.Add(this.chbSOutDt2pnl);
            this.panel8.Controls.Add(this.label14);
            this.panel8.Controls.Add(this.btnSearch);
            this.panel8.Controls.Add(this.cldrSOutDt1btn);
            this.panel8.Controls.Add(this.btnSearchClear);
            this.panel8.Controls.Add(this.cldrSOutDt1);
            this.panel8.Controls.Add(this.cldrSOutPlan2btn);
            this.panel8.Controls.Add(this.cldrSInDtbtn);
            this.panel8.Controls.Add(this.cldrSOutPlan2);
            this.panel8.Controls.Add(this.label4);
            this.panel8.Controls.Add(this.chbSOutPlan2pnl);
            this.panel8.Controls.Add(this.chbSInDt2pnl);
            this.panel8.Controls.Add(this.label11);
            this.panel8.Controls.Add(this.cldrSOutPlan1btn);
            this.panel8.Controls.Add(this.cldrSInDt2btn);
            this.panel8.Controls.Add(this.cldrSOutPlan1);
            this.panel8.Controls.Add(this.ddmSUser);
            this.panel8.Controls.Add(this.ddmSGyou);
            this.panel8.Controls.Add(this.cldrSInDt2);
            this.panel8.Controls.Add(this.cldrSInDt1);
            this.panel8.Location = new System.Drawing.Point(5, 35);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(759, 394);
            this.panel8.TabIndex = 1;
            // 
            // chbSNyusyoTyu
            // 
            this.chbSNyusyoTyu.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbSNyusyoTyu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chbSNyusyoTyu.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chbSNyusyoTyu.Location = new System.Drawing.Point(8, 52);
            this.chbSNyusyoTyu.Name = "chbSNyusyoTyu";
            this.chbSNyusyoTyu.Size = new System.Drawing.Size(146, 48);
            this.chbSNyusyoTyu.TabIndex = 1;
            this.chbSNyusyoTyu.Text = "入所中";
            this.chbSNyusyoTyu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chbSNyusyoTyu.UseVisualStyleBackColor = false;
            this.chbSNyusyoTyu.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged2);
            // 
            // chbSTaisyo
            // 
            this.chbSTaisyo.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbSTaisyo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chbSTaisyo.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chbSTaisyo.Location = new System.Drawing.Point(8, 105);
            this.chbSTaisyo.Name = "chbSTaisyo";
            this.chbSTaisyo.Size = new System.Drawing.Size(146, 48);
            this.chbSTaisyo.TabIndex = 2;
            this.chbSTaisyo.Text = "退所済み";
            this.chbSTaisyo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chbSTaisyo.UseVisualStyleBackColor = false;
            this.chbSTaisyo.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged2);
            // 
            // pnlSearchJouken
            // 
            this.pnlSearchJouken.Controls.Add(this.lblSTaisyoYoteiToday);
            this.pnlSearchJouken.Controls.Add(this.lblSNyusyo);
            this.pnlSearchJouken.Controls.Add(this.lblSUser1);
            this.pnlSearchJouken.Controls.Add(this.lblSOutChkStaff2);
            this.pnlSearchJouken.Controls.Add(this.lblSUser2);
            this.pnlSearchJouken.Controls.Add(this.lblSOutChkStaff1);
            this.pnlSearchJouken.Controls.Add(this.lblSInDt1);
            this.pnlSearchJouken.Controls.Add(this.lblSInChkStaff2);
            this.pnlSearchJouken.Controls.Add(this.lblSInDt2);
            this.pnlSearchJouken.Controls.Add(this.lblSInChkStaff1);
            this.pnlSearchJouken.Controls.Add(this.lblSTaisyo);
            this.pnlSearchJouken.Controls.Add(this.lblSMotiZan);
            this.pnlSearchJouken.Controls.Add(this.lblSOutDt1);
            this.pnlSearchJouken.Controls.Add(this.lblSOutPlan2);
            this.pnlSearchJouken.Controls.Add(this.lblSOutDt2);
            this.pnlSearchJouken.Controls.Add(this.lblSOutPlan1);
            this.pnlSearchJouken.Location = new System.Drawing.Point(305, 52);
            this.pnlSearchJouken.Name = "pnlSearchJouken";
            this.pnlSearchJouken.Size = new System.Drawing.Size(749, 102);
            this.pnlSearchJouken.TabIndex = 6;
            this.pnlSearchJouken.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSearchJouken_Paint);
            // 
            // lblSTaisyoYoteiToday
            // 
            this.lblSTaisyoYoteiToday.AutoSize = true;
            this.lblSTaisyoYoteiToday.BackColor = System.Drawing.Color.Gold;
            this.lblSTaisyoYoteiToday.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSTaisyoYoteiToday.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSTaisyoYoteiToday.Location = new System.Drawing.Point(287, 3);
            this.lblSTaisyoYoteiToday.Name = "lblSTaisyoYoteiToday";
            this.lblSTaisyoYoteiToday.Size = new System.Drawing.Size(156, 23);
            this.lblSTaisyoYoteiToday.TabIndex = 15;
            this.lblSTaisyoYoteiToday.Text = "本日・明日退所";
            this.lblSTaisyoYoteiToday.Visible = false;
            // 
            // lblSNyusyo
            // 
            this.lblSNyusyo.AutoSize = true;
            this.lblSNyusyo.BackColor = System.Drawing.Color.LightBlue;
            this.lblSNyusyo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSNyusyo.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSNyusyo.Location = new System.Drawing.Point(3, 4);
            this.lblSNyusyo.Name = "lblSNyusyo";
            this.lblSNyusyo.Size = new System.Drawing.Size(78, 23);
            this.lblSNyusyo.TabIndex = 0;
            this.lblSNyusyo.Text = "入所中";
            this.lblSNyusyo.Visible = false;
            // 
            // lblSUser1
            // 
            this.lblSUser1.AutoSize = true;
            this.lblSUser1.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSUser1.Location = new System.Drawing.Point(2, 29);
            this.lblSUser1.Name = "lblSUser1";
            this.lblSUser1.Size = new System.Drawing.Size(88, 21);
            this.lblSUser1.TabIndex = 1;
            this.lblSUser1.Text = "利用者：";
            this.lblSUser1.Visible = false;
            // 
            // lblSOutChkStaff2
            // 
            this.lblSOutChkStaff2.AutoSize = true;
            this.lblSOutChkStaff2.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSOutChkStaff2.Location = new System.Drawing.Point(124, 78);
            this.lblSOutChkStaff2.Name = "lblSOutChkStaff2";
            this.lblSOutChkStaff2.Size = new System.Drawing.Size(98, 21);
            this.lblSOutChkStaff2.TabIndex = 9;
            this.lblSOutChkStaff2.Text = "入所者名";
            this.lblSOutChkStaff2.Visible = false;
            // 
            // lblSUser2
            // 
            this.lblSUser2.AutoSize = true;
            this.lblSUser2.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSUser2.Location = new System.Drawing.Point(87, 30);
            this.lblSUser2.Name = "lblSUser2";
            this.lblSUser2.Size = new System.Drawing.Size(164, 21);
            this.lblSUser2.TabIndex = 2;
            this.lblSUser2.Text = "左衛門三郎二郎";
            this.lblSUser2.Visible = false;
            // 
            // lblSOutChkStaff1
            // 
            this.lblSOutChkStaff1.AutoSize = true;
            this.lblSOutChkStaff1.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSOutChkStaff1.Location = new System.Drawing.Point(2, 78);
            this.lblSOutChkStaff1.Name = "lblSOutChkStaff1";
            this.lblSOutChkStaff1.Size = new System.Drawing.Size(127, 21);
            this.lblSOutChkStaff1.TabIndex = 8;
            this.lblSOutChkStaff1.Text = "送出スタッフ：";
            this.lblSOutChkStaff1.Visible = false;
            // 
            // lblSInDt1
            // 
            this.lblSInDt1.AutoSize = true;
            this.lblSInDt1.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSInDt1.Location = new System.Drawing.Point(308, 29);
            this.lblSInDt1.Name = "lblSInDt1";
            this.lblSInDt1.Size = new System.Drawing.Size(88, 21);
            this.lblSInDt1.TabIndex = 6;
            this.lblSInDt1.Text = "入所日：";
            this.lblSInDt1.Visible = false;
            // 
            // lblSInChkStaff2
            // 
            this.lblSInChkStaff2.AutoSize = true;
            this.lblSInChkStaff2.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSInChkStaff2.Location = new System.Drawing.Point(124, 52);
            this.lblSInChkStaff2.Name = "lblSInChkStaff2";
            this.lblSInChkStaff2.Size = new System.Drawing.Size(98, 21);
            this.lblSInChkStaff2.TabIndex = 4;
            this.lblSInChkStaff2.Text = "入所者名";
            this.lblSInChkStaff2.Visible = false;
            // 
            // lblSInDt2
            // 
            this.lblSInDt2.AutoSize = true;
            this.lblSInDt2.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSInDt2.Location = new System.Drawing.Point(396, 29);
            this.lblSInDt2.Name = "lblSInDt2";
            this.lblSInDt2.Size = new System.Drawing.Size(286, 21);
            this.lblSInDt2.TabIndex = 7;
            this.lblSInDt2.Text = "2000/12/12 ～ 2000/12/14";
            this.lblSInDt2.Visible = false;
            // 
            // lblSInChkStaff1
            // 
            this.lblSInChkStaff1.AutoSize = true;
            this.lblSInChkStaff1.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSInChkStaff1.Location = new System.Drawing.Point(2, 53);
            this.lblSInChkStaff1.Name = "lblSInChkStaff1";
            this.lblSInChkStaff1.Size = new System.Drawing.Size(127, 21);
            this.lblSInChkStaff1.TabIndex = 3;
            this.lblSInChkStaff1.Text = "受入スタッフ：";
            this.lblSInChkStaff1.Visible = false;
            // 
            // lblSTaisyo
            // 
            this.lblSTaisyo.BackColor = System.Drawing.Color.Pink;
            this.lblSTaisyo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSTaisyo.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSTaisyo.Location = new System.Drawing.Point(87, 3);
            this.lblSTaisyo.Name = "lblSTaisyo";
            this.lblSTaisyo.Size = new System.Drawing.Size(78, 23);
            this.lblSTaisyo.TabIndex = 5;
            this.lblSTaisyo.Text = "退所";
            this.lblSTaisyo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSTaisyo.Visible = false;
            // 
            // lblSMotiZan
            // 
            this.lblSMotiZan.AutoSize = true;
            this.lblSMotiZan.BackColor = System.Drawing.Color.Gold;
            this.lblSMotiZan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSMotiZan.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSMotiZan.Location = new System.Drawing.Point(171, 3);
            this.lblSMotiZan.Name = "lblSMotiZan";
            this.lblSMotiZan.Size = new System.Drawing.Size(110, 23);
            this.lblSMotiZan.TabIndex = 10;
            this.lblSMotiZan.Text = "持物残あり";
            this.lblSMotiZan.Visible = false;
            // 
            // lblSOutDt1
            // 
            this.lblSOutDt1.AutoSize = true;
            this.lblSOutDt1.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSOutDt1.Location = new System.Drawing.Point(308, 53);
            this.lblSOutDt1.Name = "lblSOutDt1";
            this.lblSOutDt1.Size = new System.Drawing.Size(88, 21);
            this.lblSOutDt1.TabIndex = 11;
            this.lblSOutDt1.Text = "退所日：";
            this.lblSOutDt1.Visible = false;
            // 
            // lblSOutPlan2
            // 
            this.lblSOutPlan2.AutoSize = true;
            this.lblSOutPlan2.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSOutPlan2.Location = new System.Drawing.Point(439, 78);
            this.lblSOutPlan2.Name = "lblSOutPlan2";
            this.lblSOutPlan2.Size = new System.Drawing.Size(286, 21);
            this.lblSOutPlan2.TabIndex = 14;
            this.lblSOutPlan2.Text = "2000/12/12 ～ 2000/12/13";
            this.lblSOutPlan2.Visible = false;
            // 
            // lblSOutDt2
            // 
            this.lblSOutDt2.AutoSize = true;
            this.lblSOutDt2.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSOutDt2.Location = new System.Drawing.Point(396, 53);
            this.lblSOutDt2.Name = "lblSOutDt2";
            this.lblSOutDt2.Size = new System.Drawing.Size(286, 21);
            this.lblSOutDt2.TabIndex = 12;
            this.lblSOutDt2.Text = "2000/12/12 ～ 2000/12/13";
            this.lblSOutDt2.Visible = false;
            // 
            // lblSOutPlan1
            // 
            this.lblSOutPlan1.AutoSize = true;
            this.lblSOutPlan1.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSOutPlan1.Location = new System.Drawing.Point(308, 78);
            this.lblSOutPlan1.Name = "lblSOutPlan1";
            this.lblSOutPlan1.Size = new System.Drawing.Size(132, 21);
            this.lblSOutPlan1.TabIndex = 13;
            this.lblSOutPlan1.Text = "退所予定日：";
            this.lblSOutPlan1.Visible = false;
            // 
            // chbSearchPanel
            // 
            this.chbSearchPanel.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbSearchPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chbSearchPanel.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chbSearchPanel.Location = new System.Drawing.Point(170, 52);
            this.chbSearchPanel.Name = "chbSearchPanel";
            this.chbSearchPanel.Size = new System.Drawing.Size(126, 50);
            this.chbSearchPanel.TabIndex = 3;
            this.chbSearchPanel.Text = "検索";
            this.chbSearchPanel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chbSearchPanel.UseVisualStyleBackColor = false;
            this.chbSearchPanel.CheckedChanged += new System.EventHandler(this.chbSearchPanel_CheckedChanged);
            // 
            // btnShowUpd
            // 
            this.btnShowUpd.BackColor = System.Drawing.Color.White;
            this.btnShowUpd.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnShowUpd.Location = new System.Drawing.Point(170, 108);
            this.btnShowUpd.Name = "btnShowUpd";
            this.btnShowUpd.Size = new System.Drawing.Size(126, 45);
            this.btnShowUpd.TabIndex = 4;
            this.btnShowUpd.Text = "更新";
            this.btnShowUpd.UseVisualStyleBackColor = false;
            this.btnShowUpd.Visible = false;
            this.btnShowUpd.Click += new System.EventHandler(this.btnShowUpd_Click);
            // 
            // btnToLogin
            // 
            this.btnToLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnToLogin.BackColor = System.Drawing.Color.Salmon;
            this.btnToLogin.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnToLogin.Location = new System.Drawing.Point(915, 615);
            this.btnToLogin.Name = "btnToLogin";
            this.btnToLogin.Size = new System.Drawing.Size(150, 50);
            this.btnToLogin.TabIndex = 8;
            this.btnToLogin.Text = "戻る";
            this.btnToLogin.UseVisualStyleBackColor = false;
            this.btnToLogin.Click += new System.EventHandler(this.btnToLogin_Click);
            // 
            // lblStaff
            // 
            this.lblStaff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStaff.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblStaff.Location = new System.Drawing.Point(354, 0);
            this.lblStaff.Name = "lblStaff";
            this.lblStaff.Size = new System.Drawing.Size(175, 42);
            this.lblStaff.TabIndex = 2;
            this.lblStaff.Text = "左衛門三郎二郎";
            this.lblStaff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picStaff
            // 
            this.picStaff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picStaff.Location = new System.Drawing.Point(528, 0);
            this.picStaff.Name = "picStaff";
            this.picStaff.Size = new System.Drawing.Size(56, 42);
            this.picStaff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picStaff.TabIndex = 2;
            this.picStaff.TabStop = false;
            // 
            // lblStaffT
            // 
            this.lblStaffT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStaffT.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblStaffT.Location = new System.Drawing.Point(275, 0);
            this.lblStaffT.Name = "lblStaffT";
            this.lblStaffT.Size = new System.Drawing.Size(80, 42);
            this.lblStaffT.TabIndex = 1;
            this.lblStaffT.Text = "スタッフ";
            this.lblStaffT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(5, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(224, 33);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "入所データ一覧";
            // 
            // timPingChk
            // 
            this.timPingChk.Tick += new System.EventHandler(this.timPingChk_Tick);
            // 
            // btnSearchClear
            // 
            this.btnSearchClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchClear.BackColor = System.Drawing.Color.White;
            this.btnSearchClear.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSearchClear.Location = new System.Drawing.Point(598, 329);
            this.btnSearchClear.Name = "btnSearchClear";
            this.btnSearchClear.Size = new System.Drawing.Size(151, 58);
            this.btnSearchClear.TabIndex = 41;
            this.btnSearchClear.Text = "検索クリア";
            this.btnSearchClear.UseVisualStyleBackColor = false;
            this.btnSearchClear.Click += new System.EventHandler(this.btnSearchClear_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.BackColor = System.Drawing.Color.SpringGreen;
            this.btnSearch.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSearch.Location = new System.Drawing.Point(598, 230);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(151, 88);
            this.btnSearch.TabIndex = 40;
            this.btnSearch.Text = "検索";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(625, 117);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "表示";
            // 
            // chbSMotiZan
            // 
            this.chbSMotiZan.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbSMotiZan.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chbSMotiZan.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chbSMotiZan.Location = new System.Drawing.Point(13, 30);
            this.chbSMotiZan.Name = "chbSMotiZan";
            this.chbSMotiZan.Size = new System.Drawing.Size(212, 45);
            this.chbSMotiZan.TabIndex = 0;
            this.chbSMotiZan.Text = "持物チェック残あり";
            this.chbSMotiZan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chbSMotiZan.UseVisualStyleBackColor = false;
            this.chbSMotiZan.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // chbSTaisyoYoteiToday
            // 
            this.chbSTaisyoYoteiToday.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbSTaisyoYoteiToday.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chbSTaisyoYoteiToday.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chbSTaisyoYoteiToday.Location = new System.Drawing.Point(238, 30);
            this.chbSTaisyoYoteiToday.Name = "chbSTaisyoYoteiToday";
            this.chbSTaisyoYoteiToday.Size = new System.Drawing.Size(269, 45);
            this.chbSTaisyoYoteiToday.TabIndex = 1;
            this.chbSTaisyoYoteiToday.Text = "本日・明日退所予定";
            this.chbSTaisyoYoteiToday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chbSTaisyoYoteiToday.UseVisualStyleBackColor = false;
            this.chbSTaisyoYoteiToday.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chbSTaisyoYoteiToday);
            this.groupBox1.Controls.Add(this.chbSMotiZan);
            this.groupBox1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(8, 298);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(582, 90);
            this.groupBox1.TabIndex = 39;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "その他の条件";
            // 
            // cldrSInPlan2
            // 
            this.cldrSInPlan2.BackColor = System.Drawing.Color.White;
            this.cldrSInPlan2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cldrSInPlan2.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cldrSInPlan2.Location = new System.Drawing.Point(420, 5);
            this.cldrSInPlan2.Name = "cldrSInPlan2";
            this.cldrSInPlan2.Size = new System.Drawing.Size(163, 35);
            this.cldrSInPlan2.TabIndex = 154;
            this.cldrSInPlan2.Text = "2017/04/05";
            this.cldrSInPlan2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cldrSInPlan2.Click += new System.EventHandler(this.cldrSInPlan2_Click);
            // 
            // chbSInPlan2pnl
            // 
            this.chbSInPlan2pnl.BackColor = System.Drawing.Color.White;
            this.chbSInPlan2pnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chbSInPlan2pnl.Controls.Add(this.chbSInPlan2);
            this.chbSInPlan2pnl.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chbSInPlan2pnl.Location = new System.Drawing.Point(387, 10);
            this.chbSInPlan2pnl.Name = "chbSInPlan2pnl";
            this.chbSInPlan2pnl.Size = new System.Drawing.Size(25, 25);
            this.chbSInPlan2pnl.TabIndex = 153;
            this.chbSInPlan2pnl.Click += new System.EventHandler(this.chbSInPlan2pnl_Click);
            // 
            // chbSInPlan2
            // 
            this.chbSInPlan2.AutoSize = true;
            this.chbSInPlan2.Location = new System.Drawing.Point(5, 5);
            this.chbSInPlan2.Name = "chbSInPlan2";
            this.chbSInPlan2.Size = new System.Drawing.Size(15, 14);
            this.chbSInPlan2.TabIndex = 22;
            this.chbSInPlan2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chbSInPlan2.UseVisualStyleBackColor = true;
            // 
            // cldrSInPlan2btn
            // 
            this.cldrSInPlan2btn.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cldrSInPlan2btn.Location = new System.Drawing.Point(564, 6);
            this.cldrSInPlan2btn.Name = "cldrSInPlan2btn";
            this.cldrSInPlan2btn.Size = new System.Drawing.Size(18, 33);
            this.cldrSInPlan2btn.TabIndex = 155;
            this.cldrSInPlan2btn.Text = "□";
            this.cldrSInPlan2btn.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label19.Location = new System.Drawing.Point(351, 10);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(34, 24);
            this.label19.TabIndex = 152;
            this.label19.Text = "～";
            // 
            // cldrSInPlan1btn
            // 
            this.cldrSInPlan1btn.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cldrSInPlan1btn.Location = new System.Drawing.Point(330, 6);
            this.cldrSInPlan1btn.Name = "cldrSInPlan1btn";
            this.cldrSInPlan1btn.Size = new System.Drawing.Size(18, 33);
            this.cldrSInPlan1btn.TabIndex = 151;
            this.cldrSInPlan1btn.Text = "□";
            this.cldrSInPlan1btn.UseVisualStyleBackColor = true;
            // 
            // cldrSInPlan1
            // 
            this.cldrSInPlan1.BackColor = System.Drawing.Color.White;
            this.cldrSInPlan1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cldrSInPlan1.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cldrSInPlan1.Location = new System.Drawing.Point(186, 5);
            this.cldrSInPlan1.Name = "cldrSInPlan1";
            this.cldrSInPlan1.Size = new System.Drawing.Size(163, 35);
            this.cldrSInPlan1.TabIndex = 150;
            this.cldrSInPlan1.Text = "2017/04/05";
            this.cldrSInPlan1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cldrSInPlan1.Click += new System.EventHandler(this.cldrSInPlan1_Click);
            // 
            // chbSInPlan1pnl
            // 
            this.chbSInPlan1pnl.BackColor = System.Drawing.Color.White;
            this.chbSInPlan1pnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chbSInPlan1pnl.Controls.Add(this.chbSInPlan1);
            this.chbSInPlan1pnl.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chbSInPlan1pnl.Location = new System.Drawing.Point(153, 10);
            this.chbSInPlan1pnl.Name = "chbSInPlan1pnl";
            this.chbSInPlan1pnl.Size = new System.Drawing.Size(25, 25);
            this.chbSInPlan1pnl.TabIndex = 149;
            this.chbSInPlan1pnl.Click += new System.EventHandler(this.chbSInPlan1pnl_Click);
            // 
            // chbSInPlan1
            // 
            this.chbSInPlan1.AutoSize = true;
            this.chbSInPlan1.Location = new System.Drawing.Point(5, 5);
            this.chbSInPlan1.Name = "chbSInPlan1";
            this.chbSInPlan1.Size = new System.Drawing.Size(15, 14);
            this.chbSInPlan1.TabIndex = 22;
            this.chbSInPlan1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chbSInPlan1.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label21.Location = new System.Drawing.Point(8, 10);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(130, 24);
            this.label21.TabIndex = 148;
            this.label21.Text = "入所予定日";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.chbSInPlan1pnl);
            this.panel1.Controls.Add(this.cldrSInPlan1);
            this.panel1.Controls.Add(this.cldrSInPlan1btn);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.cldrSInPlan2btn);
            this.panel1.Controls.Add(this.chbSInPlan2pnl);
            this.panel1.Controls.Add(this.cldrSInPlan2);
            this.panel1.Location = new System.Drawing.Point(596, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(120, 56);
            this.panel1.TabIndex = 160;
            this.panel1.Visible = false;
            // 
            // cldrSInDt1
            // 
            this.cldrSInDt1.BackColor = System.Drawing.Color.White;
            this.cldrSInDt1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cldrSInDt1.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cldrSInDt1.Location = new System.Drawing.Point(190, 62);
            this.cldrSInDt1.Name = "cldrSInDt1";
            this.cldrSInDt1.Size = new System.Drawing.Size(163, 35);
            this.cldrSInDt1.TabIndex = 10;
            this.cldrSInDt1.Text = "2017/04/05";
            this.cldrSInDt1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cldrSInDt1.Click += new System.EventHandler(this.cldrSInDt1_Click);
            // 
            // cldrSInDt2
            // 
            this.cldrSInDt2.BackColor = System.Drawing.Color.White;
            this.cldrSInDt2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cldrSInDt2.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cldrSInDt2.Location = new System.Drawing.Point(424, 62);
            this.cldrSInDt2.Name = "cldrSInDt2";
            this.cldrSInDt2.Size = new System.Drawing.Size(163, 35);
            this.cldrSInDt2.TabIndex = 15;
            this.cldrSInDt2.Text = "2017/04/05";
            this.cldrSInDt2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cldrSInDt2.Click += new System.EventHandler(this.cldrSInDt2_Click);
            // 
            // ddmSGyou
            // 
            this.ddmSGyou.BackColor = System.Drawing.Color.White;
            this.ddmSGyou.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmSGyou.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmSGyou.Location = new System.Drawing.Point(157, 15);
            this.ddmSGyou.Name = "ddmSGyou";
            this.ddmSGyou.Size = new System.Drawing.Size(163, 35);
            this.ddmSGyou.TabIndex = 4;
            this.ddmSGyou.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ddmSGyou.Click += new System.EventHandler(this.ddmSGyou_Click);
            // 
            // ddmSUser
            // 
            this.ddmSUser.BackColor = System.Drawing.Color.White;
            this.ddmSUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmSUser.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmSUser.Location = new System.Drawing.Point(331, 15);
            this.ddmSUser.Name = "ddmSUser";
            this.ddmSUser.Size = new System.Drawing.Size(256, 35);
            this.ddmSUser.TabIndex = 6;
            this.ddmSUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ddmSUser.Click += new System.EventHandler(this.ddmSUser_Click);
            // 
            // cldrSOutPlan1
            // 
            this.cldrSOutPlan1.BackColor = System.Drawing.Color.White;
            this.cldrSOutPlan1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cldrSOutPlan1.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cldrSOutPlan1.Location = new System.Drawing.Point(190, 109);
            this.cldrSOutPlan1.Name = "cldrSOutPlan1";
            this.cldrSOutPlan1.Size = new System.Drawing.Size(163, 35);
            this.cldrSOutPlan1.TabIndex = 19;
            this.cldrSOutPlan1.Text = "2017/04/05";
            this.cldrSOutPlan1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cldrSOutPlan1.Click += new System.EventHandler(this.cldrSOutPlan1_Click);
            // 
            // cldrSInDt2btn
            // 
            this.cldrSInDt2btn.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cldrSInDt2btn.Location = new System.Drawing.Point(568, 63);
            this.cldrSInDt2btn.Name = "cldrSInDt2btn";
            this.cldrSInDt2btn.Size = new System.Drawing.Size(18, 33);
            this.cldrSInDt2btn.TabIndex = 16;
            this.cldrSInDt2btn.Text = "□";
            this.cldrSInDt2btn.UseVisualStyleBackColor = true;
            this.cldrSInDt2btn.Click += new System.EventHandler(this.cldrSInDt2_Click);
            // 
            // cldrSOutPlan1btn
            // 
            this.cldrSOutPlan1btn.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cldrSOutPlan1btn.Location = new System.Drawing.Point(334, 110);
            this.cldrSOutPlan1btn.Name = "cldrSOutPlan1btn";
            this.cldrSOutPlan1btn.Size = new System.Drawing.Size(18, 33);
            this.cldrSOutPlan1btn.TabIndex = 20;
            this.cldrSOutPlan1btn.Text = "□";
            this.cldrSOutPlan1btn.UseVisualStyleBackColor = true;
            this.cldrSOutPlan1btn.Click += new System.EventHandler(this.cldrSOutPlan1_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.Location = new System.Drawing.Point(355, 114);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(34, 24);
            this.label11.TabIndex = 21;
            this.label11.Text = "～";
            // 
            // chbSInDt2
            // 
            this.chbSInDt2.AutoSize = true;
            this.chbSInDt2.Location = new System.Drawing.Point(5, 5);
            this.chbSInDt2.Name = "chbSInDt2";
            this.chbSInDt2.Size = new System.Drawing.Size(15, 14);
            this.chbSInDt2.TabIndex = 0;
            this.chbSInDt2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chbSInDt2.UseVisualStyleBackColor = true;
            // 
            // chbSInDt2pnl
            // 
            this.chbSInDt2pnl.BackColor = System.Drawing.Color.White;
            this.chbSInDt2pnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chbSInDt2pnl.Controls.Add(this.chbSInDt2);
            this.chbSInDt2pnl.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chbSInDt2pnl.Location = new System.Drawing.Point(391, 67);
            this.chbSInDt2pnl.Name = "chbSInDt2pnl";
            this.chbSInDt2pnl.Size = new System.Drawing.Size(25, 25);
            this.chbSInDt2pnl.TabIndex = 13;
            this.chbSInDt2pnl.Click += new System.EventHandler(this.chbSInDt2pnl_Click);
            // 
            // chbSOutPlan2
            // 
            this.chbSOutPlan2.AutoSize = true;
            this.chbSOutPlan2.Location = new System.Drawing.Point(5, 5);
            this.chbSOutPlan2.Name = "chbSOutPlan2";
            this.chbSOutPlan2.Size = new System.Drawing.Size(15, 14);
            this.chbSOutPlan2.TabIndex = 0;
            this.chbSOutPlan2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chbSOutPlan2.UseVisualStyleBackColor = true;
            // 
            // chbSOutPlan2pnl
            // 
            this.chbSOutPlan2pnl.BackColor = System.Drawing.Color.White;
            this.chbSOutPlan2pnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chbSOutPlan2pnl.Controls.Add(this.chbSOutPlan2);
            this.chbSOutPlan2pnl.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chbSOutPlan2pnl.Location = new System.Drawing.Point(391, 114);
            this.chbSOutPlan2pnl.Name = "chbSOutPlan2pnl";
            this.chbSOutPlan2pnl.Size = new System.Drawing.Size(25, 25);
            this.chbSOutPlan2pnl.TabIndex = 22;
            this.chbSOutPlan2pnl.Click += new System.EventHandler(this.chbSOutPlanpnl_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(355, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 24);
            this.label4.TabIndex = 12;
            this.label4.Text = "～";
            // 
            // cldrSOutPlan2
            // 
            this.cldrSOutPlan2.BackColor = System.Drawing.Color.White;
            this.cldrSOutPlan2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cldrSOutPlan2.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cldrSOutPlan2.Location = new System.Drawing.Point(424, 109);
            this.cldrSOutPlan2.Name = "cldrSOutPlan2";
            this.cldrSOutPlan2.Size = new System.Drawing.Size(163, 35);
            this.cldrSOutPlan2.TabIndex = 23;
            this.cldrSOutPlan2.Text = "2017/04/05";
            this.cldrSOutPlan2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cldrSOutPlan2.Click += new System.EventHandler(this.cldrSOutPlan2_Click);
            // 
            // cldrSInDtbtn
            // 
            this.cldrSInDtbtn.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cldrSInDtbtn.Location = new System.Drawing.Point(334, 63);
            this.cldrSInDtbtn.Name = "cldrSInDtbtn";
            this.cldrSInDtbtn.Size = new System.Drawing.Size(18, 33);
            this.cldrSInDtbtn.TabIndex = 11;
            this.cldrSInDtbtn.Text = "□";
            this.cldrSInDtbtn.UseVisualStyleBackColor = true;
            this.cldrSInDtbtn.Click += new System.EventHandler(this.cldrSInDt1_Click);
            // 
            // cldrSOutPlan2btn
            // 
            this.cldrSOutPlan2btn.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cldrSOutPlan2btn.Location = new System.Drawing.Point(568, 110);
            this.cldrSOutPlan2btn.Name = "cldrSOutPlan2btn";
            this.cldrSOutPlan2btn.Size = new System.Drawing.Size(18, 33);
            this.cldrSOutPlan2btn.TabIndex = 24;
            this.cldrSOutPlan2btn.Text = "□";
            this.cldrSOutPlan2btn.UseVisualStyleBackColor = true;
            this.cldrSOutPlan2btn.Click += new System.EventHandler(this.cldrSOutPlan2_Click);
            // 
            // cldrSOutDt1
            // 
            this.cldrSOutDt1.BackColor = System.Drawing.Color.White;
            this.cldrSOutDt1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cldrSOutDt1.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cldrSOutDt1.Location = new System.Drawing.Point(190, 156);
            this.cldrSOutDt1.Name = "cldrSOutDt1";
            this.cldrSOutDt1.Size = new System.Drawing.Size(163, 35);
            this.cldrSOutDt1.TabIndex = 27;
            this.cldrSOutDt1.Text = "2017/04/05";
            this.cldrSOutDt1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cldrSOutDt1.Click += new System.EventHandler(this.cldrSOutDt1_Click);
            // 
            // cldrSOutDt1btn
            // 
            this.cldrSOutDt1btn.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cldrSOutDt1btn.Location = new System.Drawing.Point(334, 157);
            this.cldrSOutDt1btn.Name = "cldrSOutDt1btn";
            this.cldrSOutDt1btn.Size = new System.Drawing.Size(18, 33);
            this.cldrSOutDt1btn.TabIndex = 28;
            this.cldrSOutDt1btn.Text = "□";
            this.cldrSOutDt1btn.UseVisualStyleBackColor = true;
            this.cldrSOutDt1btn.Click += new System.EventHandler(this.cldrSOutDt1_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label14.Location = new System.Drawing.Point(355, 161);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(34, 24);
            this.label14.TabIndex = 29;
            this.label14.Text = "～";
            // 
            // chbSOutDt2
            // 
            this.chbSOutDt2.AutoSize = true;
            this.chbSOutDt2.Location = new System.Drawing.Point(5, 5);
            this.chbSOutDt2.Name = "chbSOutDt2";
            this.chbSOutDt2.Size = new System.Drawing.Size(15, 14);
            this.chbSOutDt2.TabIndex = 0;
            this.chbSOutDt2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chbSOutDt2.UseVisualStyleBackColor = true;
            // 
            // chbSOutDt2pnl
            // 
            this.chbSOutDt2pnl.BackColor = System.Drawing.Color.White;
            this.chbSOutDt2pnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chbSOutDt2pnl.Controls.Add(this.chbSOutDt2);
            this.chbSOutDt2pnl.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chbSOutDt2pnl.Location = new System.Drawing.Point(391, 161);
            this.chbSOutDt2pnl.Name = "chbSOutDt2pnl";
            this.chbSOutDt2pnl.Size = new System.Drawing.Size(25, 25);
            this.chbSOutDt2pnl.TabIndex = 30;
            this.chbSOutDt2pnl.Click += new System.EventHandler(this.chbSOutDt2pnl_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(12, 214);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(123, 24);
            this.label7.TabIndex = 33;
            this.label7.Text = "受入スタッフ";
            // 
            // cldrSOutDt2
            // 
            this.cldrSOutDt2.BackColor = System.Drawing.Color.White;
            this.cldrSOutDt2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cldrSOutDt2.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cldrSOutDt2.Location = new System.Drawing.Point(424, 156);
            this.cldrSOutDt2.Name = "cldrSOutDt2";
            this.cldrSOutDt2.Size = new System.Drawing.Size(163, 35);
            this.cldrSOutDt2.TabIndex = 31;
            this.cldrSOutDt2.Text = "2017/04/05";
            this.cldrSOutDt2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cldrSOutDt2.Click += new System.EventHandler(this.cldrSOutDt2_Click);
            // 
            // chbSInDt1
            // 
            this.chbSInDt1.AutoSize = true;
            this.chbSInDt1.Location = new System.Drawing.Point(5, 5);
            this.chbSInDt1.Name = "chbSInDt1";
            this.chbSInDt1.Size = new System.Drawing.Size(15, 14);
            this.chbSInDt1.TabIndex = 0;
            this.chbSInDt1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chbSInDt1.UseVisualStyleBackColor = true;
            // 
            // chbSInDt1pnl
            // 
            this.chbSInDt1pnl.BackColor = System.Drawing.Color.White;
            this.chbSInDt1pnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chbSInDt1pnl.Controls.Add(this.chbSInDt1);
            this.chbSInDt1pnl.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chbSInDt1pnl.Location = new System.Drawing.Point(157, 67);
            this.chbSInDt1pnl.Name = "chbSInDt1pnl";
            this.chbSInDt1pnl.Size = new System.Drawing.Size(25, 25);
            this.chbSInDt1pnl.TabIndex = 9;
            this.chbSInDt1pnl.Click += new System.EventHandler(this.chbSInDt1pnl_Click);
            // 
            // cldrSOutDt2btn
            // 
            this.cldrSOutDt2btn.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cldrSOutDt2btn.Location = new System.Drawing.Point(568, 157);
            this.cldrSOutDt2btn.Name = "cldrSOutDt2btn";
            this.cldrSOutDt2btn.Size = new System.Drawing.Size(18, 33);
            this.cldrSOutDt2btn.TabIndex = 32;
            this.cldrSOutDt2btn.Text = "□";
            this.cldrSOutDt2btn.UseVisualStyleBackColor = true;
            this.cldrSOutDt2btn.Click += new System.EventHandler(this.cldrSOutDt2_Click);
            // 
            // ddmSUserbtn
            // 
            this.ddmSUserbtn.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmSUserbtn.Location = new System.Drawing.Point(568, 16);
            this.ddmSUserbtn.Name = "ddmSUserbtn";
            this.ddmSUserbtn.Size = new System.Drawing.Size(18, 33);
            this.ddmSUserbtn.TabIndex = 7;
            this.ddmSUserbtn.Text = "▼";
            this.ddmSUserbtn.UseVisualStyleBackColor = true;
            this.ddmSUserbtn.Click += new System.EventHandler(this.ddmSUser_Click);
            // 
            // ddmSInChkStaff
            // 
            this.ddmSInChkStaff.BackColor = System.Drawing.Color.White;
            this.ddmSInChkStaff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmSInChkStaff.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmSInChkStaff.Location = new System.Drawing.Point(156, 209);
            this.ddmSInChkStaff.Name = "ddmSInChkStaff";
            this.ddmSInChkStaff.Size = new System.Drawing.Size(255, 35);
            this.ddmSInChkStaff.TabIndex = 34;
            this.ddmSInChkStaff.Text = "左衛門三郎二郎";
            this.ddmSInChkStaff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ddmSInChkStaff.Click += new System.EventHandler(this.ddmSInChkStaff_Click);
            // 
            // chbSOutDt1
            // 
            this.chbSOutDt1.AutoSize = true;
            this.chbSOutDt1.Location = new System.Drawing.Point(5, 5);
            this.chbSOutDt1.Name = "chbSOutDt1";
            this.chbSOutDt1.Size = new System.Drawing.Size(15, 14);
            this.chbSOutDt1.TabIndex = 0;
            this.chbSOutDt1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chbSOutDt1.UseVisualStyleBackColor = true;
            // 
            // chbSOutDt1pnl
            // 
            this.chbSOutDt1pnl.BackColor = System.Drawing.Color.White;
            this.chbSOutDt1pnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chbSOutDt1pnl.Controls.Add(this.chbSOutDt1);
            this.chbSOutDt1pnl.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chbSOutDt1pnl.Location = new System.Drawing.Point(157, 164);
            this.chbSOutDt1pnl.Name = "chbSOutDt1pnl";
            this.chbSOutDt1pnl.Size = new System.Drawing.Size(25, 25);
            this.chbSOutDt1pnl.TabIndex = 26;
            this.chbSOutDt1pnl.Click += new System.EventHandler(this.chbSOutDt1pnl_Click);
            // 
            // ddmSInChkStaffbtn
            // 
            this.ddmSInChkStaffbtn.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmSInChkStaffbtn.Location = new System.Drawing.Point(392, 210);
            this.ddmSInChkStaffbtn.Name = "ddmSInChkStaffbtn";
            this.ddmSInChkStaffbtn.Size = new System.Drawing.Size(18, 33);
            this.ddmSInChkStaffbtn.TabIndex = 35;
            this.ddmSInChkStaffbtn.Text = "▼";
            this.ddmSInChkStaffbtn.UseVisualStyleBackColor = true;
            this.ddmSInChkStaffbtn.Click += new System.EventHandler(this.ddmSInChkStaff_Click);
            // 
            // ddmSOutChkStaff
            // 
            this.ddmSOutChkStaff.BackColor = System.Drawing.Color.White;
            this.ddmSOutChkStaff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmSOutChkStaff.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmSOutChkStaff.Location = new System.Drawing.Point(155, 255);
            this.ddmSOutChkStaff.Name = "ddmSOutChkStaff";
            this.ddmSOutChkStaff.Size = new System.Drawing.Size(256, 35);
            this.ddmSOutChkStaff.TabIndex = 37;
            this.ddmSOutChkStaff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ddmSOutChkStaff.Click += new System.EventHandler(this.ddmSOutChkStaff_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(12, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 24);
            this.label2.TabIndex = 8;
            this.label2.Text = "入所日付";
            // 
            // ddmSOutChkStaffbtn
            // 
            this.ddmSOutChkStaffbtn.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmSOutChkStaffbtn.Location = new System.Drawing.Point(392, 256);
            this.ddmSOutChkStaffbtn.Name = "ddmSOutChkStaffbtn";
            this.ddmSOutChkStaffbtn.Size = new System.Drawing.Size(18, 33);
            this.ddmSOutChkStaffbtn.TabIndex = 38;
            this.ddmSOutChkStaffbtn.Text = "▼";
            this.ddmSOutChkStaffbtn.UseVisualStyleBackColor = true;
            this.ddmSOutChkStaffbtn.Click += new System.EventHandler(this.ddmSOutChkStaff_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(12, 161);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 24);
            this.label3.TabIndex = 25;
            this.label3.Text = "退所日付";
            // 
            // chbSOutPlan1
            // 
            this.chbSOutPlan1.AutoSize = true;
            this.chbSOutPlan1.Location = new System.Drawing.Point(5, 5);
            this.chbSOutPlan1.Name = "chbSOutPlan1";
            this.chbSOutPlan1.Size = new System.Drawing.Size(15, 14);
            this.chbSOutPlan1.TabIndex = 0;
            this.chbSOutPlan1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chbSOutPlan1.UseVisualStyleBackColor = true;
            // 
            // chbSOutPlan1pnl
            // 
            this.chbSOutPlan1pnl.BackColor = System.Drawing.Color.White;
            this.chbSOutPlan1pnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chbSOutPlan1pnl.Controls.Add(this.chbSOutPlan1);
            this.chbSOutPlan1pnl.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chbSOutPlan1pnl.Location = new System.Drawing.Point(157, 115);
            this.chbSOutPlan1pnl.Name = "chbSOutPlan1pnl";
            this.chbSOutPlan1pnl.Size = new System.Drawing.Size(25, 25);
            this.chbSOutPlan1pnl.TabIndex = 18;
            this.chbSOutPlan1pnl.Click += new System.EventHandler(this.chbSOutPlan1pnl_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.Location = new System.Drawing.Point(12, 114);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(130, 24);
            this.label10.TabIndex = 17;
            this.label10.Text = "退所予定日";
            // 
            // ddmSGyoubtn
            // 
            this.ddmSGyoubtn.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmSGyoubtn.Location = new System.Drawing.Point(301, 16);
            this.ddmSGyoubtn.Name = "ddmSGyoubtn";
            this.ddmSGyoubtn.Size = new System.Drawing.Size(18, 33);
            this.ddmSGyoubtn.TabIndex = 5;
            this.ddmSGyoubtn.Text = "▼";
            this.ddmSGyoubtn.UseVisualStyleBackColor = true;
            this.ddmSGyoubtn.Click += new System.EventHandler(this.ddmSGyou_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.Location = new System.Drawing.Point(12, 260);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(123, 24);
            this.label8.TabIndex = 36;
            this.label8.Text = "送出スタッフ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(12, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(82, 24);
            this.label6.TabIndex = 3;
            this.label6.Text = "利用者";
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.DataPropertyName = "data_flg";
            this.dataGridViewTextBoxColumn19.HeaderText = "データフラグ";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.Visible = false;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "proc_flg";
            this.dataGridViewTextBoxColumn18.HeaderText = "プロセスフラグ";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.Visible = false;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.DataPropertyName = "upd_terminal";
            this.dataGridViewTextBoxColumn17.HeaderText = "更新端末";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.Visible = false;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "upd_pgm";
            this.dataGridViewTextBoxColumn16.HeaderText = "更新PGM";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.Visible = false;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "upd_staff";
            this.dataGridViewTextBoxColumn15.HeaderText = "更新スタッフ";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Visible = false;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.DataPropertyName = "upd_dt";
            this.dataGridViewTextBoxColumn14.HeaderText = "更新日時";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Visible = false;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "add_terminal";
            this.dataGridViewTextBoxColumn13.HeaderText = "登録端末";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Visible = false;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "add_pgm";
            this.dataGridViewTextBoxColumn12.HeaderText = "登録PGM";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Visible = false;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "add_staff";
            this.dataGridViewTextBoxColumn11.HeaderText = "登録スタッフ";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Visible = false;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "add_dt";
            this.dataGridViewTextBoxColumn10.HeaderText = "登録日時";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Visible = false;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "sougei";
            this.Column10.HeaderText = "送迎";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "tokki";
            this.Column9.HeaderText = "特記事項";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Width = 300;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "out_chk_staff";
            this.Column8.HeaderText = "送出スタッフ";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Width = 150;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "in_chk_staff";
            this.Column7.HeaderText = "受入スタッフ";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 150;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "out_dt";
            this.Column6.HeaderText = "退所日";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 300;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "out_plan";
            this.Column2.HeaderText = "退所予定日";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 300;
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "moti_su";
            this.Column11.HeaderText = "物数/残";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Visible = false;
            // 
            // Column12
            // 
            this.Column12.DataPropertyName = "kaisu";
            this.Column12.HeaderText = "回数";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Visible = false;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "user_name_2";
            this.dataGridViewTextBoxColumn3.HeaderText = "利用者";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 200;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "user_name";
            this.Column4.HeaderText = "利用者名";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Visible = false;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "image";
            this.dataGridViewTextBoxColumn5.HeaderText = "画像パス";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Visible = false;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.DataPropertyName = "bmp";
            this.dataGridViewImageColumn1.HeaderText = "画像";
            this.dataGridViewImageColumn1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "in_dt";
            this.Column5.HeaderText = "入所日";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 300;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "nyusyo_id";
            this.Column1.HeaderText = "入所データID";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "user_id";
            this.dataGridViewTextBoxColumn1.HeaderText = "利用者ID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dgvRegister
            // 
            this.dgvRegister.AllowUserToAddRows = false;
            this.dgvRegister.AllowUserToDeleteRows = false;
            this.dgvRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRegister.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRegister.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRegister.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.Column1,
            this.Column5,
            this.dataGridViewImageColumn1,
            this.dataGridViewTextBoxColumn5,
            this.Column4,
            this.dataGridViewTextBoxColumn3,
            this.Column12,
            this.Column11,
            this.Column2,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRegister.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRegister.Location = new System.Drawing.Point(5, 160);
            this.dgvRegister.MultiSelect = false;
            this.dgvRegister.Name = "dgvRegister";
            this.dgvRegister.ReadOnly = true;
            this.dgvRegister.RowHeadersVisible = false;
            this.dgvRegister.RowTemplate.Height = 30;
            this.dgvRegister.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRegister.Size = new System.Drawing.Size(1060, 440);
            this.dgvRegister.TabIndex = 7;
            this.dgvRegister.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNyusyo_CellClick);
            // 
            // F03_NyusyoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SlateGray;
            this.ClientSize = new System.Drawing.Size(1080, 680);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F03_NyusyoView";
            this.Text = "F03_NyusyoView";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F03_NyusyoView_FormClosing);
            this.Load += new System.EventHandler(this.F03_NyusyoView_Load);
            this.Shown += new System.EventHandler(this.F03_NyusyoView_Shown);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.pnlSearchJouken.ResumeLayout(false);
            this.pnlSearchJouken.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStaff)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.chbSInPlan2pnl.ResumeLayout(false);
            this.chbSInPlan2pnl.PerformLayout();
            this.chbSInPlan1pnl.ResumeLayout(false);
            this.chbSInPlan1pnl.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.chbSInDt2pnl.ResumeLayout(false);
            this.chbSInDt2pnl.PerformLayout();
            this.chbSOutPlan2pnl.ResumeLayout(false);
            this.chbSOutPlan2pnl.PerformLayout();
            this.chbSOutDt2pnl.ResumeLayout(false);
            this.chbSOutDt2pnl.PerformLayout();
            this.chbSInDt1pnl.ResumeLayout(false);
            this.chbSInDt1pnl.PerformLayout();
            this.chbSOutDt1pnl.ResumeLayout(false);
            this.chbSOutDt1pnl.PerformLayout();
            this.chbSOutPlan1pnl.ResumeLayout(false);
            this.chbSOutPlan1pnl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegister)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlSearch;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.CheckBox chbSTaisyo;
        private System.Windows.Forms.CheckBox chbSearchPanel;
        private System.Windows.Forms.Button btnShowUpd;
        private System.Windows.Forms.Button btnToLogin;
        private System.Windows.Forms.Label lblStaff;
        private System.Windows.Forms.PictureBox picStaff;
        private System.Windows.Forms.Label lblStaffT;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox chbSNyusyoTyu;
        private System.Windows.Forms.Label lblSTaisyo;
        private System.Windows.Forms.Label lblSNyusyo;
        private System.Windows.Forms.Label lblSInDt2;
        private System.Windows.Forms.Label lblSInDt1;
        private System.Windows.Forms.Label lblSUser2;
        private System.Windows.Forms.Label lblSUser1;
        private System.Windows.Forms.Label lblSOutChkStaff2;
        private System.Windows.Forms.Label lblSOutChkStaff1;
        private System.Windows.Forms.Label lblSInChkStaff2;
        private System.Windows.Forms.Label lblSInChkStaff1;
        private System.Windows.Forms.Label lblSMotiZan;
        private System.Windows.Forms.Label lblSOutPlan2;
        private System.Windows.Forms.Label lblSOutPlan1;
        private System.Windows.Forms.Label lblSOutDt2;
        private System.Windows.Forms.Label lblSOutDt1;
        private System.Windows.Forms.Panel pnlSearchJouken;
        private System.Windows.Forms.Timer timPingChk;
        private System.Windows.Forms.Label lblSvrPing;
        private System.Windows.Forms.Label lblSTaisyoYoteiToday;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel chbSInPlan1pnl;
        private System.Windows.Forms.CheckBox chbSInPlan1;
        private System.Windows.Forms.Label cldrSInPlan1;
        private System.Windows.Forms.Button cldrSInPlan1btn;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button cldrSInPlan2btn;
        private System.Windows.Forms.Panel chbSInPlan2pnl;
        private System.Windows.Forms.CheckBox chbSInPlan2;
        private System.Windows.Forms.Label cldrSInPlan2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chbSTaisyoYoteiToday;
        private System.Windows.Forms.CheckBox chbSMotiZan;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button ddmSGyoubtn;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel chbSOutPlan1pnl;
        private System.Windows.Forms.CheckBox chbSOutPlan1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button ddmSOutChkStaffbtn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label ddmSOutChkStaff;
        private System.Windows.Forms.Button ddmSInChkStaffbtn;
        private System.Windows.Forms.Panel chbSOutDt1pnl;
        private System.Windows.Forms.CheckBox chbSOutDt1;
        private System.Windows.Forms.Label ddmSInChkStaff;
        private System.Windows.Forms.Button ddmSUserbtn;
        private System.Windows.Forms.Button cldrSOutDt2btn;
        private System.Windows.Forms.Panel chbSInDt1pnl;
        private System.Windows.Forms.CheckBox chbSInDt1;
        private System.Windows.Forms.Label cldrSOutDt2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel chbSOutDt2pnl;
        private System.Windows.Forms.CheckBox chbSOutDt2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button cldrSOutDt1btn;
        private System.Windows.Forms.Button btnSearchClear;
        private System.Windows.Forms.Label cldrSOutDt1;
        private System.Windows.Forms.Button cldrSOutPlan2btn;
        private System.Windows.Forms.Button cldrSInDtbtn;
        private System.Windows.Forms.Label cldrSOutPlan2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel chbSOutPlan2pnl;
        private System.Windows.Forms.CheckBox chbSOutPlan2;
        private System.Windows.Forms.Panel chbSInDt2pnl;
        private System.Windows.Forms.CheckBox chbSInDt2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button cldrSOutPlan1btn;
        private System.Windows.Forms.Button cldrSInDt2btn;
        private System.Windows.Forms.Label cldrSOutPlan1;
        private System.Windows.Forms.Label ddmSUser;
        private System.Windows.Forms.Label ddmSGyou;
        private System.Windows.Forms.Label cldrSInDt2;
        private System.Windows.Forms.Label cldrSInDt1;
        private System.Windows.Forms.DataGridView dgvRegister;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
    }
}
