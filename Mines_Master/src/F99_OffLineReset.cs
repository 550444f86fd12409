/*
 * Lists users whose record carries a non-empty bikou value, lets staff mark some of them, and
 * clears the mark's work state by writing an empty proc_flg for each marked user inside one
 * database transaction. The Shown event calls the refresh handler, which runs Create_DgvLst:
 * connect, fetch, disconnect, build display rows, attach images, bind. Clicking column 0 toggles a
 * row's mark in dgvUserOffLineLst, and btnReset_Click reads those marks back. The back and menu
 * buttons set RetVal before closing, and ShowForm returns RetVal after the modal dialog ends.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Mines_Public;
using CmnProc;

namespace Mines_Master
{

	/// <summary>
	/// 作業状態解除
	/// </summary>
	public class F99_OffLineReset : Form
	{
		private IContainer components;
		private Panel pnlMain;
		private Button btnShowUpd;
		private Button btnBack;
		private Button btnReset;
		private Button btnToMenu;
		private Label lblStaff;
		private PictureBox picStaff;
		private Label lblStaffT;
		private Label lblTitle;
		private DataGridView dgvUser;
		private Label label1;
		private DataGridViewTextBoxColumn Regi;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		private DataGridViewImageColumn dataGridViewImageColumn1;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
		private DataGridViewTextBoxColumn Column2;
		private DataGridViewTextBoxColumn Column3;
		private DataGridViewTextBoxColumn Column1;

		/// <summary>
		/// Set to 0 by the back button and 1 by the menu button; closing any other way leaves the
		/// default 0.
		/// </summary>
		public int RetVal;
		public MinesPub Pb;
		private List<user_OffLine> userOffLineLst;
		/// <summary>
		/// Bound as the grid's DataSource, and indexed by grid row in dgvUser_CellClick and
		/// btnReset_Click, so it must stay the list the grid shows.
		/// </summary>
		private List<dgvUser_OffLine> dgvUserOffLineLst;
		private int RowIdx;

		/// <summary>
		/// Shows the form modally, disposes it, and returns the RetVal chosen by the button that
		/// closed it.
		/// </summary>
		public static int ShowForm(MinesPub pb)
		{
			Mines_Master.F99_OffLineReset f = new F99_OffLineReset(pb);
			f.ShowDialog();
			int ret = f.RetVal;
			f.Dispose();
			return ret;
		}

		#region [コンストラクタ]

		// コンストラクタ
		public F99_OffLineReset()
		{
			InitializeComponent();
		}
		public F99_OffLineReset(MinesPub pb)
		{
			InitializeComponent();
			this.Pb = pb;
		}

		#endregion

		#region [デザイナ]

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
			this.pnlMain = new Panel();
			this.dgvUser = new DataGridView();
			this.Regi = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
			this.dataGridViewImageColumn1 = new DataGridViewImageColumn();
			this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
			this.Column2 = new DataGridViewTextBoxColumn();
			this.Column3 = new DataGridViewTextBoxColumn();
			this.Column1 = new DataGridViewTextBoxColumn();
			this.label1 = new Label();
			this.btnShowUpd = new Button();
			this.btnBack = new Button();
			this.btnReset = new Button();
			this.btnToMenu = new Button();
			this.lblStaff = new Label();
			this.picStaff = new PictureBox();
			this.lblStaffT = new Label();
			this.lblTitle = new Label();
			this.pnlMain.SuspendLayout();
			((ISupportInitialize)this.dgvUser).BeginInit();
			((ISupportInitialize)this.picStaff).BeginInit();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.pnlMain.BackColor = Color.GhostWhite;
			this.pnlMain.Controls.Add(this.dgvUser);
			this.pnlMain.Controls.Add(this.label1);
			this.pnlMain.Controls.Add(this.btnShowUpd);
			this.pnlMain.Controls.Add(this.btnBack);
			this.pnlMain.Controls.Add(this.btnReset);
			this.pnlMain.Controls.Add(this.btnToMenu);
			this.pnlMain.Controls.Add(this.lblStaff);
			this.pnlMain.Controls.Add(this.picStaff);
			this.pnlMain.Controls.Add(this.lblStaffT);
			this.pnlMain.Controls.Add(this.lblTitle);
			this.pnlMain.Location = new Point(5, 5);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new Size(950, 670);
			this.pnlMain.TabIndex = 1;
			// 
			// dgvUser
			// 
			this.dgvUser.AllowUserToAddRows = false;
			this.dgvUser.AllowUserToDeleteRows = false;
			this.dgvUser.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			headerStyle.BackColor = SystemColors.Control;
			headerStyle.Font = new Font("MS UI Gothic", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 128);
			headerStyle.ForeColor = SystemColors.WindowText;
			headerStyle.SelectionBackColor = SystemColors.Highlight;
			headerStyle.SelectionForeColor = SystemColors.HighlightText;
			headerStyle.WrapMode = DataGridViewTriState.True;
			this.dgvUser.ColumnHeadersDefaultCellStyle = headerStyle;
			this.dgvUser.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvUser.Columns.AddRange(new DataGridViewColumn[] {
				this.Regi,
				this.dataGridViewTextBoxColumn1,
				this.dataGridViewTextBoxColumn3,
				this.dataGridViewTextBoxColumn2,
				this.dataGridViewTextBoxColumn4,
				this.dataGridViewImageColumn1,
				this.dataGridViewTextBoxColumn5,
				this.Column2,
				this.Column3,
				this.Column1});
			cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			cellStyle.BackColor = SystemColors.Window;
			cellStyle.Font = new Font("MS UI Gothic", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 128);
			cellStyle.ForeColor = SystemColors.ControlText;
			cellStyle.SelectionBackColor = SystemColors.Window;
			cellStyle.SelectionForeColor = SystemColors.ControlText;
			cellStyle.WrapMode = DataGridViewTriState.False;
			this.dgvUser.DefaultCellStyle = cellStyle;
			this.dgvUser.Location = new Point(5, 105);
			this.dgvUser.MultiSelect = false;
			this.dgvUser.Name = "dgvUser";
			this.dgvUser.ReadOnly = true;
			this.dgvUser.RowHeadersVisible = false;
			this.dgvUser.RowTemplate.Height = 30;
			this.dgvUser.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgvUser.Size = new Size(940, 510);
			this.dgvUser.TabIndex = 14;
			this.dgvUser.CellClick += new DataGridViewCellEventHandler(this.dgvUser_CellClick);
			// 
			// Regi
			// 
			this.Regi.DataPropertyName = "select";
			this.Regi.HeaderText = "選択";
			this.Regi.Name = "Regi";
			this.Regi.ReadOnly = true;
			this.Regi.Resizable = DataGridViewTriState.False;
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.DataPropertyName = "user_id";
			this.dataGridViewTextBoxColumn1.HeaderText = "利用者ID";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.Visible = false;
			// 
			// dataGridViewTextBoxColumn3
			// 
			this.dataGridViewTextBoxColumn3.DataPropertyName = "user_name_2";
			this.dataGridViewTextBoxColumn3.HeaderText = "利用者";
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.ReadOnly = true;
			this.dataGridViewTextBoxColumn3.Width = 200;
			// 
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.DataPropertyName = "user_name";
			this.dataGridViewTextBoxColumn2.HeaderText = "利用者名";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			this.dataGridViewTextBoxColumn2.Visible = false;
			this.dataGridViewTextBoxColumn2.Width = 200;
			// 
			// dataGridViewTextBoxColumn4
			// 
			this.dataGridViewTextBoxColumn4.DataPropertyName = "user_kana";
			this.dataGridViewTextBoxColumn4.HeaderText = "フリガナ";
			this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
			this.dataGridViewTextBoxColumn4.ReadOnly = true;
			this.dataGridViewTextBoxColumn4.Width = 200;
			// 
			// dataGridViewImageColumn1
			// 
			this.dataGridViewImageColumn1.DataPropertyName = "bmp";
			this.dataGridViewImageColumn1.HeaderText = "画像";
			this.dataGridViewImageColumn1.ImageLayout = DataGridViewImageCellLayout.Zoom;
			this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
			this.dataGridViewImageColumn1.ReadOnly = true;
			this.dataGridViewImageColumn1.Resizable = DataGridViewTriState.True;
			this.dataGridViewImageColumn1.SortMode = DataGridViewColumnSortMode.Automatic;
			// 
			// dataGridViewTextBoxColumn5
			// 
			this.dataGridViewTextBoxColumn5.DataPropertyName = "image";
			this.dataGridViewTextBoxColumn5.HeaderText = "画像パス";
			this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
			this.dataGridViewTextBoxColumn5.ReadOnly = true;
			this.dataGridViewTextBoxColumn5.Visible = false;
			// 
			// Column2
			// 
			this.Column2.DataPropertyName = "nyusyo";
			this.Column2.HeaderText = "入所中";
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			this.Column2.Visible = false;
			// 
			// Column3
			// 
			this.Column3.DataPropertyName = "out_plan";
			this.Column3.HeaderText = "状態";
			this.Column3.Name = "Column3";
			this.Column3.ReadOnly = true;
			this.Column3.Width = 150;
			// 
			// Column1
			// 
			this.Column1.DataPropertyName = "bikou";
			this.Column1.HeaderText = "備考";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.Width = 600;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new Font("MS UI Gothic", 18f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.label1.ForeColor = Color.MidnightBlue;
			this.label1.Location = new Point(15, 58);
			this.label1.Name = "label1";
			this.label1.Size = new Size(691, 24);
			this.label1.TabIndex = 13;
			this.label1.Text = "作業状態を解除したい利用者を選択して「解除」ボタンを押してください。";
			// 
			// btnShowUpd
			// 
			this.btnShowUpd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnShowUpd.BackColor = Color.White;
			this.btnShowUpd.Font = new Font("MS UI Gothic", 18f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.btnShowUpd.Location = new Point(840, 49);
			this.btnShowUpd.Name = "btnShowUpd";
			this.btnShowUpd.Size = new Size(100, 50);
			this.btnShowUpd.TabIndex = 6;
			this.btnShowUpd.Text = "更新";
			this.btnShowUpd.UseVisualStyleBackColor = false;
			this.btnShowUpd.Visible = false;
			this.btnShowUpd.Click += new EventHandler(this.btnShowUpd_Click);
			// 
			// btnBack
			// 
			this.btnBack.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnBack.BackColor = Color.Salmon;
			this.btnBack.Font = new Font("MS UI Gothic", 18f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.btnBack.Location = new Point(804, 620);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new Size(140, 45);
			this.btnBack.TabIndex = 9;
			this.btnBack.Text = "戻る";
			this.btnBack.UseVisualStyleBackColor = false;
			this.btnBack.Click += new EventHandler(this.btnBack_Click);
			// 
			// btnReset
			// 
			this.btnReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnReset.BackColor = Color.Yellow;
			this.btnReset.Font = new Font("MS UI Gothic", 18f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.btnReset.Location = new Point(5, 617);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new Size(214, 50);
			this.btnReset.TabIndex = 5;
			this.btnReset.Text = "解除";
			this.btnReset.UseVisualStyleBackColor = false;
			this.btnReset.Click += new EventHandler(this.btnReset_Click);
			// 
			// btnToMenu
			// 
			this.btnToMenu.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnToMenu.BackColor = Color.Salmon;
			this.btnToMenu.Font = new Font("MS UI Gothic", 18f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.btnToMenu.Location = new Point(655, 620);
			this.btnToMenu.Name = "btnToMenu";
			this.btnToMenu.Size = new Size(140, 45);
			this.btnToMenu.TabIndex = 8;
			this.btnToMenu.Text = "メニューへ";
			this.btnToMenu.UseVisualStyleBackColor = false;
			this.btnToMenu.Click += new EventHandler(this.btnToMenu_Click);
			// 
			// lblStaff
			// 
			this.lblStaff.BorderStyle = BorderStyle.FixedSingle;
			this.lblStaff.Font = new Font("MS UI Gothic", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.lblStaff.Location = new Point(374, 0);
			this.lblStaff.Name = "lblStaff";
			this.lblStaff.Size = new Size(175, 42);
			this.lblStaff.TabIndex = 2;
			this.lblStaff.Text = "左衛門三郎二郎";
			this.lblStaff.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// picStaff
			// 
			this.picStaff.BorderStyle = BorderStyle.FixedSingle;
			this.picStaff.Location = new Point(548, 0);
			this.picStaff.Name = "picStaff";
			this.picStaff.Size = new Size(56, 42);
			this.picStaff.SizeMode = PictureBoxSizeMode.Zoom;
			this.picStaff.TabIndex = 2;
			this.picStaff.TabStop = false;
			// 
			// lblStaffT
			// 
			this.lblStaffT.Font = new Font("MS UI Gothic", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.lblStaffT.Location = new Point(295, 0);
			this.lblStaffT.Name = "lblStaffT";
			this.lblStaffT.Size = new Size(80, 42);
			this.lblStaffT.TabIndex = 1;
			this.lblStaffT.Text = "スタッフ：";
			this.lblStaffT.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.Font = new Font("MS UI Gothic", 24f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.lblTitle.Location = new Point(5, 5);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new Size(213, 33);
			this.lblTitle.TabIndex = 0;
			this.lblTitle.Text = "作業状態解除";
			// 
			// F99_OffLineReset
			// 
			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.SlateGray;
			this.ClientSize = new Size(960, 680);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = "F08_OffLineReset";
			this.Text = "F08_OffLineReset";
			this.WindowState = FormWindowState.Maximized;
			this.FormClosing += new FormClosingEventHandler(this.F08_OffLineReset_FormClosing);
			this.Load += new EventHandler(this.F08_OffLineReset_Load);
			this.Shown += new EventHandler(this.F08_OffLineReset_Shown);
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			((ISupportInitialize)this.dgvUser).EndInit();
			((ISupportInitialize)this.picStaff).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		#region [フォームロード]

		/// <summary>
		/// フォームロード
		/// </summary>
		private void F08_OffLineReset_Load(object sender, EventArgs e)
		{
			// An empty staff_name_2 falls back to staff_name.
			this.lblStaff.Text = Pb.loginStaff.staff_name_2;
			if (this.lblStaff.Text == "")
				this.lblStaff.Text = Pb.loginStaff.staff_name;
			// Clone gives the PictureBox its own bitmap instead of sharing Pb.bmpStaff.
			this.picStaff.Image = (Bitmap)Pb.bmpStaff.Clone();

			this.dgvUser.AutoGenerateColumns = false;
			this.dgvUser.AllowUserToResizeColumns = false;
			this.dgvUser.AllowUserToResizeRows = false;
			this.dgvUser.RowTemplate.Height = 50;
			this.dgvUser.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("", 14);
			this.dgvUser.DefaultCellStyle.Font = new System.Drawing.Font("", 16, FontStyle.Bold);
			// Indexes follow the AddRange order, so 0 is the select mark column and 7 is the
			// column bound to nyusyo.
			this.dgvUser.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.dgvUser.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

			this.TopMost = true;
			this.BringToFront();
		}

		private void F08_OffLineReset_Shown(object sender, EventArgs e)
		{
			// Loads the grid once the form is visible, reusing the refresh handler.
			this.btnShowUpd_Click(null, EventArgs.Empty);
		}

		/// <summary>
		/// フォームクローズ
		/// </summary>
		private void F08_OffLineReset_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
		}

		#endregion

		#region [ファンクション]

		// 利用者データ
		private void Create_DgvLst()
		{
			// DB接続
			int res = Pb.ConnectDB(0, "", "", "", "");
			// An early return leaves dgvUserOffLineLst unchanged, so btnShowUpd_Click rebinds the
			// previous rows, or null on the first load.
			if (res == -1)
			{
				CmnMsgBox.Show("DB接続に失敗しました", CmnMsgBoxBtn.Error, "");
				return;
			}

			// 再取得
			this.userOffLineLst = Pb.Get_user_OffLineNow(out Pb.Cmn.ErrTxt1);
			if (this.userOffLineLst == null)
			{
				CmnMsgBox.Show("利用者データ取得に失敗しました", CmnMsgBoxBtn.OK, "");
				return;
			}

			//DB切断
			Pb.DisConnectDB();


			//dgv作成
			this.dgvUser.DataSource = null;
			this.dgvUserOffLineLst = new List<dgvUser_OffLine>();

			for (int i = 0; this.userOffLineLst.Count > i; i++)
			{
				// Users with no bikou are skipped, so only users carrying bikou data appear.
				if (this.userOffLineLst[i].bikou == null || this.userOffLineLst[i].bikou == "")
					continue;
				dgvUser_OffLine d = new dgvUser_OffLine();
				d.select = this.userOffLineLst[i].select;
				if (d.select == null)
					d.select = "";
				d.user_id = this.userOffLineLst[i].user_id;
				d.user_name = this.userOffLineLst[i].user_name;
				d.user_name_2 = this.userOffLineLst[i].user_name_2;
				// Shows user_name when user_name_2 is empty.
				if (d.user_name_2 == "")
					d.user_name_2 = d.user_name;
				d.user_kana = this.userOffLineLst[i].user_kana;
				d.image = this.userOffLineLst[i].image;
				d.nyusyo = this.userOffLineLst[i].nyusyo;
				d.out_plan = "";
				d.bikou = this.userOffLineLst[i].bikou;
				if (d.bikou != null && d.bikou != "")
				{
					string[] bk = d.bikou.Split('|');
					// bikou is '|'-separated; exactly 3 parts, or a fourth part of "0", reads as
					// online. Because of the short-circuit, bk[3] is read only when there are more
					// than 3 parts. Example: "T1|x|S1|1" gives オフライン and "端末[T1] スタッフ[S1]
					// で使用されています"; the second part is not shown.
					if (bk.Length == 3 || bk[3] == "0")
						d.out_plan = "オンライン";
					else
						d.out_plan = "オフライン";

					d.bikou = string.Format("端末[{0}] スタッフ[{1}] で使用されています", bk[0], bk[2]);
				}

				this.dgvUserOffLineLst.Add(d);
			}
			//ユーザー画像
			for (int i = 0; i < this.dgvUserOffLineLst.Count; i++)
			{
				// Each row stores a clone of the shared Pb.bmpCapture, which is loaded again for
				// the next row.
				Pb.Load_Image(this.dgvUserOffLineLst[i].image, 0, 120, 90);
				this.dgvUserOffLineLst[i].bmp = (Bitmap)Pb.bmpCapture.Clone();
				Pb.Dispose_Image();
			}

			this.dgvUser.DataSource = this.dgvUserOffLineLst;
		}

		#endregion

		#region [ボタンイベント]

		// 更新
		private void btnShowUpd_Click(object sender, EventArgs e)
		{
			this.dgvUser.DataSource = null;
			this.Create_DgvLst();
			this.dgvUser.DataSource = this.dgvUserOffLineLst;
		}

		// 戻る
		private void btnBack_Click(object sender, EventArgs e)
		{
			if (this.Pb.setSys.BackMessage == 1)
			{
				DialogResult ans = CmnMsgBox.Show("マスタメンテナンスメニューに戻りますか？",
					CmnMsgBoxBtn.YesNo, "");
				if (ans == DialogResult.No)
					return;
			}

			this.RetVal = 0;
			this.Close();
		}

		// メニューへ
		private void btnToMenu_Click(object sender, EventArgs e)
		{
			if (this.Pb.setSys.BackMessage == 1)
			{
				DialogResult ans = CmnMsgBox.Show("メニューに戻りますか？",
					CmnMsgBoxBtn.YesNo, "");
				if (ans == DialogResult.No)
					return;
			}

			this.RetVal = 1;
			this.Close();
		}

		// cellClick
		private void dgvUser_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0)
				return;

			if (e.ColumnIndex == 0)
			{
				string set = "";
				// Toggles between "" and "○"; any other value becomes "". Refresh is needed
				// because the bound List raises no change notification.
				if (this.dgvUserOffLineLst[e.RowIndex].select == "")
					set = "○";
				this.dgvUserOffLineLst[e.RowIndex].select = set;

				this.dgvUser.Refresh();
			}
		}

		// 解除
		private void btnReset_Click(object sender, EventArgs e)
		{
			bool select = false;
			// Guards against the list never having been built, for example when the first load
			// failed.
			for (int i = 0; this.dgvUserOffLineLst != null && i < this.dgvUserOffLineLst.Count; i++)
			{
				if (this.dgvUserOffLineLst[i].select == "○")
				{
					select = true;
					break;
				}
			}

			if (!select)
			{
				CmnMsgBox.Show("利用者が選択されていません。\r\n利用者を選択してください。", CmnMsgBoxBtn.OK, "");
				return;
			}

			DialogResult ans = CmnMsgBox.Show("選択した利用者の作業状態を解除しますか？", CmnMsgBoxBtn.YesNo, "");
			if (ans == DialogResult.No)
				return;

			// DB接続
			int res = Pb.ConnectDB(0, "", "", "", "");
			if (res == -1)
			{
				CmnMsgBox.Show("DB接続に失敗しました", CmnMsgBoxBtn.Error, "");
				return;
			}

			//DB
			Pb.DbCon.Transaction_Bigin();
			// Stays true only if every Upd_m_user call leaves ErrTxt1 empty. The loop keeps going
			// after a failure, and the rollback below undoes all of it.
			bool IsNml = true;
			for (int i = 0; i < this.dgvUserOffLineLst.Count; i++)
			{
				// Any value other than "" counts as selected here, while the check above looks
				// only for "○".
				if (this.dgvUserOffLineLst[i].select == "")
					continue;

				// ユーザーデータ
				m_User m = new m_User();
				m.user_id = this.dgvUserOffLineLst[i].user_id;
				m.proc_flg = "";
				Pb.Upd_m_user(m, out Pb.Cmn.ErrTxt1, false);
				if (Pb.Cmn.ErrTxt1 != "")
				{
					IsNml = false;
				}
			}
			// All selected users are cleared together or none are. A failed commit is rolled back
			// by Transaction_Commit itself, so the rollback here then does nothing.
			if (!IsNml || Pb.DbCon.Transaction_Commit() == -1)
			{
				Pb.DbCon.Transaction_Rollback();
				CmnMsgBox.Show("作業状態の解除に失敗しました。", CmnMsgBoxBtn.OK, "");
				return;
			}
			// Reloads the rows from the database so the grid reflects the committed updates.
			this.btnShowUpd_Click(null, EventArgs.Empty);
			CmnMsgBox.Show("作業状態を解除しました。", CmnMsgBoxBtn.OK, "");
		}

		#endregion


	}

}
