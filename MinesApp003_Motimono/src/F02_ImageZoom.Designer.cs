using System;
using System.Drawing;
using System.Windows.Forms;

namespace MinesApp003_Motimono
{
    partial class F02_ImageZoom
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

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.pnlMain = new Panel();
            this.lblUser = new Label();
            this.picImg = new PictureBox();
            this.lblInf = new Label();
            this.btnChk = new Button();
            this.btnChk2 = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            // pnlMain
            this.pnlMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlMain.BackColor = Color.GhostWhite;
            this.pnlMain.Controls.Add(this.lblUser);
            this.pnlMain.Controls.Add(this.picImg);
            this.pnlMain.Controls.Add(this.lblInf);
            this.pnlMain.Controls.Add(this.btnChk);
            this.pnlMain.Controls.Add(this.btnChk2);
            this.pnlMain.Controls.Add(this.btnClose);
            this.pnlMain.Location = new Point(5, 5);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(1270, 790);
            // lblUser
            this.lblUser.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblUser.Font = new Font("MS UI Gothic", 18F, FontStyle.Bold);
            this.lblUser.Location = new Point(915, 5);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new Size(350, 30);
            // picImg
            this.picImg.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.picImg.BorderStyle = BorderStyle.FixedSingle;
            this.picImg.Location = new Point(5, 5);
            this.picImg.Name = "picImg";
            this.picImg.Size = new Size(900, 780);
            this.picImg.SizeMode = PictureBoxSizeMode.Zoom;
            // lblInf
            this.lblInf.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.lblInf.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.lblInf.Location = new Point(915, 45);
            this.lblInf.Name = "lblInf";
            this.lblInf.Size = new Size(350, 530);
            // btnChk
            this.btnChk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnChk.BackColor = Color.Yellow;
            this.btnChk.Font = new Font("MS UI Gothic", 18F, FontStyle.Bold);
            this.btnChk.Location = new Point(915, 590);
            this.btnChk.Name = "btnChk";
            this.btnChk.Size = new Size(350, 45);
            this.btnChk.Text = "チェック";
            this.btnChk.Visible = false;
            this.btnChk.Click += new EventHandler(this.btnChk_Click);
            // btnChk2
            this.btnChk2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnChk2.BackColor = Color.Yellow;
            this.btnChk2.Font = new Font("MS UI Gothic", 18F, FontStyle.Bold);
            this.btnChk2.Location = new Point(915, 640);
            this.btnChk2.Name = "btnChk2";
            this.btnChk2.Size = new Size(350, 45);
            this.btnChk2.Text = "チェック ２";
            this.btnChk2.Visible = false;
            this.btnChk2.Click += new EventHandler(this.btnChk2_Click);
            // btnClose
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.BackColor = Color.Salmon;
            this.btnClose.Font = new Font("MS UI Gothic", 18F, FontStyle.Bold);
            this.btnClose.Location = new Point(915, 740);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(350, 45);
            this.btnClose.Text = "閉じる";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // F02_ImageZoom
            this.BackColor = Color.SlateGray;
            this.ClientSize = new Size(1280, 800);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "F02_ImageZoom";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "F02_ImageZoom";
            this.TopMost = true;
            this.FormClosed += new FormClosedEventHandler(this.F02_ImageZoom_FormClosed);
            this.ResumeLayout(false);
        }

        #endregion

        private Panel pnlMain;
        private Label lblUser;
        private PictureBox picImg;
        private Label lblInf;
        private Button btnChk;
        private Button btnChk2;
        private Button btnClose;
    }
}
