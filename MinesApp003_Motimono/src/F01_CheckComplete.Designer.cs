using System;
using System.Drawing;
using System.Windows.Forms;

namespace MinesApp003_Motimono
{
    partial class F01_CheckComplete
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
            this.lblMess = new Label();
            this.btnOK = new Button();
            this.SuspendLayout();
            // lblMess
            this.lblMess.BackColor = Color.Lime;
            this.lblMess.Font = new Font("MS UI Gothic", 24F, FontStyle.Bold);
            this.lblMess.Location = new Point(10, 10);
            this.lblMess.Name = "lblMess";
            this.lblMess.Size = new Size(480, 120);
            this.lblMess.Text = "持物チェック完了\r\n全ての持物をチェックしました。";
            this.lblMess.TextAlign = ContentAlignment.MiddleCenter;
            // btnOK
            this.btnOK.BackColor = Color.White;
            this.btnOK.Font = new Font("MS UI Gothic", 18F, FontStyle.Bold);
            this.btnOK.Location = new Point(180, 140);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(140, 45);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // F01_CheckComplete
            this.BackColor = Color.SlateGray;
            this.ClientSize = new Size(500, 195);
            this.Controls.Add(this.lblMess);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "F01_CheckComplete";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "F01_CheckComplete";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        #endregion

        private Label lblMess;
        private Button btnOK;
    }
}
