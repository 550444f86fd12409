namespace MinesApp001_Main
{
    partial class F02_NyusyoRegister
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblStaffT = new System.Windows.Forms.Label();
            this.lblStaff = new System.Windows.Forms.Label();
            this.picStaff = new System.Windows.Forms.PictureBox();
            this.lblSvrPing = new System.Windows.Forms.Label();
            this.lblUserT = new System.Windows.Forms.Label();
            this.ddmGyou = new System.Windows.Forms.Label();
            this.ddmUser = new System.Windows.Forms.Label();
            this.lblInDtT = new System.Windows.Forms.Label();
            this.cldrInDt = new System.Windows.Forms.Label();
            this.ddmInDtH = new System.Windows.Forms.Label();
            this.lblInDtH = new System.Windows.Forms.Label();
            this.ddmInDtM = new System.Windows.Forms.Label();
            this.lblInDtM = new System.Windows.Forms.Label();
            this.lblOutPlanT = new System.Windows.Forms.Label();
            this.cldrOutPlan = new System.Windows.Forms.Label();
            this.ddmOutPlanH = new System.Windows.Forms.Label();
            this.lblOutPlanH = new System.Windows.Forms.Label();
            this.ddmOutPlanM = new System.Windows.Forms.Label();
            this.lblOutPlanM = new System.Windows.Forms.Label();
            this.lblNyuyokuT = new System.Windows.Forms.Label();
            this.ddmNyuyoku = new System.Windows.Forms.Label();
            this.lblSougeiT = new System.Windows.Forms.Label();
            this.ddmSougei = new System.Windows.Forms.Label();
            this.lblTokkiT = new System.Windows.Forms.Label();
            this.txbTokki = new System.Windows.Forms.TextBox();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnToLogin = new System.Windows.Forms.Button();
            this.timPingChk = new System.Windows.Forms.Timer(this.components);
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStaff)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.BackColor = System.Drawing.Color.GhostWhite;
            this.pnlMain.Controls.Add(this.lblTitle);
            this.pnlMain.Controls.Add(this.lblStaffT);
            this.pnlMain.Controls.Add(this.lblStaff);
            this.pnlMain.Controls.Add(this.picStaff);
            this.pnlMain.Controls.Add(this.lblSvrPing);
            this.pnlMain.Controls.Add(this.lblUserT);
            this.pnlMain.Controls.Add(this.ddmGyou);
            this.pnlMain.Controls.Add(this.ddmUser);
            this.pnlMain.Controls.Add(this.lblInDtT);
            this.pnlMain.Controls.Add(this.cldrInDt);
            this.pnlMain.Controls.Add(this.ddmInDtH);
            this.pnlMain.Controls.Add(this.lblInDtH);
            this.pnlMain.Controls.Add(this.ddmInDtM);
            this.pnlMain.Controls.Add(this.lblInDtM);
            this.pnlMain.Controls.Add(this.lblOutPlanT);
            this.pnlMain.Controls.Add(this.cldrOutPlan);
            this.pnlMain.Controls.Add(this.ddmOutPlanH);
            this.pnlMain.Controls.Add(this.lblOutPlanH);
            this.pnlMain.Controls.Add(this.ddmOutPlanM);
            this.pnlMain.Controls.Add(this.lblOutPlanM);
            this.pnlMain.Controls.Add(this.lblNyuyokuT);
            this.pnlMain.Controls.Add(this.ddmNyuyoku);
            this.pnlMain.Controls.Add(this.lblSougeiT);
            this.pnlMain.Controls.Add(this.ddmSougei);
            this.pnlMain.Controls.Add(this.lblTokkiT);
            this.pnlMain.Controls.Add(this.txbTokki);
            this.pnlMain.Controls.Add(this.btnApply);
            this.pnlMain.Controls.Add(this.btnToLogin);
            this.pnlMain.Location = new System.Drawing.Point(5, 5);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(950, 670);
            this.pnlMain.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(5, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "入所登録";
            this.lblTitle.TabIndex = 1;
            // 
            // lblStaffT
            // 
            this.lblStaffT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStaffT.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblStaffT.Location = new System.Drawing.Point(275, 0);
            this.lblStaffT.Name = "lblStaffT";
            this.lblStaffT.Size = new System.Drawing.Size(80, 42);
            this.lblStaffT.Text = "スタッフ";
            this.lblStaffT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStaffT.TabIndex = 2;
            // 
            // lblStaff
            // 
            this.lblStaff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStaff.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblStaff.Location = new System.Drawing.Point(354, 0);
            this.lblStaff.Name = "lblStaff";
            this.lblStaff.Size = new System.Drawing.Size(175, 42);
            this.lblStaff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStaff.TabIndex = 3;
            // 
            // picStaff
            // 
            this.picStaff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picStaff.Location = new System.Drawing.Point(528, 0);
            this.picStaff.Name = "picStaff";
            this.picStaff.Size = new System.Drawing.Size(56, 42);
            this.picStaff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picStaff.TabStop = false;
            this.picStaff.TabIndex = 4;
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
            this.lblSvrPing.Text = "通信OK";
            this.lblSvrPing.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSvrPing.TabIndex = 5;
            // 
            // lblUserT
            // 
            this.lblUserT.AutoSize = true;
            this.lblUserT.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblUserT.Location = new System.Drawing.Point(30, 83);
            this.lblUserT.Name = "lblUserT";
            this.lblUserT.Text = "利用者";
            this.lblUserT.TabIndex = 6;
            // 
            // ddmGyou
            // 
            this.ddmGyou.BackColor = System.Drawing.Color.White;
            this.ddmGyou.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmGyou.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmGyou.Location = new System.Drawing.Point(220, 80);
            this.ddmGyou.Name = "ddmGyou";
            this.ddmGyou.Size = new System.Drawing.Size(120, 31);
            this.ddmGyou.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ddmGyou.TabIndex = 7;
            this.ddmGyou.Click += new System.EventHandler(this.ddmGyou_Click);
            // 
            // ddmUser
            // 
            this.ddmUser.BackColor = System.Drawing.Color.White;
            this.ddmUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmUser.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmUser.Location = new System.Drawing.Point(350, 80);
            this.ddmUser.Name = "ddmUser";
            this.ddmUser.Size = new System.Drawing.Size(300, 31);
            this.ddmUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ddmUser.TabIndex = 8;
            this.ddmUser.Click += new System.EventHandler(this.ddmUser_Click);
            // 
            // lblInDtT
            // 
            this.lblInDtT.AutoSize = true;
            this.lblInDtT.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblInDtT.Location = new System.Drawing.Point(30, 133);
            this.lblInDtT.Name = "lblInDtT";
            this.lblInDtT.Text = "入所日";
            this.lblInDtT.TabIndex = 9;
            // 
            // cldrInDt
            // 
            this.cldrInDt.BackColor = System.Drawing.Color.White;
            this.cldrInDt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cldrInDt.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cldrInDt.Location = new System.Drawing.Point(220, 130);
            this.cldrInDt.Name = "cldrInDt";
            this.cldrInDt.Size = new System.Drawing.Size(209, 31);
            this.cldrInDt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cldrInDt.TabIndex = 10;
            this.cldrInDt.Click += new System.EventHandler(this.cldr_Click);
            // 
            // ddmInDtH
            // 
            this.ddmInDtH.BackColor = System.Drawing.Color.White;
            this.ddmInDtH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmInDtH.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmInDtH.Location = new System.Drawing.Point(443, 130);
            this.ddmInDtH.Name = "ddmInDtH";
            this.ddmInDtH.Size = new System.Drawing.Size(62, 31);
            this.ddmInDtH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ddmInDtH.TabIndex = 11;
            this.ddmInDtH.Click += new System.EventHandler(this.ddm_Click);
            // 
            // lblInDtH
            // 
            this.lblInDtH.AutoSize = true;
            this.lblInDtH.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblInDtH.Location = new System.Drawing.Point(510, 133);
            this.lblInDtH.Name = "lblInDtH";
            this.lblInDtH.Text = "時";
            this.lblInDtH.TabIndex = 12;
            // 
            // ddmInDtM
            // 
            this.ddmInDtM.BackColor = System.Drawing.Color.White;
            this.ddmInDtM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmInDtM.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmInDtM.Location = new System.Drawing.Point(551, 130);
            this.ddmInDtM.Name = "ddmInDtM";
            this.ddmInDtM.Size = new System.Drawing.Size(62, 31);
            this.ddmInDtM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ddmInDtM.TabIndex = 13;
            this.ddmInDtM.Click += new System.EventHandler(this.ddm_Click);
            // 
            // lblInDtM
            // 
            this.lblInDtM.AutoSize = true;
            this.lblInDtM.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblInDtM.Location = new System.Drawing.Point(619, 133);
            this.lblInDtM.Name = "lblInDtM";
            this.lblInDtM.Text = "分";
            this.lblInDtM.TabIndex = 14;
            // 
            // lblOutPlanT
            // 
            this.lblOutPlanT.AutoSize = true;
            this.lblOutPlanT.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblOutPlanT.Location = new System.Drawing.Point(30, 183);
            this.lblOutPlanT.Name = "lblOutPlanT";
            this.lblOutPlanT.Text = "退所予定日";
            this.lblOutPlanT.TabIndex = 15;
            // 
            // cldrOutPlan
            // 
            this.cldrOutPlan.BackColor = System.Drawing.Color.White;
            this.cldrOutPlan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cldrOutPlan.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cldrOutPlan.Location = new System.Drawing.Point(220, 180);
            this.cldrOutPlan.Name = "cldrOutPlan";
            this.cldrOutPlan.Size = new System.Drawing.Size(209, 31);
            this.cldrOutPlan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cldrOutPlan.TabIndex = 16;
            this.cldrOutPlan.Click += new System.EventHandler(this.cldr_Click);
            // 
            // ddmOutPlanH
            // 
            this.ddmOutPlanH.BackColor = System.Drawing.Color.White;
            this.ddmOutPlanH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmOutPlanH.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmOutPlanH.Location = new System.Drawing.Point(443, 180);
            this.ddmOutPlanH.Name = "ddmOutPlanH";
            this.ddmOutPlanH.Size = new System.Drawing.Size(62, 31);
            this.ddmOutPlanH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ddmOutPlanH.TabIndex = 17;
            this.ddmOutPlanH.Click += new System.EventHandler(this.ddm_Click);
            // 
            // lblOutPlanH
            // 
            this.lblOutPlanH.AutoSize = true;
            this.lblOutPlanH.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblOutPlanH.Location = new System.Drawing.Point(510, 183);
            this.lblOutPlanH.Name = "lblOutPlanH";
            this.lblOutPlanH.Text = "時";
            this.lblOutPlanH.TabIndex = 18;
            // 
            // ddmOutPlanM
            // 
            this.ddmOutPlanM.BackColor = System.Drawing.Color.White;
            this.ddmOutPlanM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmOutPlanM.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmOutPlanM.Location = new System.Drawing.Point(551, 180);
            this.ddmOutPlanM.Name = "ddmOutPlanM";
            this.ddmOutPlanM.Size = new System.Drawing.Size(62, 31);
            this.ddmOutPlanM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ddmOutPlanM.TabIndex = 19;
            this.ddmOutPlanM.Click += new System.EventHandler(this.ddm_Click);
            // 
            // lblOutPlanM
            // 
            this.lblOutPlanM.AutoSize = true;
            this.lblOutPlanM.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblOutPlanM.Location = new System.Drawing.Point(619, 183);
            this.lblOutPlanM.Name = "lblOutPlanM";
            this.lblOutPlanM.Text = "分";
            this.lblOutPlanM.TabIndex = 20;
            // 
            // lblNyuyokuT
            // 
            this.lblNyuyokuT.AutoSize = true;
            this.lblNyuyokuT.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNyuyokuT.Location = new System.Drawing.Point(30, 233);
            this.lblNyuyokuT.Name = "lblNyuyokuT";
            this.lblNyuyokuT.Text = "入所当日入浴";
            this.lblNyuyokuT.TabIndex = 21;
            // 
            // ddmNyuyoku
            // 
            this.ddmNyuyoku.BackColor = System.Drawing.Color.White;
            this.ddmNyuyoku.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmNyuyoku.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmNyuyoku.Location = new System.Drawing.Point(220, 230);
            this.ddmNyuyoku.Name = "ddmNyuyoku";
            this.ddmNyuyoku.Size = new System.Drawing.Size(69, 31);
            this.ddmNyuyoku.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ddmNyuyoku.TabIndex = 22;
            this.ddmNyuyoku.Click += new System.EventHandler(this.ddm_Click);
            // 
            // lblSougeiT
            // 
            this.lblSougeiT.AutoSize = true;
            this.lblSougeiT.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSougeiT.Location = new System.Drawing.Point(30, 283);
            this.lblSougeiT.Name = "lblSougeiT";
            this.lblSougeiT.Text = "送迎";
            this.lblSougeiT.TabIndex = 23;
            // 
            // ddmSougei
            // 
            this.ddmSougei.BackColor = System.Drawing.Color.White;
            this.ddmSougei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmSougei.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmSougei.Location = new System.Drawing.Point(220, 280);
            this.ddmSougei.Name = "ddmSougei";
            this.ddmSougei.Size = new System.Drawing.Size(69, 31);
            this.ddmSougei.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ddmSougei.TabIndex = 24;
            this.ddmSougei.Click += new System.EventHandler(this.ddm_Click);
            // 
            // lblTokkiT
            // 
            this.lblTokkiT.AutoSize = true;
            this.lblTokkiT.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTokkiT.Location = new System.Drawing.Point(30, 333);
            this.lblTokkiT.Name = "lblTokkiT";
            this.lblTokkiT.Text = "特記事項";
            this.lblTokkiT.TabIndex = 25;
            // 
            // txbTokki
            // 
            this.txbTokki.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbTokki.Location = new System.Drawing.Point(220, 330);
            this.txbTokki.Name = "txbTokki";
            this.txbTokki.MaxLength = 500;
            this.txbTokki.Multiline = true;
            this.txbTokki.Size = new System.Drawing.Size(555, 132);
            this.txbTokki.TabIndex = 26;
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnApply.BackColor = System.Drawing.Color.PaleGreen;
            this.btnApply.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnApply.Location = new System.Drawing.Point(325, 618);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(300, 45);
            this.btnApply.Text = "登録";
            this.btnApply.UseVisualStyleBackColor = false;
            this.btnApply.TabIndex = 27;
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
            this.btnToLogin.Text = "戻る";
            this.btnToLogin.UseVisualStyleBackColor = false;
            this.btnToLogin.TabIndex = 28;
            this.btnToLogin.Click += new System.EventHandler(this.btnToLogin_Click);
            // 
            // timPingChk
            // 
            this.timPingChk.Tick += new System.EventHandler(this.timPingChk_Tick);
            // 
            // F02_NyusyoRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SlateGray;
            this.ClientSize = new System.Drawing.Size(960, 680);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F02_NyusyoRegister";
            this.Text = "F02_NyusyoRegister";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F02_NyusyoRegister_FormClosing);
            this.Load += new System.EventHandler(this.F02_NyusyoRegister_Load);
            this.Shown += new System.EventHandler(this.F02_NyusyoRegister_Shown);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStaff)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblStaffT;
        private System.Windows.Forms.Label lblStaff;
        private System.Windows.Forms.PictureBox picStaff;
        private System.Windows.Forms.Label lblSvrPing;
        private System.Windows.Forms.Label lblUserT;
        private System.Windows.Forms.Label ddmGyou;
        private System.Windows.Forms.Label ddmUser;
        private System.Windows.Forms.Label lblInDtT;
        private System.Windows.Forms.Label cldrInDt;
        private System.Windows.Forms.Label ddmInDtH;
        private System.Windows.Forms.Label lblInDtH;
        private System.Windows.Forms.Label ddmInDtM;
        private System.Windows.Forms.Label lblInDtM;
        private System.Windows.Forms.Label lblOutPlanT;
        private System.Windows.Forms.Label cldrOutPlan;
        private System.Windows.Forms.Label ddmOutPlanH;
        private System.Windows.Forms.Label lblOutPlanH;
        private System.Windows.Forms.Label ddmOutPlanM;
        private System.Windows.Forms.Label lblOutPlanM;
        private System.Windows.Forms.Label lblNyuyokuT;
        private System.Windows.Forms.Label ddmNyuyoku;
        private System.Windows.Forms.Label lblSougeiT;
        private System.Windows.Forms.Label ddmSougei;
        private System.Windows.Forms.Label lblTokkiT;
        private System.Windows.Forms.TextBox txbTokki;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnToLogin;
        private System.Windows.Forms.Timer timPingChk;
    }
}
