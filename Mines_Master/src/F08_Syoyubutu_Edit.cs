using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Mines_Public;
using System.IO;
using System.Threading;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Timers;
using CmnProc;

namespace Mines_Master
{
	public class F08_Syoyubutu_Edit : Form
	{
        #region デザイナ

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F08_Syoyubutu_Edit));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlCodeRead = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnCodeReadCancel = new System.Windows.Forms.Button();
            this.txbCodeRead = new System.Windows.Forms.TextBox();
            this.lblCodeReadMess = new System.Windows.Forms.Label();
            this.lblCodeRead = new System.Windows.Forms.Label();
            this.pnlPic = new System.Windows.Forms.Panel();
            this.btnImgLoad = new System.Windows.Forms.Button();
            this.btnCam = new System.Windows.Forms.Button();
            this.picFace = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.rdb2 = new System.Windows.Forms.RadioButton();
            this.rdb1 = new System.Windows.Forms.RadioButton();
            this.pnlBasic = new System.Windows.Forms.Panel();
            this.pnlPreset = new System.Windows.Forms.Panel();
            this.pnlPreset1 = new System.Windows.Forms.Panel();
            this.pnlPreset2 = new System.Windows.Forms.Panel();
            this.pnlPreset3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.btnIrui1 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.btnHadagi2 = new System.Windows.Forms.Button();
            this.NoSelect = new System.Windows.Forms.Button();
            this.vsbrPreset = new System.Windows.Forms.VScrollBar();
            this.lblUserName = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblUserID = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.chbKeeppnl = new System.Windows.Forms.Panel();
            this.chbKeep = new System.Windows.Forms.CheckBox();
            this.ddmKeepSyozaibtn = new System.Windows.Forms.Button();
            this.ddmKeepSyozai = new System.Windows.Forms.Label();
            this.lblKeepSyozai = new System.Windows.Forms.Label();
            this.lblKeep = new System.Windows.Forms.Label();
            this.txbTokki = new System.Windows.Forms.TextBox();
            this.lblTokki = new System.Windows.Forms.Label();
            this.ddmMotiNamebtn = new System.Windows.Forms.Button();
            this.ddmMotiName = new System.Windows.Forms.Label();
            this.lblMotiName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSyoyuSerial = new System.Windows.Forms.Label();
            this.txbSyoyuSerial = new System.Windows.Forms.TextBox();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.lblStaff = new System.Windows.Forms.Label();
            this.picStaff = new System.Windows.Forms.PictureBox();
            this.lblStaffT = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.timImgGet = new System.Windows.Forms.Timer(this.components);
            this.timReadFocus = new System.Windows.Forms.Timer(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.WMP1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.pnlMain.SuspendLayout();
            this.pnlCodeRead.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlPic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFace)).BeginInit();
            this.pnlBasic.SuspendLayout();
            this.pnlPreset.SuspendLayout();
            this.pnlPreset1.SuspendLayout();
            this.pnlPreset2.SuspendLayout();
            this.pnlPreset3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.chbKeeppnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStaff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WMP1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.BackColor = System.Drawing.Color.GhostWhite;
            this.pnlMain.Controls.Add(this.WMP1);
            this.pnlMain.Controls.Add(this.pnlCodeRead);
            this.pnlMain.Controls.Add(this.lblUserName);
            this.pnlMain.Controls.Add(this.pnlPic);
            this.pnlMain.Controls.Add(this.label8);
            this.pnlMain.Controls.Add(this.lblUserID);
            this.pnlMain.Controls.Add(this.label4);
            this.pnlMain.Controls.Add(this.label5);
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.rdb2);
            this.pnlMain.Controls.Add(this.rdb1);
            this.pnlMain.Controls.Add(this.pnlBasic);
            this.pnlMain.Controls.Add(this.btnBack);
            this.pnlMain.Controls.Add(this.btnApply);
            this.pnlMain.Controls.Add(this.lblStaff);
            this.pnlMain.Controls.Add(this.picStaff);
            this.pnlMain.Controls.Add(this.lblStaffT);
            this.pnlMain.Controls.Add(this.lblTitle);
            this.pnlMain.Location = new System.Drawing.Point(5, 5);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(950, 670);
            this.pnlMain.TabIndex = 2;
            // 
            // pnlCodeRead
            // 
            this.pnlCodeRead.BackColor = System.Drawing.Color.SlateGray;
            this.pnlCodeRead.Controls.Add(this.panel3);
            this.pnlCodeRead.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pnlCodeRead.Location = new System.Drawing.Point(610, 5);
            this.pnlCodeRead.Name = "pnlCodeRead";
            this.pnlCodeRead.Size = new System.Drawing.Size(277, 222);
            this.pnlCodeRead.TabIndex = 169;
            this.pnlCodeRead.Visible = false;
            this.pnlCodeRead.VisibleChanged += new System.EventHandler(this.pnlCodeRead_VisibleChanged);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.btnCodeReadCancel);
            this.panel3.Controls.Add(this.txbCodeRead);
            this.panel3.Controls.Add(this.lblCodeReadMess);
            this.panel3.Controls.Add(this.lblCodeRead);
            this.panel3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.panel3.Location = new System.Drawing.Point(5, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(267, 212);
            this.panel3.TabIndex = 1;
            // 
            // btnCodeReadCancel
            // 
            this.btnCodeReadCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCodeReadCancel.BackColor = System.Drawing.Color.Salmon;
            this.btnCodeReadCancel.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCodeReadCancel.Location = new System.Drawing.Point(122, 162);
            this.btnCodeReadCancel.Name = "btnCodeReadCancel";
            this.btnCodeReadCancel.Size = new System.Drawing.Size(140, 45);
            this.btnCodeReadCancel.TabIndex = 11;
            this.btnCodeReadCancel.Text = "キャンセル";
            this.btnCodeReadCancel.UseVisualStyleBackColor = false;
            this.btnCodeReadCancel.Visible = false;
            this.btnCodeReadCancel.Click += new System.EventHandler(this.btnCodeReadCancel_Click);
            // 
            // txbCodeRead
            // 
            this.txbCodeRead.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbCodeRead.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txbCodeRead.Location = new System.Drawing.Point(48, 98);
            this.txbCodeRead.Name = "txbCodeRead";
            this.txbCodeRead.Size = new System.Drawing.Size(452, 28);
            this.txbCodeRead.TabIndex = 6;
            this.txbCodeRead.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbCodeRead_KeyDown);
            // 
            // lblCodeReadMess
            // 
            this.lblCodeReadMess.AutoSize = true;
            this.lblCodeReadMess.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCodeReadMess.ForeColor = System.Drawing.Color.Red;
            this.lblCodeReadMess.Location = new System.Drawing.Point(44, 135);
            this.lblCodeReadMess.Name = "lblCodeReadMess";
            this.lblCodeReadMess.Size = new System.Drawing.Size(106, 24);
            this.lblCodeReadMess.TabIndex = 5;
            this.lblCodeReadMess.Text = "メッセージ";
            this.lblCodeReadMess.Visible = false;
            // 
            // lblCodeRead
            // 
            this.lblCodeRead.AutoSize = true;
            this.lblCodeRead.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCodeRead.Location = new System.Drawing.Point(42, 51);
            this.lblCodeRead.Name = "lblCodeRead";
            this.lblCodeRead.Size = new System.Drawing.Size(469, 33);
            this.lblCodeRead.TabIndex = 4;
            this.lblCodeRead.Text = "所有物番号を読み込んでください。";
            this.lblCodeRead.Click += new System.EventHandler(this.lblCodeRead_Click);
            // 
            // pnlPic
            // 
            this.pnlPic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPic.Controls.Add(this.btnImgLoad);
            this.pnlPic.Controls.Add(this.label9);
            this.pnlPic.Location = new System.Drawing.Point(638, 56);
            this.pnlPic.Name = "pnlPic";
            this.pnlPic.Size = new System.Drawing.Size(307, 85);
            this.pnlPic.TabIndex = 13;
            this.pnlPic.Visible = false;
            // 
            // btnImgLoad
            // 
            this.btnImgLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImgLoad.BackColor = System.Drawing.Color.Azure;
            this.btnImgLoad.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnImgLoad.Location = new System.Drawing.Point(88, 5);
            this.btnImgLoad.Name = "btnImgLoad";
            this.btnImgLoad.Size = new System.Drawing.Size(180, 45);
            this.btnImgLoad.TabIndex = 2;
            this.btnImgLoad.Text = "画像読込";
            this.btnImgLoad.UseVisualStyleBackColor = false;
            this.btnImgLoad.Click += new System.EventHandler(this.btnImgLoad_Click);
            // 
            // btnCam
            // 
            this.btnCam.BackColor = System.Drawing.Color.White;
            this.btnCam.Image = ((System.Drawing.Image)(resources.GetObject("btnCam.Image")));
            this.btnCam.Location = new System.Drawing.Point(27, 232);
            this.btnCam.Name = "btnCam";
            this.btnCam.Size = new System.Drawing.Size(60, 45);
            this.btnCam.TabIndex = 1;
            this.btnCam.UseVisualStyleBackColor = false;
            this.btnCam.Visible = false;
            this.btnCam.Click += new System.EventHandler(this.btnCam_Click);
            // 
            // picFace
            // 
            this.picFace.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picFace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFace.Location = new System.Drawing.Point(174, 194);
            this.picFace.Name = "picFace";
            this.picFace.Size = new System.Drawing.Size(400, 300);
            this.picFace.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFace.TabIndex = 13;
            this.picFace.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(30, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(73, 29);
            this.label9.TabIndex = 0;
            this.label9.Text = "画像";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(798, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(140, 19);
            this.label4.TabIndex = 6;
            this.label4.Text = "は必須項目です";
            this.label4.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(781, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "☆";
            this.label3.Visible = false;
            // 
            // rdb2
            // 
            this.rdb2.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdb2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdb2.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdb2.Location = new System.Drawing.Point(827, 8);
            this.rdb2.Name = "rdb2";
            this.rdb2.Size = new System.Drawing.Size(60, 23);
            this.rdb2.TabIndex = 12;
            this.rdb2.TabStop = true;
            this.rdb2.Text = "画像";
            this.rdb2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdb2.UseVisualStyleBackColor = false;
            this.rdb2.Visible = false;
            this.rdb2.CheckedChanged += new System.EventHandler(this.rdb2_CheckedChanged);
            // 
            // rdb1
            // 
            this.rdb1.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdb1.BackColor = System.Drawing.Color.LightSkyBlue;
            this.rdb1.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdb1.Location = new System.Drawing.Point(771, 8);
            this.rdb1.Name = "rdb1";
            this.rdb1.Size = new System.Drawing.Size(50, 23);
            this.rdb1.TabIndex = 3;
            this.rdb1.TabStop = true;
            this.rdb1.Text = "基本情報";
            this.rdb1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdb1.UseVisualStyleBackColor = false;
            this.rdb1.Visible = false;
            this.rdb1.CheckedChanged += new System.EventHandler(this.rdb1_CheckedChanged);
            // 
            // pnlBasic
            // 
            this.pnlBasic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBasic.Controls.Add(this.label7);
            this.pnlBasic.Controls.Add(this.btnCam);
            this.pnlBasic.Controls.Add(this.label6);
            this.pnlBasic.Controls.Add(this.pnlPreset);
            this.pnlBasic.Controls.Add(this.picFace);
            this.pnlBasic.Controls.Add(this.chbKeeppnl);
            this.pnlBasic.Controls.Add(this.ddmKeepSyozaibtn);
            this.pnlBasic.Controls.Add(this.ddmKeepSyozai);
            this.pnlBasic.Controls.Add(this.lblKeepSyozai);
            this.pnlBasic.Controls.Add(this.lblKeep);
            this.pnlBasic.Controls.Add(this.txbTokki);
            this.pnlBasic.Controls.Add(this.lblTokki);
            this.pnlBasic.Controls.Add(this.ddmMotiNamebtn);
            this.pnlBasic.Controls.Add(this.ddmMotiName);
            this.pnlBasic.Controls.Add(this.lblMotiName);
            this.pnlBasic.Controls.Add(this.label1);
            this.pnlBasic.Controls.Add(this.lblSyoyuSerial);
            this.pnlBasic.Controls.Add(this.txbSyoyuSerial);
            this.pnlBasic.Location = new System.Drawing.Point(5, 100);
            this.pnlBasic.Name = "pnlBasic";
            this.pnlBasic.Size = new System.Drawing.Size(940, 515);
            this.pnlBasic.TabIndex = 7;
            // 
            // pnlPreset
            // 
            this.pnlPreset.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlPreset.BackColor = System.Drawing.Color.MidnightBlue;
            this.pnlPreset.Controls.Add(this.pnlPreset1);
            this.pnlPreset.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pnlPreset.Location = new System.Drawing.Point(491, 30);
            this.pnlPreset.Name = "pnlPreset";
            this.pnlPreset.Size = new System.Drawing.Size(82, 33);
            this.pnlPreset.TabIndex = 168;
            this.pnlPreset.Visible = false;
            this.pnlPreset.VisibleChanged += new System.EventHandler(this.pnlPreset_VisibleChanged);
            // 
            // pnlPreset1
            // 
            this.pnlPreset1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPreset1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlPreset1.Controls.Add(this.pnlPreset2);
            this.pnlPreset1.Controls.Add(this.vsbrPreset);
            this.pnlPreset1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pnlPreset1.Location = new System.Drawing.Point(5, 5);
            this.pnlPreset1.Name = "pnlPreset1";
            this.pnlPreset1.Size = new System.Drawing.Size(72, 23);
            this.pnlPreset1.TabIndex = 1;
            // 
            // pnlPreset2
            // 
            this.pnlPreset2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPreset2.Controls.Add(this.pnlPreset3);
            this.pnlPreset2.Location = new System.Drawing.Point(0, 0);
            this.pnlPreset2.Name = "pnlPreset2";
            this.pnlPreset2.Size = new System.Drawing.Size(34, 190);
            this.pnlPreset2.TabIndex = 127;
            // 
            // pnlPreset3
            // 
            this.pnlPreset3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPreset3.Controls.Add(this.panel2);
            this.pnlPreset3.Controls.Add(this.NoSelect);
            this.pnlPreset3.Location = new System.Drawing.Point(0, 0);
            this.pnlPreset3.Name = "pnlPreset3";
            this.pnlPreset3.Size = new System.Drawing.Size(34, 190);
            this.pnlPreset3.TabIndex = 124;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.btnIrui1);
            this.panel2.Controls.Add(this.button4);
            this.panel2.Controls.Add(this.btnHadagi2);
            this.panel2.Location = new System.Drawing.Point(0, 54);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(420, 78);
            this.panel2.TabIndex = 126;
            this.panel2.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(5, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 21);
            this.label2.TabIndex = 123;
            this.label2.Text = "衣類";
            // 
            // btnIrui1
            // 
            this.btnIrui1.BackColor = System.Drawing.Color.Gainsboro;
            this.btnIrui1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnIrui1.Location = new System.Drawing.Point(4, 28);
            this.btnIrui1.Name = "btnIrui1";
            this.btnIrui1.Size = new System.Drawing.Size(135, 45);
            this.btnIrui1.TabIndex = 120;
            this.btnIrui1.Text = "肌着";
            this.btnIrui1.UseVisualStyleBackColor = false;
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.Gainsboro;
            this.button4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button4.Location = new System.Drawing.Point(282, 28);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(135, 45);
            this.button4.TabIndex = 124;
            this.button4.Text = "ズボン";
            this.button4.UseVisualStyleBackColor = false;
            // 
            // btnHadagi2
            // 
            this.btnHadagi2.BackColor = System.Drawing.Color.Gainsboro;
            this.btnHadagi2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnHadagi2.Location = new System.Drawing.Point(143, 28);
            this.btnHadagi2.Name = "btnHadagi2";
            this.btnHadagi2.Size = new System.Drawing.Size(135, 45);
            this.btnHadagi2.TabIndex = 45;
            this.btnHadagi2.Text = "パンツ・ショーツ";
            this.btnHadagi2.UseVisualStyleBackColor = false;
            // 
            // NoSelect
            // 
            this.NoSelect.BackColor = System.Drawing.Color.White;
            this.NoSelect.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NoSelect.Location = new System.Drawing.Point(4, 4);
            this.NoSelect.Name = "NoSelect";
            this.NoSelect.Size = new System.Drawing.Size(350, 45);
            this.NoSelect.TabIndex = 125;
            this.NoSelect.Text = "- 未選択 -";
            this.NoSelect.UseVisualStyleBackColor = false;
            this.NoSelect.Click += new System.EventHandler(this.PresetBtn_Click);
            // 
            // vsbrPreset
            // 
            this.vsbrPreset.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vsbrPreset.Location = new System.Drawing.Point(34, 0);
            this.vsbrPreset.Name = "vsbrPreset";
            this.vsbrPreset.Size = new System.Drawing.Size(38, 23);
            this.vsbrPreset.TabIndex = 125;
            this.vsbrPreset.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbrPreset_Scroll);
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblUserName.Location = new System.Drawing.Point(155, 58);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(60, 24);
            this.lblUserName.TabIndex = 172;
            this.lblUserName.Text = "名前";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.Location = new System.Drawing.Point(27, 58);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(123, 24);
            this.label8.TabIndex = 171;
            this.label8.Text = "利用者名：";
            // 
            // lblUserID
            // 
            this.lblUserID.AutoSize = true;
            this.lblUserID.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblUserID.Location = new System.Drawing.Point(490, 58);
            this.lblUserID.Name = "lblUserID";
            this.lblUserID.Size = new System.Drawing.Size(62, 24);
            this.lblUserID.TabIndex = 170;
            this.lblUserID.Text = "0001";
            this.lblUserID.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(362, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(122, 24);
            this.label5.TabIndex = 169;
            this.label5.Text = "利用者ID：";
            this.label5.Visible = false;
            // 
            // chbKeeppnl
            // 
            this.chbKeeppnl.BackColor = System.Drawing.Color.White;
            this.chbKeeppnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chbKeeppnl.Controls.Add(this.chbKeep);
            this.chbKeeppnl.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chbKeeppnl.Location = new System.Drawing.Point(174, 146);
            this.chbKeeppnl.Name = "chbKeeppnl";
            this.chbKeeppnl.Size = new System.Drawing.Size(25, 25);
            this.chbKeeppnl.TabIndex = 167;
            this.chbKeeppnl.Click += new System.EventHandler(this.chbKeeppnl_Click);
            // 
            // chbKeep
            // 
            this.chbKeep.AutoSize = true;
            this.chbKeep.Location = new System.Drawing.Point(5, 5);
            this.chbKeep.Name = "chbKeep";
            this.chbKeep.Size = new System.Drawing.Size(15, 14);
            this.chbKeep.TabIndex = 0;
            this.chbKeep.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chbKeep.UseVisualStyleBackColor = true;
            this.chbKeep.CheckedChanged += new System.EventHandler(this.chbKeep_CheckedChanged);
            this.chbKeep.Click += new System.EventHandler(this.chbKeep_Click);
            // 
            // ddmKeepSyozaibtn
            // 
            this.ddmKeepSyozaibtn.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmKeepSyozaibtn.Location = new System.Drawing.Point(632, 144);
            this.ddmKeepSyozaibtn.Name = "ddmKeepSyozaibtn";
            this.ddmKeepSyozaibtn.Size = new System.Drawing.Size(20, 29);
            this.ddmKeepSyozaibtn.TabIndex = 165;
            this.ddmKeepSyozaibtn.Text = "▼";
            this.ddmKeepSyozaibtn.UseVisualStyleBackColor = true;
            this.ddmKeepSyozaibtn.Visible = false;
            this.ddmKeepSyozaibtn.Click += new System.EventHandler(this.ddmKeepSyozai_Click);
            // 
            // ddmKeepSyozai
            // 
            this.ddmKeepSyozai.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ddmKeepSyozai.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmKeepSyozai.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmKeepSyozai.Location = new System.Drawing.Point(388, 143);
            this.ddmKeepSyozai.Name = "ddmKeepSyozai";
            this.ddmKeepSyozai.Size = new System.Drawing.Size(265, 31);
            this.ddmKeepSyozai.TabIndex = 164;
            this.ddmKeepSyozai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ddmKeepSyozai.Visible = false;
            this.ddmKeepSyozai.Click += new System.EventHandler(this.ddmKeepSyozai_Click);
            // 
            // lblKeepSyozai
            // 
            this.lblKeepSyozai.AutoSize = true;
            this.lblKeepSyozai.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKeepSyozai.Location = new System.Drawing.Point(222, 146);
            this.lblKeepSyozai.Name = "lblKeepSyozai";
            this.lblKeepSyozai.Size = new System.Drawing.Size(147, 24);
            this.lblKeepSyozai.TabIndex = 163;
            this.lblKeepSyozai.Text = "預かり品所在";
            this.lblKeepSyozai.Visible = false;
            // 
            // lblKeep
            // 
            this.lblKeep.AutoSize = true;
            this.lblKeep.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKeep.Location = new System.Drawing.Point(23, 146);
            this.lblKeep.Name = "lblKeep";
            this.lblKeep.Size = new System.Drawing.Size(72, 24);
            this.lblKeep.TabIndex = 160;
            this.lblKeep.Text = "預かり";
            // 
            // txbTokki
            // 
            this.txbTokki.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbTokki.Location = new System.Drawing.Point(174, 100);
            this.txbTokki.MaxLength = 50;
            this.txbTokki.Name = "txbTokki";
            this.txbTokki.Size = new System.Drawing.Size(434, 31);
            this.txbTokki.TabIndex = 12;
            this.txbTokki.Text = "衣類";
            // 
            // lblTokki
            // 
            this.lblTokki.AutoSize = true;
            this.lblTokki.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTokki.Location = new System.Drawing.Point(23, 103);
            this.lblTokki.Name = "lblTokki";
            this.lblTokki.Size = new System.Drawing.Size(47, 24);
            this.lblTokki.TabIndex = 11;
            this.lblTokki.Text = "メモ";
            // 
            // ddmMotiNamebtn
            // 
            this.ddmMotiNamebtn.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmMotiNamebtn.Location = new System.Drawing.Point(464, 56);
            this.ddmMotiNamebtn.Name = "ddmMotiNamebtn";
            this.ddmMotiNamebtn.Size = new System.Drawing.Size(20, 29);
            this.ddmMotiNamebtn.TabIndex = 10;
            this.ddmMotiNamebtn.Text = "▼";
            this.ddmMotiNamebtn.UseVisualStyleBackColor = true;
            this.ddmMotiNamebtn.Click += new System.EventHandler(this.ddmMotiName_Click);
            // 
            // ddmMotiName
            // 
            this.ddmMotiName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ddmMotiName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddmMotiName.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ddmMotiName.Location = new System.Drawing.Point(174, 55);
            this.ddmMotiName.Name = "ddmMotiName";
            this.ddmMotiName.Size = new System.Drawing.Size(311, 31);
            this.ddmMotiName.TabIndex = 9;
            this.ddmMotiName.Text = "未選択";
            this.ddmMotiName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ddmMotiName.Click += new System.EventHandler(this.ddmMotiName_Click);
            // 
            // lblMotiName
            // 
            this.lblMotiName.AutoSize = true;
            this.lblMotiName.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMotiName.Location = new System.Drawing.Point(23, 58);
            this.lblMotiName.Name = "lblMotiName";
            this.lblMotiName.Size = new System.Drawing.Size(85, 24);
            this.lblMotiName.TabIndex = 6;
            this.lblMotiName.Text = "持物名";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(8, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "☆";
            // 
            // lblSyoyuSerial
            // 
            this.lblSyoyuSerial.AutoSize = true;
            this.lblSyoyuSerial.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSyoyuSerial.Location = new System.Drawing.Point(23, 13);
            this.lblSyoyuSerial.Name = "lblSyoyuSerial";
            this.lblSyoyuSerial.Size = new System.Drawing.Size(135, 24);
            this.lblSyoyuSerial.TabIndex = 3;
            this.lblSyoyuSerial.Text = "所有者番号";
            // 
            // txbSyoyuSerial
            // 
            this.txbSyoyuSerial.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbSyoyuSerial.Location = new System.Drawing.Point(174, 10);
            this.txbSyoyuSerial.MaxLength = 50;
            this.txbSyoyuSerial.Name = "txbSyoyuSerial";
            this.txbSyoyuSerial.ReadOnly = true;
            this.txbSyoyuSerial.Size = new System.Drawing.Size(311, 31);
            this.txbSyoyuSerial.TabIndex = 4;
            this.txbSyoyuSerial.Click += new System.EventHandler(this.txbSyoyuSerial_Click);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.BackColor = System.Drawing.Color.Salmon;
            this.btnBack.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnBack.Location = new System.Drawing.Point(804, 620);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(140, 45);
            this.btnBack.TabIndex = 10;
            this.btnBack.Text = "戻る";
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.BackColor = System.Drawing.Color.PaleGreen;
            this.btnApply.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnApply.Location = new System.Drawing.Point(325, 620);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(300, 45);
            this.btnApply.TabIndex = 9;
            this.btnApply.Text = "保存";
            this.btnApply.UseVisualStyleBackColor = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // lblStaff
            // 
            this.lblStaff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStaff.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblStaff.Location = new System.Drawing.Point(374, 0);
            this.lblStaff.Name = "lblStaff";
            this.lblStaff.Size = new System.Drawing.Size(175, 42);
            this.lblStaff.TabIndex = 2;
            this.lblStaff.Text = "山田太郎";
            this.lblStaff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picStaff
            // 
            this.picStaff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picStaff.Location = new System.Drawing.Point(548, 0);
            this.picStaff.Name = "picStaff";
            this.picStaff.Size = new System.Drawing.Size(56, 42);
            this.picStaff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picStaff.TabIndex = 2;
            this.picStaff.TabStop = false;
            // 
            // lblStaffT
            // 
            this.lblStaffT.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblStaffT.Location = new System.Drawing.Point(295, 0);
            this.lblStaffT.Name = "lblStaffT";
            this.lblStaffT.Size = new System.Drawing.Size(80, 42);
            this.lblStaffT.TabIndex = 1;
            this.lblStaffT.Text = "スタッフ：";
            this.lblStaffT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(5, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(202, 33);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "所有物　追加";
            // 
            // timImgGet
            // 
            this.timImgGet.Enabled = true;
            this.timImgGet.Tick += new System.EventHandler(this.timImgGet_Tick);
            // 
            // timReadFocus
            // 
            this.timReadFocus.Enabled = true;
            this.timReadFocus.Interval = 1000;
            this.timReadFocus.Tick += new System.EventHandler(this.timReadFocus_Tick);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(23, 194);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 24);
            this.label6.TabIndex = 169;
            this.label6.Text = "画像";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(8, 194);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(20, 13);
            this.label7.TabIndex = 170;
            this.label7.Text = "☆";
            // 
            // WMP1
            // 
            this.WMP1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.WMP1.Enabled = true;
            this.WMP1.Location = new System.Drawing.Point(231, 10);
            this.WMP1.Name = "WMP1";
            this.WMP1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("WMP1.OcxState")));
            this.WMP1.Size = new System.Drawing.Size(38, 32);
            this.WMP1.TabIndex = 178;
            this.WMP1.Visible = false;
            // 
            // F08_Syoyubutu_Edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SlateGray;
            this.ClientSize = new System.Drawing.Size(960, 680);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F08_Syoyubutu_Edit";
            this.Text = "F08_Syoyubutu_Edit";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F08_Syoyubutu_Edit_FormClosing);
            this.Load += new System.EventHandler(this.F08_Syoyubutu_Edit_Load);
            this.Shown += new System.EventHandler(this.F08_Syoyubutu_Edit_Shown);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlCodeRead.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlPic.ResumeLayout(false);
            this.pnlPic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFace)).EndInit();
            this.pnlBasic.ResumeLayout(false);
            this.pnlBasic.PerformLayout();
            this.pnlPreset.ResumeLayout(false);
            this.pnlPreset1.ResumeLayout(false);
            this.pnlPreset2.ResumeLayout(false);
            this.pnlPreset3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.chbKeeppnl.ResumeLayout(false);
            this.chbKeeppnl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStaff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WMP1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton rdb1;
        private System.Windows.Forms.Panel pnlBasic;
        private System.Windows.Forms.Label lblMotiName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblSyoyuSerial;
        private System.Windows.Forms.TextBox txbSyoyuSerial;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Label lblStaff;
        private System.Windows.Forms.PictureBox picStaff;
        private System.Windows.Forms.Label lblStaffT;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnlPic;
        private System.Windows.Forms.Button btnImgLoad;
        private System.Windows.Forms.Button btnCam;
        private System.Windows.Forms.PictureBox picFace;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton rdb2;
        private System.Windows.Forms.Label lblTokki;
        private System.Windows.Forms.Button ddmMotiNamebtn;
        private System.Windows.Forms.Label ddmMotiName;
        private System.Windows.Forms.TextBox txbTokki;
        private System.Windows.Forms.Button ddmKeepSyozaibtn;
        private System.Windows.Forms.Label ddmKeepSyozai;
        private System.Windows.Forms.Label lblKeepSyozai;
        private System.Windows.Forms.Label lblKeep;
        private System.Windows.Forms.Timer timImgGet;
        private System.Windows.Forms.Panel chbKeeppnl;
        private System.Windows.Forms.CheckBox chbKeep;
        private System.Windows.Forms.Panel pnlPreset;
        private System.Windows.Forms.Panel pnlPreset1;
        private System.Windows.Forms.Panel pnlPreset2;
        private System.Windows.Forms.Panel pnlPreset3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnIrui1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button btnHadagi2;
        private System.Windows.Forms.Button NoSelect;
        private System.Windows.Forms.VScrollBar vsbrPreset;
        private System.Windows.Forms.Panel pnlCodeRead;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblCodeRead;
        private System.Windows.Forms.Label lblCodeReadMess;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblUserID;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txbCodeRead;
        private System.Windows.Forms.Button btnCodeReadCancel;
        private System.Windows.Forms.Timer timReadFocus;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private AxWMPLib.AxWindowsMediaPlayer WMP1;

        #endregion

        /// <summary>
        /// Number of category buttons per row.
        /// </summary>
        int _PresetBtnWidth = 3;

        string _MotiId = "";
        string _MotiGrpId = "0";
        string _MotiCtgrId = "0";

        string cdRes = "";

        string ImgDir = @"C:\WMWork\";
        string ImgFile2 = @"C:\WMWork\WM00_OUT.jpg";

        /// <summary>
        /// A fixed file, overwritten by each capture and by the category-image fallback in
        /// btnApply_Click.
        /// </summary>
        private string imgPath = Application.StartupPath + @"\pic\tmp\temp.jpg";

        private string tempPath = "";
        string cFileCopy = "";

        /// <summary>
        /// Pixels moved per scroll-bar step.
        /// </summary>
        int scrBasic = 20;

        #region 共通
        /*共通*/
        public static void ShowForm(MinesPub pb , dgvMUser muser , dgvMSyoyu dgvData = null)
		{
            F08_Syoyubutu_Edit frm = new F08_Syoyubutu_Edit(pb, muser, dgvData);
			frm.ShowDialog();
		}


		public F08_Syoyubutu_Edit()
		{
			InitializeComponent();
		}
		/*共通*/

		private MinesPub Pb;
		private dgvMUser userInf;
		private dgvMSyoyu syoyuInf;
        private m_syoyu mSyoyu;

        private List<m_keep_syozai> mKeepSyozaiLst;
        private int keepSyozaiDefIdx;

        private List<Preset> _PresetLst;
        private List<Panel> _PresetCtgrLst;

        public F08_Syoyubutu_Edit(MinesPub pb, dgvMUser muser, dgvMSyoyu dgvData)
        {
            InitializeComponent();
            Pb = pb;
            userInf = muser;

            syoyuInf = dgvData;

            // These runtime sizes replace the designer's. pnlPic is placed over pnlBasic so rdb1
            // switches between them in the same area.
            pnlPreset.Size = new Size(520, 380);

            pnlBasic.Location = new Point(5, 100);
            pnlBasic.Size = new Size(940, 515);
            pnlPic.Location = new Point(5, 100);
            pnlPic.Size = new Size(940, 515);
            pnlCodeRead.Size = new Size(560, 230);
        }

        #endregion

        #region フォーム関連

        #region フォームロード

        //--------------------------
        // フォーム Load
        //--------------------------
        private void F08_Syoyubutu_Edit_Load(object sender, System.EventArgs e)
        {
            //ログインスタッフ
            lblStaff.Text = Pb.loginStaff.staff_name_2;
            if (lblStaff.Text == "")
            {
                lblStaff.Text = Pb.loginStaff.staff_name;
            }

            picStaff.Image = (Bitmap)Pb.bmpStaff.Clone();

            lblUserID.Text = userInf.user_id; 
            lblUserName.Text = userInf.user_name_2;

            if (lblUserName.Text == "")
            {
                lblUserName.Text = userInf.user_name;
            }

            // 全コントロールにイベント設定
            foreach (Control ctr in Pb.Cmn.GetAllControls(this))
            {
                // Any click on the form closes the preset picker. The dropdown that toggles it and
                // the picker's own controls are exempted below. Buttons built later in Shown never
                // receive this handler.
                ctr.Click += new System.EventHandler(F01_MotimonoEdit_Click);
            }

            //ドロップダウンメニューは個別に対応
            ddmMotiName.Click -= F01_MotimonoEdit_Click;
            ddmMotiNamebtn.Click -= F01_MotimonoEdit_Click;

            // プリセット内はクリックすると消えないように対応
            foreach (Control ctr in Pb.Cmn.GetAllControls(pnlPreset))
            {
                ctr.Click -= F01_MotimonoEdit_Click;
            }

            int ret;

            ret = Pb.ConnectDB();
            if (ret == -1)
            {
                Pb._method = "MotiEdit_KeepSyozaiGet_CONDB";
                Pb.Error_Entry("", "DBの接続に失敗しました。");
                CmnMsgBox.Show("預かり品所在データ取得に失敗しました。\r\nデータベース接続に失敗しました。");
                return;
            }

            mKeepSyozaiLst = Pb.Get_m_keep_syozai(out Pb.Cmn.ErrTxt1);
            if (Pb.Cmn.ErrTxt1 != "")
            {
                Pb._method = "MotiEdit_KeepSyozaiGet_Get";
                Pb.Error_Entry("", Pb.Cmn.ErrTxt1);
                CmnMsgBox.Show("預かり品所在データ取得に失敗しました。\r\nデータ取得に失敗しました。");
                return;
            }
            // keepSyozaiDefIdx is the index of the entry with id "another", or 0 if there is none.
            // The list must hold at least one entry, or the indexing below throws.
            keepSyozaiLst = new List<string>();
            for (int i = 0; i < mKeepSyozaiLst.Count; i++)
            {
                keepSyozaiLst.Add(mKeepSyozaiLst[i].syozai_name);
                if (mKeepSyozaiLst[i].keep_syozai_id == "another")
                {
                    keepSyozaiDefIdx = i;
                }
            }
            ddmKeepSyozaiIdx = keepSyozaiDefIdx;
            ddmKeepSyozai.Text = mKeepSyozaiLst[keepSyozaiDefIdx].syozai_name;


            txbSyoyuSerial.Text = "";
            ddmMotiName.Text = "未選択";
            txbTokki.Text = "";
            chbKeep.Checked = false;
            // The text is cleared while the index keeps the default. chbKeep_CheckedChanged
            // refills the text when the box is checked.
            ddmKeepSyozai.Text = "";
            picFace.Image = null;

            
            if (syoyuInf != null)
            {
                lblTitle.Text = "所有物　編集";

                ret = Pb.ConnectDB();
                if (ret == -1)
                {
                    Pb._method = "MMotiCtgr_Edit_CONDB";
                    Pb.Error_Entry("", "DBの接続に失敗しました。");
                    CmnMsgBox.Show("データベース接続に失敗しました。");
                    return;
                }

                // Expects at least one row; [0] throws otherwise.
                mSyoyu = Pb.Get_m_syoyu(out Pb.Cmn.ErrTxt1, 1, syoyuInf.user_id, syoyuInf.syoyu_serial)[0];
                Pb.DisConnectDB();

                txbSyoyuSerial.Text = mSyoyu.syoyu_serial;
                _MotiGrpId = syoyuInf.moti_grp_id;
                _MotiCtgrId = syoyuInf.moti_ctgr_id;
                ddmMotiName.Text = syoyuInf.moti_name;
                txbTokki.Text = mSyoyu.tokki;

                // chbKeep.Checked must be set before the loop. Its CheckedChanged handler resets
                // the location to keepSyozaiDefIdx, and the loop then overwrites that with the
                // stored location.
                if (syoyuInf.keep_flg == "○")
                {
                    chbKeep.Checked = true;
                    for (int i = 0; i < mKeepSyozaiLst.Count; i++)
                    {
                        if (mKeepSyozaiLst[i].keep_syozai_id == syoyuInf.keep_syozai_id)
                        {
                            ddmKeepSyozai.Text = mKeepSyozaiLst[i].syozai_name;
                            ddmKeepSyozaiIdx = i;
                            break;
                        }
                    }
                    lblKeepSyozai.Visible = true;
                    ddmKeepSyozai.Visible = true;
                    ddmKeepSyozaibtn.Visible = true;
                }

                Pb.Load_Image(syoyuInf.image);
                if (picFace.Image != null)
                {
                    picFace.Image.Dispose();
                    picFace.Image = null;
                }
                // Pb.bmpCapture is cloned and then released, so picFace owns its own bitmap. That
                // bitmap is disposed whenever it is replaced and on close.
                picFace.Image = (Bitmap)Pb.bmpCapture.Clone();
                Pb.Dispose_Image();
            }
            else
            {
                pnlCodeRead.Visible = true;
            }
            // Raises rdb1_CheckedChanged. While the code panel is shown, that handler only
            // re-forces Checked.
            rdb1.Checked = true;

            txbTokki.MouseClick += Pb.txb_SoftKeyboard_Run;
            txbTokki.TextChanged += Pb.Cmn.Text.txt_TextChanged_TokusyuChk;
            txbTokki.TextChanged += Pb.Cmn.Text.txt_TextChanged_FileNameChk;

            if (Pb.setSys.CameraUse == 1)
            {
                btnCam.Visible = true;
            }

            this.TopMost = true;
            this.BringToFront();

            timImgGet.Start();

            // Passes through Alpha and ends on Disable, so reader keystrokes reach the box
            // unconverted.
            txbCodeRead.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            txbCodeRead.ImeMode = System.Windows.Forms.ImeMode.Disable;
        }

        private void F08_Syoyubutu_Edit_Shown(object sender, EventArgs e)
        {
            //元データ取得
            int ret;
            ret = Pb.ConnectDB();
            if (ret == -1)
            {
                Pb._method = "MotiEdit_PresetDataGet_CONDB";
                Pb.Error_Entry("", "DBの接続に失敗しました。");
                CmnMsgBox.Show("プリセット用データ取得に失敗しました。\r\nデータベース接続に失敗しました。");
                return;
            }

            Pb.mMotiGrpLst = Pb.Get_m_moti_grp(out Pb.Cmn.ErrTxt1);
            if (Pb.Cmn.ErrTxt1 != "")
            {
                Pb._method = "MotiEdit_PresetDataGet_Get";
                Pb.Error_Entry("", Pb.Cmn.ErrTxt1);
                CmnMsgBox.Show("プリセット用データ取得に失敗しました。\r\nデータ取得に失敗しました。");
                return;
            }
            pnlPreset3.VisibleChanged += PresetPnl_VisibleChanged;

            _PresetLst = new List<Preset>();

            // With V5OPT0004, pnlPreset3 lists only group labels, and clicking one shows that
            // group's category panel in pnlPreset2. Otherwise pnlPreset3 lists every group with
            // its buttons.
            if (Pb.Options.V5OPT0004)
            {
                for (int i = 0; i < Pb.mMotiGrpLst.Count; i++)
                {
                    var prst = new Preset();
                    prst.grp = new System.Windows.Forms.Panel();
                    prst.grp_name = new System.Windows.Forms.Label();
                    prst.ctgr_btn = new List<Button>();
                    prst.grp.Parent = pnlPreset3;
                    prst.grp_name.Parent = prst.grp;

                    prst.grp.Width = pnlPreset3.Width;
                    
                    int tmpH = NoSelect.Height + 10;
                    if (i > 0)
                    {
                        tmpH = _PresetLst[i - 1].grp.Location.Y + _PresetLst[i - 1].grp.Height + 5;
                    }
                    prst.grp.Location = new System.Drawing.Point(0, tmpH);

                    Pb.mMotiCtgrLst = Pb.Get_m_moti_ctgr(out Pb.Cmn.ErrTxt1, 1, Pb.mMotiGrpLst[i].moti_grp_id);

                    // The name "grp_<i>" is parsed by PresetLblGo_Click to index _PresetCtgrLst.
                    // Both loops walk Pb.mMotiGrpLst in the same order, so index i names the same
                    // group in both lists.
                    prst.grp_name.Name = "grp_" + i;
                    prst.grp_name.Text = Pb.mMotiGrpLst[i].moti_grp_name + string.Format(" ({0}件)", Pb.mMotiCtgrLst.Count);
                    prst.grp_name.Font = new System.Drawing.Font("", 26);
                    prst.grp_name.AutoSize = true;
                    prst.grp_name.Location = new System.Drawing.Point(5, 5);
                    prst.grp_name.BackColor = Color.PowderBlue;
                    prst.grp_name.Click += new EventHandler(PresetLblGo_Click);

                    prst.grp.Height = prst.grp_name.Height + 10;
                    _PresetLst.Add(prst);
                }

                //各カテゴリ
                _PresetCtgrLst = new List<Panel>();
                for (int i = 0; i < Pb.mMotiGrpLst.Count; i++)
                {
                    var prnl = new Panel();
                    prnl.Name = "ctgr_" + i;
                    prnl.Parent = pnlPreset2;
                    prnl.Width = pnlPreset3.Width;
                    prnl.Visible = false;
                    prnl.VisibleChanged += PresetPnl_VisibleChanged;

                    var prst = new Preset();
                    prst.grp = new System.Windows.Forms.Panel();
                    prst.grp_name = new System.Windows.Forms.Label();
                    prst.ctgr_btn = new List<Button>();
                    prst.grp.Parent = prnl;
                    prst.grp_name.Parent = prst.grp;

                    prst.grp.Width = prnl.Width;
                    prst.grp.Location = new System.Drawing.Point(0, 5);

                    Pb.mMotiCtgrLst = Pb.Get_m_moti_ctgr(out Pb.Cmn.ErrTxt1, 1, Pb.mMotiGrpLst[i].moti_grp_id);

                    prst.grp_name.Text = Pb.mMotiGrpLst[i].moti_grp_name + string.Format(" ({0}件)", Pb.mMotiCtgrLst.Count); ;
                    prst.grp_name.Font = new System.Drawing.Font("", 26);
                    prst.grp_name.AutoSize = true;
                    prst.grp_name.Location = new System.Drawing.Point(5, 5);
                    prst.grp_name.BackColor = Color.PowderBlue;
                    prst.grp_name.Click += new EventHandler(PresetLblBack_Click);

                    prst.grp.Height = prst.grp_name.Height + 10;

                    //ボタン生成
                    int heightCnt = 0;   //行数
                    int widthCnt = 0;   //列数
                    int btnW = 135;   //ボタンサイズ幅
                    int btnH = 50;    //ボタンサイズ高さ

                    for (int v = 0; v < Pb.mMotiCtgrLst.Count; v++)
                    {
                        if (widthCnt > _PresetBtnWidth - 1)
                        {
                            widthCnt = 0;
                            heightCnt++;
                        }

                        Button prstBtn = new Button();
                        prstBtn.Parent = prst.grp;
                        // The name is "<grp_id>_<ctgr_id>". PresetBtn_Click splits it on '_' and
                        // uses parts 0 and 1 as the ids, so an id containing '_' would be cut
                        // short.
                        prstBtn.Name = Pb.mMotiGrpLst[i].moti_grp_id + "_" + Pb.mMotiCtgrLst[v].moti_ctgr_id;
                        prstBtn.Text = Pb.mMotiCtgrLst[v].moti_ctgr_name;

                        prstBtn.Width = btnW;
                        prstBtn.Height = btnH;

                        // Buttons form _PresetBtnWidth (3) columns of 135 px with 4 px gaps:
                        // column 0 starts at x 4, column 1 at 143, column 2 at 282.
                        int btnX = btnW * widthCnt + 4 * (widthCnt + 1);   //＜ボタンX座標＞　＝　＜ボタンサイズ＞　＋　＜余白＞

                        // Rows start below the group label. With a 30 px label, row 1 sits at 50 +
                        // 8 + 40 = 98.
                        int btnY = btnH * heightCnt + 4 * (heightCnt + 1) + (prst.grp_name.Height + 10);
                        prstBtn.Location = new Point(btnX, btnY);

                        prstBtn.Font = new System.Drawing.Font("", 12, FontStyle.Bold);
                        prstBtn.Click += new System.EventHandler(PresetBtn_Click);
                        prst.ctgr_btn.Add(prstBtn);
                        widthCnt++;
                    }
                    // Height is label + 5, plus 54 px per row, plus 5. Seven categories wrap into
                    // three rows, so a 30 px label gives 30 + 5 + 162 + 5 = 202. With no
                    // categories, one row is still reserved.
                    prst.grp.Height = prst.grp_name.Height + 5;
                    prst.grp.Height += btnH * (heightCnt + 1) + 4 * (heightCnt + 1) + 5;

                    prnl.Height = prst.grp.Height + 5;

                    _PresetCtgrLst.Add(prnl);
                }

            }
            else
            {
                for (int i = 0; i < Pb.mMotiGrpLst.Count; i++)
                {
                    var prst = new Preset();
                    prst.grp = new System.Windows.Forms.Panel();
                    prst.grp_name = new System.Windows.Forms.Label();
                    prst.ctgr_btn = new List<Button>();
                    prst.grp.Parent = pnlPreset3;
                    prst.grp_name.Parent = prst.grp;

                    prst.grp.Width = pnlPreset3.Width;

                    int tmpH = NoSelect.Height + 10;
                    if (i > 0)
                    {
                        tmpH = _PresetLst[i - 1].grp.Location.Y + _PresetLst[i - 1].grp.Height + 5;
                    }
                    prst.grp.Location = new System.Drawing.Point(0, tmpH);

                    Pb.mMotiCtgrLst = Pb.Get_m_moti_ctgr(out Pb.Cmn.ErrTxt1, 1, Pb.mMotiGrpLst[i].moti_grp_id);

                    prst.grp_name.Text = Pb.mMotiGrpLst[i].moti_grp_name + string.Format(" ({0}件)", Pb.mMotiCtgrLst.Count);
                    prst.grp_name.AutoSize = true;
                    prst.grp_name.Location = new System.Drawing.Point(5, 5);
                    prst.grp_name.BackColor = Color.PowderBlue;

                    if (Pb.mMotiCtgrLst == null || Pb.mMotiCtgrLst.Count == 0)
                    {
                        prst.grp.Height = prst.grp_name.Height + 10;
                    }

                    //ボタン生成
                    int heightCnt = 0;   //行数
                    int widthCnt = 0;   //列数
                    int btnW = 135;   //ボタンサイズ幅
                    int btnH = 50;    //ボタンサイズ高さ

                    for (int v = 0; v < Pb.mMotiCtgrLst.Count; v++)
                    {
                        if (widthCnt > _PresetBtnWidth - 1)
                        {
                            widthCnt = 0;
                            heightCnt++;
                        }

                        Button prstBtn = new Button();
                        prstBtn.Parent = prst.grp;
                        prstBtn.Name = Pb.mMotiGrpLst[i].moti_grp_id + "_" + Pb.mMotiCtgrLst[v].moti_ctgr_id;
                        prstBtn.Text = Pb.mMotiCtgrLst[v].moti_ctgr_name;

                        prstBtn.Width = btnW;
                        prstBtn.Height = btnH;

                        int btnX = btnW * widthCnt + 4 * (widthCnt + 1);   //＜ボタンX座標＞　＝　＜ボタンサイズ＞　＋　＜余白＞

                        int btnY = btnH * heightCnt + 4 * (heightCnt + 1) + (prst.grp_name.Height + 10);
                        prstBtn.Location = new Point(btnX, btnY);

                        prstBtn.Font = new System.Drawing.Font("", 12, FontStyle.Bold);
                        prstBtn.Click += new System.EventHandler(PresetBtn_Click);
                        prst.ctgr_btn.Add(prstBtn);
                        widthCnt++;
                    }
                    prst.grp.Height = prst.grp_name.Height + 5;
                    prst.grp.Height += btnH * (heightCnt + 1) + 4 * (heightCnt + 1) + 5;


                    _PresetLst.Add(prst);
                }

            }
            //全体

            int pnlHight = 53;   //ボタンサイズ高さ

            // Total list height is 53 px for the top area plus each group and a 5 px gap. Two 80
            // px groups give 53 + 85 + 85 = 223.
            for (int i = 0; i < _PresetLst.Count; i++)
            {
                pnlHight += _PresetLst[i].grp.Height + 5;
            }

            pnlPreset3.Height = pnlHight;
            pnlPreset2.Height = pnlPreset3.Height;

            if (pnlPreset.Height < pnlPreset3.Height)
            {
                vsbrPreset.Minimum = 0;
                // The extra scrBasic * 10 adds ten steps because a WinForms scroll bar can only
                // reach Maximum - LargeChange + 1, and LargeChange defaults to 10. For example, a
                // 600 px list in a 370 px pnlPreset1 gives (600 - 370 + 200) / 20 = 21 in integer
                // division. The highest reachable value is then 12, which is 240 px of travel for
                // 230 px of overflow.
                vsbrPreset.Maximum = (int)((pnlPreset3.Height - pnlPreset1.Height + scrBasic * 10) / scrBasic);
            }
            else
            {
                vsbrPreset.Minimum = 0;
                vsbrPreset.Maximum = 0;
            }

            // Reloads the full category list, because the per-group loops above left
            // Pb.mMotiCtgrLst holding only the last group. PresetBtn_Click and the image fallback
            // in btnApply_Click search this complete list, so this call must stay after the loops.
            Pb.mMotiCtgrLst = Pb.Get_m_moti_ctgr(out Pb.Cmn.ErrTxt1);
            Pb.DisConnectDB();

            // Centred here rather than in the constructor, since the maximized form has its final
            // size by the time it is shown.
            pnlCodeRead.Location = new System.Drawing.Point(this.Width / 2 - pnlCodeRead.Width / 2, this.Height / 2 - pnlCodeRead.Height / 2);

            if (syoyuInf == null)
            {
                txbCodeRead.Focus();
            }
            else
            {
                txbTokki.Focus();

            }
        }
        #endregion

        private void F08_Syoyubutu_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (picFace.Image != null)
            {
                picFace.Image.Dispose();
                picFace.Image = null;
            }
            if (picStaff.Image != null)
            {
                picStaff.Image.Dispose();
                picStaff.Image = null;
            }

            Pb.M_Cam_Order_End();

            GC.Collect();

            timReadFocus.Stop();
            timImgGet.Stop();

        }

        #endregion

        #region 戻る・保存
        //--------------------------
        // 戻る
        //--------------------------
        private void btnBack_Click(object sender, EventArgs e)
        {
            if (Pb.setSys.BackMessage == 1)
            {
                DialogResult ret1;
                ret1 = CmnMsgBox.Show("所有物一覧に戻りますか？", 0);

                if (ret1 == DialogResult.No)
                {
                    return;
                }
            }
            this.Close();
        }

        //--------------------------
        // 保存
        //--------------------------
        private void btnApply_Click(object sender, EventArgs e)
        {
            // Saving is blocked while a serial scan is pending.
            if (pnlCodeRead.Visible)
            {
                return;
            }


            List<string> kaipouLst = new List<string>();


            // A photo is required. The camera request is sent at once so the user can take one.
            if (picFace.Image == null)
            {
                string txt = "";
                txt = "画像を撮影してください。\r\n";
                CmnMsgBox.Show(txt, 3);
                btnCam_Click(null,EventArgs.Empty);
                return;
            }


            DialogResult ret;
            ret = CmnMsgBox.Show("保存しますか？", 0);
            if (ret == DialogResult.No)
            {
                return;
            }

            int Ret;
            Ret = Pb.ConnectDB();
            if (Ret == -1)
            {
                Pb._method = "MSyoyu_Apply_CONDB2";
                Pb.Error_Entry("", "DBの接続に失敗しました。");
                CmnMsgBox.Show("所有物の登録に失敗しました。\r\nデータベース接続に失敗しました。");
                return;
            }

            // Nothing written from here is committed unless both the row and the image copy
            // succeed; any earlier failure rolls back. Edits with no new image skip the copy.
            Pb.DbCon.Transaction_Bigin();

            bool OKFlg = true;
            bool OKFlg2 = true;

            DateTime dtNow = System.DateTime.Now;

            m_syoyu data = new m_syoyu();

            if (syoyuInf == null)
            {
                
                //新規所有物登録
                data.user_id = userInf.user_id;
                data.syoyu_serial = txbSyoyuSerial.Text;
                data.moti_grp_id = _MotiGrpId;
                data.moti_ctgr_id = _MotiCtgrId;
                data.moti_name = ddmMotiName.Text;
                data.image = Pb.svDataPicSyoyu + @"\" + data.user_id + @"\" + data.syoyu_serial + ".jpg";
                data.tokki = txbTokki.Text;
                data.keep_flg = (chbKeep.Checked) ? "○" : "×";
                data.keep_syozai_id = "";
                if (chbKeep.Checked && ddmKeepSyozaiIdx > -1)
                {
                    data.keep_syozai_id = mKeepSyozaiLst[ddmKeepSyozaiIdx].keep_syozai_id;
                }
                data.kityo_flg = "";
                // kityo_flg copies the group's kityohin. It stays "" when no group is chosen or
                // the id is not in Pb.mMotiGrpLst.
                if (_MotiGrpId != "")
                {
                    for (int i = 0; i < Pb.mMotiGrpLst.Count; i++)
                    {
                        if (Pb.mMotiGrpLst[i].moti_grp_id != _MotiGrpId)
                        {
                            continue;
                        }
                        data.kityo_flg = Pb.mMotiGrpLst[i].kityohin;
                        break;
                    }
                }
                data.add_dt = dtNow.ToString();
                data.add_staff = lblStaff.Text;
                data.add_pgm = "MSyoyu_Edit";
                data.add_terminal = Pb.setSys.TabletId;
                data.upd_dt = dtNow.ToString();
                data.upd_staff = "";
                data.upd_pgm = "";
                data.upd_terminal = "";
                data.proc_flg = "";
                data.data_flg = "";


                Pb.Ins_m_syoyu(data, out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    Pb._method = "MSyoyu_Add_Apply_DBINS";
                    Pb.Error_Entry("", Pb.Cmn.ErrTxt1);
                    CmnMsgBox.Show("所有物の登録に失敗しました。\r\nデータベース登録に失敗しました。");
                    OKFlg = false;
                }
            }
            else
            {
                //既存所有物更新
                data.user_id = syoyuInf.user_id;
                data.syoyu_serial = syoyuInf.syoyu_serial;
                data.moti_grp_id = _MotiGrpId;
                data.moti_ctgr_id = _MotiCtgrId;
                data.moti_name = ddmMotiName.Text;
                data.image = Pb.svDataPicSyoyu + @"\" + data.user_id + @"\" + data.syoyu_serial + ".jpg";
                data.tokki = txbTokki.Text;
                data.keep_flg = (chbKeep.Checked) ? "○" : "×";
                data.keep_syozai_id = "";
                if (chbKeep.Checked && ddmKeepSyozaiIdx > -1)
                {
                    data.keep_syozai_id = mKeepSyozaiLst[ddmKeepSyozaiIdx].keep_syozai_id;
                }
                data.kityo_flg = "";
                if (_MotiGrpId != "")
                {
                    for (int i = 0; i < Pb.mMotiGrpLst.Count; i++)
                    {
                        if (Pb.mMotiGrpLst[i].moti_grp_id != _MotiGrpId)
                        {
                            continue;
                        }
                        data.kityo_flg = Pb.mMotiGrpLst[i].kityohin;
                        break;
                    }
                }
                data.upd_dt = dtNow.ToString();
                data.upd_staff = lblStaff.Text;
                data.upd_pgm = "MSyoyu_Edit";
                data.upd_terminal = Pb.setSys.TabletId;
                data.proc_flg = "";
                data.data_flg = "";

                Pb.Upd_m_syoyu(data, out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    Pb._method = "MSyoyu_Edit_Apply_DBUPD";
                    Pb.Error_Entry("", Pb.Cmn.ErrTxt1);
                    CmnMsgBox.Show("所有物の更新に失敗しました。\r\nデータベース登録に失敗しました。");
                    OKFlg = false;
                }
            }

            if (OKFlg)
            {
                // A new item always uploads an image file. Without a loaded or captured one, the
                // selected category's image is copied into imgPath, or Pb.bmpUnkMonoPath if no
                // category matches.
                if (syoyuInf == null && tempPath == "")
                {
                    //新規所有物で画像が読み込まれていない場合、持物の画像をアップする
                    for (int i = 0; i < Pb.mMotiCtgrLst.Count; i++)
                    {
                        if (Pb.mMotiCtgrLst[i].moti_grp_id == _MotiGrpId &&
                            Pb.mMotiCtgrLst[i].moti_ctgr_id == _MotiCtgrId)
                        {
                            Pb.Cmn.File.FileCopy(Pb.Get_ImagePath(Pb.mMotiCtgrLst[i].image), imgPath, out Pb.Cmn.ErrTxt1);
                            tempPath = imgPath;
                        }
                    }
                    if (tempPath == "")
                    {
                        Pb.Cmn.File.FileCopy(Pb.bmpUnkMonoPath, imgPath, out Pb.Cmn.ErrTxt1);
                        tempPath = imgPath;
                    }
                }
                // Edits without a new image skip the upload and leave the server file as it is.
                if (syoyuInf != null && tempPath == "")
                {
                    OKFlg2 = true;
                }
                else 
                {
                    //画像を持っていけ
                    System.Net.NetworkInformation.Ping p =
                        new System.Net.NetworkInformation.Ping();

                    //PingのReplyを受け取る
                    System.Net.NetworkInformation.PingReply reply;
                    // A 200 ms ping before touching the UNC path lets an unreachable server fail
                    // quickly instead of stalling on the share.
                    reply = p.Send(Pb.setSys.SvrIP, 200);

                    if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
                    {
                        //サーバのデータピク利用者IDフォルダチェック＆作成
                        string userpath = "\\\\" + Pb.setSys.SvrIP + @"\" + Pb.svDataPicSyoyu;

                        if (System.IO.Directory.Exists(userpath))
                        {
                            string usersyoyupath = userpath + "\\" + data.user_id;
                            if (!System.IO.Directory.Exists(usersyoyupath))
                            {
                                System.IO.Directory.CreateDirectory(usersyoyupath);
                            }
                            //--------------------
                            //ファイルコピー
                            userpath = "\\\\" + Pb.setSys.SvrIP + @"\" + data.image;
                            Pb.Cmn.File.FileCopy(tempPath, userpath, out Pb.Cmn.ErrTxt1);
                            if (Pb.Cmn.ErrTxt1 != "")
                            {
                                OKFlg2 = false;
                                Pb._method = "MSyoyu_Add_Apply_IMGCPY";
                                Pb.Error_Entry("", "持物登録に失敗\r\n" + Pb.Cmn.ErrTxt1);
                                CmnMsgBox.Show("所有物の登録に失敗しました。\r\n画像の転送に失敗しました。");
                            }
                        }
                        else 
                        {
                            OKFlg2 = false;
                            Pb._method = "MSyoyu_Add_Apply_IMGDIRNON";
                            Pb.Error_Entry("", string.Format("保存先のフォルダが見つかりません {0}", userpath));
                            CmnMsgBox.Show("所有物の登録に失敗しました。\r\n持物画像保存先フォルダが見つかりませんでした。");
                        }
                    }
                    else
                    {
                        OKFlg2 = false;
                        Pb._method = "MSyoyu_Add_Apply_PINGOUT";
                        Pb.Error_Entry("", string.Format("Pingが通りませんでした {0}", Pb.setSys.SvrIP));
                        CmnMsgBox.Show("所有物の登録に失敗しました。\r\nサーバにPingが通りませんでした。");
                    }
                }


            }

            if (OKFlg)
            {
                if (OKFlg2)
                {
                    if (Pb.DbCon.Transaction_Commit() == -1)
                    {
                        Pb._method = "MSyoyu_Apply_COMMIT";
                        Pb.Error_Entry("", "コミットに失敗しました。");
                        CmnMsgBox.Show("所有物の登録に失敗しました。\r\nデータベース登録に失敗しました。");
                        Pb.DisConnectDB();
                        return;
                    }
                    Pb.DisConnectDB();


                    // After a new item is saved, the form is ready for the next one. The fields
                    // reset and the code panel reopens without a cancel button, so a serial must
                    // be scanned first.
                    if (syoyuInf == null)
                    {
                        txbSyoyuSerial.Text = "";
                        _MotiGrpId = "";
                        _MotiCtgrId = "";
                        ddmMotiName.Text = Pb.STR_NoSelect;
                        txbTokki.Text = "";
                        chbKeep.Checked = false;
                        ddmKeepSyozaiIdx = keepSyozaiDefIdx;
                        ddmKeepSyozai.Text = mKeepSyozaiLst[keepSyozaiDefIdx].syozai_name;

                        if (picFace.Image != null)
                        {
                            picFace.Image.Dispose();
                            picFace.Image = null;
                        }

                        btnCodeReadCancel.Visible = false;
                        pnlCodeRead.Visible = true;
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else
                {
                    Pb.DbCon.Transaction_Rollback();
                    Pb.DisConnectDB();
                }
            }
            else
            {
                Pb.DbCon.Transaction_Rollback();
                Pb.DisConnectDB();
            }

        }

        #endregion

        #region 基本情報・画像

        private void rdb1_CheckedChanged(object sender, EventArgs e)
        {
            // The tabs cannot be switched while the code panel is shown.
            if (pnlCodeRead.Visible)
            {
                rdb1.Checked = true;
                return;
            }

            if (rdb1.Checked == true)
            {
                rdb1.BackColor = Color.LightSkyBlue;
                rdb2.BackColor = Color.WhiteSmoke;
                pnlBasic.Visible = true;
                pnlPic.Visible = false;
            }
            else
            {
                rdb1.BackColor = Color.WhiteSmoke;
                rdb2.BackColor = Color.LightSkyBlue;
                pnlPic.Visible = true;
                pnlBasic.Visible = false;
            }
        }

        private void rdb2_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btnCam_Click(object sender, EventArgs e)
        {


            if (pnlCodeRead.Visible)
            {
                return;
            }

            // アプリ起動
            try
            {
                // Starts the camera app only when no process of that name is running. Failures are
                // ignored so the form still works without a camera.
                if (System.Diagnostics.Process.GetProcessesByName("Mines_Camera").Length < 1)
                {
                    System.Diagnostics.Process.Start(@"C:\Mines_Camera\Mines_Camera.exe");
                }
            }
            catch { }


            try
            {
                string camname = "Mines_Cam.txt";
                string fromPath = Application.StartupPath + @"\tmp\" + camname;
                string toPath = @"C:\WMWork\" + camname;

                if (!Directory.Exists(Application.StartupPath + @"\tmp\"))
                {
                    Directory.CreateDirectory(Application.StartupPath + @"\tmp\");
                }

                // An empty request file is written under StartupPath\tmp and copied to C:\WMWork\;
                // the file has no content. Errors are ignored.
                StreamWriter sw = new StreamWriter(Application.StartupPath + @"\tmp\" + camname, false);
                sw.Write("");
                sw.Close();
                Pb.Cmn.File.FileCopy(fromPath, toPath, out Pb.Cmn.ErrTxt1);
            }
            catch
            { }

        }

        // 画像読込
        private void btnImgLoad_Click(object sender, EventArgs e)
        {
            Pb.M_Cam_Order_Minimized();

            //ファイルダイアログでパスを指定
            OpenFileDialog ofd = new OpenFileDialog();

            //ファイルSELECT時の初回のフォルダを指定する
            ofd.InitialDirectory = "pic";

            //フィルタ設定
            ofd.Filter = "画像ファイル|*.jpg;*.png;*.bmp";

            DialogResult ret1;
            ret1 = ofd.ShowDialog();
            if (ret1 != System.Windows.Forms.DialogResult.Cancel)
            {
                // These relative paths resolve against the current directory, not
                // Application.StartupPath, so tempPath can point elsewhere than imgPath. Any
                // earlier temp file is deleted before the copy.
                Directory.CreateDirectory(@"pic\\tmp\\");
                tempPath = @".\pic\\tmp\\temp" + Path.GetExtension(ofd.FileName);

                if (File.Exists(tempPath))
                {
                    File.Delete(tempPath);
                }

                //ファイルを一時ディレクトリにコピー
                Pb.Cmn.File.FileCopy(ofd.FileName, tempPath, out Pb.Cmn.ErrTxt1);

                //コピー先のbitmapファイルを取得
                Pb.BmpCaptureLoad(tempPath);

                if (picFace.Image != null)
                {
                    picFace.Image.Dispose();
                    picFace.Image = null;
                }

                picFace.Image = (Bitmap)Pb.bmpCapture.Clone();
                Pb.Dispose_Image();
            }
        }

        //--------------------------
        //モニタング実行タイマー
        //--------------------------
        private void timImgGet_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so a tick never re-enters while the retry loops below
            // block the UI thread. Every exit path, including the catch, starts it again.
            timImgGet.Stop();

            try
            {
                string[] rFile = Pb.Cmn.File.GetFiles_FromDirectory(Pb.setSys.ImgDir2, out Pb.Cmn.ErrTxt1, "*.jpg");

                if (rFile == null)
                {
                    timImgGet.Start();
                    return;
                }


                for (int i = 0; i < rFile.Length; i++)
                {
                    string tmpImgFile1 = Pb.Cmn.File.GetElement_EndofPath(rFile[i], out Pb.Cmn.ErrTxt1);

                    tmpImgFile1 = Pb.Cmn.File.GetNoExtension_FromFile(tmpImgFile1, out Pb.Cmn.ErrTxt1);
                    // Only names that are timestamps are handled. A 14-character name becomes
                    // "yyyy/MM/dd HH:mm:ss" and a 17-character name adds ".fff". Other lengths and
                    // names that fail to parse are left in place.
                    if (tmpImgFile1.Length >= 14)
                    {
                        if (tmpImgFile1.Length == 14)
                        {
                            tmpImgFile1 = tmpImgFile1.Substring(0, 4) + "/" + tmpImgFile1.Substring(4, 2) + "/" + tmpImgFile1.Substring(6, 2) + " " + tmpImgFile1.Substring(8, 2) + ":" + tmpImgFile1.Substring(10, 2) + ":" + tmpImgFile1.Substring(12, 2);
                        }
                        else if (tmpImgFile1.Length == 17)
                        {
                            tmpImgFile1 = tmpImgFile1.Substring(0, 4) + "/" + tmpImgFile1.Substring(4, 2) + "/" + tmpImgFile1.Substring(6, 2) + " " + tmpImgFile1.Substring(8, 2) + ":" + tmpImgFile1.Substring(10, 2) + ":" + tmpImgFile1.Substring(12, 2) + "." + tmpImgFile1.Substring(14, 3);
                        }
                        else 
                        {
                            continue;
                        }

                        DateTime dt = DateTime.Now;
                        try
                        {
                            dt = DateTime.Parse(tmpImgFile1);
                        }
                        catch
                        {
                            continue;
                        }

                        DateTime nw = DateTime.Now;
                        DateTime chkT = nw.AddSeconds(-1);

                        // Only files stamped within the last second are moved into
                        // Pb.setSys.ImgDir, so older files in ImgDir2 are not taken.
                        if (dt > chkT &&
                            cFileCopy != rFile[i])
                        {
                            string fileIdo = Pb.setSys.ImgDir + @"\" + Pb.Cmn.File.GetElement_EndofPath(rFile[i], out Pb.Cmn.ErrTxt1);

                            //失敗したらやり直す限界値
                            int cnt = 0;

                            // Retries the move up to 500 times, 10 ms apart (about 5 s on the UI
                            // thread). After that the tick reports the failure and restarts.
                            do
                            {
                                Pb.Cmn.File.FileMove(rFile[i], fileIdo, out Pb.Cmn.ErrTxt1, true);

                                if (Pb.Cmn.ErrTxt1 == "")
                                {
                                    break;
                                }

                                Thread.Sleep(10);
                                cnt++;

                                if (cnt > 500)
                                {
                                    CmnMsgBox.Show("撮影画像の移動に失敗しました");
                                    timImgGet.Start();
                                    return;
                                }
                            }
                            while (true);
                        }
                    }
                }


                // Reads this form's ImgDir field, not the Pb.setSys.ImgDir used above. A null
                // result makes Length throw, which the catch turns into a restart.
                string[] files2 = Pb.Cmn.File.GetFiles_FromDirectory(ImgDir, out Pb.Cmn.ErrTxt1, "*.jpg");

                if (files2.Length == 0)
                {
                    timImgGet.Start();
                    return;
                }


                List<string[]> sortTmp = new List<string[]>();
                for (int i = 0; i < files2.Length; i++)
                {
                    DateTime lastUpDate = System.IO.File.GetLastWriteTime(files2[i]);

                    string lupp = lastUpDate.ToString();
                    sortTmp.Add(new string[] { files2[i],lupp });
                }

                // Order comes from Pb.CompareByUpdDt on the last-write-time strings. Only the
                // first entry is taken on each tick.
                sortTmp.Sort((a, b) => Pb.CompareByUpdDt(a, b));

                ImgFile2 = sortTmp[0][0];

                if (File.Exists(ImgFile2))
                {
                    int cnt = 0;
                    int ret = 0;

                    // Up to 100 attempts, 1 ms apart. On failure a message is shown, the NG sound
                    // plays if configured, and picFace keeps its previous image.
                    do
                    {
                        Pb.Cmn.File.FileMove(ImgFile2, imgPath, out Pb.Cmn.ErrTxt1,true);
                        if (Pb.Cmn.ErrTxt1 == "")
                        {
                            ret = 1;
                            break;
                        }

                        Thread.Sleep(1);
                        cnt++;
                        if (cnt >= 100)
                        {
                            ret = -1;
                            break;
                        }
                    }
                    while (true);

                    if (ret == 1)
                    {
                        Pb.BmpCaptureLoad(imgPath);
                    }
                    else if (ret <= -1)
                    {
                        CmnMsgBox.Show("撮影失敗");

                        if (Pb.setSys.AddNgSE != "")
                        {
                            if (System.IO.File.Exists(Pb.setSys.AddNgSE))
                            {
                                WMP1.URL = Pb.setSys.AddNgSE;
                            }
                        }

                        timImgGet.Start();
                        return;
                    }

                    if (picFace.Image != null)
                    {
                        picFace.Image.Dispose();
                        picFace.Image = null;
                    }

                    picFace.Image = (Bitmap)Pb.bmpCapture.Clone();
                    Pb.Dispose_Image();

                    // Setting tempPath marks the captured image for upload by btnApply_Click.
                    tempPath = imgPath;

                    if (Pb.setSys.AddOkSE != "")
                    {
                        if (System.IO.File.Exists(Pb.setSys.AddOkSE))
                        {
                            WMP1.URL = Pb.setSys.AddOkSE;
                        }
                    }


                    timImgGet.Start();
                }

                //--------------------
            }
            catch (Exception)
            {
                //--------------------
                timImgGet.Start();
            }
        }

        #endregion

        #region プリセット

        /// <summary>
        /// Handles both the designer's NoSelect button and the generated category buttons.
        /// </summary>
        private void PresetBtn_Click(object sender, EventArgs e)
        {

            var prstBtn = (System.Windows.Forms.Button)sender;
            if (prstBtn.Name == "NoSelect")
            {
                _MotiGrpId = "";
                _MotiCtgrId = "";
                ddmMotiName.Text = Pb.STR_NoSelect;
            }
            else
            {
                string[] tmpBtn = prstBtn.Name.Split('_');

                _MotiGrpId = tmpBtn[0];
                _MotiCtgrId = tmpBtn[1];
                ddmMotiName.Text = prstBtn.Text;

                if (Pb.Options.V5OPT0005)
                {
                    for (int i = 0; i < Pb.mMotiCtgrLst.Count; i++)
                    {
                        if (Pb.mMotiCtgrLst[i].moti_grp_id == _MotiGrpId &&
                            Pb.mMotiCtgrLst[i].moti_ctgr_id == _MotiCtgrId)
                        {
                            if (Pb.mMotiCtgrLst[i].auto_keep_flg == "○")
                            {
                                // Same order as in Load: checking the box resets the location to
                                // the default, and the loop below then applies the category's own
                                // location. If that id is not in mKeepSyozaiLst, the default
                                // stays.
                                chbKeep.Checked = true;
                                for (int n = 0; n < mKeepSyozaiLst.Count; n++)
                                {
                                    if (mKeepSyozaiLst[n].keep_syozai_id == Pb.mMotiCtgrLst[i].keep_syozai_id)
                                    {
                                        ddmKeepSyozai.Text = mKeepSyozaiLst[n].syozai_name;
                                        ddmKeepSyozaiIdx = n;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                chbKeep.Checked = false;
                            }
                            break;
                        }
                    }
                }
            }
            pnlPreset.Visible = false;
        }

        private void PresetLblGo_Click(object sender, EventArgs e)
        {
            var prstlbl = (System.Windows.Forms.Label)sender;
            string[] ttt = prstlbl.Name.Split('_');

            int idx = int.Parse(ttt[1]);

            _PresetCtgrLst[idx].Visible = true;
            pnlPreset3.Visible = false;
        }

        private void PresetLblBack_Click(object sender, EventArgs e)
        {
            var prstlbl = (System.Windows.Forms.Label)sender;
            pnlPreset3.Visible = true;
            // The label's parent is the group panel, and that panel's parent is the category panel
            // built in Shown.
            prstlbl.Parent.Parent.Visible = false;
        }

        /// <summary>
        /// Whichever list panel becomes visible becomes the scroll content. pnlPreset2 takes its
        /// height, both return to the top, and the range is recomputed with the same formula as in
        /// Shown.
        /// </summary>
        private void PresetPnl_VisibleChanged(object sender, EventArgs e)
        {
            Panel pnl = (Panel)sender;
            if (!pnl.Visible) return;

            pnlPreset2.Height = pnl.Height;

            pnl.Location = new Point(0, 0);
            pnlPreset2.Location = new Point(0, 0);

            if (pnlPreset.Height < pnl.Height)
            {
                vsbrPreset.Minimum = 0;
                vsbrPreset.Maximum = (int)((pnl.Height - pnlPreset1.Height + scrBasic * 10) / scrBasic);
            }
            else
            {
                vsbrPreset.Minimum = 0;
                vsbrPreset.Maximum = 0;
            }
            vsbrPreset.Value = 0;
        }
        private void pnlPreset_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Opening the picker always starts on the group list. btnBack is hidden while picking so
        /// the form cannot be closed mid-pick.
        /// </summary>
        private void pnlPreset_VisibleChanged(object sender, EventArgs e)
        {
            if (pnlPreset.Visible)
            {
                pnlPreset.BringToFront();

                foreach (Panel pnl in pnlPreset2.Controls)
                {
                    if (pnl.Visible)
                    {
                        pnl.Visible = false;
                    }
                }

                pnlPreset3.Visible = true;
                btnBack.Visible = false;
            }
            else
            {
                btnBack.Visible = true;
            }
        }

        private void vsbrPreset_Scroll(object sender, ScrollEventArgs e)
        {
            // Moves the content 20 px per step, opposite to the thumb. Movement is relative, so
            // the position must be zeroed wherever Value is reset in code (see
            // PresetPnl_VisibleChanged), since that raises no Scroll.
            int val = (e.OldValue - e.NewValue) * scrBasic;

            try
            {
                pnlPreset2.Location = new Point(pnlPreset2.Location.X, pnlPreset2.Location.Y + val);
            }
            catch
            { }
        }

        #endregion

        #region 預かり品所在

        private List<string> keepSyozaiLst;
        private int ddmKeepSyozaiIdx;

        private void ddmKeepSyozai_Click(object sender, EventArgs e)
        {
            Label txt = ddmKeepSyozai;

            txt.Focus();
            //dropListの位置と幅
            int H0 = Location.X - txt.PointToClient(Location).X - 5;
            int V0 = Location.Y - txt.PointToClient(Location).Y + txt.Height;

            // ddmKeepSyozaiIdx is passed by ref so the menu opens on the current selection.
            CmnDropDownMenu ctrl = new CmnDropDownMenu(txt, keepSyozaiLst, txt.Width, H0, V0, ref ddmKeepSyozaiIdx);

            ctrl._Select += new CmnDropDownMenu.Selecter(ev_KeepSyozaiSelect);

            ctrl.Show();
            return;
        }

        private void ev_KeepSyozaiSelect(string Val1, int selIdx, string sikibetu)
        {
            ddmKeepSyozai.Text = Val1;
            ddmKeepSyozaiIdx = selIdx;
        }

        #endregion

        #region 画面内各クリック処理

        private void ddmMotiName_Click(object sender, EventArgs e)
        {
            if (pnlCodeRead.Visible)
            {
                return;
            }

            if (pnlPreset.Visible == false)
            {
                pnlPreset.Visible = true;
            }
            else
            {
                pnlPreset.Visible = false;
            }
        }

        private void lblCodeRead_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Every check resets the location to the default. Callers that want another location must
        /// set it after checking.
        /// </summary>
        private void chbKeep_CheckedChanged(object sender, EventArgs e)
        {
            if (chbKeep.Checked)
            {
                lblKeepSyozai.Visible = true;
                ddmKeepSyozai.Visible = true;
                ddmKeepSyozaibtn.Visible = true;

                ddmKeepSyozaiIdx = keepSyozaiDefIdx;
                ddmKeepSyozai.Text = mKeepSyozaiLst[keepSyozaiDefIdx].syozai_name;
            }
            else
            {
                lblKeepSyozai.Visible = false;
                ddmKeepSyozai.Visible = false;
                ddmKeepSyozaibtn.Visible = false;
            }
        }

        private void chbKeep_Click(object sender, EventArgs e)
        {
            if (chbKeep.Checked)
            {
                ddmKeepSyozai_Click(null, EventArgs.Empty);
            }
        }

        private void picFace2_Click(object sender, EventArgs e)
        {
            rdb2.Checked = true;
        }
        #endregion

        #region タブレット内イメージデータ読込

        private void txbCodeRead_KeyDown(object sender, KeyEventArgs e)
        {

            // Enter ends a scan. The box is emptied before any check, so the next scan starts
            // clean even after a rejection. Empty input is ignored silently.
            if (e.KeyCode != Keys.Return) return;

            lblCodeReadMess.Text = "";
            lblCodeReadMess.Visible = false;
            cdRes = txbCodeRead.Text;
            txbCodeRead.Text = "";

            if (cdRes.Length == 0) return;
            string code = cdRes;

            //一致データ存在チェック
            int ret;
            ret = Pb.ConnectDB();
            if (ret == -1)
            {
                lblCodeReadMess.Text = "既存データ確認に失敗しました。\r\nデータベース接続に失敗しました。" + code;
                lblCodeReadMess.Visible = true;

                if (Pb.setSys.AddNgSE != "")
                {
                    if (System.IO.File.Exists(Pb.setSys.AddNgSE))
                    {
                        WMP1.URL = Pb.setSys.AddNgSE;
                    }
                }
                return;
            }

            var tmp = Pb.Get_m_syoyu(out Pb.Cmn.ErrTxt1, 1, "", code);
            Pb.DisConnectDB();

            // A non-empty result means the serial is already registered, so it is rejected and the
            // panel stays open.
            if (tmp.Count > 0)
            {
                lblCodeReadMess.Text = "既に登録されている所有物番号です。\r\n読取番号：" + code;
                lblCodeReadMess.Visible = true;

                if (Pb.setSys.AddNgSE != "")
                {
                    if (System.IO.File.Exists(Pb.setSys.AddNgSE))
                    {
                        WMP1.URL = Pb.setSys.AddNgSE;
                    }
                }
                return;
            }

            txbSyoyuSerial.Text = code;
            if (Pb.setSys.AddOkSE != "")
            {
                if (System.IO.File.Exists(Pb.setSys.AddOkSE))
                {
                    WMP1.URL = Pb.setSys.AddOkSE;
                }
            }

            pnlCodeRead.Visible = false;
            cdRes = "";
        }

        private void btnCodeReadCancel_Click(object sender, EventArgs e)
        {
            pnlCodeRead.Visible = false;
            cdRes = "";
        }

        /// <summary>
        /// Re-scanning is only offered for a new item that already has a serial. Cancel is shown
        /// because the old serial stays if nothing is read.
        /// </summary>
        private void txbSyoyuSerial_Click(object sender, EventArgs e)
        {
            if (syoyuInf != null)
            {
                return;
            }
            if(txbSyoyuSerial.Text == "")
            {
                return;
            }

            pnlCodeRead.Visible = true;
            cdRes = "";
            txbCodeRead.Text = "";
            btnCodeReadCancel.Visible = true;
            txbCodeRead.Focus();
        }

        /// <summary>
        /// While the panel is shown, timReadFocus (1000 ms) keeps pulling focus back to txbCodeRead
        /// so reader input lands there. On hiding, the camera is requested if there is no image
        /// yet.
        /// </summary>
        private void pnlCodeRead_VisibleChanged(object sender, EventArgs e)
        {
            if (pnlCodeRead.Visible)
            {
                timReadFocus.Start();
                txbCodeRead.Focus();
            }
            else
            {
                timReadFocus.Stop();
                btnCam.Focus();
                if (picFace.Image == null)
                {
                    btnCam_Click(null, EventArgs.Empty);
                }
            }
        }

        private void timReadFocus_Tick(object sender, EventArgs e)
        {
            if (!pnlCodeRead.Visible) return;
            txbCodeRead.Focus();
        }

        #endregion

        private void F01_MotimonoEdit_Click(object sender, EventArgs e)
        {
            //プリセット表示を解除
            if (pnlPreset.Visible)
            {
                pnlPreset.Visible = false;
            }
        }

        /// <summary>
        /// The panel is a larger target that toggles the box. Checking it opens the location menu;
        /// unchecking only hides the location controls.
        /// </summary>
        private void chbKeeppnl_Click(object sender, EventArgs e)
        {
            chbKeep.Checked = !chbKeep.Checked;
            if(chbKeep.Checked)
            {
                ddmKeepSyozai_Click(null, EventArgs.Empty);
            }
        }
    }
}
