namespace MinesApp004_KaigoKiroku
{
    partial class F02_Kaigokiroku_Edit
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.btnApply = new System.Windows.Forms.Button();
            this.pnlEditParent = new System.Windows.Forms.Panel();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.scrlPnl = new System.Windows.Forms.Panel();
            this.scrlPic = new System.Windows.Forms.PictureBox();
            this.lblSvrPing = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblStaff = new System.Windows.Forms.Label();
            this.picStaff = new System.Windows.Forms.PictureBox();
            this.lblStaffT = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.timPingChk = new System.Windows.Forms.Timer( this.components );
            this.pnlMain.SuspendLayout();
            this.pnlEditParent.SuspendLayout();
            this.scrlPnl.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.scrlPic ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.picStaff ) ).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
            | System.Windows.Forms.AnchorStyles.Left )
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.pnlMain.BackColor = System.Drawing.Color.Lavender;
            this.pnlMain.Controls.Add( this.btnApply );
            this.pnlMain.Controls.Add( this.pnlEditParent );
            this.pnlMain.Controls.Add( this.lblSvrPing );
            this.pnlMain.Controls.Add( this.btnClose );
            this.pnlMain.Controls.Add( this.lblStaff );
            this.pnlMain.Controls.Add( this.picStaff );
            this.pnlMain.Controls.Add( this.lblStaffT );
            this.pnlMain.Controls.Add( this.lblTitle );
            this.pnlMain.Location = new System.Drawing.Point( 5, 5 );
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size( 950, 670 );
            this.pnlMain.TabIndex = 2;
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left )
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.btnApply.BackColor = System.Drawing.Color.PaleGreen;
            this.btnApply.Font = new System.Drawing.Font( "MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.btnApply.Location = new System.Drawing.Point( 325, 615 );
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size( 300, 50 );
            this.btnApply.TabIndex = 10;
            this.btnApply.Text = "保存";
            this.btnApply.UseVisualStyleBackColor = false;
            this.btnApply.Click += new System.EventHandler( this.btnApply_Click );
            // 
            // pnlEditParent
            // 
            this.pnlEditParent.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
            | System.Windows.Forms.AnchorStyles.Left )
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.pnlEditParent.BackColor = System.Drawing.Color.GhostWhite;
            this.pnlEditParent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEditParent.Controls.Add( this.pnlEdit );
            this.pnlEditParent.Controls.Add( this.scrlPnl );
            this.pnlEditParent.Location = new System.Drawing.Point( 5, 48 );
            this.pnlEditParent.Name = "pnlEditParent";
            this.pnlEditParent.Size = new System.Drawing.Size( 940, 561 );
            this.pnlEditParent.TabIndex = 190;
            // 
            // pnlEdit
            // 
            this.pnlEdit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEdit.Location = new System.Drawing.Point( 5, 16 );
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size( 839, 496 );
            this.pnlEdit.TabIndex = 191;
            this.pnlEdit.LocationChanged += new System.EventHandler( this.pnlEdit_LocationChanged );
            this.pnlEdit.MouseDown += new System.Windows.Forms.MouseEventHandler( this.pnlEdit_MouseDown );
            this.pnlEdit.MouseMove += new System.Windows.Forms.MouseEventHandler( this.pnlEdit_MouseMove );
            this.pnlEdit.MouseUp += new System.Windows.Forms.MouseEventHandler( this.pnlEdit_MouseUp );
            // 
            // scrlPnl
            // 
            this.scrlPnl.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.scrlPnl.BackColor = System.Drawing.Color.Gainsboro;
            this.scrlPnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scrlPnl.Controls.Add( this.scrlPic );
            this.scrlPnl.Font = new System.Drawing.Font( "MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.scrlPnl.Location = new System.Drawing.Point( 919, -2 );
            this.scrlPnl.Name = "scrlPnl";
            this.scrlPnl.Size = new System.Drawing.Size( 20, 562 );
            this.scrlPnl.TabIndex = 19;
            // 
            // scrlPic
            // 
            this.scrlPic.BackColor = System.Drawing.Color.CornflowerBlue;
            this.scrlPic.Location = new System.Drawing.Point( 0, 0 );
            this.scrlPic.Name = "scrlPic";
            this.scrlPic.Size = new System.Drawing.Size( 18, 158 );
            this.scrlPic.TabIndex = 0;
            this.scrlPic.TabStop = false;
            // 
            // lblSvrPing
            // 
            this.lblSvrPing.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.lblSvrPing.BackColor = System.Drawing.Color.LawnGreen;
            this.lblSvrPing.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSvrPing.Font = new System.Drawing.Font( "MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.lblSvrPing.Location = new System.Drawing.Point( 714, 5 );
            this.lblSvrPing.Name = "lblSvrPing";
            this.lblSvrPing.Size = new System.Drawing.Size( 90, 27 );
            this.lblSvrPing.TabIndex = 185;
            this.lblSvrPing.Text = "通信OK";
            this.lblSvrPing.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.btnClose.BackColor = System.Drawing.Color.Salmon;
            this.btnClose.Font = new System.Drawing.Font( "MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.btnClose.Location = new System.Drawing.Point( 795, 616 );
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size( 150, 50 );
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "戻る";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler( this.btnClose_Click );
            // 
            // lblStaff
            // 
            this.lblStaff.BackColor = System.Drawing.Color.GhostWhite;
            this.lblStaff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStaff.Font = new System.Drawing.Font( "MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.lblStaff.Location = new System.Drawing.Point( 354, 0 );
            this.lblStaff.Name = "lblStaff";
            this.lblStaff.Size = new System.Drawing.Size( 175, 42 );
            this.lblStaff.TabIndex = 2;
            this.lblStaff.Text = "見本太郎";
            this.lblStaff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picStaff
            // 
            this.picStaff.BackColor = System.Drawing.Color.GhostWhite;
            this.picStaff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picStaff.Location = new System.Drawing.Point( 528, 0 );
            this.picStaff.Name = "picStaff";
            this.picStaff.Size = new System.Drawing.Size( 56, 42 );
            this.picStaff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picStaff.TabIndex = 2;
            this.picStaff.TabStop = false;
            // 
            // lblStaffT
            // 
            this.lblStaffT.BackColor = System.Drawing.Color.Gainsboro;
            this.lblStaffT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStaffT.Font = new System.Drawing.Font( "MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.lblStaffT.Location = new System.Drawing.Point( 275, 0 );
            this.lblStaffT.Name = "lblStaffT";
            this.lblStaffT.Size = new System.Drawing.Size( 80, 42 );
            this.lblStaffT.TabIndex = 1;
            this.lblStaffT.Text = "スタッフ";
            this.lblStaffT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font( "MS UI Gothic", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.lblTitle.Location = new System.Drawing.Point( 5, 5 );
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size( 235, 33 );
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "介護記録　追加";
            // 
            // timPingChk
            // 
            this.timPingChk.Tick += new System.EventHandler( this.timPingChk_Tick );
            // 
            // F02_Kaigokiroku_Edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SlateGray;
            this.ClientSize = new System.Drawing.Size( 960, 680 );
            this.Controls.Add( this.pnlMain );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F02_Kaigokiroku_Edit";
            this.Text = "F02_Kaigokiroku_Edit";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.F02_Kaigokiroku_Edit_FormClosing );
            this.Load += new System.EventHandler( this.F02_Kaigokiroku_Edit_Load );
            this.Shown += new System.EventHandler( this.F02_Kaigokiroku_Edit_Shown );
            this.pnlMain.ResumeLayout( false );
            this.pnlMain.PerformLayout();
            this.pnlEditParent.ResumeLayout( false );
            this.scrlPnl.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.scrlPic ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.picStaff ) ).EndInit();
            this.ResumeLayout( false );

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlEditParent;
        private System.Windows.Forms.Label lblSvrPing;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblStaff;
        private System.Windows.Forms.PictureBox picStaff;
        private System.Windows.Forms.Label lblStaffT;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Panel scrlPnl;
        private System.Windows.Forms.PictureBox scrlPic;
        private System.Windows.Forms.Panel pnlEdit;
        private System.Windows.Forms.Timer timPingChk;
    }
}
