namespace MinesApp004_KaigoKiroku
{
    partial class F01_KaigoKirokuList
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
            this.pnlMain = new System.Windows.Forms.Panel();
            this.dgvKaigoKiroku = new System.Windows.Forms.DataGridView();
            this.colNengappi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnToMenu = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.dgvKaigoKiroku ) ).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
            | System.Windows.Forms.AnchorStyles.Left )
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.pnlMain.BackColor = System.Drawing.Color.Lavender;
            this.pnlMain.Controls.Add( this.dgvKaigoKiroku );
            this.pnlMain.Controls.Add( this.btnAdd );
            this.pnlMain.Controls.Add( this.btnToMenu );
            this.pnlMain.Controls.Add( this.btnClose );
            this.pnlMain.Controls.Add( this.lblTitle );
            this.pnlMain.Location = new System.Drawing.Point( 5, 5 );
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size( 950, 670 );
            this.pnlMain.TabIndex = 0;
            // 
            // dgvKaigoKiroku
            // 
            this.dgvKaigoKiroku.AllowUserToAddRows = false;
            this.dgvKaigoKiroku.AllowUserToDeleteRows = false;
            this.dgvKaigoKiroku.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
            | System.Windows.Forms.AnchorStyles.Left )
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.dgvKaigoKiroku.AutoGenerateColumns = false;
            this.dgvKaigoKiroku.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] { this.colNengappi } );
            this.dgvKaigoKiroku.Font = new System.Drawing.Font( "MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.dgvKaigoKiroku.Location = new System.Drawing.Point( 5, 48 );
            this.dgvKaigoKiroku.MultiSelect = false;
            this.dgvKaigoKiroku.Name = "dgvKaigoKiroku";
            this.dgvKaigoKiroku.ReadOnly = true;
            this.dgvKaigoKiroku.RowHeadersVisible = false;
            this.dgvKaigoKiroku.RowTemplate.Height = 45;
            this.dgvKaigoKiroku.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvKaigoKiroku.Size = new System.Drawing.Size( 940, 561 );
            this.dgvKaigoKiroku.TabIndex = 1;
            this.dgvKaigoKiroku.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler( this.dgvKaigoKiroku_CellClick );
            // 
            // colNengappi
            // 
            this.colNengappi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNengappi.DataPropertyName = "nengappi";
            this.colNengappi.HeaderText = "年月日時";
            this.colNengappi.Name = "colNengappi";
            this.colNengappi.ReadOnly = true;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.btnAdd.BackColor = System.Drawing.Color.PaleGreen;
            this.btnAdd.Font = new System.Drawing.Font( "MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.btnAdd.Location = new System.Drawing.Point( 5, 615 );
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size( 300, 50 );
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "新規";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler( this.btnAdd_Click );
            // 
            // btnToMenu
            // 
            this.btnToMenu.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.btnToMenu.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnToMenu.Font = new System.Drawing.Font( "MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.btnToMenu.Location = new System.Drawing.Point( 640, 615 );
            this.btnToMenu.Name = "btnToMenu";
            this.btnToMenu.Size = new System.Drawing.Size( 150, 50 );
            this.btnToMenu.TabIndex = 3;
            this.btnToMenu.Text = "メニューへ";
            this.btnToMenu.UseVisualStyleBackColor = false;
            this.btnToMenu.Click += new System.EventHandler( this.btnToMenu_Click );
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.btnClose.BackColor = System.Drawing.Color.Salmon;
            this.btnClose.Font = new System.Drawing.Font( "MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.btnClose.Location = new System.Drawing.Point( 795, 615 );
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size( 150, 50 );
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "戻る";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler( this.btnClose_Click );
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font( "MS UI Gothic", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.lblTitle.Location = new System.Drawing.Point( 5, 5 );
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size( 235, 33 );
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "介護記録　一覧";
            // 
            // F01_KaigoKirokuList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SlateGray;
            this.ClientSize = new System.Drawing.Size( 960, 680 );
            this.Controls.Add( this.pnlMain );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F01_KaigoKirokuList";
            this.Text = "F01_KaigoKirokuList";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.F01_KaigoKirokuList_FormClosing );
            this.pnlMain.ResumeLayout( false );
            this.pnlMain.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.dgvKaigoKiroku ) ).EndInit();
            this.ResumeLayout( false );

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.DataGridView dgvKaigoKiroku;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNengappi;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnToMenu;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblTitle;
    }
}
