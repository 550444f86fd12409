#pragma warning disable
namespace Mines_Master
{
    partial class F01_Menu
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnlMain = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnMKityoKubun = new System.Windows.Forms.Button();
            this.btnMBasyo = new System.Windows.Forms.Button();
            this.btnMRoom = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnMMotiStatus = new System.Windows.Forms.Button();
            this.btnMColor = new System.Windows.Forms.Button();
            this.btnOffLineReset = new System.Windows.Forms.Button();
            this.btnToMenu = new System.Windows.Forms.Button();
            this.pnlSche = new System.Windows.Forms.Panel();
            this.btnMMotiListKubun = new System.Windows.Forms.Button();
            this.pnlMoti = new System.Windows.Forms.Panel();
            this.btnMKeepSyozai = new System.Windows.Forms.Button();
            this.btnMMotiGrp = new System.Windows.Forms.Button();
            this.pnlBasic = new System.Windows.Forms.Panel();
            this.btnMUser = new System.Windows.Forms.Button();
            this.btnMStaff = new System.Windows.Forms.Button();
            this.lblStaff = new System.Windows.Forms.Label();
            this.picStaff = new System.Windows.Forms.PictureBox();
            this.lblStaffT = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnMGara = new System.Windows.Forms.Button();
            this.btnMTokutyo = new System.Windows.Forms.Button();
            this.pnlMain.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlSche.SuspendLayout();
            this.pnlMoti.SuspendLayout();
            this.pnlBasic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStaff)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.BackColor = System.Drawing.Color.GhostWhite;
            this.pnlMain.Controls.Add(this.panel2);
            this.pnlMain.Controls.Add(this.panel1);
            this.pnlMain.Controls.Add(this.pnlSche);
            this.pnlMain.Controls.Add(this.btnOffLineReset);
            this.pnlMain.Controls.Add(this.btnToMenu);
            this.pnlMain.Controls.Add(this.pnlMoti);
            this.pnlMain.Controls.Add(this.pnlBasic);
            this.pnlMain.Controls.Add(this.lblStaff);
            this.pnlMain.Controls.Add(this.picStaff);
            this.pnlMain.Controls.Add(this.lblStaffT);
            this.pnlMain.Controls.Add(this.lblTitle);
            this.pnlMain.Location = new System.Drawing.Point(5, 5);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(950, 670);
            this.pnlMain.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.btnMKityoKubun);
            this.panel2.Controls.Add(this.btnMBasyo);
            this.panel2.Controls.Add(this.btnMRoom);
            this.panel2.Location = new System.Drawing.Point(5, 470);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(940, 100);
            this.panel2.TabIndex = 6;
            // 
            // btnMKityoKubun
            // 
            this.btnMKityoKubun.BackColor = System.Drawing.Color.Azure;
            this.btnMKityoKubun.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMKityoKubun.Location = new System.Drawing.Point(10, 5);
            this.btnMKityoKubun.Name = "btnMKityoKubun";
            this.btnMKityoKubun.Size = new System.Drawing.Size(300, 90);
            this.btnMKityoKubun.TabIndex = 2;
            this.btnMKityoKubun.Text = "貴重品チェック\r\n時間帯";
            this.btnMKityoKubun.UseVisualStyleBackColor = false;
            this.btnMKityoKubun.Click += new System.EventHandler(this.btnMKityoKubun_Click);
            // 
            // btnMBasyo
            // 
            this.btnMBasyo.BackColor = System.Drawing.Color.Azure;
            this.btnMBasyo.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMBasyo.Location = new System.Drawing.Point(321, 5);
            this.btnMBasyo.Name = "btnMBasyo";
            this.btnMBasyo.Size = new System.Drawing.Size(300, 90);
            this.btnMBasyo.TabIndex = 3;
            this.btnMBasyo.Text = "場所";
            this.btnMBasyo.UseVisualStyleBackColor = false;
            this.btnMBasyo.Click += new System.EventHandler(this.btnMBasyo_Click);
            // 
            // btnMRoom
            // 
            this.btnMRoom.BackColor = System.Drawing.Color.Azure;
            this.btnMRoom.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMRoom.Location = new System.Drawing.Point(896, 61);
            this.btnMRoom.Name = "btnMRoom";
            this.btnMRoom.Size = new System.Drawing.Size(41, 32);
            this.btnMRoom.TabIndex = 0;
            this.btnMRoom.Text = "居室";
            this.btnMRoom.UseVisualStyleBackColor = false;
            this.btnMRoom.Visible = false;
            this.btnMRoom.Click += new System.EventHandler(this.btnMRoom_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.btnMMotiListKubun);
            this.panel1.Controls.Add(this.btnMMotiStatus);
            this.panel1.Location = new System.Drawing.Point(5, 365);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(940, 100);
            this.panel1.TabIndex = 6;
            // 
            // btnMMotiStatus
            // 
            this.btnMMotiStatus.BackColor = System.Drawing.Color.Azure;
            this.btnMMotiStatus.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMMotiStatus.Location = new System.Drawing.Point(10, 5);
            this.btnMMotiStatus.Name = "btnMMotiStatus";
            this.btnMMotiStatus.Size = new System.Drawing.Size(300, 90);
            this.btnMMotiStatus.TabIndex = 1;
            this.btnMMotiStatus.Text = "持物状態";
            this.btnMMotiStatus.UseVisualStyleBackColor = false;
            this.btnMMotiStatus.Click += new System.EventHandler(this.btnMMotiStatus_Click);
            // 
            // btnMColor
            // 
            this.btnMColor.BackColor = System.Drawing.Color.Azure;
            this.btnMColor.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMColor.Location = new System.Drawing.Point(10, 5);
            this.btnMColor.Name = "btnMColor";
            this.btnMColor.Size = new System.Drawing.Size(300, 90);
            this.btnMColor.TabIndex = 0;
            this.btnMColor.Text = "色";
            this.btnMColor.UseVisualStyleBackColor = false;
            this.btnMColor.Click += new System.EventHandler(this.btnMColor_Click);
            // 
            // btnOffLineReset
            // 
            this.btnOffLineReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOffLineReset.BackColor = System.Drawing.Color.Yellow;
            this.btnOffLineReset.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOffLineReset.Location = new System.Drawing.Point(7, 615);
            this.btnOffLineReset.Name = "btnOffLineReset";
            this.btnOffLineReset.Size = new System.Drawing.Size(350, 50);
            this.btnOffLineReset.TabIndex = 7;
            this.btnOffLineReset.Text = "作業状態解除";
            this.btnOffLineReset.UseVisualStyleBackColor = false;
            this.btnOffLineReset.Click += new System.EventHandler(this.btnOffLineReset_Click);
            // 
            // btnToMenu
            // 
            this.btnToMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnToMenu.BackColor = System.Drawing.Color.Salmon;
            this.btnToMenu.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnToMenu.Location = new System.Drawing.Point(805, 615);
            this.btnToMenu.Name = "btnToMenu";
            this.btnToMenu.Size = new System.Drawing.Size(140, 50);
            this.btnToMenu.TabIndex = 6;
            this.btnToMenu.Text = "メニューへ";
            this.btnToMenu.UseVisualStyleBackColor = false;
            this.btnToMenu.Click += new System.EventHandler(this.btnToMenu_Click);
            // 
            // pnlSche
            // 
            this.pnlSche.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSche.Controls.Add(this.btnMTokutyo);
            this.pnlSche.Controls.Add(this.btnMColor);
            this.pnlSche.Controls.Add(this.btnMGara);
            this.pnlSche.Location = new System.Drawing.Point(5, 260);
            this.pnlSche.Name = "pnlSche";
            this.pnlSche.Size = new System.Drawing.Size(940, 100);
            this.pnlSche.TabIndex = 5;
            // 
            // btnMMotiListKubun
            // 
            this.btnMMotiListKubun.BackColor = System.Drawing.Color.Azure;
            this.btnMMotiListKubun.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMMotiListKubun.Location = new System.Drawing.Point(321, 5);
            this.btnMMotiListKubun.Name = "btnMMotiListKubun";
            this.btnMMotiListKubun.Size = new System.Drawing.Size(300, 90);
            this.btnMMotiListKubun.TabIndex = 2;
            this.btnMMotiListKubun.Text = "持物リスト区分";
            this.btnMMotiListKubun.UseVisualStyleBackColor = false;
            this.btnMMotiListKubun.Click += new System.EventHandler(this.btnMMotiListKubun_Click);
            // 
            // pnlMoti
            // 
            this.pnlMoti.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMoti.Controls.Add(this.btnMKeepSyozai);
            this.pnlMoti.Controls.Add(this.btnMMotiGrp);
            this.pnlMoti.Location = new System.Drawing.Point(5, 155);
            this.pnlMoti.Name = "pnlMoti";
            this.pnlMoti.Size = new System.Drawing.Size(940, 100);
            this.pnlMoti.TabIndex = 4;
            // 
            // btnMKeepSyozai
            // 
            this.btnMKeepSyozai.BackColor = System.Drawing.Color.Azure;
            this.btnMKeepSyozai.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMKeepSyozai.Location = new System.Drawing.Point(321, 5);
            this.btnMKeepSyozai.Name = "btnMKeepSyozai";
            this.btnMKeepSyozai.Size = new System.Drawing.Size(300, 90);
            this.btnMKeepSyozai.TabIndex = 1;
            this.btnMKeepSyozai.Text = "預かり品所在";
            this.btnMKeepSyozai.UseVisualStyleBackColor = false;
            this.btnMKeepSyozai.Click += new System.EventHandler(this.btnMKeepSyozai_Click);
            // 
            // btnMMotiGrp
            // 
            this.btnMMotiGrp.BackColor = System.Drawing.Color.Azure;
            this.btnMMotiGrp.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMMotiGrp.Location = new System.Drawing.Point(10, 5);
            this.btnMMotiGrp.Name = "btnMMotiGrp";
            this.btnMMotiGrp.Size = new System.Drawing.Size(300, 90);
            this.btnMMotiGrp.TabIndex = 0;
            this.btnMMotiGrp.Text = "持物グループ\r\n/カテゴリ";
            this.btnMMotiGrp.UseVisualStyleBackColor = false;
            this.btnMMotiGrp.Click += new System.EventHandler(this.btnMMotiGrp_Click);
            // 
            // pnlBasic
            // 
            this.pnlBasic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBasic.Controls.Add(this.btnMUser);
            this.pnlBasic.Controls.Add(this.btnMStaff);
            this.pnlBasic.Location = new System.Drawing.Point(5, 51);
            this.pnlBasic.Name = "pnlBasic";
            this.pnlBasic.Size = new System.Drawing.Size(940, 100);
            this.pnlBasic.TabIndex = 3;
            // 
            // btnMUser
            // 
            this.btnMUser.BackColor = System.Drawing.Color.Azure;
            this.btnMUser.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMUser.Location = new System.Drawing.Point(475, 5);
            this.btnMUser.Name = "btnMUser";
            this.btnMUser.Size = new System.Drawing.Size(455, 90);
            this.btnMUser.TabIndex = 1;
            this.btnMUser.Text = "利用者";
            this.btnMUser.UseVisualStyleBackColor = false;
            this.btnMUser.Click += new System.EventHandler(this.btnMUser_Click);
            // 
            // btnMStaff
            // 
            this.btnMStaff.BackColor = System.Drawing.Color.Azure;
            this.btnMStaff.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMStaff.Location = new System.Drawing.Point(10, 5);
            this.btnMStaff.Name = "btnMStaff";
            this.btnMStaff.Size = new System.Drawing.Size(455, 90);
            this.btnMStaff.TabIndex = 0;
            this.btnMStaff.Text = "スタッフ";
            this.btnMStaff.UseVisualStyleBackColor = false;
            this.btnMStaff.Click += new System.EventHandler(this.btnMStaff_Click);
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
            this.lblTitle.Size = new System.Drawing.Size(241, 33);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "マスタメンテナンス";
            // 
            // btnMGara
            // 
            this.btnMGara.BackColor = System.Drawing.Color.Azure;
            this.btnMGara.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMGara.Location = new System.Drawing.Point(321, 5);
            this.btnMGara.Name = "btnMGara";
            this.btnMGara.Size = new System.Drawing.Size(300, 90);
            this.btnMGara.TabIndex = 3;
            this.btnMGara.Text = "柄";
            this.btnMGara.UseVisualStyleBackColor = false;
            this.btnMGara.Click += new System.EventHandler(this.btnMGara_Click);
            // 
            // btnMTokutyo
            // 
            this.btnMTokutyo.BackColor = System.Drawing.Color.Azure;
            this.btnMTokutyo.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMTokutyo.Location = new System.Drawing.Point(632, 5);
            this.btnMTokutyo.Name = "btnMTokutyo";
            this.btnMTokutyo.Size = new System.Drawing.Size(300, 90);
            this.btnMTokutyo.TabIndex = 4;
            this.btnMTokutyo.Text = "特徴";
            this.btnMTokutyo.UseVisualStyleBackColor = false;
            this.btnMTokutyo.Click += new System.EventHandler(this.btnMTokutyo_Click);
            // 
            // F01_Menu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SlateGray;
            this.ClientSize = new System.Drawing.Size(960, 680);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F01_Menu";
            this.Text = "F01_Menu";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F01_Menu_FormClosing);
            this.Load += new System.EventHandler(this.F01_Menu_Load);
            this.Shown += new System.EventHandler(this.F01_Menu_Shown);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlSche.ResumeLayout(false);
            this.pnlMoti.ResumeLayout(false);
            this.pnlBasic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picStaff)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnToMenu;
        private System.Windows.Forms.Panel pnlSche;
        private System.Windows.Forms.Button btnMRoom;
        private System.Windows.Forms.Panel pnlMoti;
        private System.Windows.Forms.Button btnMMotiGrp;
        private System.Windows.Forms.Panel pnlBasic;
        private System.Windows.Forms.Button btnMUser;
        private System.Windows.Forms.Button btnMStaff;
        private System.Windows.Forms.Label lblStaff;
        private System.Windows.Forms.PictureBox picStaff;
        private System.Windows.Forms.Label lblStaffT;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button btnMKeepSyozai;
        private System.Windows.Forms.Button btnOffLineReset;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnMColor;
        private System.Windows.Forms.Button btnMMotiStatus;
        private System.Windows.Forms.Button btnMMotiListKubun;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnMKityoKubun;
        private System.Windows.Forms.Button btnMBasyo;
        private System.Windows.Forms.Button btnMTokutyo;
        private System.Windows.Forms.Button btnMGara;
    }
}
