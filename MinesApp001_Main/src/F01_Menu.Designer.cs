using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace MinesApp001_Main
{
	/// <summary>
	/// F01_Menu の概要の説明です。
	/// </summary>
	public partial class F01_Menu
	{
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.lblSvrPing = new System.Windows.Forms.Label();
			this.btnNyusyoDel = new System.Windows.Forms.Button();
			this.btnMaster = new System.Windows.Forms.Button();
			this.pnlBasic = new System.Windows.Forms.Panel();
			this.btnKaigoNissi = new System.Windows.Forms.Button();
			this.btnKityoCheck = new System.Windows.Forms.Button();
			this.btnKaigoKiroku = new System.Windows.Forms.Button();
			this.btnMicheckList = new System.Windows.Forms.Button();
			this.btnNyusyoEdit = new System.Windows.Forms.Button();
			this.btnJizen = new System.Windows.Forms.Button();
			this.btnMotimono = new System.Windows.Forms.Button();
			this.btnNyusyoOut = new System.Windows.Forms.Button();
			this.btnNyusyoIn = new System.Windows.Forms.Button();
			this.btnToLogin = new System.Windows.Forms.Button();
			this.pnlOther = new System.Windows.Forms.Panel();
			this.btnHokokusyo = new System.Windows.Forms.Button();
			this.pnlSche = new System.Windows.Forms.Panel();
			this.btnHeyawari = new System.Windows.Forms.Button();
			this.btnScheInOut = new System.Windows.Forms.Button();
			this.lblStaff = new System.Windows.Forms.Label();
			this.picStaff = new System.Windows.Forms.PictureBox();
			this.lblStaffT = new System.Windows.Forms.Label();
			this.lblTitle = new System.Windows.Forms.Label();
			this.timPingChk = new System.Windows.Forms.Timer(this.components);
			this.pnlMain.SuspendLayout();
			this.pnlBasic.SuspendLayout();
			this.pnlOther.SuspendLayout();
			this.pnlSche.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picStaff)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlMain.BackColor = System.Drawing.Color.GhostWhite;
			this.pnlMain.Controls.Add(this.lblSvrPing);
			this.pnlMain.Controls.Add(this.btnNyusyoDel);
			this.pnlMain.Controls.Add(this.btnMaster);
			this.pnlMain.Controls.Add(this.pnlBasic);
			this.pnlMain.Controls.Add(this.btnToLogin);
			this.pnlMain.Controls.Add(this.pnlOther);
			this.pnlMain.Controls.Add(this.pnlSche);
			this.pnlMain.Controls.Add(this.lblStaff);
			this.pnlMain.Controls.Add(this.picStaff);
			this.pnlMain.Controls.Add(this.lblStaffT);
			this.pnlMain.Controls.Add(this.lblTitle);
			this.pnlMain.Location = new System.Drawing.Point(5, 5);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(950, 670);
			this.pnlMain.TabIndex = 0;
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
			// btnNyusyoDel
			// 
			this.btnNyusyoDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnNyusyoDel.BackColor = System.Drawing.Color.Tomato;
			this.btnNyusyoDel.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnNyusyoDel.Location = new System.Drawing.Point(370, 615);
			this.btnNyusyoDel.Name = "btnNyusyoDel";
			this.btnNyusyoDel.Size = new System.Drawing.Size(220, 50);
			this.btnNyusyoDel.TabIndex = 7;
			this.btnNyusyoDel.Text = "入所データ削除";
			this.btnNyusyoDel.UseVisualStyleBackColor = false;
			this.btnNyusyoDel.Click += new System.EventHandler(this.btnNyusyoDel_Click);
			// 
			// btnMaster
			// 
			this.btnMaster.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnMaster.BackColor = System.Drawing.Color.White;
			this.btnMaster.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnMaster.Location = new System.Drawing.Point(5, 615);
			this.btnMaster.Name = "btnMaster";
			this.btnMaster.Size = new System.Drawing.Size(350, 50);
			this.btnMaster.TabIndex = 6;
			this.btnMaster.Text = "マスタメンテナンス";
			this.btnMaster.UseVisualStyleBackColor = false;
			this.btnMaster.Click += new System.EventHandler(this.btnMaster_Click);
			// 
			// pnlBasic
			// 
			this.pnlBasic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlBasic.Controls.Add(this.btnKaigoNissi);
			this.pnlBasic.Controls.Add(this.btnKityoCheck);
			this.pnlBasic.Controls.Add(this.btnKaigoKiroku);
			this.pnlBasic.Controls.Add(this.btnMicheckList);
			this.pnlBasic.Controls.Add(this.btnNyusyoEdit);
			this.pnlBasic.Controls.Add(this.btnJizen);
			this.pnlBasic.Controls.Add(this.btnMotimono);
			this.pnlBasic.Controls.Add(this.btnNyusyoOut);
			this.pnlBasic.Controls.Add(this.btnNyusyoIn);
			this.pnlBasic.Location = new System.Drawing.Point(5, 55);
			this.pnlBasic.Name = "pnlBasic";
			this.pnlBasic.Size = new System.Drawing.Size(940, 530);
			this.pnlBasic.TabIndex = 4;
			// 
			// btnKaigoNissi
			// 
			this.btnKaigoNissi.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnKaigoNissi.Font = new System.Drawing.Font("MS UI Gothic", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnKaigoNissi.Location = new System.Drawing.Point(548, 291);
			this.btnKaigoNissi.Name = "btnKaigoNissi";
			this.btnKaigoNissi.Size = new System.Drawing.Size(454, 91);
			this.btnKaigoNissi.TabIndex = 11;
			this.btnKaigoNissi.Text = "介護日誌";
			this.btnKaigoNissi.UseVisualStyleBackColor = false;
			this.btnKaigoNissi.Visible = false;
			this.btnKaigoNissi.Click += new System.EventHandler(this.btnKaigoNissi_Click);
			// 
			// btnKityoCheck
			// 
			this.btnKityoCheck.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnKityoCheck.Font = new System.Drawing.Font("MS UI Gothic", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnKityoCheck.Location = new System.Drawing.Point(471, 291);
			this.btnKityoCheck.Name = "btnKityoCheck";
			this.btnKityoCheck.Size = new System.Drawing.Size(454, 91);
			this.btnKityoCheck.TabIndex = 10;
			this.btnKityoCheck.Text = "貴重品チェック";
			this.btnKityoCheck.UseVisualStyleBackColor = false;
			this.btnKityoCheck.Visible = false;
			this.btnKityoCheck.Click += new System.EventHandler(this.btnKityoCheck_Click);
			// 
			// btnKaigoKiroku
			// 
			this.btnKaigoKiroku.BackColor = System.Drawing.Color.Lavender;
			this.btnKaigoKiroku.Font = new System.Drawing.Font("MS UI Gothic", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnKaigoKiroku.Location = new System.Drawing.Point(360, 72);
			this.btnKaigoKiroku.Name = "btnKaigoKiroku";
			this.btnKaigoKiroku.Size = new System.Drawing.Size(305, 160);
			this.btnKaigoKiroku.TabIndex = 8;
			this.btnKaigoKiroku.Text = "介護記録";
			this.btnKaigoKiroku.UseVisualStyleBackColor = false;
			this.btnKaigoKiroku.Visible = false;
			this.btnKaigoKiroku.Click += new System.EventHandler(this.btnKaigoKiroku_Click);
			// 
			// btnMicheckList
			// 
			this.btnMicheckList.BackColor = System.Drawing.Color.Khaki;
			this.btnMicheckList.Font = new System.Drawing.Font("MS UI Gothic", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnMicheckList.Location = new System.Drawing.Point(471, 194);
			this.btnMicheckList.Name = "btnMicheckList";
			this.btnMicheckList.Size = new System.Drawing.Size(454, 91);
			this.btnMicheckList.TabIndex = 9;
			this.btnMicheckList.Text = "持物未チェックリスト";
			this.btnMicheckList.UseVisualStyleBackColor = false;
			this.btnMicheckList.Click += new System.EventHandler(this.btnMicheckList_Click);
			// 
			// btnNyusyoEdit
			// 
			this.btnNyusyoEdit.BackColor = System.Drawing.Color.Gainsboro;
			this.btnNyusyoEdit.Font = new System.Drawing.Font("MS UI Gothic", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnNyusyoEdit.Location = new System.Drawing.Point(6, 194);
			this.btnNyusyoEdit.Name = "btnNyusyoEdit";
			this.btnNyusyoEdit.Size = new System.Drawing.Size(454, 91);
			this.btnNyusyoEdit.TabIndex = 6;
			this.btnNyusyoEdit.Text = "入所情報編集";
			this.btnNyusyoEdit.UseVisualStyleBackColor = false;
			this.btnNyusyoEdit.Click += new System.EventHandler(this.btnNyusyoEdit_Click);
			// 
			// btnJizen
			// 
			this.btnJizen.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnJizen.Font = new System.Drawing.Font("MS UI Gothic", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnJizen.Location = new System.Drawing.Point(6, 291);
			this.btnJizen.Name = "btnJizen";
			this.btnJizen.Size = new System.Drawing.Size(454, 91);
			this.btnJizen.TabIndex = 5;
			this.btnJizen.Text = "事前登録";
			this.btnJizen.UseVisualStyleBackColor = false;
			this.btnJizen.Visible = false;
			this.btnJizen.Click += new System.EventHandler(this.btnJizen_Click);
			// 
			// btnMotimono
			// 
			this.btnMotimono.BackColor = System.Drawing.Color.PowderBlue;
			this.btnMotimono.Font = new System.Drawing.Font("MS UI Gothic", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnMotimono.Location = new System.Drawing.Point(312, 5);
			this.btnMotimono.Name = "btnMotimono";
			this.btnMotimono.Size = new System.Drawing.Size(305, 185);
			this.btnMotimono.TabIndex = 0;
			this.btnMotimono.Text = "持物編集\r\n(入所中)";
			this.btnMotimono.UseVisualStyleBackColor = false;
			this.btnMotimono.Click += new System.EventHandler(this.btnMotimono_Click);
			// 
			// btnNyusyoOut
			// 
			this.btnNyusyoOut.BackColor = System.Drawing.Color.Pink;
			this.btnNyusyoOut.Font = new System.Drawing.Font("MS UI Gothic", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnNyusyoOut.Location = new System.Drawing.Point(625, 5);
			this.btnNyusyoOut.Name = "btnNyusyoOut";
			this.btnNyusyoOut.Size = new System.Drawing.Size(300, 185);
			this.btnNyusyoOut.TabIndex = 3;
			this.btnNyusyoOut.Text = "退所";
			this.btnNyusyoOut.UseVisualStyleBackColor = false;
			this.btnNyusyoOut.Click += new System.EventHandler(this.btnNyusyoOut_Click);
			// 
			// btnNyusyoIn
			// 
			this.btnNyusyoIn.BackColor = System.Drawing.Color.PaleGreen;
			this.btnNyusyoIn.Font = new System.Drawing.Font("MS UI Gothic", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnNyusyoIn.Location = new System.Drawing.Point(5, 5);
			this.btnNyusyoIn.Name = "btnNyusyoIn";
			this.btnNyusyoIn.Size = new System.Drawing.Size(300, 185);
			this.btnNyusyoIn.TabIndex = 0;
			this.btnNyusyoIn.Text = "入所";
			this.btnNyusyoIn.UseVisualStyleBackColor = false;
			this.btnNyusyoIn.Click += new System.EventHandler(this.btnNyusyoIn_Click);
			// 
			// btnToLogin
			// 
			this.btnToLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnToLogin.BackColor = System.Drawing.Color.Salmon;
			this.btnToLogin.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnToLogin.Location = new System.Drawing.Point(745, 615);
			this.btnToLogin.Name = "btnToLogin";
			this.btnToLogin.Size = new System.Drawing.Size(200, 50);
			this.btnToLogin.TabIndex = 7;
			this.btnToLogin.Text = "開始画面へ";
			this.btnToLogin.UseVisualStyleBackColor = false;
			this.btnToLogin.Click += new System.EventHandler(this.btnToLogin_Click);
			// 
			// pnlOther
			// 
			this.pnlOther.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlOther.Controls.Add(this.btnHokokusyo);
			this.pnlOther.Location = new System.Drawing.Point(5, 477);
			this.pnlOther.Name = "pnlOther";
			this.pnlOther.Size = new System.Drawing.Size(940, 135);
			this.pnlOther.TabIndex = 5;
			this.pnlOther.Visible = false;
			// 
			// btnHokokusyo
			// 
			this.btnHokokusyo.BackColor = System.Drawing.Color.Yellow;
			this.btnHokokusyo.Font = new System.Drawing.Font("MS UI Gothic", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnHokokusyo.Location = new System.Drawing.Point(5, 5);
			this.btnHokokusyo.Name = "btnHokokusyo";
			this.btnHokokusyo.Size = new System.Drawing.Size(455, 125);
			this.btnHokokusyo.TabIndex = 1;
			this.btnHokokusyo.Text = "報告書";
			this.btnHokokusyo.UseVisualStyleBackColor = false;
			this.btnHokokusyo.Click += new System.EventHandler(this.btnHokokusyo_Click);
			// 
			// pnlSche
			// 
			this.pnlSche.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlSche.Controls.Add(this.btnHeyawari);
			this.pnlSche.Controls.Add(this.btnScheInOut);
			this.pnlSche.Location = new System.Drawing.Point(5, 50);
			this.pnlSche.Name = "pnlSche";
			this.pnlSche.Size = new System.Drawing.Size(940, 135);
			this.pnlSche.TabIndex = 3;
			this.pnlSche.Visible = false;
			// 
			// btnHeyawari
			// 
			this.btnHeyawari.BackColor = System.Drawing.Color.Khaki;
			this.btnHeyawari.Font = new System.Drawing.Font("MS UI Gothic", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnHeyawari.Location = new System.Drawing.Point(470, 5);
			this.btnHeyawari.Name = "btnHeyawari";
			this.btnHeyawari.Size = new System.Drawing.Size(455, 125);
			this.btnHeyawari.TabIndex = 1;
			this.btnHeyawari.Text = "部屋割り";
			this.btnHeyawari.UseVisualStyleBackColor = false;
			// 
			// btnScheInOut
			// 
			this.btnScheInOut.BackColor = System.Drawing.Color.Thistle;
			this.btnScheInOut.Font = new System.Drawing.Font("MS UI Gothic", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnScheInOut.Location = new System.Drawing.Point(5, 5);
			this.btnScheInOut.Name = "btnScheInOut";
			this.btnScheInOut.Size = new System.Drawing.Size(455, 125);
			this.btnScheInOut.TabIndex = 0;
			this.btnScheInOut.Text = "入退スケジュール";
			this.btnScheInOut.UseVisualStyleBackColor = false;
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
			this.lblTitle.Size = new System.Drawing.Size(225, 33);
			this.lblTitle.TabIndex = 0;
			this.lblTitle.Text = "Mine\'s　メニュー";
			// 
			// timPingChk
			// 
			this.timPingChk.Tick += new System.EventHandler(this.timPingChk_Tick);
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
			this.pnlBasic.ResumeLayout(false);
			this.pnlOther.ResumeLayout(false);
			this.pnlSche.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picStaff)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Button btnMaster;
		private System.Windows.Forms.Panel pnlBasic;
		private System.Windows.Forms.Button btnNyusyoOut;
		private System.Windows.Forms.Button btnNyusyoIn;
		private System.Windows.Forms.Button btnToLogin;
		private System.Windows.Forms.Panel pnlOther;
		private System.Windows.Forms.Button btnHokokusyo;
		private System.Windows.Forms.Button btnMotimono;
		private System.Windows.Forms.Panel pnlSche;
		private System.Windows.Forms.Button btnHeyawari;
		private System.Windows.Forms.Button btnScheInOut;
		private System.Windows.Forms.Label lblStaff;
		private System.Windows.Forms.PictureBox picStaff;
		private System.Windows.Forms.Label lblStaffT;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Timer timPingChk;
		private System.Windows.Forms.Label lblSvrPing;
		private System.Windows.Forms.Button btnJizen;
		private System.Windows.Forms.Button btnNyusyoDel;
		private System.Windows.Forms.Button btnNyusyoEdit;
		private System.Windows.Forms.Button btnKaigoKiroku;
		private System.Windows.Forms.Button btnMicheckList;
		private System.Windows.Forms.Button btnKityoCheck;
		private System.Windows.Forms.Button btnKaigoNissi;
	}
}
