namespace Mines_Master
{
    partial class F06_MMotiCtgr_Edit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mines_Master.F06_MMotiCtgr_Edit));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlPic = new System.Windows.Forms.Panel();
            this.btnImgLoad = new System.Windows.Forms.Button();
            this.btnCam = new System.Windows.Forms.Button();
            this.picFace = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.rdb2 = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.WMP1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.rdb1 = new System.Windows.Forms.RadioButton();
            this.pnlBasic = new System.Windows.Forms.Panel();
            this.ddmKeepSyozaibtn = new System.Windows.Forms.Button();
            this.ddmKeepSyozai = new System.Windows.Forms.Label();
            this.lblKeepSyozai = new System.Windows.Forms.Label();
            this.ddmAutoKeepbtn = new System.Windows.Forms.Button();
            this.ddmAutoKeep = new System.Windows.Forms.Label();
            this.lblAutoKeep = new System.Windows.Forms.Label();
            this.lblGrpName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCtgrName = new System.Windows.Forms.Label();
            this.txbCtgrName = new System.Windows.Forms.TextBox();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.lblStaff = new System.Windows.Forms.Label();
            this.picStaff = new System.Windows.Forms.PictureBox();
            this.lblStaffT = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.timImgGet = new System.Windows.Forms.Timer(this.components);
            this.pnlMain.SuspendLayout();
            this.pnlPic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WMP1)).BeginInit();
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
            this.pnlMain.Controls.Add(this.pnlPic);
            this.pnlMain.Controls.Add(this.rdb2);
            this.pnlMain.Controls.Add(this.label4);
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.WMP1);
            this.pnlMain.Controls.Add(this.rdb1);
            this.pnlMain.Controls.Add(this.pnlBasic);
            this.pnlMain.Controls.Add(this.btnBack);
            this.pnlMain.Controls.Add(this.btnApply);
            this.pnlMain.Controls.Add(this.lblStaff);
            this.pnlMain.Controls.Add(this.picStaff);
            this.pnlMain.Controls.Add(this.lblStaffT);
            this.pnlMain.Controls.Add(this.lblTitle);
            this.pnlMain.Location = new System.Drawing.Point(5, 5);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(950, 670);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlPic
            // 
            this.pnlPic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPic.Controls.Add(this.btnImgLoad);
            this.pnlPic.Controls.Add(this.btnCam);
            this.pnlPic.Controls.Add(this.picFace);
            this.pnlPic.Controls.Add(this.label9);
            this.pnlPic.Location = new System.Drawing.Point(637, 56);
            this.pnlPic.Name = "pnlPic";
            this.pnlPic.Size = new System.Drawing.Size(307, 85);
            this.pnlPic.TabIndex = 8;
            this.pnlPic.Visible = false;
            // 
            // btnImgLoad
            // 
            this.btnImgLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImgLoad.BackColor = System.Drawing.Color.Azure;
            this.btnImgLoad.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnImgLoad.Location = new System.Drawing.Point(88, 5);
            this.btnImgLoad.Name = "btnImgLoad";
            this.btnImgLoad.Size = new System.Drawing.Size(180, 45);
            this.btnImgLoad.TabIndex = 2;
            this.btnImgLoad.Text = "画像読込";
            this.btnImgLoad.UseVisualStyleBackColor = false;
            this.btnImgLoad.Click += new System.EventHandler(this.btnImgLoad_Click);
            // 
            // btnCam
            // 
            this.btnCam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCam.BackColor = System.Drawing.Color.White;
            this.btnCam.Image = ((System.Drawing.Image)(resources.GetObject("btnCam.Image")));
            this.btnCam.Location = new System.Drawing.Point(22, 5);
            this.btnCam.Name = "btnCam";
            this.btnCam.Size = new System.Drawing.Size(60, 45);
            this.btnCam.TabIndex = 1;
            this.btnCam.UseVisualStyleBackColor = false;
            this.btnCam.Visible = false;
            this.btnCam.Click += new System.EventHandler(this.btnCam_Click);
            // 
            // picFace
            // 
            this.picFace.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picFace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFace.Location = new System.Drawing.Point(35, 52);
            this.picFace.Name = "picFace";
            this.picFace.Size = new System.Drawing.Size(237, 20);
            this.picFace.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFace.TabIndex = 13;
            this.picFace.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(30, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(73, 29);
            this.label9.TabIndex = 0;
            this.label9.Text = "画像";
            // 
            // rdb2
            // 
            this.rdb2.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdb2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdb2.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdb2.Location = new System.Drawing.Point(205, 45);
            this.rdb2.Name = "rdb2";
            this.rdb2.Size = new System.Drawing.Size(200, 50);
            this.rdb2.TabIndex = 4;
            this.rdb2.TabStop = true;
            this.rdb2.Text = "プリセット用画像";
            this.rdb2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdb2.UseVisualStyleBackColor = false;
            this.rdb2.CheckedChanged += new System.EventHandler(this.rdb2_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(440, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(140, 19);
            this.label4.TabIndex = 6;
            this.label4.Text = "は必須項目です";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(423, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "☆";
            // 
            // WMP1
            // 
            this.WMP1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.WMP1.Enabled = true;
            this.WMP1.Location = new System.Drawing.Point(7, 633);
            this.WMP1.Name = "WMP1";
            this.WMP1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("WMP1.OcxState")));
            this.WMP1.Size = new System.Drawing.Size(38, 32);
            this.WMP1.TabIndex = 11;
            this.WMP1.Visible = false;
            // 
            // rdb1
            // 
            this.rdb1.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdb1.BackColor = System.Drawing.Color.LightSkyBlue;
            this.rdb1.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdb1.Location = new System.Drawing.Point(10, 45);
            this.rdb1.Name = "rdb1";
            this.rdb1.Size = new System.Drawing.Size(190, 50);
            this.rdb1.TabIndex = 3;
            this.rdb1.TabStop = true;
            this.rdb1.Text = "基本情報";
            this.rdb1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdb1.UseVisualStyleBackColor = false;
            this.rdb1.CheckedChanged += new System.EventHandler(this.rdb1_CheckedChanged);
            // 
            // pnlBasic
            // 
            this.pnlBasic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBasic.Controls.Add(this.ddmKeepSyozaibtn);
            this.pnlBasic.Controls.Add(this.ddmKeepSyozai);
            this.pnlBasic.Controls.Add(this.lblKeepSyozai);
            this.pnlBasic.Controls.Add(this.ddmAutoKeepbtn);
            this.pnlBasic.Controls.Add(this.ddmAutoKeep);
            this.pnlBasic.Controls.Add(this.lblAutoKeep);
            this.pnlBasic.Controls.Add(this.lblGrpName);
            this.pnlBasic.Controls.Add(this.label2);
            this.pnlBasic.Controls.Add(this.label1);
            this.pnlBasic.Controls.Add(this.lblCtgrName);
            this.pnlBasic.Controls.Add(this.txbCtgrName);
            this.pnlBasic.Location = new System.Drawing.Point(5, 100);
            this.pnlBasic.Name = "pnlBasic";
            this.pnlBasic.Size = new System.Drawing.Size(940, 515);
            this.pnlBasic.TabIndex = 7;
            // 
            // ddmKeepSyozaibtn
            // 
            this.ddmKeepSyozaibtn.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmKeepSyozaibtn.Location = new System.Drawing.Point(714, 137);
            this.ddmKeepSyozaibtn.Name = "ddmKeepSyozaibtn";
            this.ddmKeepSyozaibtn.Size = new System.Drawing.Size(20, 29);
            this.ddmKeepSyozaibtn.TabIndex = 159;
            this.ddmKeepSyozaibtn.Text = "▼";
            this.ddmKeepSyozaibtn.UseVisualStyleBackColor = true;
            this.ddmKeepSyozaibtn.Visible = false;
            this.ddmKeepSyozaibtn.Click += new System.EventHandler(this.ddmKeepSyozai_Click);
            // 
            // ddmKeepSyozai
            // 
            this.ddmKeepSyozai.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ddmKeepSyozai.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmKeepSyozai.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmKeepSyozai.Location = new System.Drawing.Point(470, 136);
            this.ddmKeepSyozai.Name = "ddmKeepSyozai";
            this.ddmKeepSyozai.Size = new System.Drawing.Size(265, 31);
            this.ddmKeepSyozai.TabIndex = 158;
            this.ddmKeepSyozai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ddmKeepSyozai.Visible = false;
            this.ddmKeepSyozai.Click += new System.EventHandler(this.ddmKeepSyozai_Click);
            // 
            // lblKeepSyozai
            // 
            this.lblKeepSyozai.AutoSize = true;
            this.lblKeepSyozai.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKeepSyozai.Location = new System.Drawing.Point(304, 139);
            this.lblKeepSyozai.Name = "lblKeepSyozai";
            this.lblKeepSyozai.Size = new System.Drawing.Size(147, 24);
            this.lblKeepSyozai.TabIndex = 8;
            this.lblKeepSyozai.Text = "預かり品所在";
            this.lblKeepSyozai.Visible = false;
            // 
            // ddmAutoKeepbtn
            // 
            this.ddmAutoKeepbtn.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmAutoKeepbtn.Location = new System.Drawing.Point(262, 137);
            this.ddmAutoKeepbtn.Name = "ddmAutoKeepbtn";
            this.ddmAutoKeepbtn.Size = new System.Drawing.Size(20, 29);
            this.ddmAutoKeepbtn.TabIndex = 7;
            this.ddmAutoKeepbtn.Text = "▼";
            this.ddmAutoKeepbtn.UseVisualStyleBackColor = true;
            this.ddmAutoKeepbtn.Visible = false;
            this.ddmAutoKeepbtn.Click += new System.EventHandler(this.ddmAutoKeep_Click);
            // 
            // ddmAutoKeep
            // 
            this.ddmAutoKeep.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ddmAutoKeep.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmAutoKeep.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmAutoKeep.Location = new System.Drawing.Point(182, 136);
            this.ddmAutoKeep.Name = "ddmAutoKeep";
            this.ddmAutoKeep.Size = new System.Drawing.Size(101, 31);
            this.ddmAutoKeep.TabIndex = 6;
            this.ddmAutoKeep.Text = "×";
            this.ddmAutoKeep.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ddmAutoKeep.Visible = false;
            this.ddmAutoKeep.Click += new System.EventHandler(this.ddmAutoKeep_Click);
            // 
            // lblAutoKeep
            // 
            this.lblAutoKeep.AutoSize = true;
            this.lblAutoKeep.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAutoKeep.Location = new System.Drawing.Point(40, 139);
            this.lblAutoKeep.Name = "lblAutoKeep";
            this.lblAutoKeep.Size = new System.Drawing.Size(122, 24);
            this.lblAutoKeep.TabIndex = 5;
            this.lblAutoKeep.Text = "自動預かり";
            this.lblAutoKeep.Visible = false;
            // 
            // lblGrpName
            // 
            this.lblGrpName.AutoSize = true;
            this.lblGrpName.BackColor = System.Drawing.Color.Lavender;
            this.lblGrpName.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblGrpName.Location = new System.Drawing.Point(181, 30);
            this.lblGrpName.Name = "lblGrpName";
            this.lblGrpName.Size = new System.Drawing.Size(60, 24);
            this.lblGrpName.TabIndex = 1;
            this.lblGrpName.Text = "衣類";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(40, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 24);
            this.label2.TabIndex = 0;
            this.label2.Text = "グループ名";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(25, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "☆";
            // 
            // lblCtgrName
            // 
            this.lblCtgrName.AutoSize = true;
            this.lblCtgrName.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCtgrName.Location = new System.Drawing.Point(40, 81);
            this.lblCtgrName.Name = "lblCtgrName";
            this.lblCtgrName.Size = new System.Drawing.Size(106, 24);
            this.lblCtgrName.TabIndex = 3;
            this.lblCtgrName.Text = "カテゴリ名";
            // 
            // txbCtgrName
            // 
            this.txbCtgrName.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbCtgrName.Location = new System.Drawing.Point(182, 78);
            this.txbCtgrName.MaxLength = 50;
            this.txbCtgrName.Name = "txbCtgrName";
            this.txbCtgrName.Size = new System.Drawing.Size(311, 31);
            this.txbCtgrName.TabIndex = 4;
            this.txbCtgrName.Text = "シャツ";
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.BackColor = System.Drawing.Color.Salmon;
            this.btnBack.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnBack.Location = new System.Drawing.Point(804, 620);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(140, 45);
            this.btnBack.TabIndex = 10;
            this.btnBack.Text = "戻る";
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.BackColor = System.Drawing.Color.PaleGreen;
            this.btnApply.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnApply.Location = new System.Drawing.Point(325, 620);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(300, 45);
            this.btnApply.TabIndex = 9;
            this.btnApply.Text = "保存";
            this.btnApply.UseVisualStyleBackColor = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // lblStaff
            // 
            this.lblStaff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStaff.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblStaff.Location = new System.Drawing.Point(374, 0);
            this.lblStaff.Name = "lblStaff";
            this.lblStaff.Size = new System.Drawing.Size(175, 42);
            this.lblStaff.TabIndex = 2;
            this.lblStaff.Text = "左衛門三郎二郎";
            this.lblStaff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picStaff
            // 
            this.picStaff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picStaff.Location = new System.Drawing.Point(548, 0);
            this.picStaff.Name = "picStaff";
            this.picStaff.Size = new System.Drawing.Size(56, 42);
            this.picStaff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picStaff.TabIndex = 2;
            this.picStaff.TabStop = false;
            // 
            // lblStaffT
            // 
            this.lblStaffT.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblStaffT.Location = new System.Drawing.Point(295, 0);
            this.lblStaffT.Name = "lblStaffT";
            this.lblStaffT.Size = new System.Drawing.Size(80, 42);
            this.lblStaffT.TabIndex = 1;
            this.lblStaffT.Text = "スタッフ：";
            this.lblStaffT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(5, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(265, 33);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "持物カテゴリ　追加";
            // 
            // timImgGet
            // 
            this.timImgGet.Enabled = true;
            this.timImgGet.Tick += new System.EventHandler(this.timImgGet_Tick);
            // 
            // F06_MMotiCtgr_Edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SlateGray;
            this.ClientSize = new System.Drawing.Size(960, 680);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F06_MMotiCtgr_Edit";
            this.Text = "F06_MMotiCtgr_Edit";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F06_MMotiCtgr_Edit_FormClosing);
            this.Load += new System.EventHandler(this.F06_MMotiCtgr_Edit_Load);
            this.Shown += new System.EventHandler(this.F06_MMotiCtgr_Edit_Shown);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlPic.ResumeLayout(false);
            this.pnlPic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WMP1)).EndInit();
            this.pnlBasic.ResumeLayout(false);
            this.pnlBasic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStaff)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private AxWMPLib.AxWindowsMediaPlayer WMP1;
        private System.Windows.Forms.RadioButton rdb1;
        private System.Windows.Forms.Panel pnlBasic;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblCtgrName;
        private System.Windows.Forms.TextBox txbCtgrName;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Label lblStaff;
        private System.Windows.Forms.PictureBox picStaff;
        private System.Windows.Forms.Label lblStaffT;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblGrpName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rdb2;
        private System.Windows.Forms.Panel pnlPic;
        private System.Windows.Forms.Button btnImgLoad;
        private System.Windows.Forms.Button btnCam;
        private System.Windows.Forms.PictureBox picFace;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Timer timImgGet;
        private System.Windows.Forms.Label lblAutoKeep;
        private System.Windows.Forms.Button ddmAutoKeepbtn;
        private System.Windows.Forms.Label ddmAutoKeep;
        private System.Windows.Forms.Button ddmKeepSyozaibtn;
        private System.Windows.Forms.Label ddmKeepSyozai;
        private System.Windows.Forms.Label lblKeepSyozai;
    }
}
