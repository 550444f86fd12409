namespace MinesApp001_Main
{
    partial class F07_OffLineDataSend
    {
        /// <summary>
        /// 必要なデザイナ変数です。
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblDataSend = new System.Windows.Forms.Label();
            this.btnDataSendCancel = new System.Windows.Forms.Button();
            this.prgbDataSend = new System.Windows.Forms.ProgressBar();
            this.bgwDataSend = new System.ComponentModel.BackgroundWorker();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.GhostWhite;
            this.panel1.Controls.Add(this.lblDataSend);
            this.panel1.Controls.Add(this.btnDataSendCancel);
            this.panel1.Controls.Add(this.prgbDataSend);
            this.panel1.Location = new System.Drawing.Point(5, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(690, 415);
            this.panel1.TabIndex = 1;
            // 
            // lblDataSend
            // 
            this.lblDataSend.AutoSize = true;
            this.lblDataSend.Font = new System.Drawing.Font("MS UI Gothic", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDataSend.Location = new System.Drawing.Point(50, 76);
            this.lblDataSend.Name = "lblDataSend";
            this.lblDataSend.Size = new System.Drawing.Size(438, 48);
            this.lblDataSend.TabIndex = 12;
            this.lblDataSend.Text = "データ送信中です・・・";
            // 
            // btnDataSendCancel
            // 
            this.btnDataSendCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDataSendCancel.BackColor = System.Drawing.Color.Salmon;
            this.btnDataSendCancel.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDataSendCancel.Location = new System.Drawing.Point(493, 358);
            this.btnDataSendCancel.Name = "btnDataSendCancel";
            this.btnDataSendCancel.Size = new System.Drawing.Size(190, 50);
            this.btnDataSendCancel.TabIndex = 11;
            this.btnDataSendCancel.Text = "キャンセル";
            this.btnDataSendCancel.UseVisualStyleBackColor = false;
            this.btnDataSendCancel.Click += new System.EventHandler(this.btnDataSendCancel_Click);
            // 
            // prgbDataSend
            // 
            this.prgbDataSend.Location = new System.Drawing.Point(58, 157);
            this.prgbDataSend.Name = "prgbDataSend";
            this.prgbDataSend.Size = new System.Drawing.Size(567, 47);
            this.prgbDataSend.TabIndex = 0;
            // 
            // bgwDataSend
            // 
            this.bgwDataSend.WorkerReportsProgress = true;
            this.bgwDataSend.WorkerSupportsCancellation = true;
            this.bgwDataSend.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwDataSend_DoWork);
            this.bgwDataSend.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwDataSend_ProgressChanged);
            this.bgwDataSend.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwDataSend_RunWorkerCompleted);
            // 
            // F07_OffLineDataSend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SlateGray;
            this.ClientSize = new System.Drawing.Size(700, 425);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F07_OffLineDataSend";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "F07_OffLineDataSend";
            this.Load += new System.EventHandler(this.F07_OffLineDataSend_Load);
            this.Shown += new System.EventHandler(this.F07_OffLineDataSend_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblDataSend;
        private System.Windows.Forms.Button btnDataSendCancel;
        private System.Windows.Forms.ProgressBar prgbDataSend;
        private System.ComponentModel.BackgroundWorker bgwDataSend;
    }
}
