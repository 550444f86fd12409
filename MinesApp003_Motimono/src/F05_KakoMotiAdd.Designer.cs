namespace MinesApp003_Motimono
{
    partial class F05_KakoMotiAdd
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

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblAddCnt = new System.Windows.Forms.Label();
            this.pnlShowInf = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rdbShowInfKubun = new System.Windows.Forms.RadioButton();
            this.rdbShowInfColor = new System.Windows.Forms.RadioButton();
            this.rdbShowInfMemo = new System.Windows.Forms.RadioButton();
            this.rdbShowInfKeep = new System.Windows.Forms.RadioButton();
            this.btnMotiListKubun = new System.Windows.Forms.Button();
            this.lblMotiListKubun = new System.Windows.Forms.Label();
            this.lblSvrPing = new System.Windows.Forms.Label();
            this.scrlPnl = new System.Windows.Forms.Panel();
            this.scrlPic = new System.Windows.Forms.PictureBox();
            this.pnlMotiParent = new System.Windows.Forms.Panel();
            this.pnlMoti = new System.Windows.Forms.Panel();
            this.lblShowInf = new System.Windows.Forms.Label();
            this.chbShowInf = new System.Windows.Forms.CheckBox();
            this.btnApply = new System.Windows.Forms.Button();
            this.pnlSort = new System.Windows.Forms.Panel();
            this.panel25 = new System.Windows.Forms.Panel();
            this.btnSortCtgr = new System.Windows.Forms.Button();
            this.btnSortTourokuNew = new System.Windows.Forms.Button();
            this.btnSortTouroku = new System.Windows.Forms.Button();
            this.lblSort = new System.Windows.Forms.Label();
            this.chbSort = new System.Windows.Forms.CheckBox();
            this.panel22 = new System.Windows.Forms.Panel();
            this.label69 = new System.Windows.Forms.Label();
            this.lblMotiCnt = new System.Windows.Forms.Label();
            this.btnBack = new System.Windows.Forms.Button();
            this.pnlMotiEdit = new System.Windows.Forms.Panel();
            this.ddmTokutyo = new System.Windows.Forms.Label();
            this.lblTokutyo = new System.Windows.Forms.Label();
            this.ddmGara = new System.Windows.Forms.Label();
            this.lblGara = new System.Windows.Forms.Label();
            this.ddmColor3 = new System.Windows.Forms.Label();
            this.ddmColor2 = new System.Windows.Forms.Label();
            this.ddmKityoFlg = new System.Windows.Forms.Label();
            this.lblKityoFlg = new System.Windows.Forms.Label();
            this.ddmListKubun = new System.Windows.Forms.Label();
            this.lblListKubun = new System.Windows.Forms.Label();
            this.ddmMotiStatus = new System.Windows.Forms.Label();
            this.lblMotiStatus = new System.Windows.Forms.Label();
            this.ddmColor = new System.Windows.Forms.Label();
            this.lblColor = new System.Windows.Forms.Label();
            this.ddmKeepSyozai = new System.Windows.Forms.Label();
            this.chbKeeppnl = new System.Windows.Forms.Panel();
            this.chbKeep = new System.Windows.Forms.CheckBox();
            this.lblKeep = new System.Windows.Forms.Label();
            this.picMoti = new System.Windows.Forms.PictureBox();
            this.lblTokki = new System.Windows.Forms.Label();
            this.ddmMotiCtgr = new System.Windows.Forms.Label();
            this.lblMotiName = new System.Windows.Forms.Label();
            this.txbTokki = new System.Windows.Forms.TextBox();
            this.btnMotiChk = new System.Windows.Forms.Button();
            this.lblOutDt = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lblInDt = new System.Windows.Forms.Label();
            this.lblUser = new System.Windows.Forms.Label();
            this.picUser = new System.Windows.Forms.PictureBox();
            this.lblStaff = new System.Windows.Forms.Label();
            this.picStaff = new System.Windows.Forms.PictureBox();
            this.lblStaffT = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlShowInf.SuspendLayout();
            this.panel3.SuspendLayout();
            this.scrlPnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scrlPic)).BeginInit();
            this.pnlMotiParent.SuspendLayout();
            this.pnlSort.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel22.SuspendLayout();
            this.pnlMotiEdit.SuspendLayout();
            this.chbKeeppnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMoti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStaff)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.BackColor = System.Drawing.Color.GhostWhite;
            this.pnlMain.Controls.Add(this.panel1);
            this.pnlMain.Controls.Add(this.pnlShowInf);
            this.pnlMain.Controls.Add(this.btnMotiListKubun);
            this.pnlMain.Controls.Add(this.lblMotiListKubun);
            this.pnlMain.Controls.Add(this.lblSvrPing);
            this.pnlMain.Controls.Add(this.scrlPnl);
            this.pnlMain.Controls.Add(this.pnlMotiParent);
            this.pnlMain.Controls.Add(this.lblShowInf);
            this.pnlMain.Controls.Add(this.chbShowInf);
            this.pnlMain.Controls.Add(this.btnApply);
            this.pnlMain.Controls.Add(this.pnlSort);
            this.pnlMain.Controls.Add(this.lblSort);
            this.pnlMain.Controls.Add(this.chbSort);
            this.pnlMain.Controls.Add(this.panel22);
            this.pnlMain.Controls.Add(this.btnBack);
            this.pnlMain.Controls.Add(this.pnlMotiEdit);
            this.pnlMain.Controls.Add(this.lblOutDt);
            this.pnlMain.Controls.Add(this.label24);
            this.pnlMain.Controls.Add(this.label22);
            this.pnlMain.Controls.Add(this.lblInDt);
            this.pnlMain.Controls.Add(this.lblUser);
            this.pnlMain.Controls.Add(this.picUser);
            this.pnlMain.Controls.Add(this.lblStaff);
            this.pnlMain.Controls.Add(this.picStaff);
            this.pnlMain.Controls.Add(this.lblStaffT);
            this.pnlMain.Controls.Add(this.lblTitle);
            this.pnlMain.Location = new System.Drawing.Point(5, 5);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1070, 670);
            this.pnlMain.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lblAddCnt);
            this.panel1.Location = new System.Drawing.Point(456, 91);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(80, 42);
            this.panel1.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(4, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "チェック数 ";
            // 
            // lblAddCnt
            // 
            this.lblAddCnt.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAddCnt.Location = new System.Drawing.Point(15, 21);
            this.lblAddCnt.Name = "lblAddCnt";
            this.lblAddCnt.Size = new System.Drawing.Size(45, 19);
            this.lblAddCnt.TabIndex = 1;
            this.lblAddCnt.Text = "000";
            this.lblAddCnt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlShowInf
            // 
            this.pnlShowInf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlShowInf.BackColor = System.Drawing.Color.MidnightBlue;
            this.pnlShowInf.Controls.Add(this.panel3);
            this.pnlShowInf.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pnlShowInf.Location = new System.Drawing.Point(125, 622);
            this.pnlShowInf.Name = "pnlShowInf";
            this.pnlShowInf.Size = new System.Drawing.Size(105, 34);
            this.pnlShowInf.TabIndex = 36;
            this.pnlShowInf.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.rdbShowInfKubun);
            this.panel3.Controls.Add(this.rdbShowInfColor);
            this.panel3.Controls.Add(this.rdbShowInfMemo);
            this.panel3.Controls.Add(this.rdbShowInfKeep);
            this.panel3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.panel3.Location = new System.Drawing.Point(4, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(97, 26);
            this.panel3.TabIndex = 0;
            // 
            // rdbShowInfKubun
            // 
            this.rdbShowInfKubun.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdbShowInfKubun.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdbShowInfKubun.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdbShowInfKubun.Location = new System.Drawing.Point(403, 1);
            this.rdbShowInfKubun.Name = "rdbShowInfKubun";
            this.rdbShowInfKubun.Size = new System.Drawing.Size(132, 38);
            this.rdbShowInfKubun.TabIndex = 4;
            this.rdbShowInfKubun.TabStop = true;
            this.rdbShowInfKubun.Text = "区分";
            this.rdbShowInfKubun.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdbShowInfKubun.UseVisualStyleBackColor = false;
            this.rdbShowInfKubun.CheckedChanged += new System.EventHandler(this.rdbShowInfKubun_CheckedChanged);
            // 
            // rdbShowInfColor
            // 
            this.rdbShowInfColor.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdbShowInfColor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdbShowInfColor.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdbShowInfColor.Location = new System.Drawing.Point(270, 1);
            this.rdbShowInfColor.Name = "rdbShowInfColor";
            this.rdbShowInfColor.Size = new System.Drawing.Size(132, 38);
            this.rdbShowInfColor.TabIndex = 3;
            this.rdbShowInfColor.TabStop = true;
            this.rdbShowInfColor.Text = "色";
            this.rdbShowInfColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdbShowInfColor.UseVisualStyleBackColor = false;
            this.rdbShowInfColor.CheckedChanged += new System.EventHandler(this.rdbShowInfColor_CheckedChanged);
            // 
            // rdbShowInfMemo
            // 
            this.rdbShowInfMemo.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdbShowInfMemo.BackColor = System.Drawing.Color.LightSkyBlue;
            this.rdbShowInfMemo.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdbShowInfMemo.Location = new System.Drawing.Point(2, 1);
            this.rdbShowInfMemo.Name = "rdbShowInfMemo";
            this.rdbShowInfMemo.Size = new System.Drawing.Size(132, 38);
            this.rdbShowInfMemo.TabIndex = 2;
            this.rdbShowInfMemo.TabStop = true;
            this.rdbShowInfMemo.Text = "メモ";
            this.rdbShowInfMemo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdbShowInfMemo.UseVisualStyleBackColor = false;
            this.rdbShowInfMemo.CheckedChanged += new System.EventHandler(this.rdbShowInfMemo_CheckedChanged);
            // 
            // rdbShowInfKeep
            // 
            this.rdbShowInfKeep.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdbShowInfKeep.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdbShowInfKeep.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdbShowInfKeep.Location = new System.Drawing.Point(136, 1);
            this.rdbShowInfKeep.Name = "rdbShowInfKeep";
            this.rdbShowInfKeep.Size = new System.Drawing.Size(132, 38);
            this.rdbShowInfKeep.TabIndex = 0;
            this.rdbShowInfKeep.TabStop = true;
            this.rdbShowInfKeep.Text = "預かり所在";
            this.rdbShowInfKeep.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdbShowInfKeep.UseVisualStyleBackColor = false;
            this.rdbShowInfKeep.CheckedChanged += new System.EventHandler(this.rdbShowInfKeep_CheckedChanged);
            // 
            // btnMotiListKubun
            // 
            this.btnMotiListKubun.BackColor = System.Drawing.Color.White;
            this.btnMotiListKubun.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMotiListKubun.Location = new System.Drawing.Point(5, 87);
            this.btnMotiListKubun.Name = "btnMotiListKubun";
            this.btnMotiListKubun.Size = new System.Drawing.Size(60, 45);
            this.btnMotiListKubun.TabIndex = 78;
            this.btnMotiListKubun.Text = "区分";
            this.btnMotiListKubun.UseVisualStyleBackColor = false;
            this.btnMotiListKubun.Click += new System.EventHandler(this.btnMotiListKubun_Click);
            // 
            // lblMotiListKubun
            // 
            this.lblMotiListKubun.AutoSize = true;
            this.lblMotiListKubun.BackColor = System.Drawing.Color.GhostWhite;
            this.lblMotiListKubun.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMotiListKubun.Location = new System.Drawing.Point(67, 101);
            this.lblMotiListKubun.Name = "lblMotiListKubun";
            this.lblMotiListKubun.Size = new System.Drawing.Size(45, 19);
            this.lblMotiListKubun.TabIndex = 77;
            this.lblMotiListKubun.Text = "全て";
            // 
            // lblSvrPing
            // 
            this.lblSvrPing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSvrPing.BackColor = System.Drawing.Color.LawnGreen;
            this.lblSvrPing.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSvrPing.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSvrPing.Location = new System.Drawing.Point(973, 7);
            this.lblSvrPing.Name = "lblSvrPing";
            this.lblSvrPing.Size = new System.Drawing.Size(90, 27);
            this.lblSvrPing.TabIndex = 61;
            this.lblSvrPing.Text = "通信OK";
            this.lblSvrPing.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSvrPing.Visible = false;
            // 
            // scrlPnl
            // 
            this.scrlPnl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scrlPnl.BackColor = System.Drawing.Color.Gainsboro;
            this.scrlPnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scrlPnl.Controls.Add(this.scrlPic);
            this.scrlPnl.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.scrlPnl.Location = new System.Drawing.Point(516, 132);
            this.scrlPnl.Name = "scrlPnl";
            this.scrlPnl.Size = new System.Drawing.Size(20, 489);
            this.scrlPnl.TabIndex = 18;
            // 
            // scrlPic
            // 
            this.scrlPic.BackColor = System.Drawing.Color.CornflowerBlue;
            this.scrlPic.Location = new System.Drawing.Point(0, 0);
            this.scrlPic.Name = "scrlPic";
            this.scrlPic.Size = new System.Drawing.Size(18, 158);
            this.scrlPic.TabIndex = 0;
            this.scrlPic.TabStop = false;
            // 
            // pnlMotiParent
            // 
            this.pnlMotiParent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMotiParent.BackColor = System.Drawing.Color.Transparent;
            this.pnlMotiParent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMotiParent.Controls.Add(this.pnlMoti);
            this.pnlMotiParent.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pnlMotiParent.Location = new System.Drawing.Point(6, 132);
            this.pnlMotiParent.Name = "pnlMotiParent";
            this.pnlMotiParent.Size = new System.Drawing.Size(511, 489);
            this.pnlMotiParent.TabIndex = 18;
            // 
            // pnlMoti
            // 
            this.pnlMoti.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMoti.BackColor = System.Drawing.Color.Transparent;
            this.pnlMoti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMoti.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pnlMoti.Location = new System.Drawing.Point(-1, 17);
            this.pnlMoti.Name = "pnlMoti";
            this.pnlMoti.Size = new System.Drawing.Size(511, 489);
            this.pnlMoti.TabIndex = 17;
            // 
            // lblShowInf
            // 
            this.lblShowInf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblShowInf.AutoSize = true;
            this.lblShowInf.BackColor = System.Drawing.Color.LightBlue;
            this.lblShowInf.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblShowInf.Location = new System.Drawing.Point(132, 635);
            this.lblShowInf.Name = "lblShowInf";
            this.lblShowInf.Size = new System.Drawing.Size(43, 21);
            this.lblShowInf.TabIndex = 35;
            this.lblShowInf.Text = "メモ";
            // 
            // chbShowInf
            // 
            this.chbShowInf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chbShowInf.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbShowInf.BackColor = System.Drawing.Color.White;
            this.chbShowInf.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chbShowInf.Location = new System.Drawing.Point(4, 622);
            this.chbShowInf.Name = "chbShowInf";
            this.chbShowInf.Size = new System.Drawing.Size(122, 45);
            this.chbShowInf.TabIndex = 34;
            this.chbShowInf.Text = "表示情報";
            this.chbShowInf.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chbShowInf.UseVisualStyleBackColor = false;
            this.chbShowInf.CheckedChanged += new System.EventHandler(this.chbShowInf_CheckedChanged);
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.BackColor = System.Drawing.Color.SpringGreen;
            this.btnApply.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnApply.Location = new System.Drawing.Point(542, 620);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(201, 45);
            this.btnApply.TabIndex = 14;
            this.btnApply.Text = "持物登録";
            this.btnApply.UseVisualStyleBackColor = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // pnlSort
            // 
            this.pnlSort.BackColor = System.Drawing.Color.MidnightBlue;
            this.pnlSort.Controls.Add(this.panel25);
            this.pnlSort.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pnlSort.Location = new System.Drawing.Point(264, 88);
            this.pnlSort.Name = "pnlSort";
            this.pnlSort.Size = new System.Drawing.Size(123, 26);
            this.pnlSort.TabIndex = 10;
            this.pnlSort.Visible = false;
            // 
            // panel25
            // 
            this.panel25.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel25.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel25.Controls.Add(this.btnSortCtgr);
            this.panel25.Controls.Add(this.btnSortTourokuNew);
            this.panel25.Controls.Add(this.btnSortTouroku);
            this.panel25.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.panel25.Location = new System.Drawing.Point(4, 4);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(115, 18);
            this.panel25.TabIndex = 0;
            // 
            // btnSortCtgr
            // 
            this.btnSortCtgr.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSortCtgr.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSortCtgr.Location = new System.Drawing.Point(271, 2);
            this.btnSortCtgr.Name = "btnSortCtgr";
            this.btnSortCtgr.Size = new System.Drawing.Size(132, 44);
            this.btnSortCtgr.TabIndex = 47;
            this.btnSortCtgr.Text = "カテゴリ順";
            this.btnSortCtgr.UseVisualStyleBackColor = false;
            this.btnSortCtgr.Click += new System.EventHandler(this.btnSortCtgr_Click);
            // 
            // btnSortTourokuNew
            // 
            this.btnSortTourokuNew.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSortTourokuNew.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSortTourokuNew.Location = new System.Drawing.Point(3, 2);
            this.btnSortTourokuNew.Name = "btnSortTourokuNew";
            this.btnSortTourokuNew.Size = new System.Drawing.Size(132, 44);
            this.btnSortTourokuNew.TabIndex = 45;
            this.btnSortTourokuNew.Text = "登録新順";
            this.btnSortTourokuNew.UseVisualStyleBackColor = false;
            this.btnSortTourokuNew.Click += new System.EventHandler(this.btnSortTourokuNew_Click);
            // 
            // btnSortTouroku
            // 
            this.btnSortTouroku.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSortTouroku.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSortTouroku.Location = new System.Drawing.Point(137, 2);
            this.btnSortTouroku.Name = "btnSortTouroku";
            this.btnSortTouroku.Size = new System.Drawing.Size(132, 44);
            this.btnSortTouroku.TabIndex = 46;
            this.btnSortTouroku.Text = "登録旧順";
            this.btnSortTouroku.UseVisualStyleBackColor = false;
            this.btnSortTouroku.Click += new System.EventHandler(this.btnSortTouroku_Click);
            // 
            // lblSort
            // 
            this.lblSort.AutoSize = true;
            this.lblSort.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblSort.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSort.Location = new System.Drawing.Point(264, 102);
            this.lblSort.Name = "lblSort";
            this.lblSort.Size = new System.Drawing.Size(89, 19);
            this.lblSort.TabIndex = 11;
            this.lblSort.Text = "登録新順";
            // 
            // chbSort
            // 
            this.chbSort.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbSort.BackColor = System.Drawing.Color.White;
            this.chbSort.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chbSort.Location = new System.Drawing.Point(211, 87);
            this.chbSort.Name = "chbSort";
            this.chbSort.Size = new System.Drawing.Size(53, 45);
            this.chbSort.TabIndex = 9;
            this.chbSort.Text = "並び\r\n替え";
            this.chbSort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chbSort.UseVisualStyleBackColor = false;
            this.chbSort.CheckedChanged += new System.EventHandler(this.chbSort_CheckedChanged);
            // 
            // panel22
            // 
            this.panel22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel22.Controls.Add(this.label69);
            this.panel22.Controls.Add(this.lblMotiCnt);
            this.panel22.Location = new System.Drawing.Point(398, 91);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(59, 42);
            this.panel22.TabIndex = 12;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label69.Location = new System.Drawing.Point(9, 3);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(48, 16);
            this.label69.TabIndex = 0;
            this.label69.Text = "物数 ";
            // 
            // lblMotiCnt
            // 
            this.lblMotiCnt.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMotiCnt.Location = new System.Drawing.Point(8, 21);
            this.lblMotiCnt.Name = "lblMotiCnt";
            this.lblMotiCnt.Size = new System.Drawing.Size(45, 19);
            this.lblMotiCnt.TabIndex = 1;
            this.lblMotiCnt.Text = "000";
            this.lblMotiCnt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.BackColor = System.Drawing.Color.Salmon;
            this.btnBack.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnBack.Location = new System.Drawing.Point(926, 622);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(140, 45);
            this.btnBack.TabIndex = 27;
            this.btnBack.Text = "戻る";
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // pnlMotiEdit
            // 
            this.pnlMotiEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMotiEdit.BackColor = System.Drawing.Color.Transparent;
            this.pnlMotiEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMotiEdit.Controls.Add(this.ddmTokutyo);
            this.pnlMotiEdit.Controls.Add(this.lblTokutyo);
            this.pnlMotiEdit.Controls.Add(this.ddmGara);
            this.pnlMotiEdit.Controls.Add(this.lblGara);
            this.pnlMotiEdit.Controls.Add(this.ddmColor3);
            this.pnlMotiEdit.Controls.Add(this.ddmColor2);
            this.pnlMotiEdit.Controls.Add(this.ddmKityoFlg);
            this.pnlMotiEdit.Controls.Add(this.lblKityoFlg);
            this.pnlMotiEdit.Controls.Add(this.ddmListKubun);
            this.pnlMotiEdit.Controls.Add(this.lblListKubun);
            this.pnlMotiEdit.Controls.Add(this.ddmMotiStatus);
            this.pnlMotiEdit.Controls.Add(this.lblMotiStatus);
            this.pnlMotiEdit.Controls.Add(this.ddmColor);
            this.pnlMotiEdit.Controls.Add(this.lblColor);
            this.pnlMotiEdit.Controls.Add(this.ddmKeepSyozai);
            this.pnlMotiEdit.Controls.Add(this.chbKeeppnl);
            this.pnlMotiEdit.Controls.Add(this.lblKeep);
            this.pnlMotiEdit.Controls.Add(this.picMoti);
            this.pnlMotiEdit.Controls.Add(this.lblTokki);
            this.pnlMotiEdit.Controls.Add(this.ddmMotiCtgr);
            this.pnlMotiEdit.Controls.Add(this.lblMotiName);
            this.pnlMotiEdit.Controls.Add(this.txbTokki);
            this.pnlMotiEdit.Controls.Add(this.btnMotiChk);
            this.pnlMotiEdit.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pnlMotiEdit.Location = new System.Drawing.Point(542, 95);
            this.pnlMotiEdit.Name = "pnlMotiEdit";
            this.pnlMotiEdit.Size = new System.Drawing.Size(522, 515);
            this.pnlMotiEdit.TabIndex = 24;
            // 
            // ddmTokutyo
            // 
            this.ddmTokutyo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ddmTokutyo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmTokutyo.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmTokutyo.Location = new System.Drawing.Point(331, 159);
            this.ddmTokutyo.Name = "ddmTokutyo";
            this.ddmTokutyo.Size = new System.Drawing.Size(180, 31);
            this.ddmTokutyo.TabIndex = 212;
            this.ddmTokutyo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ddmTokutyo.Visible = false;
            // 
            // lblTokutyo
            // 
            this.lblTokutyo.AutoSize = true;
            this.lblTokutyo.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTokutyo.Location = new System.Drawing.Point(271, 164);
            this.lblTokutyo.Name = "lblTokutyo";
            this.lblTokutyo.Size = new System.Drawing.Size(54, 21);
            this.lblTokutyo.TabIndex = 211;
            this.lblTokutyo.Text = "特徴";
            this.lblTokutyo.Visible = false;
            // 
            // ddmGara
            // 
            this.ddmGara.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ddmGara.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmGara.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmGara.Location = new System.Drawing.Point(69, 159);
            this.ddmGara.Name = "ddmGara";
            this.ddmGara.Size = new System.Drawing.Size(180, 31);
            this.ddmGara.TabIndex = 210;
            this.ddmGara.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ddmGara.Visible = false;
            // 
            // lblGara
            // 
            this.lblGara.AutoSize = true;
            this.lblGara.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblGara.Location = new System.Drawing.Point(7, 164);
            this.lblGara.Name = "lblGara";
            this.lblGara.Size = new System.Drawing.Size(32, 21);
            this.lblGara.TabIndex = 209;
            this.lblGara.Text = "柄";
            this.lblGara.Visible = false;
            // 
            // ddmColor3
            // 
            this.ddmColor3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ddmColor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmColor3.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmColor3.Location = new System.Drawing.Point(368, 121);
            this.ddmColor3.Name = "ddmColor3";
            this.ddmColor3.Size = new System.Drawing.Size(142, 31);
            this.ddmColor3.TabIndex = 208;
            this.ddmColor3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ddmColor2
            // 
            this.ddmColor2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ddmColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmColor2.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmColor2.Location = new System.Drawing.Point(219, 121);
            this.ddmColor2.Name = "ddmColor2";
            this.ddmColor2.Size = new System.Drawing.Size(142, 31);
            this.ddmColor2.TabIndex = 207;
            this.ddmColor2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ddmKityoFlg
            // 
            this.ddmKityoFlg.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ddmKityoFlg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmKityoFlg.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmKityoFlg.Location = new System.Drawing.Point(424, 82);
            this.ddmKityoFlg.Name = "ddmKityoFlg";
            this.ddmKityoFlg.Size = new System.Drawing.Size(67, 31);
            this.ddmKityoFlg.TabIndex = 206;
            this.ddmKityoFlg.Text = "○";
            this.ddmKityoFlg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ddmKityoFlg.Visible = false;
            // 
            // lblKityoFlg
            // 
            this.lblKityoFlg.AutoSize = true;
            this.lblKityoFlg.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKityoFlg.Location = new System.Drawing.Point(337, 87);
            this.lblKityoFlg.Name = "lblKityoFlg";
            this.lblKityoFlg.Size = new System.Drawing.Size(76, 21);
            this.lblKityoFlg.TabIndex = 205;
            this.lblKityoFlg.Text = "貴重品";
            this.lblKityoFlg.Visible = false;
            // 
            // ddmListKubun
            // 
            this.ddmListKubun.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ddmListKubun.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmListKubun.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmListKubun.Location = new System.Drawing.Point(121, 236);
            this.ddmListKubun.Name = "ddmListKubun";
            this.ddmListKubun.Size = new System.Drawing.Size(180, 31);
            this.ddmListKubun.TabIndex = 204;
            this.ddmListKubun.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblListKubun
            // 
            this.lblListKubun.AutoSize = true;
            this.lblListKubun.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblListKubun.Location = new System.Drawing.Point(6, 241);
            this.lblListKubun.Name = "lblListKubun";
            this.lblListKubun.Size = new System.Drawing.Size(54, 21);
            this.lblListKubun.TabIndex = 203;
            this.lblListKubun.Text = "区分";
            // 
            // ddmMotiStatus
            // 
            this.ddmMotiStatus.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ddmMotiStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmMotiStatus.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmMotiStatus.Location = new System.Drawing.Point(121, 198);
            this.ddmMotiStatus.Name = "ddmMotiStatus";
            this.ddmMotiStatus.Size = new System.Drawing.Size(180, 31);
            this.ddmMotiStatus.TabIndex = 202;
            this.ddmMotiStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMotiStatus
            // 
            this.lblMotiStatus.AutoSize = true;
            this.lblMotiStatus.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMotiStatus.Location = new System.Drawing.Point(6, 203);
            this.lblMotiStatus.Name = "lblMotiStatus";
            this.lblMotiStatus.Size = new System.Drawing.Size(98, 21);
            this.lblMotiStatus.TabIndex = 201;
            this.lblMotiStatus.Text = "持物状態";
            // 
            // ddmColor
            // 
            this.ddmColor.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ddmColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmColor.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmColor.Location = new System.Drawing.Point(69, 121);
            this.ddmColor.Name = "ddmColor";
            this.ddmColor.Size = new System.Drawing.Size(142, 31);
            this.ddmColor.TabIndex = 200;
            this.ddmColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblColor.Location = new System.Drawing.Point(7, 126);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(32, 21);
            this.lblColor.TabIndex = 199;
            this.lblColor.Text = "色";
            // 
            // ddmKeepSyozai
            // 
            this.ddmKeepSyozai.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ddmKeepSyozai.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmKeepSyozai.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmKeepSyozai.Location = new System.Drawing.Point(107, 82);
            this.ddmKeepSyozai.Name = "ddmKeepSyozai";
            this.ddmKeepSyozai.Size = new System.Drawing.Size(209, 31);
            this.ddmKeepSyozai.TabIndex = 198;
            this.ddmKeepSyozai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ddmKeepSyozai.Visible = false;
            // 
            // chbKeeppnl
            // 
            this.chbKeeppnl.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.chbKeeppnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chbKeeppnl.Controls.Add(this.chbKeep);
            this.chbKeeppnl.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chbKeeppnl.Location = new System.Drawing.Point(76, 85);
            this.chbKeeppnl.Name = "chbKeeppnl";
            this.chbKeeppnl.Size = new System.Drawing.Size(25, 25);
            this.chbKeeppnl.TabIndex = 195;
            // 
            // chbKeep
            // 
            this.chbKeep.AutoSize = true;
            this.chbKeep.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.chbKeep.Enabled = false;
            this.chbKeep.Location = new System.Drawing.Point(5, 5);
            this.chbKeep.Name = "chbKeep";
            this.chbKeep.Size = new System.Drawing.Size(15, 14);
            this.chbKeep.TabIndex = 0;
            this.chbKeep.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chbKeep.UseVisualStyleBackColor = false;
            // 
            // lblKeep
            // 
            this.lblKeep.AutoSize = true;
            this.lblKeep.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKeep.Location = new System.Drawing.Point(7, 87);
            this.lblKeep.Name = "lblKeep";
            this.lblKeep.Size = new System.Drawing.Size(64, 21);
            this.lblKeep.TabIndex = 194;
            this.lblKeep.Text = "預かり";
            // 
            // picMoti
            // 
            this.picMoti.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picMoti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picMoti.Location = new System.Drawing.Point(7, 324);
            this.picMoti.Name = "picMoti";
            this.picMoti.Size = new System.Drawing.Size(508, 182);
            this.picMoti.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picMoti.TabIndex = 197;
            this.picMoti.TabStop = false;
            this.picMoti.Click += new System.EventHandler(this.picMoti_Click);
            // 
            // lblTokki
            // 
            this.lblTokki.AutoSize = true;
            this.lblTokki.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTokki.Location = new System.Drawing.Point(9, 51);
            this.lblTokki.Name = "lblTokki";
            this.lblTokki.Size = new System.Drawing.Size(43, 21);
            this.lblTokki.TabIndex = 192;
            this.lblTokki.Text = "メモ";
            // 
            // ddmMotiCtgr
            // 
            this.ddmMotiCtgr.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ddmMotiCtgr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmMotiCtgr.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmMotiCtgr.Location = new System.Drawing.Point(89, 7);
            this.ddmMotiCtgr.Name = "ddmMotiCtgr";
            this.ddmMotiCtgr.Size = new System.Drawing.Size(259, 31);
            this.ddmMotiCtgr.TabIndex = 191;
            this.ddmMotiCtgr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMotiName
            // 
            this.lblMotiName.AutoSize = true;
            this.lblMotiName.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMotiName.Location = new System.Drawing.Point(7, 12);
            this.lblMotiName.Name = "lblMotiName";
            this.lblMotiName.Size = new System.Drawing.Size(76, 21);
            this.lblMotiName.TabIndex = 190;
            this.lblMotiName.Text = "持物名";
            // 
            // txbTokki
            // 
            this.txbTokki.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txbTokki.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbTokki.Location = new System.Drawing.Point(69, 47);
            this.txbTokki.MaxLength = 50;
            this.txbTokki.Name = "txbTokki";
            this.txbTokki.Size = new System.Drawing.Size(409, 28);
            this.txbTokki.TabIndex = 193;
            // 
            // btnMotiChk
            // 
            this.btnMotiChk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMotiChk.BackColor = System.Drawing.Color.PaleGreen;
            this.btnMotiChk.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMotiChk.Location = new System.Drawing.Point(7, 273);
            this.btnMotiChk.Name = "btnMotiChk";
            this.btnMotiChk.Size = new System.Drawing.Size(508, 45);
            this.btnMotiChk.TabIndex = 196;
            this.btnMotiChk.Text = "登録チェック";
            this.btnMotiChk.UseVisualStyleBackColor = false;
            this.btnMotiChk.Click += new System.EventHandler(this.btnMotiChk_Click);
            // 
            // lblOutDt
            // 
            this.lblOutDt.AutoSize = true;
            this.lblOutDt.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblOutDt.Location = new System.Drawing.Point(326, 65);
            this.lblOutDt.Name = "lblOutDt";
            this.lblOutDt.Size = new System.Drawing.Size(202, 19);
            this.lblOutDt.TabIndex = 8;
            this.lblOutDt.Text = "2000/11/11 11:11:11";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label24.Location = new System.Drawing.Point(250, 65);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(80, 19);
            this.label24.TabIndex = 7;
            this.label24.Text = "退所日：";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label22.Location = new System.Drawing.Point(250, 45);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(80, 19);
            this.label22.TabIndex = 5;
            this.label22.Text = "入所日：";
            // 
            // lblInDt
            // 
            this.lblInDt.AutoSize = true;
            this.lblInDt.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblInDt.Location = new System.Drawing.Point(326, 46);
            this.lblInDt.Name = "lblInDt";
            this.lblInDt.Size = new System.Drawing.Size(202, 19);
            this.lblInDt.TabIndex = 6;
            this.lblInDt.Text = "2000/11/11 11:11:11";
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblUser.Location = new System.Drawing.Point(66, 53);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(164, 21);
            this.lblUser.TabIndex = 4;
            this.lblUser.Text = "左衛門三郎二郎";
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picUser
            // 
            this.picUser.Location = new System.Drawing.Point(8, 43);
            this.picUser.Name = "picUser";
            this.picUser.Size = new System.Drawing.Size(56, 42);
            this.picUser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picUser.TabIndex = 8;
            this.picUser.TabStop = false;
            // 
            // lblStaff
            // 
            this.lblStaff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStaff.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblStaff.Location = new System.Drawing.Point(386, 0);
            this.lblStaff.Name = "lblStaff";
            this.lblStaff.Size = new System.Drawing.Size(175, 42);
            this.lblStaff.TabIndex = 2;
            this.lblStaff.Text = "左衛門三郎二郎";
            this.lblStaff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picStaff
            // 
            this.picStaff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picStaff.Location = new System.Drawing.Point(560, 0);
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
            this.lblStaffT.Location = new System.Drawing.Point(307, 0);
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
            this.lblTitle.Size = new System.Drawing.Size(263, 33);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "前回持物から登録";
            // 
            // F05_KakoMotiAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SlateGray;
            this.ClientSize = new System.Drawing.Size(1080, 680);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F05_KakoMotiAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "F05_KakoMotiAdd";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F05_KakoMotiAdd_FormClosing);
            this.Load += new System.EventHandler(this.F05_KakoMotiAdd_Load);
            this.Shown += new System.EventHandler(this.F05_KakoMotiAdd_Shown);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlShowInf.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.scrlPnl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scrlPic)).EndInit();
            this.pnlMotiParent.ResumeLayout(false);
            this.pnlSort.ResumeLayout(false);
            this.panel25.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.pnlMotiEdit.ResumeLayout(false);
            this.pnlMotiEdit.PerformLayout();
            this.chbKeeppnl.ResumeLayout(false);
            this.chbKeeppnl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMoti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStaff)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlShowInf;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rdbShowInfKubun;
        private System.Windows.Forms.RadioButton rdbShowInfColor;
        private System.Windows.Forms.RadioButton rdbShowInfMemo;
        private System.Windows.Forms.RadioButton rdbShowInfKeep;
        private System.Windows.Forms.Button btnMotiListKubun;
        private System.Windows.Forms.Label lblMotiListKubun;
        private System.Windows.Forms.Label lblSvrPing;
        private System.Windows.Forms.Panel scrlPnl;
        private System.Windows.Forms.PictureBox scrlPic;
        private System.Windows.Forms.Panel pnlMotiParent;
        private System.Windows.Forms.Panel pnlMoti;
        private System.Windows.Forms.Label lblShowInf;
        private System.Windows.Forms.CheckBox chbShowInf;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Panel pnlSort;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Button btnSortCtgr;
        private System.Windows.Forms.Button btnSortTourokuNew;
        private System.Windows.Forms.Button btnSortTouroku;
        private System.Windows.Forms.Label lblSort;
        private System.Windows.Forms.CheckBox chbSort;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label lblMotiCnt;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Panel pnlMotiEdit;
        private System.Windows.Forms.Label lblOutDt;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblInDt;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.PictureBox picUser;
        private System.Windows.Forms.Label lblStaff;
        private System.Windows.Forms.PictureBox picStaff;
        private System.Windows.Forms.Label lblStaffT;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblAddCnt;
        private System.Windows.Forms.Label ddmTokutyo;
        private System.Windows.Forms.Label lblTokutyo;
        private System.Windows.Forms.Label ddmGara;
        private System.Windows.Forms.Label lblGara;
        private System.Windows.Forms.Label ddmColor3;
        private System.Windows.Forms.Label ddmColor2;
        private System.Windows.Forms.Label ddmKityoFlg;
        private System.Windows.Forms.Label lblKityoFlg;
        private System.Windows.Forms.Label ddmListKubun;
        private System.Windows.Forms.Label lblListKubun;
        private System.Windows.Forms.Label ddmMotiStatus;
        private System.Windows.Forms.Label lblMotiStatus;
        private System.Windows.Forms.Label ddmColor;
        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.Label ddmKeepSyozai;
        private System.Windows.Forms.Panel chbKeeppnl;
        private System.Windows.Forms.CheckBox chbKeep;
        private System.Windows.Forms.Label lblKeep;
        private System.Windows.Forms.PictureBox picMoti;
        private System.Windows.Forms.Label lblTokki;
        private System.Windows.Forms.Label ddmMotiCtgr;
        private System.Windows.Forms.Label lblMotiName;
        private System.Windows.Forms.TextBox txbTokki;
        private System.Windows.Forms.Button btnMotiChk;
    }
}
