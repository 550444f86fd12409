namespace Mines_Master
{
    partial class F03_MUser_Edit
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F03_MUser_Edit));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.WMP1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.pnlPic = new System.Windows.Forms.Panel();
            this.btnImgLoad = new System.Windows.Forms.Button();
            this.btnCam = new System.Windows.Forms.Button();
            this.picFace = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.rdb2 = new System.Windows.Forms.RadioButton();
            this.rdb1 = new System.Windows.Forms.RadioButton();
            this.pnlBasic = new System.Windows.Forms.Panel();
            this.btnKojinJoho = new System.Windows.Forms.Button();
            this.txbKojinJoho = new System.Windows.Forms.TextBox();
            this.lblKojinJoho = new System.Windows.Forms.Label();
            this.txbTokki = new System.Windows.Forms.TextBox();
            this.lblTokki = new System.Windows.Forms.Label();
            this.ddmKeikaiLevelbtn = new System.Windows.Forms.Button();
            this.ddmKeikaiLevel = new System.Windows.Forms.Label();
            this.lblKeikaiLevel = new System.Windows.Forms.Label();
            this.cldrKaigodoNintei2btn = new System.Windows.Forms.Button();
            this.cldrKaigodoNintei2 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.cldrKaigodoNintei1btn = new System.Windows.Forms.Button();
            this.cldrKaigodoNintei1 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.ddmKaigodobtn = new System.Windows.Forms.Button();
            this.ddmKaigodo = new System.Windows.Forms.Label();
            this.lblKaigodo = new System.Windows.Forms.Label();
            this.txbRenrakusaki3 = new System.Windows.Forms.TextBox();
            this.txbRenrakusaki2 = new System.Windows.Forms.TextBox();
            this.txbRenrakusaki1 = new System.Windows.Forms.TextBox();
            this.lblRenrakusaki = new System.Windows.Forms.Label();
            this.txbJusyo = new System.Windows.Forms.TextBox();
            this.lblJusyo = new System.Windows.Forms.Label();
            this.txbYubin2 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txbYubin1 = new System.Windows.Forms.TextBox();
            this.lblYubin = new System.Windows.Forms.Label();
            this.ddmSeibetubtn = new System.Windows.Forms.Button();
            this.ddmSeibetu = new System.Windows.Forms.Label();
            this.cldrSeinengappibtn = new System.Windows.Forms.Button();
            this.cldrSeinengappi = new System.Windows.Forms.Label();
            this.lblSeinengappi = new System.Windows.Forms.Label();
            this.lblSeibetu = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblUserName = new System.Windows.Forms.Label();
            this.txbUserName = new System.Windows.Forms.TextBox();
            this.lblUserName2 = new System.Windows.Forms.Label();
            this.lblUserKana = new System.Windows.Forms.Label();
            this.txbUserKana = new System.Windows.Forms.TextBox();
            this.txbUserName2 = new System.Windows.Forms.TextBox();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.lblStaff = new System.Windows.Forms.Label();
            this.picStaff = new System.Windows.Forms.PictureBox();
            this.lblStaffT = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.timImgGet = new System.Windows.Forms.Timer(this.components);
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WMP1)).BeginInit();
            this.pnlPic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFace)).BeginInit();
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
            this.pnlMain.Controls.Add(this.label4);
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.WMP1);
            this.pnlMain.Controls.Add(this.pnlPic);
            this.pnlMain.Controls.Add(this.rdb2);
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
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(425, 72);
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
            this.label3.Location = new System.Drawing.Point(408, 75);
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
            // pnlPic
            // 
            this.pnlPic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPic.Controls.Add(this.btnImgLoad);
            this.pnlPic.Controls.Add(this.btnCam);
            this.pnlPic.Controls.Add(this.picFace);
            this.pnlPic.Controls.Add(this.label9);
            this.pnlPic.Location = new System.Drawing.Point(574, 48);
            this.pnlPic.Name = "pnlPic";
            this.pnlPic.Size = new System.Drawing.Size(356, 85);
            this.pnlPic.TabIndex = 9;
            this.pnlPic.Visible = false;
            // 
            // btnImgLoad
            // 
            this.btnImgLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImgLoad.BackColor = System.Drawing.Color.Azure;
            this.btnImgLoad.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnImgLoad.Location = new System.Drawing.Point(137, 5);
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
            this.btnCam.Location = new System.Drawing.Point(71, 5);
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
            this.picFace.Size = new System.Drawing.Size(286, 20);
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
            this.rdb2.Location = new System.Drawing.Point(210, 45);
            this.rdb2.Name = "rdb2";
            this.rdb2.Size = new System.Drawing.Size(190, 50);
            this.rdb2.TabIndex = 4;
            this.rdb2.TabStop = true;
            this.rdb2.Text = "画像";
            this.rdb2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdb2.UseVisualStyleBackColor = false;
            this.rdb2.CheckedChanged += new System.EventHandler(this.rdb2_CheckedChanged);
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
            this.pnlBasic.Controls.Add(this.btnKojinJoho);
            this.pnlBasic.Controls.Add(this.txbKojinJoho);
            this.pnlBasic.Controls.Add(this.lblKojinJoho);
            this.pnlBasic.Controls.Add(this.txbTokki);
            this.pnlBasic.Controls.Add(this.lblTokki);
            this.pnlBasic.Controls.Add(this.ddmKeikaiLevelbtn);
            this.pnlBasic.Controls.Add(this.ddmKeikaiLevel);
            this.pnlBasic.Controls.Add(this.lblKeikaiLevel);
            this.pnlBasic.Controls.Add(this.cldrKaigodoNintei2btn);
            this.pnlBasic.Controls.Add(this.cldrKaigodoNintei2);
            this.pnlBasic.Controls.Add(this.label17);
            this.pnlBasic.Controls.Add(this.cldrKaigodoNintei1btn);
            this.pnlBasic.Controls.Add(this.cldrKaigodoNintei1);
            this.pnlBasic.Controls.Add(this.label15);
            this.pnlBasic.Controls.Add(this.ddmKaigodobtn);
            this.pnlBasic.Controls.Add(this.ddmKaigodo);
            this.pnlBasic.Controls.Add(this.lblKaigodo);
            this.pnlBasic.Controls.Add(this.txbRenrakusaki3);
            this.pnlBasic.Controls.Add(this.txbRenrakusaki2);
            this.pnlBasic.Controls.Add(this.txbRenrakusaki1);
            this.pnlBasic.Controls.Add(this.lblRenrakusaki);
            this.pnlBasic.Controls.Add(this.txbJusyo);
            this.pnlBasic.Controls.Add(this.lblJusyo);
            this.pnlBasic.Controls.Add(this.txbYubin2);
            this.pnlBasic.Controls.Add(this.label11);
            this.pnlBasic.Controls.Add(this.txbYubin1);
            this.pnlBasic.Controls.Add(this.lblYubin);
            this.pnlBasic.Controls.Add(this.ddmSeibetubtn);
            this.pnlBasic.Controls.Add(this.ddmSeibetu);
            this.pnlBasic.Controls.Add(this.cldrSeinengappibtn);
            this.pnlBasic.Controls.Add(this.cldrSeinengappi);
            this.pnlBasic.Controls.Add(this.lblSeinengappi);
            this.pnlBasic.Controls.Add(this.lblSeibetu);
            this.pnlBasic.Controls.Add(this.label2);
            this.pnlBasic.Controls.Add(this.label1);
            this.pnlBasic.Controls.Add(this.lblUserName);
            this.pnlBasic.Controls.Add(this.txbUserName);
            this.pnlBasic.Controls.Add(this.lblUserName2);
            this.pnlBasic.Controls.Add(this.lblUserKana);
            this.pnlBasic.Controls.Add(this.txbUserKana);
            this.pnlBasic.Controls.Add(this.txbUserName2);
            this.pnlBasic.Location = new System.Drawing.Point(5, 100);
            this.pnlBasic.Name = "pnlBasic";
            this.pnlBasic.Size = new System.Drawing.Size(940, 515);
            this.pnlBasic.TabIndex = 7;
            // 
            // btnKojinJoho
            // 
            this.btnKojinJoho.BackColor = System.Drawing.Color.Azure;
            this.btnKojinJoho.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnKojinJoho.Location = new System.Drawing.Point(228, 431);
            this.btnKojinJoho.Name = "btnKojinJoho";
            this.btnKojinJoho.Size = new System.Drawing.Size(72, 30);
            this.btnKojinJoho.TabIndex = 39;
            this.btnKojinJoho.Text = "選択";
            this.btnKojinJoho.UseVisualStyleBackColor = false;
            this.btnKojinJoho.Visible = false;
            // 
            // txbKojinJoho
            // 
            this.txbKojinJoho.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbKojinJoho.Location = new System.Drawing.Point(44, 461);
            this.txbKojinJoho.MaxLength = 256;
            this.txbKojinJoho.Name = "txbKojinJoho";
            this.txbKojinJoho.ReadOnly = true;
            this.txbKojinJoho.Size = new System.Drawing.Size(828, 31);
            this.txbKojinJoho.TabIndex = 40;
            this.txbKojinJoho.Text = "とっとりけん";
            this.txbKojinJoho.Visible = false;
            // 
            // lblKojinJoho
            // 
            this.lblKojinJoho.AutoSize = true;
            this.lblKojinJoho.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKojinJoho.Location = new System.Drawing.Point(40, 434);
            this.lblKojinJoho.Name = "lblKojinJoho";
            this.lblKojinJoho.Size = new System.Drawing.Size(181, 24);
            this.lblKojinJoho.TabIndex = 38;
            this.lblKojinJoho.Text = "個人情報ファイル";
            this.lblKojinJoho.Visible = false;
            // 
            // txbTokki
            // 
            this.txbTokki.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbTokki.Location = new System.Drawing.Point(44, 369);
            this.txbTokki.MaxLength = 500;
            this.txbTokki.Multiline = true;
            this.txbTokki.Name = "txbTokki";
            this.txbTokki.Size = new System.Drawing.Size(830, 57);
            this.txbTokki.TabIndex = 37;
            this.txbTokki.Text = "0000000000\r\n0000";
            // 
            // lblTokki
            // 
            this.lblTokki.AutoSize = true;
            this.lblTokki.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTokki.Location = new System.Drawing.Point(40, 342);
            this.lblTokki.Name = "lblTokki";
            this.lblTokki.Size = new System.Drawing.Size(110, 24);
            this.lblTokki.TabIndex = 36;
            this.lblTokki.Text = "特記事項";
            // 
            // ddmKeikaiLevelbtn
            // 
            this.ddmKeikaiLevelbtn.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmKeikaiLevelbtn.Location = new System.Drawing.Point(296, 302);
            this.ddmKeikaiLevelbtn.Name = "ddmKeikaiLevelbtn";
            this.ddmKeikaiLevelbtn.Size = new System.Drawing.Size(20, 29);
            this.ddmKeikaiLevelbtn.TabIndex = 35;
            this.ddmKeikaiLevelbtn.Text = "▼";
            this.ddmKeikaiLevelbtn.UseVisualStyleBackColor = true;
            this.ddmKeikaiLevelbtn.Click += new System.EventHandler(this.ddmKeikaiLevel_Click);
            // 
            // ddmKeikaiLevel
            // 
            this.ddmKeikaiLevel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ddmKeikaiLevel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmKeikaiLevel.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmKeikaiLevel.Location = new System.Drawing.Point(182, 301);
            this.ddmKeikaiLevel.Name = "ddmKeikaiLevel";
            this.ddmKeikaiLevel.Size = new System.Drawing.Size(135, 31);
            this.ddmKeikaiLevel.TabIndex = 34;
            this.ddmKeikaiLevel.Text = "注意";
            this.ddmKeikaiLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ddmKeikaiLevel.Click += new System.EventHandler(this.ddmKeikaiLevel_Click);
            // 
            // lblKeikaiLevel
            // 
            this.lblKeikaiLevel.AutoSize = true;
            this.lblKeikaiLevel.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKeikaiLevel.Location = new System.Drawing.Point(40, 304);
            this.lblKeikaiLevel.Name = "lblKeikaiLevel";
            this.lblKeikaiLevel.Size = new System.Drawing.Size(121, 24);
            this.lblKeikaiLevel.TabIndex = 33;
            this.lblKeikaiLevel.Text = "警戒レベル";
            // 
            // cldrKaigodoNintei2btn
            // 
            this.cldrKaigodoNintei2btn.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cldrKaigodoNintei2btn.Location = new System.Drawing.Point(852, 263);
            this.cldrKaigodoNintei2btn.Name = "cldrKaigodoNintei2btn";
            this.cldrKaigodoNintei2btn.Size = new System.Drawing.Size(20, 29);
            this.cldrKaigodoNintei2btn.TabIndex = 32;
            this.cldrKaigodoNintei2btn.Text = "□";
            this.cldrKaigodoNintei2btn.UseVisualStyleBackColor = true;
            this.cldrKaigodoNintei2btn.Click += new System.EventHandler(this.cldrKaigodoNintei2_Click);
            // 
            // cldrKaigodoNintei2
            // 
            this.cldrKaigodoNintei2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cldrKaigodoNintei2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cldrKaigodoNintei2.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cldrKaigodoNintei2.Location = new System.Drawing.Point(691, 262);
            this.cldrKaigodoNintei2.Name = "cldrKaigodoNintei2";
            this.cldrKaigodoNintei2.Size = new System.Drawing.Size(182, 31);
            this.cldrKaigodoNintei2.TabIndex = 31;
            this.cldrKaigodoNintei2.Text = "2017/03/11";
            this.cldrKaigodoNintei2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cldrKaigodoNintei2.Click += new System.EventHandler(this.cldrKaigodoNintei2_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label17.Location = new System.Drawing.Point(652, 265);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 24);
            this.label17.TabIndex = 30;
            this.label17.Text = "～";
            // 
            // cldrKaigodoNintei1btn
            // 
            this.cldrKaigodoNintei1btn.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cldrKaigodoNintei1btn.Location = new System.Drawing.Point(627, 263);
            this.cldrKaigodoNintei1btn.Name = "cldrKaigodoNintei1btn";
            this.cldrKaigodoNintei1btn.Size = new System.Drawing.Size(20, 29);
            this.cldrKaigodoNintei1btn.TabIndex = 29;
            this.cldrKaigodoNintei1btn.Text = "□";
            this.cldrKaigodoNintei1btn.UseVisualStyleBackColor = true;
            this.cldrKaigodoNintei1btn.Click += new System.EventHandler(this.cldrKaigodoNintei1_Click);
            // 
            // cldrKaigodoNintei1
            // 
            this.cldrKaigodoNintei1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cldrKaigodoNintei1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cldrKaigodoNintei1.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cldrKaigodoNintei1.Location = new System.Drawing.Point(466, 262);
            this.cldrKaigodoNintei1.Name = "cldrKaigodoNintei1";
            this.cldrKaigodoNintei1.Size = new System.Drawing.Size(182, 31);
            this.cldrKaigodoNintei1.TabIndex = 28;
            this.cldrKaigodoNintei1.Text = "2017/03/11";
            this.cldrKaigodoNintei1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cldrKaigodoNintei1.Click += new System.EventHandler(this.cldrKaigodoNintei1_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label15.Location = new System.Drawing.Point(345, 266);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(110, 24);
            this.label15.TabIndex = 27;
            this.label15.Text = "認定期間";
            // 
            // ddmKaigodobtn
            // 
            this.ddmKaigodobtn.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmKaigodobtn.Location = new System.Drawing.Point(296, 264);
            this.ddmKaigodobtn.Name = "ddmKaigodobtn";
            this.ddmKaigodobtn.Size = new System.Drawing.Size(20, 29);
            this.ddmKaigodobtn.TabIndex = 26;
            this.ddmKaigodobtn.Text = "▼";
            this.ddmKaigodobtn.UseVisualStyleBackColor = true;
            this.ddmKaigodobtn.Click += new System.EventHandler(this.ddmKaigodo_Click);
            // 
            // ddmKaigodo
            // 
            this.ddmKaigodo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ddmKaigodo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmKaigodo.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmKaigodo.Location = new System.Drawing.Point(182, 263);
            this.ddmKaigodo.Name = "ddmKaigodo";
            this.ddmKaigodo.Size = new System.Drawing.Size(135, 31);
            this.ddmKaigodo.TabIndex = 25;
            this.ddmKaigodo.Text = "要介護５";
            this.ddmKaigodo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ddmKaigodo.Click += new System.EventHandler(this.ddmKaigodo_Click);
            // 
            // lblKaigodo
            // 
            this.lblKaigodo.AutoSize = true;
            this.lblKaigodo.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKaigodo.Location = new System.Drawing.Point(40, 266);
            this.lblKaigodo.Name = "lblKaigodo";
            this.lblKaigodo.Size = new System.Drawing.Size(110, 24);
            this.lblKaigodo.TabIndex = 24;
            this.lblKaigodo.Text = "要介護度";
            // 
            // txbRenrakusaki3
            // 
            this.txbRenrakusaki3.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbRenrakusaki3.Location = new System.Drawing.Point(562, 219);
            this.txbRenrakusaki3.MaxLength = 20;
            this.txbRenrakusaki3.Name = "txbRenrakusaki3";
            this.txbRenrakusaki3.Size = new System.Drawing.Size(180, 31);
            this.txbRenrakusaki3.TabIndex = 23;
            this.txbRenrakusaki3.Text = "0000000000";
            // 
            // txbRenrakusaki2
            // 
            this.txbRenrakusaki2.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbRenrakusaki2.Location = new System.Drawing.Point(372, 219);
            this.txbRenrakusaki2.MaxLength = 20;
            this.txbRenrakusaki2.Name = "txbRenrakusaki2";
            this.txbRenrakusaki2.Size = new System.Drawing.Size(180, 31);
            this.txbRenrakusaki2.TabIndex = 22;
            this.txbRenrakusaki2.Text = "0000000000";
            // 
            // txbRenrakusaki1
            // 
            this.txbRenrakusaki1.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbRenrakusaki1.Location = new System.Drawing.Point(182, 219);
            this.txbRenrakusaki1.MaxLength = 20;
            this.txbRenrakusaki1.Name = "txbRenrakusaki1";
            this.txbRenrakusaki1.Size = new System.Drawing.Size(180, 31);
            this.txbRenrakusaki1.TabIndex = 21;
            this.txbRenrakusaki1.Text = "0000000000";
            // 
            // lblRenrakusaki
            // 
            this.lblRenrakusaki.AutoSize = true;
            this.lblRenrakusaki.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRenrakusaki.Location = new System.Drawing.Point(40, 222);
            this.lblRenrakusaki.Name = "lblRenrakusaki";
            this.lblRenrakusaki.Size = new System.Drawing.Size(85, 24);
            this.lblRenrakusaki.TabIndex = 20;
            this.lblRenrakusaki.Text = "連絡先";
            // 
            // txbJusyo
            // 
            this.txbJusyo.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbJusyo.Location = new System.Drawing.Point(182, 183);
            this.txbJusyo.MaxLength = 256;
            this.txbJusyo.Name = "txbJusyo";
            this.txbJusyo.Size = new System.Drawing.Size(694, 31);
            this.txbJusyo.TabIndex = 19;
            this.txbJusyo.Text = "とっとりけん";
            // 
            // lblJusyo
            // 
            this.lblJusyo.AutoSize = true;
            this.lblJusyo.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblJusyo.Location = new System.Drawing.Point(40, 186);
            this.lblJusyo.Name = "lblJusyo";
            this.lblJusyo.Size = new System.Drawing.Size(60, 24);
            this.lblJusyo.TabIndex = 18;
            this.lblJusyo.Text = "住所";
            // 
            // txbYubin2
            // 
            this.txbYubin2.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbYubin2.Location = new System.Drawing.Point(270, 147);
            this.txbYubin2.MaxLength = 4;
            this.txbYubin2.Name = "txbYubin2";
            this.txbYubin2.Size = new System.Drawing.Size(71, 31);
            this.txbYubin2.TabIndex = 17;
            this.txbYubin2.Text = "0000";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.Location = new System.Drawing.Point(244, 150);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(23, 24);
            this.label11.TabIndex = 16;
            this.label11.Text = "-";
            // 
            // txbYubin1
            // 
            this.txbYubin1.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbYubin1.Location = new System.Drawing.Point(182, 147);
            this.txbYubin1.MaxLength = 3;
            this.txbYubin1.Name = "txbYubin1";
            this.txbYubin1.Size = new System.Drawing.Size(58, 31);
            this.txbYubin1.TabIndex = 15;
            this.txbYubin1.Text = "000";
            // 
            // lblYubin
            // 
            this.lblYubin.AutoSize = true;
            this.lblYubin.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblYubin.Location = new System.Drawing.Point(40, 150);
            this.lblYubin.Name = "lblYubin";
            this.lblYubin.Size = new System.Drawing.Size(110, 24);
            this.lblYubin.TabIndex = 14;
            this.lblYubin.Text = "郵便番号";
            // 
            // ddmSeibetubtn
            // 
            this.ddmSeibetubtn.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmSeibetubtn.Location = new System.Drawing.Point(853, 23);
            this.ddmSeibetubtn.Name = "ddmSeibetubtn";
            this.ddmSeibetubtn.Size = new System.Drawing.Size(20, 29);
            this.ddmSeibetubtn.TabIndex = 5;
            this.ddmSeibetubtn.Text = "▼";
            this.ddmSeibetubtn.UseVisualStyleBackColor = true;
            this.ddmSeibetubtn.Click += new System.EventHandler(this.ddmSeibetu_Click);
            // 
            // ddmSeibetu
            // 
            this.ddmSeibetu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ddmSeibetu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmSeibetu.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmSeibetu.Location = new System.Drawing.Point(665, 22);
            this.ddmSeibetu.Name = "ddmSeibetu";
            this.ddmSeibetu.Size = new System.Drawing.Size(209, 31);
            this.ddmSeibetu.TabIndex = 4;
            this.ddmSeibetu.Text = "未選択";
            this.ddmSeibetu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ddmSeibetu.Click += new System.EventHandler(this.ddmSeibetu_Click);
            // 
            // cldrSeinengappibtn
            // 
            this.cldrSeinengappibtn.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cldrSeinengappibtn.Location = new System.Drawing.Point(852, 63);
            this.cldrSeinengappibtn.Name = "cldrSeinengappibtn";
            this.cldrSeinengappibtn.Size = new System.Drawing.Size(20, 29);
            this.cldrSeinengappibtn.TabIndex = 11;
            this.cldrSeinengappibtn.Text = "□";
            this.cldrSeinengappibtn.UseVisualStyleBackColor = true;
            this.cldrSeinengappibtn.Click += new System.EventHandler(this.cldrSeinengappi_Click);
            // 
            // cldrSeinengappi
            // 
            this.cldrSeinengappi.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cldrSeinengappi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cldrSeinengappi.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cldrSeinengappi.Location = new System.Drawing.Point(664, 62);
            this.cldrSeinengappi.Name = "cldrSeinengappi";
            this.cldrSeinengappi.Size = new System.Drawing.Size(209, 31);
            this.cldrSeinengappi.TabIndex = 10;
            this.cldrSeinengappi.Text = "2017/03/11";
            this.cldrSeinengappi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cldrSeinengappi.Click += new System.EventHandler(this.cldrSeinengappi_Click);
            // 
            // lblSeinengappi
            // 
            this.lblSeinengappi.AutoSize = true;
            this.lblSeinengappi.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSeinengappi.Location = new System.Drawing.Point(539, 65);
            this.lblSeinengappi.Name = "lblSeinengappi";
            this.lblSeinengappi.Size = new System.Drawing.Size(110, 24);
            this.lblSeinengappi.TabIndex = 9;
            this.lblSeinengappi.Text = "生年月日";
            // 
            // lblSeibetu
            // 
            this.lblSeibetu.AutoSize = true;
            this.lblSeibetu.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSeibetu.Location = new System.Drawing.Point(539, 25);
            this.lblSeibetu.Name = "lblSeibetu";
            this.lblSeibetu.Size = new System.Drawing.Size(60, 24);
            this.lblSeibetu.TabIndex = 3;
            this.lblSeibetu.Text = "性別";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(25, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "☆";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(25, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "☆";
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblUserName.Location = new System.Drawing.Point(40, 25);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(60, 24);
            this.lblUserName.TabIndex = 1;
            this.lblUserName.Text = "名前";
            // 
            // txbUserName
            // 
            this.txbUserName.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbUserName.Location = new System.Drawing.Point(182, 22);
            this.txbUserName.MaxLength = 50;
            this.txbUserName.Name = "txbUserName";
            this.txbUserName.Size = new System.Drawing.Size(311, 31);
            this.txbUserName.TabIndex = 2;
            this.txbUserName.Text = "山田太郎";
            // 
            // lblUserName2
            // 
            this.lblUserName2.AutoSize = true;
            this.lblUserName2.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblUserName2.Location = new System.Drawing.Point(40, 105);
            this.lblUserName2.Name = "lblUserName2";
            this.lblUserName2.Size = new System.Drawing.Size(85, 24);
            this.lblUserName2.TabIndex = 12;
            this.lblUserName2.Text = "表示名";
            // 
            // lblUserKana
            // 
            this.lblUserKana.AutoSize = true;
            this.lblUserKana.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblUserKana.Location = new System.Drawing.Point(40, 65);
            this.lblUserKana.Name = "lblUserKana";
            this.lblUserKana.Size = new System.Drawing.Size(82, 24);
            this.lblUserKana.TabIndex = 7;
            this.lblUserKana.Text = "フリガナ";
            // 
            // txbUserKana
            // 
            this.txbUserKana.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbUserKana.Location = new System.Drawing.Point(182, 62);
            this.txbUserKana.MaxLength = 50;
            this.txbUserKana.Name = "txbUserKana";
            this.txbUserKana.Size = new System.Drawing.Size(311, 31);
            this.txbUserKana.TabIndex = 8;
            this.txbUserKana.Text = "ヤマダタロウ";
            // 
            // txbUserName2
            // 
            this.txbUserName2.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbUserName2.Location = new System.Drawing.Point(182, 102);
            this.txbUserName2.MaxLength = 50;
            this.txbUserName2.Name = "txbUserName2";
            this.txbUserName2.Size = new System.Drawing.Size(311, 31);
            this.txbUserName2.TabIndex = 13;
            this.txbUserName2.Text = "たろちゃん";
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.BackColor = System.Drawing.Color.Salmon;
            this.btnBack.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnBack.Location = new System.Drawing.Point(804, 620);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(140, 45);
            this.btnBack.TabIndex = 11;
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
            this.btnApply.TabIndex = 10;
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
            this.lblStaff.Text = "山田太郎";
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
            this.lblTitle.Size = new System.Drawing.Size(202, 33);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "利用者　追加";
            // 
            // timImgGet
            // 
            this.timImgGet.Enabled = true;
            this.timImgGet.Tick += new System.EventHandler(this.timImgGet_Tick);
            // 
            // F03_MUser_Edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SlateGray;
            this.ClientSize = new System.Drawing.Size(960, 680);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F03_MUser_Edit";
            this.Text = "F02_MUser_Edit";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F03_MUser_Edit_FormClosing);
            this.Load += new System.EventHandler(this.F03_MUser_Edit_Load);
            this.Shown += new System.EventHandler(this.F03_MUser_Edit_Shown);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WMP1)).EndInit();
            this.pnlPic.ResumeLayout(false);
            this.pnlPic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFace)).EndInit();
            this.pnlBasic.ResumeLayout(false);
            this.pnlBasic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStaff)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private AxWMPLib.AxWindowsMediaPlayer WMP1;
        private System.Windows.Forms.Panel pnlPic;
        private System.Windows.Forms.Button btnImgLoad;
        private System.Windows.Forms.Button btnCam;
        private System.Windows.Forms.PictureBox picFace;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton rdb2;
        private System.Windows.Forms.RadioButton rdb1;
        private System.Windows.Forms.Panel pnlBasic;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.TextBox txbUserName;
        private System.Windows.Forms.Label lblUserName2;
        private System.Windows.Forms.Label lblUserKana;
        private System.Windows.Forms.TextBox txbUserKana;
        private System.Windows.Forms.TextBox txbUserName2;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Label lblStaff;
        private System.Windows.Forms.PictureBox picStaff;
        private System.Windows.Forms.Label lblStaffT;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblSeinengappi;
        private System.Windows.Forms.Label lblSeibetu;
        private System.Windows.Forms.Button btnKojinJoho;
        private System.Windows.Forms.TextBox txbKojinJoho;
        private System.Windows.Forms.Label lblKojinJoho;
        private System.Windows.Forms.TextBox txbTokki;
        private System.Windows.Forms.Label lblTokki;
        private System.Windows.Forms.Button ddmKeikaiLevelbtn;
        private System.Windows.Forms.Label ddmKeikaiLevel;
        private System.Windows.Forms.Label lblKeikaiLevel;
        private System.Windows.Forms.Button cldrKaigodoNintei2btn;
        private System.Windows.Forms.Label cldrKaigodoNintei2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button cldrKaigodoNintei1btn;
        private System.Windows.Forms.Label cldrKaigodoNintei1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button ddmKaigodobtn;
        private System.Windows.Forms.Label ddmKaigodo;
        private System.Windows.Forms.Label lblKaigodo;
        private System.Windows.Forms.TextBox txbRenrakusaki3;
        private System.Windows.Forms.TextBox txbRenrakusaki2;
        private System.Windows.Forms.TextBox txbRenrakusaki1;
        private System.Windows.Forms.Label lblRenrakusaki;
        private System.Windows.Forms.TextBox txbJusyo;
        private System.Windows.Forms.Label lblJusyo;
        private System.Windows.Forms.TextBox txbYubin2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txbYubin1;
        private System.Windows.Forms.Label lblYubin;
        private System.Windows.Forms.Button ddmSeibetubtn;
        private System.Windows.Forms.Label ddmSeibetu;
        private System.Windows.Forms.Button cldrSeinengappibtn;
        private System.Windows.Forms.Label cldrSeinengappi;
        private System.Windows.Forms.Timer timImgGet;
    }
}
