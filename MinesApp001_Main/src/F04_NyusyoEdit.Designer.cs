namespace MinesApp001_Main
{
    partial class F04_NyusyoEdit
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を破棄しない場合は、falseです。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.ddmOutPlanM = new System.Windows.Forms.Label();
            this.ddmOutPlanH = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.ddmInDtMbtn = new System.Windows.Forms.Button();
            this.ddmInDtM = new System.Windows.Forms.Label();
            this.ddmInDtHbtn = new System.Windows.Forms.Button();
            this.ddmInDtH = new System.Windows.Forms.Label();
            this.cldrOutPlan = new System.Windows.Forms.Label();
            this.lblKokyakuNo = new System.Windows.Forms.Label();
            this.cldrInDtbtn = new System.Windows.Forms.Button();
            this.cldrInDt = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txbUserName = new System.Windows.Forms.TextBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.lblUserKana = new System.Windows.Forms.Label();
            this.txbTokki = new System.Windows.Forms.TextBox();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnToLogin = new System.Windows.Forms.Button();
            this.lblStaff = new System.Windows.Forms.Label();
            this.picStaff = new System.Windows.Forms.PictureBox();
            this.lblStaffT = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.cldrOutPlanbtn = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.picUser = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.ddmSougeibtn = new System.Windows.Forms.Button();
            this.ddmSougei = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ddmNyuyokuTojitubtn = new System.Windows.Forms.Button();
            this.ddmNyuyokuTojitu = new System.Windows.Forms.Label();
            this.timPingChk = new System.Windows.Forms.Timer(this.components);
            this.lblSvrPing = new System.Windows.Forms.Label();
            this.ddmOutPlanONbtn = new System.Windows.Forms.Button();
            this.ddmOutPlanON = new System.Windows.Forms.Label();
            this.pnlOutPlan = new System.Windows.Forms.Panel();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStaff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser)).BeginInit();
            this.pnlOutPlan.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.BackColor = System.Drawing.Color.GhostWhite;
            this.pnlMain.Controls.Add(this.pnlOutPlan);
            this.pnlMain.Controls.Add(this.ddmOutPlanONbtn);
            this.pnlMain.Controls.Add(this.ddmOutPlanON);
            this.pnlMain.Controls.Add(this.lblSvrPing);
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.ddmNyuyokuTojitubtn);
            this.pnlMain.Controls.Add(this.ddmNyuyokuTojitu);
            this.pnlMain.Controls.Add(this.picUser);
            this.pnlMain.Controls.Add(this.label12);
            this.pnlMain.Controls.Add(this.ddmSougeibtn);
            this.pnlMain.Controls.Add(this.ddmSougei);
            this.pnlMain.Controls.Add(this.label7);
            this.pnlMain.Controls.Add(this.label6);
            this.pnlMain.Controls.Add(this.ddmInDtMbtn);
            this.pnlMain.Controls.Add(this.ddmInDtM);
            this.pnlMain.Controls.Add(this.ddmInDtHbtn);
            this.pnlMain.Controls.Add(this.ddmInDtH);
            this.pnlMain.Controls.Add(this.lblKokyakuNo);
            this.pnlMain.Controls.Add(this.cldrInDtbtn);
            this.pnlMain.Controls.Add(this.cldrInDt);
            this.pnlMain.Controls.Add(this.label1);
            this.pnlMain.Controls.Add(this.txbUserName);
            this.pnlMain.Controls.Add(this.lblUserName);
            this.pnlMain.Controls.Add(this.lblUserKana);
            this.pnlMain.Controls.Add(this.txbTokki);
            this.pnlMain.Controls.Add(this.btnApply);
            this.pnlMain.Controls.Add(this.btnToLogin);
            this.pnlMain.Controls.Add(this.lblStaff);
            this.pnlMain.Controls.Add(this.picStaff);
            this.pnlMain.Controls.Add(this.lblStaffT);
            this.pnlMain.Controls.Add(this.lblTitle);
            this.pnlMain.Location = new System.Drawing.Point(5, 5);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(950, 670);
            this.pnlMain.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.Location = new System.Drawing.Point(399, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 24);
            this.label8.TabIndex = 22;
            this.label8.Text = "分";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(290, 3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 24);
            this.label9.TabIndex = 19;
            this.label9.Text = "時";
            // 
            // ddmOutPlanM
            // 
            this.ddmOutPlanM.BackColor = System.Drawing.Color.White;
            this.ddmOutPlanM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmOutPlanM.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmOutPlanM.Location = new System.Drawing.Point(331, 0);
            this.ddmOutPlanM.Name = "ddmOutPlanM";
            this.ddmOutPlanM.Size = new System.Drawing.Size(62, 31);
            this.ddmOutPlanM.TabIndex = 20;
            this.ddmOutPlanM.Text = "00";
            this.ddmOutPlanM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ddmOutPlanM.Click += new System.EventHandler(this.ddmOutPlanM_Click);
            // 
            // ddmOutPlanH
            // 
            this.ddmOutPlanH.BackColor = System.Drawing.Color.White;
            this.ddmOutPlanH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmOutPlanH.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmOutPlanH.Location = new System.Drawing.Point(223, 0);
            this.ddmOutPlanH.Name = "ddmOutPlanH";
            this.ddmOutPlanH.Size = new System.Drawing.Size(62, 31);
            this.ddmOutPlanH.TabIndex = 17;
            this.ddmOutPlanH.Text = "24";
            this.ddmOutPlanH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ddmOutPlanH.Click += new System.EventHandler(this.ddmOutPlanH_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(619, 177);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 24);
            this.label7.TabIndex = 13;
            this.label7.Text = "分";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(510, 177);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 24);
            this.label6.TabIndex = 10;
            this.label6.Text = "時";
            // 
            // ddmInDtMbtn
            // 
            this.ddmInDtMbtn.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmInDtMbtn.Location = new System.Drawing.Point(592, 175);
            this.ddmInDtMbtn.Name = "ddmInDtMbtn";
            this.ddmInDtMbtn.Size = new System.Drawing.Size(20, 29);
            this.ddmInDtMbtn.TabIndex = 12;
            this.ddmInDtMbtn.Text = "▼";
            this.ddmInDtMbtn.UseVisualStyleBackColor = true;
            this.ddmInDtMbtn.Click += new System.EventHandler(this.ddmInDtM_Click);
            // 
            // ddmInDtM
            // 
            this.ddmInDtM.BackColor = System.Drawing.Color.White;
            this.ddmInDtM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmInDtM.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmInDtM.Location = new System.Drawing.Point(551, 174);
            this.ddmInDtM.Name = "ddmInDtM";
            this.ddmInDtM.Size = new System.Drawing.Size(62, 31);
            this.ddmInDtM.TabIndex = 11;
            this.ddmInDtM.Text = "00";
            this.ddmInDtM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ddmInDtM.Click += new System.EventHandler(this.ddmInDtM_Click);
            // 
            // ddmInDtHbtn
            // 
            this.ddmInDtHbtn.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmInDtHbtn.Location = new System.Drawing.Point(484, 175);
            this.ddmInDtHbtn.Name = "ddmInDtHbtn";
            this.ddmInDtHbtn.Size = new System.Drawing.Size(20, 29);
            this.ddmInDtHbtn.TabIndex = 9;
            this.ddmInDtHbtn.Text = "▼";
            this.ddmInDtHbtn.UseVisualStyleBackColor = true;
            this.ddmInDtHbtn.Click += new System.EventHandler(this.ddmInDtH_Click);
            // 
            // ddmInDtH
            // 
            this.ddmInDtH.BackColor = System.Drawing.Color.White;
            this.ddmInDtH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmInDtH.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmInDtH.Location = new System.Drawing.Point(443, 174);
            this.ddmInDtH.Name = "ddmInDtH";
            this.ddmInDtH.Size = new System.Drawing.Size(62, 31);
            this.ddmInDtH.TabIndex = 8;
            this.ddmInDtH.Text = "24";
            this.ddmInDtH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ddmInDtH.Click += new System.EventHandler(this.ddmInDtH_Click);
            // 
            // cldrOutPlan
            // 
            this.cldrOutPlan.BackColor = System.Drawing.Color.White;
            this.cldrOutPlan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cldrOutPlan.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cldrOutPlan.Location = new System.Drawing.Point(0, 0);
            this.cldrOutPlan.Name = "cldrOutPlan";
            this.cldrOutPlan.Size = new System.Drawing.Size(209, 31);
            this.cldrOutPlan.TabIndex = 15;
            this.cldrOutPlan.Text = "2017/03/11";
            this.cldrOutPlan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cldrOutPlan.Click += new System.EventHandler(this.cldrOutPlan_Click);
            // 
            // lblKokyakuNo
            // 
            this.lblKokyakuNo.AutoSize = true;
            this.lblKokyakuNo.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKokyakuNo.Location = new System.Drawing.Point(131, 117);
            this.lblKokyakuNo.Name = "lblKokyakuNo";
            this.lblKokyakuNo.Size = new System.Drawing.Size(181, 24);
            this.lblKokyakuNo.TabIndex = 4;
            this.lblKokyakuNo.Text = "（顧客No. 0001）";
            // 
            // cldrInDtbtn
            // 
            this.cldrInDtbtn.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cldrInDtbtn.Location = new System.Drawing.Point(408, 175);
            this.cldrInDtbtn.Name = "cldrInDtbtn";
            this.cldrInDtbtn.Size = new System.Drawing.Size(20, 29);
            this.cldrInDtbtn.TabIndex = 7;
            this.cldrInDtbtn.Text = "□";
            this.cldrInDtbtn.UseVisualStyleBackColor = true;
            this.cldrInDtbtn.Click += new System.EventHandler(this.cldrInDt_Click);
            // 
            // cldrInDt
            // 
            this.cldrInDt.BackColor = System.Drawing.Color.White;
            this.cldrInDt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cldrInDt.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cldrInDt.Location = new System.Drawing.Point(220, 174);
            this.cldrInDt.Name = "cldrInDt";
            this.cldrInDt.Size = new System.Drawing.Size(209, 31);
            this.cldrInDt.TabIndex = 6;
            this.cldrInDt.Text = "2017/03/11";
            this.cldrInDt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cldrInDt.Click += new System.EventHandler(this.cldrInDt_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(30, 177);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 24);
            this.label1.TabIndex = 5;
            this.label1.Text = "入所日";
            // 
            // txbUserName
            // 
            this.txbUserName.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbUserName.Location = new System.Drawing.Point(135, 81);
            this.txbUserName.MaxLength = 50;
            this.txbUserName.Name = "txbUserName";
            this.txbUserName.ReadOnly = true;
            this.txbUserName.Size = new System.Drawing.Size(311, 31);
            this.txbUserName.TabIndex = 3;
            this.txbUserName.Text = "該当なし";
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblUserName.Location = new System.Drawing.Point(30, 227);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(135, 24);
            this.lblUserName.TabIndex = 14;
            this.lblUserName.Text = "退所予定日";
            // 
            // lblUserKana
            // 
            this.lblUserKana.AutoSize = true;
            this.lblUserKana.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblUserKana.Location = new System.Drawing.Point(30, 274);
            this.lblUserKana.Name = "lblUserKana";
            this.lblUserKana.Size = new System.Drawing.Size(110, 24);
            this.lblUserKana.TabIndex = 23;
            this.lblUserKana.Text = "特記事項";
            // 
            // txbTokki
            // 
            this.txbTokki.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbTokki.Location = new System.Drawing.Point(220, 274);
            this.txbTokki.MaxLength = 500;
            this.txbTokki.Multiline = true;
            this.txbTokki.Name = "txbTokki";
            this.txbTokki.Size = new System.Drawing.Size(555, 132);
            this.txbTokki.TabIndex = 24;
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.BackColor = System.Drawing.Color.PaleGreen;
            this.btnApply.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnApply.Location = new System.Drawing.Point(325, 618);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(300, 45);
            this.btnApply.TabIndex = 31;
            this.btnApply.Text = "保存";
            this.btnApply.UseVisualStyleBackColor = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnToLogin
            // 
            this.btnToLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnToLogin.BackColor = System.Drawing.Color.Salmon;
            this.btnToLogin.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnToLogin.Location = new System.Drawing.Point(795, 615);
            this.btnToLogin.Name = "btnToLogin";
            this.btnToLogin.Size = new System.Drawing.Size(150, 50);
            this.btnToLogin.TabIndex = 32;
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
            this.lblTitle.Size = new System.Drawing.Size(213, 33);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "入所情報編集";
            // 
            // cldrOutPlanbtn
            // 
            this.cldrOutPlanbtn.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cldrOutPlanbtn.Location = new System.Drawing.Point(188, 1);
            this.cldrOutPlanbtn.Name = "cldrOutPlanbtn";
            this.cldrOutPlanbtn.Size = new System.Drawing.Size(20, 29);
            this.cldrOutPlanbtn.TabIndex = 16;
            this.cldrOutPlanbtn.Text = "□";
            this.cldrOutPlanbtn.UseVisualStyleBackColor = true;
            this.cldrOutPlanbtn.Click += new System.EventHandler(this.cldrOutPlan_Click);
            // 
            // button4
            // 
            this.button4.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button4.Location = new System.Drawing.Point(264, 1);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(20, 29);
            this.button4.TabIndex = 18;
            this.button4.Text = "▼";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.ddmOutPlanH_Click);
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button3.Location = new System.Drawing.Point(372, 1);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(20, 29);
            this.button3.TabIndex = 21;
            this.button3.Text = "▼";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.ddmOutPlanM_Click);
            // 
            // picUser
            // 
            this.picUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picUser.Location = new System.Drawing.Point(25, 75);
            this.picUser.Name = "picUser";
            this.picUser.Size = new System.Drawing.Size(92, 69);
            this.picUser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picUser.TabIndex = 153;
            this.picUser.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label12.Location = new System.Drawing.Point(30, 496);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 24);
            this.label12.TabIndex = 28;
            this.label12.Text = "送迎";
            // 
            // ddmSougeibtn
            // 
            this.ddmSougeibtn.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmSougeibtn.Location = new System.Drawing.Point(270, 494);
            this.ddmSougeibtn.Name = "ddmSougeibtn";
            this.ddmSougeibtn.Size = new System.Drawing.Size(18, 28);
            this.ddmSougeibtn.TabIndex = 30;
            this.ddmSougeibtn.Text = "▼";
            this.ddmSougeibtn.UseVisualStyleBackColor = true;
            this.ddmSougeibtn.Click += new System.EventHandler(this.ddmSougei_Click);
            // 
            // ddmSougei
            // 
            this.ddmSougei.BackColor = System.Drawing.Color.White;
            this.ddmSougei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmSougei.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmSougei.Location = new System.Drawing.Point(220, 493);
            this.ddmSougei.Name = "ddmSougei";
            this.ddmSougei.Size = new System.Drawing.Size(69, 30);
            this.ddmSougei.TabIndex = 29;
            this.ddmSougei.Text = "○";
            this.ddmSougei.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ddmSougei.Click += new System.EventHandler(this.ddmSougei_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(30, 434);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(160, 24);
            this.label3.TabIndex = 25;
            this.label3.Text = "入所当日入浴";
            // 
            // ddmNyuyokuTojitubtn
            // 
            this.ddmNyuyokuTojitubtn.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmNyuyokuTojitubtn.Location = new System.Drawing.Point(270, 432);
            this.ddmNyuyokuTojitubtn.Name = "ddmNyuyokuTojitubtn";
            this.ddmNyuyokuTojitubtn.Size = new System.Drawing.Size(18, 28);
            this.ddmNyuyokuTojitubtn.TabIndex = 27;
            this.ddmNyuyokuTojitubtn.Text = "▼";
            this.ddmNyuyokuTojitubtn.UseVisualStyleBackColor = true;
            this.ddmNyuyokuTojitubtn.Click += new System.EventHandler(this.ddmNyuyokuTojitu_Click);
            // 
            // ddmNyuyokuTojitu
            // 
            this.ddmNyuyokuTojitu.BackColor = System.Drawing.Color.White;
            this.ddmNyuyokuTojitu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmNyuyokuTojitu.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmNyuyokuTojitu.Location = new System.Drawing.Point(220, 431);
            this.ddmNyuyokuTojitu.Name = "ddmNyuyokuTojitu";
            this.ddmNyuyokuTojitu.Size = new System.Drawing.Size(69, 30);
            this.ddmNyuyokuTojitu.TabIndex = 26;
            this.ddmNyuyokuTojitu.Text = "○";
            this.ddmNyuyokuTojitu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ddmNyuyokuTojitu.Click += new System.EventHandler(this.ddmNyuyokuTojitu_Click);
            // 
            // timPingChk
            // 
            this.timPingChk.Tick += new System.EventHandler(this.timPingChk_Tick);
            // 
            // lblSvrPing
            // 
            this.lblSvrPing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSvrPing.BackColor = System.Drawing.Color.LawnGreen;
            this.lblSvrPing.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSvrPing.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSvrPing.Location = new System.Drawing.Point(835, 5);
            this.lblSvrPing.Name = "lblSvrPing";
            this.lblSvrPing.Size = new System.Drawing.Size(110, 40);
            this.lblSvrPing.TabIndex = 154;
            this.lblSvrPing.Text = "通信OK";
            this.lblSvrPing.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ddmOutPlanONbtn
            // 
            this.ddmOutPlanONbtn.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmOutPlanONbtn.Location = new System.Drawing.Point(284, 224);
            this.ddmOutPlanONbtn.Name = "ddmOutPlanONbtn";
            this.ddmOutPlanONbtn.Size = new System.Drawing.Size(20, 29);
            this.ddmOutPlanONbtn.TabIndex = 156;
            this.ddmOutPlanONbtn.Text = "▼";
            this.ddmOutPlanONbtn.UseVisualStyleBackColor = true;
            // 
            // ddmOutPlanON
            // 
            this.ddmOutPlanON.BackColor = System.Drawing.Color.White;
            this.ddmOutPlanON.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmOutPlanON.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmOutPlanON.Location = new System.Drawing.Point(220, 223);
            this.ddmOutPlanON.Name = "ddmOutPlanON";
            this.ddmOutPlanON.Size = new System.Drawing.Size(85, 31);
            this.ddmOutPlanON.TabIndex = 155;
            this.ddmOutPlanON.Text = "無し";
            this.ddmOutPlanON.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ddmOutPlanON.Click += new System.EventHandler(this.ddmOutPlanON_Click);
            // 
            // pnlOutPlan
            // 
            this.pnlOutPlan.Controls.Add(this.cldrOutPlanbtn);
            this.pnlOutPlan.Controls.Add(this.button4);
            this.pnlOutPlan.Controls.Add(this.button3);
            this.pnlOutPlan.Controls.Add(this.label9);
            this.pnlOutPlan.Controls.Add(this.label8);
            this.pnlOutPlan.Controls.Add(this.cldrOutPlan);
            this.pnlOutPlan.Controls.Add(this.ddmOutPlanH);
            this.pnlOutPlan.Controls.Add(this.ddmOutPlanM);
            this.pnlOutPlan.Location = new System.Drawing.Point(315, 223);
            this.pnlOutPlan.Name = "pnlOutPlan";
            this.pnlOutPlan.Size = new System.Drawing.Size(440, 31);
            this.pnlOutPlan.TabIndex = 157;
            // 
            // F04_NyusyoEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SlateGray;
            this.ClientSize = new System.Drawing.Size(960, 680);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F04_NyusyoEdit";
            this.Text = "F04_NyusyoEdit";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F04_NyusyoEdit_FormClosing);
            this.Load += new System.EventHandler(this.F04_NyusyoEdit_Load);
            this.Shown += new System.EventHandler(this.F04_NyusyoEdit_Shown);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStaff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser)).EndInit();
            this.pnlOutPlan.ResumeLayout(false);
            this.pnlOutPlan.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Opens the editor as a modal dialog. The caller waits here until Save or Back closes the
        /// form.
        /// </summary>
        public static void ShowForm(Mines_Public.MinesPub pb, Mines_Public.dgvNyusyo d)
        {
            F04_NyusyoEdit frm = new F04_NyusyoEdit(pb, d);
            frm.ShowDialog();
        }

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label ddmOutPlanM;
        private System.Windows.Forms.Label ddmOutPlanH;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button ddmInDtMbtn;
        private System.Windows.Forms.Label ddmInDtM;
        private System.Windows.Forms.Button ddmInDtHbtn;
        private System.Windows.Forms.Label ddmInDtH;
        private System.Windows.Forms.Label cldrOutPlan;
        private System.Windows.Forms.Label lblKokyakuNo;
        private System.Windows.Forms.Button cldrInDtbtn;
        private System.Windows.Forms.Label cldrInDt;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Read-only. Load fills it with user_name_2, falling back to user_name when that is empty.
        /// </summary>
        private System.Windows.Forms.TextBox txbUserName;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Label lblUserKana;
        private System.Windows.Forms.TextBox txbTokki;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnToLogin;
        private System.Windows.Forms.Label lblStaff;
        private System.Windows.Forms.PictureBox picStaff;
        private System.Windows.Forms.Label lblStaffT;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button ddmSougeibtn;
        private System.Windows.Forms.Label ddmSougei;
        private System.Windows.Forms.PictureBox picUser;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button cldrOutPlanbtn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button ddmNyuyokuTojitubtn;
        private System.Windows.Forms.Label ddmNyuyokuTojitu;
        /// <summary>
        /// Tick repaints lblSvrPing from Pb.SvrPing. FormClosing stops the timer.
        /// </summary>
        private System.Windows.Forms.Timer timPingChk;
        private System.Windows.Forms.Label lblSvrPing;
        private System.Windows.Forms.Button ddmOutPlanONbtn;
        /// <summary>
        /// Shown only when V7OPT0011 is on. Its text decides whether Save writes an empty out_plan.
        /// </summary>
        private System.Windows.Forms.Label ddmOutPlanON;
        /// <summary>
        /// Holds the discharge date, hour and minute controls. ev_OutPlanONSelect enables or
        /// disables them together, and Load moves the panel sideways depending on V7OPT0011.
        /// </summary>
        private System.Windows.Forms.Panel pnlOutPlan;
    }
}
