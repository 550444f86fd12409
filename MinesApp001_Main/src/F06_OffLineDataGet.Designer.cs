namespace MinesApp001_Main
{
    partial class F06_OffLineDataGet
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblDataGet = new System.Windows.Forms.Label();
            this.btnDataGetCancel = new System.Windows.Forms.Button();
            this.prgbDataGet = new System.Windows.Forms.ProgressBar();
            this.bgwDataGet = new System.ComponentModel.BackgroundWorker();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.GhostWhite;
            this.panel1.Controls.Add(this.lblDataGet);
            this.panel1.Controls.Add(this.btnDataGetCancel);
            this.panel1.Controls.Add(this.prgbDataGet);
            this.panel1.Location = new System.Drawing.Point(5, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(690, 415);
            this.panel1.TabIndex = 0;
            // 
            // lblDataGet
            // 
            this.lblDataGet.AutoSize = true;
            this.lblDataGet.Font = new System.Drawing.Font("MS UI Gothic", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDataGet.Location = new System.Drawing.Point(50, 76);
            this.lblDataGet.Name = "lblDataGet";
            this.lblDataGet.Size = new System.Drawing.Size(438, 48);
            this.lblDataGet.TabIndex = 12;
            this.lblDataGet.Text = "データ取得中です・・・";
            // 
            // btnDataGetCancel
            // 
            this.btnDataGetCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDataGetCancel.BackColor = System.Drawing.Color.Salmon;
            this.btnDataGetCancel.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDataGetCancel.Location = new System.Drawing.Point(493, 358);
            this.btnDataGetCancel.Name = "btnDataGetCancel";
            this.btnDataGetCancel.Size = new System.Drawing.Size(190, 50);
            this.btnDataGetCancel.TabIndex = 11;
            this.btnDataGetCancel.Text = "キャンセル";
            this.btnDataGetCancel.UseVisualStyleBackColor = false;
            this.btnDataGetCancel.Click += new System.EventHandler(this.btnDataGetCancel_Click);
            // 
            // prgbDataGet
            // 
            this.prgbDataGet.Location = new System.Drawing.Point(58, 157);
            this.prgbDataGet.Name = "prgbDataGet";
            this.prgbDataGet.Size = new System.Drawing.Size(567, 47);
            this.prgbDataGet.TabIndex = 0;
            // 
            // bgwDataGet
            // 
            this.bgwDataGet.WorkerReportsProgress = true;
            this.bgwDataGet.WorkerSupportsCancellation = true;
            this.bgwDataGet.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwDataGet_DoWork);
            this.bgwDataGet.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwDataGet_ProgressChanged);
            this.bgwDataGet.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwDataGet_RunWorkerCompleted);
            // 
            // F06_OffLineDataGet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SlateGray;
            this.ClientSize = new System.Drawing.Size(700, 425);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F06_OffLineDataGet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "F06_OffLineDataGet";
            this.Load += new System.EventHandler(this.F06_OffLineDataGet_Load);
            this.Shown += new System.EventHandler(this.F06_OffLineDataGet_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ProgressBar prgbDataGet;
        private System.ComponentModel.BackgroundWorker bgwDataGet;
        private System.Windows.Forms.Button btnDataGetCancel;
        private System.Windows.Forms.Label lblDataGet;
    }
}
