namespace MinesApp003_Motimono
{
    partial class F04_MotiStatusList
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.lblHaniMess = new System.Windows.Forms.Label();
            this.chbHani = new System.Windows.Forms.CheckBox();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.lblMotiStatus = new System.Windows.Forms.Label();
            this.ddmMotiStatusbtn = new System.Windows.Forms.Button();
            this.ddmMotiStatus = new System.Windows.Forms.Label();
            this.btnMotiListKubun = new System.Windows.Forms.Button();
            this.lblMotiListKubun = new System.Windows.Forms.Label();
            this.lblOutDt = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lblInDt = new System.Windows.Forms.Label();
            this.lblUser = new System.Windows.Forms.Label();
            this.picUser = new System.Windows.Forms.PictureBox();
            this.lblSvrPing = new System.Windows.Forms.Label();
            this.dgvMotiStatus = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblStaff = new System.Windows.Forms.Label();
            this.picStaff = new System.Windows.Forms.PictureBox();
            this.lblStaffT = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.timPingChk = new System.Windows.Forms.Timer(this.components);
            this.pnlMain.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMotiStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStaff)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.BackColor = System.Drawing.Color.GhostWhite;
            this.pnlMain.Controls.Add(this.lblHaniMess);
            this.pnlMain.Controls.Add(this.chbHani);
            this.pnlMain.Controls.Add(this.pnlStatus);
            this.pnlMain.Controls.Add(this.btnMotiListKubun);
            this.pnlMain.Controls.Add(this.lblMotiListKubun);
            this.pnlMain.Controls.Add(this.lblOutDt);
            this.pnlMain.Controls.Add(this.label24);
            this.pnlMain.Controls.Add(this.label22);
            this.pnlMain.Controls.Add(this.lblInDt);
            this.pnlMain.Controls.Add(this.lblUser);
            this.pnlMain.Controls.Add(this.picUser);
            this.pnlMain.Controls.Add(this.lblSvrPing);
            this.pnlMain.Controls.Add(this.dgvMotiStatus);
            this.pnlMain.Controls.Add(this.btnClose);
            this.pnlMain.Controls.Add(this.lblStaff);
            this.pnlMain.Controls.Add(this.picStaff);
            this.pnlMain.Controls.Add(this.lblStaffT);
            this.pnlMain.Controls.Add(this.lblTitle);
            this.pnlMain.Location = new System.Drawing.Point(5, 5);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(950, 670);
            this.pnlMain.TabIndex = 1;
            // 
            // lblHaniMess
            // 
            this.lblHaniMess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblHaniMess.AutoSize = true;
            this.lblHaniMess.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHaniMess.ForeColor = System.Drawing.Color.DarkRed;
            this.lblHaniMess.Location = new System.Drawing.Point(7, 613);
            this.lblHaniMess.Name = "lblHaniMess";
            this.lblHaniMess.Size = new System.Drawing.Size(255, 21);
            this.lblHaniMess.TabIndex = 175;
            this.lblHaniMess.Text = "開始位置を選択してください";
            this.lblHaniMess.Visible = false;
            // 
            // chbHani
            // 
            this.chbHani.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chbHani.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbHani.BackColor = System.Drawing.Color.LightCyan;
            this.chbHani.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chbHani.Location = new System.Drawing.Point(336, 613);
            this.chbHani.Name = "chbHani";
            this.chbHani.Size = new System.Drawing.Size(144, 45);
            this.chbHani.TabIndex = 174;
            this.chbHani.Text = "範囲選択";
            this.chbHani.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chbHani.UseVisualStyleBackColor = false;
            this.chbHani.CheckedChanged += new System.EventHandler(this.chbHani_CheckedChanged);
            // 
            // pnlStatus
            // 
            this.pnlStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlStatus.Controls.Add(this.lblMotiStatus);
            this.pnlStatus.Controls.Add(this.ddmMotiStatusbtn);
            this.pnlStatus.Controls.Add(this.ddmMotiStatus);
            this.pnlStatus.Enabled = false;
            this.pnlStatus.Location = new System.Drawing.Point(487, 606);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(282, 57);
            this.pnlStatus.TabIndex = 172;
            // 
            // lblMotiStatus
            // 
            this.lblMotiStatus.AutoSize = true;
            this.lblMotiStatus.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMotiStatus.Location = new System.Drawing.Point(2, 16);
            this.lblMotiStatus.Name = "lblMotiStatus";
            this.lblMotiStatus.Size = new System.Drawing.Size(60, 24);
            this.lblMotiStatus.TabIndex = 169;
            this.lblMotiStatus.Text = "状態";
            // 
            // ddmMotiStatusbtn
            // 
            this.ddmMotiStatusbtn.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmMotiStatusbtn.Location = new System.Drawing.Point(257, 8);
            this.ddmMotiStatusbtn.Name = "ddmMotiStatusbtn";
            this.ddmMotiStatusbtn.Size = new System.Drawing.Size(20, 40);
            this.ddmMotiStatusbtn.TabIndex = 171;
            this.ddmMotiStatusbtn.Text = "▼";
            this.ddmMotiStatusbtn.UseVisualStyleBackColor = true;
            this.ddmMotiStatusbtn.Click += new System.EventHandler(this.ddmMotiStatus_Click);
            // 
            // ddmMotiStatus
            // 
            this.ddmMotiStatus.BackColor = System.Drawing.Color.White;
            this.ddmMotiStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmMotiStatus.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmMotiStatus.Location = new System.Drawing.Point(66, 7);
            this.ddmMotiStatus.Name = "ddmMotiStatus";
            this.ddmMotiStatus.Size = new System.Drawing.Size(212, 42);
            this.ddmMotiStatus.TabIndex = 170;
            this.ddmMotiStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ddmMotiStatus.Click += new System.EventHandler(this.ddmMotiStatus_Click);
            // 
            // btnMotiListKubun
            // 
            this.btnMotiListKubun.BackColor = System.Drawing.Color.White;
            this.btnMotiListKubun.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMotiListKubun.Location = new System.Drawing.Point(653, 53);
            this.btnMotiListKubun.Name = "btnMotiListKubun";
            this.btnMotiListKubun.Size = new System.Drawing.Size(60, 45);
            this.btnMotiListKubun.TabIndex = 80;
            this.btnMotiListKubun.Text = "区分";
            this.btnMotiListKubun.UseVisualStyleBackColor = false;
            this.btnMotiListKubun.Click += new System.EventHandler(this.btnMotiListKubun_Click);
            // 
            // lblMotiListKubun
            // 
            this.lblMotiListKubun.AutoSize = true;
            this.lblMotiListKubun.BackColor = System.Drawing.Color.GhostWhite;
            this.lblMotiListKubun.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMotiListKubun.Location = new System.Drawing.Point(715, 69);
            this.lblMotiListKubun.Name = "lblMotiListKubun";
            this.lblMotiListKubun.Size = new System.Drawing.Size(45, 19);
            this.lblMotiListKubun.TabIndex = 79;
            this.lblMotiListKubun.Text = "全て";
            // 
            // lblOutDt
            // 
            this.lblOutDt.AutoSize = true;
            this.lblOutDt.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblOutDt.Location = new System.Drawing.Point(326, 65);
            this.lblOutDt.Name = "lblOutDt";
            this.lblOutDt.Size = new System.Drawing.Size(202, 19);
            this.lblOutDt.TabIndex = 25;
            this.lblOutDt.Text = "2000/11/11 11:11:11";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label24.Location = new System.Drawing.Point(250, 65);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(80, 19);
            this.label24.TabIndex = 23;
            this.label24.Text = "退所日：";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label22.Location = new System.Drawing.Point(250, 45);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(80, 19);
            this.label22.TabIndex = 21;
            this.label22.Text = "入所日：";
            // 
            // lblInDt
            // 
            this.lblInDt.AutoSize = true;
            this.lblInDt.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblInDt.Location = new System.Drawing.Point(326, 46);
            this.lblInDt.Name = "lblInDt";
            this.lblInDt.Size = new System.Drawing.Size(202, 19);
            this.lblInDt.TabIndex = 22;
            this.lblInDt.Text = "2000/11/11 11:11:11";
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblUser.Location = new System.Drawing.Point(66, 53);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(164, 21);
            this.lblUser.TabIndex = 20;
            this.lblUser.Text = "左衛門三郎二郎";
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picUser
            // 
            this.picUser.Location = new System.Drawing.Point(8, 43);
            this.picUser.Name = "picUser";
            this.picUser.Size = new System.Drawing.Size(56, 42);
            this.picUser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picUser.TabIndex = 24;
            this.picUser.TabStop = false;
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
            this.lblSvrPing.TabIndex = 19;
            this.lblSvrPing.Text = "通信OK";
            this.lblSvrPing.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSvrPing.Visible = false;
            // 
            // dgvMotiStatus
            // 
            this.dgvMotiStatus.AllowUserToAddRows = false;
            this.dgvMotiStatus.AllowUserToDeleteRows = false;
            this.dgvMotiStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMotiStatus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMotiStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMotiStatus.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMotiStatus.Location = new System.Drawing.Point(5, 101);
            this.dgvMotiStatus.MultiSelect = false;
            this.dgvMotiStatus.Name = "dgvMotiStatus";
            this.dgvMotiStatus.ReadOnly = true;
            this.dgvMotiStatus.RowHeadersVisible = false;
            this.dgvMotiStatus.RowTemplate.Height = 30;
            this.dgvMotiStatus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvMotiStatus.Size = new System.Drawing.Size(940, 499);
            this.dgvMotiStatus.TabIndex = 7;
            this.dgvMotiStatus.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMotiStatus_CellClick);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Salmon;
            this.btnClose.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClose.Location = new System.Drawing.Point(795, 615);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(150, 50);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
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
            this.lblTitle.Size = new System.Drawing.Size(217, 33);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "持物状態リスト";
            // 
            // timPingChk
            // 
            this.timPingChk.Tick += new System.EventHandler(this.timPingChk_Tick);
            // 
            // F04_MotiStatusList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SlateGray;
            this.ClientSize = new System.Drawing.Size(960, 680);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F04_MotiStatusList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "F04_MotiStatusList";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F04_MotiStatusList_FormClosing);
            this.Load += new System.EventHandler(this.F04_MotiStatusList_Load);
            this.Shown += new System.EventHandler(this.F04_MotiStatusList_Shown);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMotiStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStaff)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label lblSvrPing;
        private System.Windows.Forms.DataGridView dgvMotiStatus;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblStaff;
        private System.Windows.Forms.PictureBox picStaff;
        private System.Windows.Forms.Label lblStaffT;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblOutDt;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblInDt;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.PictureBox picUser;
        private System.Windows.Forms.Button btnMotiListKubun;
        private System.Windows.Forms.Label lblMotiListKubun;
        private System.Windows.Forms.Button ddmMotiStatusbtn;
        private System.Windows.Forms.Label ddmMotiStatus;
        private System.Windows.Forms.Label lblMotiStatus;
        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.Timer timPingChk;
        private System.Windows.Forms.CheckBox chbHani;
        private System.Windows.Forms.Label lblHaniMess;
    }
}
