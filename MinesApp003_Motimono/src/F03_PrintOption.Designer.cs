namespace MinesApp003_Motimono
{
    partial class F03_PrintOption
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

        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblUser = new System.Windows.Forms.Label();
            this.clbMoti = new System.Windows.Forms.CheckedListBox();
            this.pgbPrint = new System.Windows.Forms.ProgressBar();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnPrint1 = new System.Windows.Forms.Button();
            this.btnPrint2 = new System.Windows.Forms.Button();
            this.btnPrint3 = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.bgwPrint = new System.ComponentModel.BackgroundWorker();
            this.pnlMain.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.GhostWhite;
            this.pnlMain.Controls.Add(this.lblTitle);
            this.pnlMain.Controls.Add(this.lblUser);
            this.pnlMain.Controls.Add(this.clbMoti);
            this.pnlMain.Controls.Add(this.pgbPrint);
            this.pnlMain.Controls.Add(this.pnlButton);
            this.pnlMain.Location = new System.Drawing.Point(5, 5);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(950, 670);
            this.pnlMain.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(5, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "持物印刷";
            // 
            // lblUser
            // 
            this.lblUser.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblUser.Location = new System.Drawing.Point(10, 55);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(400, 30);
            this.lblUser.TabIndex = 1;
            // 
            // clbMoti
            // 
            this.clbMoti.CheckOnClick = true;
            this.clbMoti.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.clbMoti.Location = new System.Drawing.Point(10, 95);
            this.clbMoti.Name = "clbMoti";
            this.clbMoti.Size = new System.Drawing.Size(500, 520);
            this.clbMoti.TabIndex = 2;
            // 
            // pgbPrint
            // 
            this.pgbPrint.Location = new System.Drawing.Point(10, 625);
            this.pgbPrint.Name = "pgbPrint";
            this.pgbPrint.Size = new System.Drawing.Size(930, 35);
            this.pgbPrint.TabIndex = 3;
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnPrint1);
            this.pnlButton.Controls.Add(this.btnPrint2);
            this.pnlButton.Controls.Add(this.btnPrint3);
            this.pnlButton.Controls.Add(this.btnClose);
            this.pnlButton.Location = new System.Drawing.Point(530, 95);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(410, 520);
            this.pnlButton.TabIndex = 4;
            // 
            // btnPrint1
            // 
            this.btnPrint1.BackColor = System.Drawing.Color.LightCyan;
            this.btnPrint1.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPrint1.Location = new System.Drawing.Point(0, 0);
            this.btnPrint1.Name = "btnPrint1";
            this.btnPrint1.Size = new System.Drawing.Size(400, 60);
            this.btnPrint1.TabIndex = 0;
            this.btnPrint1.Text = "持物一覧表";
            this.btnPrint1.UseVisualStyleBackColor = false;
            this.btnPrint1.Click += new System.EventHandler(this.btnPrint1_Click);
            // 
            // btnPrint2
            // 
            this.btnPrint2.BackColor = System.Drawing.Color.LightCyan;
            this.btnPrint2.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPrint2.Location = new System.Drawing.Point(0, 80);
            this.btnPrint2.Name = "btnPrint2";
            this.btnPrint2.Size = new System.Drawing.Size(400, 60);
            this.btnPrint2.TabIndex = 1;
            this.btnPrint2.Text = "持物写真一覧";
            this.btnPrint2.UseVisualStyleBackColor = false;
            this.btnPrint2.Click += new System.EventHandler(this.btnPrint2_Click);
            // 
            // btnPrint3
            // 
            this.btnPrint3.BackColor = System.Drawing.Color.LightCyan;
            this.btnPrint3.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPrint3.Location = new System.Drawing.Point(0, 160);
            this.btnPrint3.Name = "btnPrint3";
            this.btnPrint3.Size = new System.Drawing.Size(400, 60);
            this.btnPrint3.TabIndex = 2;
            this.btnPrint3.Text = "選択した持物";
            this.btnPrint3.UseVisualStyleBackColor = false;
            this.btnPrint3.Click += new System.EventHandler(this.btnPrint3_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClose.Location = new System.Drawing.Point(0, 460);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(400, 60);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "戻る";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // bgwPrint
            // 
            this.bgwPrint.WorkerReportsProgress = true;
            this.bgwPrint.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwPrint_DoWork);
            this.bgwPrint.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwPrint_ProgressChanged);
            this.bgwPrint.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwPrint_RunWorkerCompleted);
            // 
            // F03_PrintOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SlateGray;
            this.ClientSize = new System.Drawing.Size(960, 680);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F03_PrintOption";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "F03_PrintOption";
            this.Shown += new System.EventHandler(this.F03_PrintOption_Shown);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.CheckedListBox clbMoti;
        private System.Windows.Forms.ProgressBar pgbPrint;
        private System.Windows.Forms.Panel pnlButton;
        private System.Windows.Forms.Button btnPrint1;
        private System.Windows.Forms.Button btnPrint2;
        private System.Windows.Forms.Button btnPrint3;
        private System.Windows.Forms.Button btnClose;
        private System.ComponentModel.BackgroundWorker bgwPrint;
    }
}
