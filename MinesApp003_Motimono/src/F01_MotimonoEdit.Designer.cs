using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MinesApp003_Motimono
{
    partial class F01_MotimonoEdit
    {
        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new Panel();
            this.pnlMoti = new Panel();
            this.lblOutDt = new Label();
            this.label24 = new Label();
            this.label22 = new Label();
            this.lblInDt = new Label();
            this.lblUser = new Label();
            this.picUser = new PictureBox();
            this.lblStaff = new Label();
            this.picStaff = new PictureBox();
            this.lblStaffT = new Label();
            this.lblTitle = new Label();
            this.rdbEditMode = new RadioButton();
            this.rdbAddMode = new RadioButton();
            this.pnlMotiEdit = new Panel();
            this.btnImgLoadDir = new Button();
            this.btnCam = new Button();
            this.picMoti = new PictureBox();
            this.lblTokki = new Label();
            this.ddmMotiCtgrbtn = new Button();
            this.ddmMotiCtgr = new Label();
            this.lblMotiName = new Label();
            this.txbTokki = new TextBox();
            this.btnImgLoadFile = new Button();
            this.chbKeeppnl = new Panel();
            this.chbKeep = new CheckBox();
            this.lblKeep = new Label();
            this.btnToMenu = new Button();
            this.btnBack = new Button();
            this.btnApply = new Button();
            this.chbRenzokupnl = new Panel();
            this.chbRenzoku = new CheckBox();
            this.lblRenzoku = new Label();
            this.btnPageUp = new Button();
            this.btnPageTop = new Button();
            this.btnPageUpRow = new Button();
            this.btnPageDown = new Button();
            this.btnPageBottom = new Button();
            this.btnPageDownRow = new Button();
            this.panel23 = new Panel();
            this.label78 = new Label();
            this.lblMotiRowMin = new Label();
            this.label77 = new Label();
            this.lblMotiRowMax = new Label();
            this.lblMotiCnt = new Label();
            this.lblMotiZan = new Label();
            this.pnlPreset = new Panel();
            this.pnlPreset1 = new Panel();
            this.vsbrPreset = new VScrollBar();
            this.pnlPreset3 = new Panel();
            this.pnlSort = new Panel();
            this.panel25 = new Panel();
            this.chbSort = new CheckBox();
            this.btnPrint = new Button();
            this.lblSort = new Label();
            this.label3 = new Label();
            this.lblMotiRowAll = new Label();
            this.NoSelect = new Button();
            this.btnPreset = new Button();
            this.rdbChkMode = new RadioButton();
            this.btnTaisyo = new Button();
            this.btnMotiChk = new Button();
            this.panel2 = new Panel();
            this.label2 = new Label();
            this.btnIrui1 = new Button();
            this.button4 = new Button();
            this.btnHadagi2 = new Button();
            this.ddmKeepSyozaibtn = new Button();
            this.ddmKeepSyozai = new Label();
            this.pnlShowInf = new Panel();
            this.panel3 = new Panel();
            this.rdbShowInfMemo = new RadioButton();
            this.rdbShowInfKeep = new RadioButton();
            this.lblShowInf = new Label();
            this.chbShowInf = new CheckBox();
            this.pnlMotiParent = new Panel();
            this.btnSortCtgr = new Button();
            this.btnSortTouroku = new Button();
            this.btnSortTourokuNew = new Button();
            this.scrlPic = new PictureBox();
            this.scrlPnl = new Panel();
            this.btnMichkYusen = new Button();
            this.ddmAddValuebtn = new Button();
            this.ddmAddValue = new Label();
            this.lblAddValue = new Label();
            this.pnlPreset2 = new Panel();
            this.btnDel = new Button();
            this.lblSvrPing = new Label();
            this.timPingChk = new System.Windows.Forms.Timer(this.components);
            this.ddmColorbtn = new Button();
            this.ddmColor = new Label();
            this.lblColor = new Label();
            this.txbCodeRead = new TextBox();
            this.timReadFocus = new System.Windows.Forms.Timer(this.components);
            this.lblCodeReadMess = new Label();
            this.lblCodeReadSiji = new Label();
            this.btnMotiChk2 = new Button();
            this.lblMotiStatus = new Label();
            this.rdbShowInfColor = new RadioButton();
            this.ddmMotiStatusbtn = new Button();
            this.ddmMotiStatus = new Label();
            this.bgwImgGet = new System.ComponentModel.BackgroundWorker();
            this.lblMotiListKubun = new Label();
            this.btnMotiListKubun = new Button();
            this.btnStatusList = new Button();
            this.rdbShowInfKubun = new RadioButton();
            this.ddmListKubunbtn = new Button();
            this.ddmListKubun = new Label();
            this.lblListKubun = new Label();
            this.ddmKityoFlgbtn = new Button();
            this.ddmKityoFlg = new Label();
            this.lblKityoFlg = new Label();
            this.btnKakoMotiAdd = new Button();
            this.ddmTokutyobtn = new Button();
            this.ddmTokutyo = new Label();
            this.lblTokutyo = new Label();
            this.ddmGarabtn = new Button();
            this.ddmGara = new Label();
            this.lblGara = new Label();
            this.ddmColor3btn = new Button();
            this.ddmColor3 = new Label();
            this.ddmColor2btn = new Button();
            this.ddmColor2 = new Label();
            this.rdbShowInfTokutyo = new RadioButton();
            this.rdbShowInfGara = new RadioButton();
            this.pnlMotiChk = new Panel();
            this.btnMotiChkB2 = new Button();
            this.label6 = new Label();
            this.btnMotiChkB = new Button();
            this.pnlMotiAdd = new Panel();
            this.lblAddValue2 = new Label();
            this.ddmAddValuebtn2 = new Button();
            this.ddmAddValue2 = new Label();
            this.btnCam2 = new Button();
            this.btnPreset2 = new Button();
            this.label1 = new Label();
            this.pnlMotiZan = new Panel();
            this.panel5 = new Panel();
            this.label5 = new Label();
            this.pnlMotiCnt = new Panel();
            this.panel1 = new Panel();
            this.label4 = new Label();
            this.WMP1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.SuspendLayout();
            // pnlMain
            this.pnlMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlMain.BackColor = Color.GhostWhite;
            this.pnlMain.Location = new Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(1280, 800);
            this.pnlMain.Controls.Add(this.lblOutDt);
            this.pnlMain.Controls.Add(this.label24);
            this.pnlMain.Controls.Add(this.label22);
            this.pnlMain.Controls.Add(this.lblInDt);
            this.pnlMain.Controls.Add(this.lblUser);
            this.pnlMain.Controls.Add(this.picUser);
            this.pnlMain.Controls.Add(this.lblStaff);
            this.pnlMain.Controls.Add(this.picStaff);
            this.pnlMain.Controls.Add(this.lblStaffT);
            this.pnlMain.Controls.Add(this.lblTitle);
            this.pnlMain.Controls.Add(this.rdbEditMode);
            this.pnlMain.Controls.Add(this.rdbAddMode);
            this.pnlMain.Controls.Add(this.pnlMotiEdit);
            this.pnlMain.Controls.Add(this.btnToMenu);
            this.pnlMain.Controls.Add(this.btnBack);
            this.pnlMain.Controls.Add(this.btnApply);
            this.pnlMain.Controls.Add(this.btnPageUp);
            this.pnlMain.Controls.Add(this.btnPageTop);
            this.pnlMain.Controls.Add(this.btnPageUpRow);
            this.pnlMain.Controls.Add(this.btnPageDown);
            this.pnlMain.Controls.Add(this.btnPageBottom);
            this.pnlMain.Controls.Add(this.btnPageDownRow);
            this.pnlMain.Controls.Add(this.panel23);
            this.pnlMain.Controls.Add(this.pnlSort);
            this.pnlMain.Controls.Add(this.chbSort);
            this.pnlMain.Controls.Add(this.btnPrint);
            this.pnlMain.Controls.Add(this.lblSort);
            this.pnlMain.Controls.Add(this.rdbChkMode);
            this.pnlMain.Controls.Add(this.btnTaisyo);
            this.pnlMain.Controls.Add(this.pnlShowInf);
            this.pnlMain.Controls.Add(this.lblShowInf);
            this.pnlMain.Controls.Add(this.chbShowInf);
            this.pnlMain.Controls.Add(this.pnlMotiParent);
            this.pnlMain.Controls.Add(this.scrlPnl);
            this.pnlMain.Controls.Add(this.btnMichkYusen);
            this.pnlMain.Controls.Add(this.btnDel);
            this.pnlMain.Controls.Add(this.lblSvrPing);
            this.pnlMain.Controls.Add(this.lblMotiListKubun);
            this.pnlMain.Controls.Add(this.btnMotiListKubun);
            this.pnlMain.Controls.Add(this.btnStatusList);
            this.pnlMain.Controls.Add(this.btnKakoMotiAdd);
            this.pnlMain.Controls.Add(this.pnlMotiChk);
            this.pnlMain.Controls.Add(this.pnlMotiAdd);
            this.pnlMain.Controls.Add(this.pnlMotiZan);
            this.pnlMain.Controls.Add(this.pnlMotiCnt);
            this.pnlMain.Controls.Add(this.WMP1);
            // pnlMoti
            this.pnlMoti.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlMoti.Location = new Point(0, 0);
            this.pnlMoti.Name = "pnlMoti";
            this.pnlMoti.Size = new Size(735, 600);
            this.pnlMoti.MouseDown += new MouseEventHandler(this.pnlMoti_MouseDown);
            this.pnlMoti.MouseMove += new MouseEventHandler(this.pnlMoti_MouseMove);
            this.pnlMoti.MouseUp += new MouseEventHandler(this.pnlMoti_MouseUp);
            this.pnlMoti.LocationChanged += new EventHandler(this.pnlMoti_LocationChanged);
            // lblOutDt
            this.lblOutDt.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold);
            this.lblOutDt.Location = new Point(326, 65);
            this.lblOutDt.Name = "lblOutDt";
            this.lblOutDt.Size = new Size(202, 20);
            // label24
            this.label24.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold);
            this.label24.Location = new Point(250, 65);
            this.label24.Name = "label24";
            this.label24.Size = new Size(80, 20);
            this.label24.Text = "退所日";
            // label22
            this.label22.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold);
            this.label22.Location = new Point(250, 45);
            this.label22.Name = "label22";
            this.label22.Size = new Size(80, 20);
            this.label22.Text = "入所日";
            // lblInDt
            this.lblInDt.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold);
            this.lblInDt.Location = new Point(326, 45);
            this.lblInDt.Name = "lblInDt";
            this.lblInDt.Size = new Size(202, 20);
            // lblUser
            this.lblUser.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.lblUser.Location = new Point(66, 53);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new Size(164, 22);
            // picUser
            this.picUser.Location = new Point(8, 43);
            this.picUser.Name = "picUser";
            this.picUser.Size = new Size(56, 42);
            this.picUser.SizeMode = PictureBoxSizeMode.Zoom;
            // lblStaff
            this.lblStaff.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.lblStaff.Location = new Point(840, 0);
            this.lblStaff.Name = "lblStaff";
            this.lblStaff.Size = new Size(175, 42);
            this.lblStaff.TextAlign = ContentAlignment.MiddleLeft;
            // picStaff
            this.picStaff.Location = new Point(1015, 0);
            this.picStaff.Name = "picStaff";
            this.picStaff.Size = new Size(56, 42);
            this.picStaff.SizeMode = PictureBoxSizeMode.Zoom;
            // lblStaffT
            this.lblStaffT.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.lblStaffT.Location = new Point(760, 0);
            this.lblStaffT.Name = "lblStaffT";
            this.lblStaffT.Size = new Size(80, 42);
            this.lblStaffT.Text = "担当";
            this.lblStaffT.TextAlign = ContentAlignment.MiddleRight;
            // lblTitle
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("MS UI Gothic", 24F, FontStyle.Bold);
            this.lblTitle.Location = new Point(5, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "持物編集";
            // rdbEditMode
            this.rdbEditMode.Appearance = Appearance.Button;
            this.rdbEditMode.BackColor = Color.WhiteSmoke;
            this.rdbEditMode.Font = new Font("MS UI Gothic", 18F, FontStyle.Bold);
            this.rdbEditMode.Location = new Point(928, 87);
            this.rdbEditMode.Name = "rdbEditMode";
            this.rdbEditMode.Size = new Size(170, 45);
            this.rdbEditMode.Text = "編集";
            this.rdbEditMode.TextAlign = ContentAlignment.MiddleCenter;
            this.rdbEditMode.CheckedChanged += new EventHandler(this.rdbEditMode_CheckedChanged);
            // rdbAddMode
            this.rdbAddMode.Appearance = Appearance.Button;
            this.rdbAddMode.BackColor = Color.LightSkyBlue;
            this.rdbAddMode.Font = new Font("MS UI Gothic", 18F, FontStyle.Bold);
            this.rdbAddMode.Location = new Point(755, 87);
            this.rdbAddMode.Name = "rdbAddMode";
            this.rdbAddMode.Size = new Size(170, 45);
            this.rdbAddMode.Text = "追加";
            this.rdbAddMode.TextAlign = ContentAlignment.MiddleCenter;
            // pnlMotiEdit
            this.pnlMotiEdit.BorderStyle = BorderStyle.FixedSingle;
            this.pnlMotiEdit.Location = new Point(755, 135);
            this.pnlMotiEdit.Name = "pnlMotiEdit";
            this.pnlMotiEdit.Size = new Size(525, 600);
            this.pnlMotiEdit.Controls.Add(this.btnImgLoadDir);
            this.pnlMotiEdit.Controls.Add(this.btnCam);
            this.pnlMotiEdit.Controls.Add(this.picMoti);
            this.pnlMotiEdit.Controls.Add(this.lblTokki);
            this.pnlMotiEdit.Controls.Add(this.ddmMotiCtgrbtn);
            this.pnlMotiEdit.Controls.Add(this.ddmMotiCtgr);
            this.pnlMotiEdit.Controls.Add(this.lblMotiName);
            this.pnlMotiEdit.Controls.Add(this.txbTokki);
            this.pnlMotiEdit.Controls.Add(this.btnImgLoadFile);
            this.pnlMotiEdit.Controls.Add(this.chbKeeppnl);
            this.pnlMotiEdit.Controls.Add(this.lblKeep);
            this.pnlMotiEdit.Controls.Add(this.chbRenzokupnl);
            this.pnlMotiEdit.Controls.Add(this.lblRenzoku);
            this.pnlMotiEdit.Controls.Add(this.pnlPreset);
            this.pnlMotiEdit.Controls.Add(this.btnPreset);
            this.pnlMotiEdit.Controls.Add(this.btnMotiChk);
            this.pnlMotiEdit.Controls.Add(this.ddmKeepSyozaibtn);
            this.pnlMotiEdit.Controls.Add(this.ddmKeepSyozai);
            this.pnlMotiEdit.Controls.Add(this.ddmAddValuebtn);
            this.pnlMotiEdit.Controls.Add(this.ddmAddValue);
            this.pnlMotiEdit.Controls.Add(this.lblAddValue);
            this.pnlMotiEdit.Controls.Add(this.ddmColorbtn);
            this.pnlMotiEdit.Controls.Add(this.ddmColor);
            this.pnlMotiEdit.Controls.Add(this.lblColor);
            this.pnlMotiEdit.Controls.Add(this.txbCodeRead);
            this.pnlMotiEdit.Controls.Add(this.lblCodeReadMess);
            this.pnlMotiEdit.Controls.Add(this.lblCodeReadSiji);
            this.pnlMotiEdit.Controls.Add(this.btnMotiChk2);
            this.pnlMotiEdit.Controls.Add(this.lblMotiStatus);
            this.pnlMotiEdit.Controls.Add(this.ddmMotiStatusbtn);
            this.pnlMotiEdit.Controls.Add(this.ddmMotiStatus);
            this.pnlMotiEdit.Controls.Add(this.ddmListKubunbtn);
            this.pnlMotiEdit.Controls.Add(this.ddmListKubun);
            this.pnlMotiEdit.Controls.Add(this.lblListKubun);
            this.pnlMotiEdit.Controls.Add(this.ddmKityoFlgbtn);
            this.pnlMotiEdit.Controls.Add(this.ddmKityoFlg);
            this.pnlMotiEdit.Controls.Add(this.lblKityoFlg);
            this.pnlMotiEdit.Controls.Add(this.ddmTokutyobtn);
            this.pnlMotiEdit.Controls.Add(this.ddmTokutyo);
            this.pnlMotiEdit.Controls.Add(this.lblTokutyo);
            this.pnlMotiEdit.Controls.Add(this.ddmGarabtn);
            this.pnlMotiEdit.Controls.Add(this.ddmGara);
            this.pnlMotiEdit.Controls.Add(this.lblGara);
            this.pnlMotiEdit.Controls.Add(this.ddmColor3btn);
            this.pnlMotiEdit.Controls.Add(this.ddmColor3);
            this.pnlMotiEdit.Controls.Add(this.ddmColor2btn);
            this.pnlMotiEdit.Controls.Add(this.ddmColor2);
            this.pnlMotiEdit.Paint += new PaintEventHandler(this.pnlMotiEdit_Paint);
            // btnImgLoadDir
            this.btnImgLoadDir.BackColor = Color.White;
            this.btnImgLoadDir.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.btnImgLoadDir.Location = new Point(345, 436);
            this.btnImgLoadDir.Name = "btnImgLoadDir";
            this.btnImgLoadDir.Size = new Size(170, 50);
            this.btnImgLoadDir.Text = "フォルダ";
            this.btnImgLoadDir.Click += new EventHandler(this.btnImgLoadDir_Click);
            // btnCam
            this.btnCam.BackColor = Color.White;
            this.btnCam.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.btnCam.Location = new Point(345, 324);
            this.btnCam.Name = "btnCam";
            this.btnCam.Size = new Size(170, 50);
            this.btnCam.Text = "カメラ";
            this.btnCam.Click += new EventHandler(this.btnCam_Click);
            // picMoti
            this.picMoti.BorderStyle = BorderStyle.FixedSingle;
            this.picMoti.Location = new Point(7, 324);
            this.picMoti.Name = "picMoti";
            this.picMoti.Size = new Size(330, 220);
            this.picMoti.SizeMode = PictureBoxSizeMode.Zoom;
            this.picMoti.Click += new EventHandler(this.picMoti_Click);
            // lblTokki
            this.lblTokki.AutoSize = true;
            this.lblTokki.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.lblTokki.Location = new Point(9, 51);
            this.lblTokki.Name = "lblTokki";
            this.lblTokki.Text = "メモ";
            // ddmMotiCtgrbtn
            this.ddmMotiCtgrbtn.Font = new Font("MS UI Gothic", 6.75F, FontStyle.Regular);
            this.ddmMotiCtgrbtn.Location = new Point(348, 7);
            this.ddmMotiCtgrbtn.Name = "ddmMotiCtgrbtn";
            this.ddmMotiCtgrbtn.Size = new Size(20, 31);
            this.ddmMotiCtgrbtn.Text = "▼";
            this.ddmMotiCtgrbtn.Click += new EventHandler(this.ddmMotiCtgr_Click);
            // ddmMotiCtgr
            this.ddmMotiCtgr.BackColor = Color.White;
            this.ddmMotiCtgr.BorderStyle = BorderStyle.FixedSingle;
            this.ddmMotiCtgr.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.ddmMotiCtgr.Location = new Point(89, 7);
            this.ddmMotiCtgr.Name = "ddmMotiCtgr";
            this.ddmMotiCtgr.Size = new Size(259, 31);
            this.ddmMotiCtgr.TextAlign = ContentAlignment.MiddleLeft;
            this.ddmMotiCtgr.Click += new EventHandler(this.ddmMotiCtgr_Click);
            // lblMotiName
            this.lblMotiName.AutoSize = true;
            this.lblMotiName.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.lblMotiName.Location = new Point(7, 12);
            this.lblMotiName.Name = "lblMotiName";
            this.lblMotiName.Text = "持物名";
            // txbTokki
            this.txbTokki.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.txbTokki.Location = new Point(69, 47);
            this.txbTokki.MaxLength = 50;
            this.txbTokki.Name = "txbTokki";
            this.txbTokki.Size = new Size(409, 28);
            this.txbTokki.Enter += new EventHandler(this.txbTokki_Enter);
            // btnImgLoadFile
            this.btnImgLoadFile.BackColor = Color.White;
            this.btnImgLoadFile.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.btnImgLoadFile.Location = new Point(345, 380);
            this.btnImgLoadFile.Name = "btnImgLoadFile";
            this.btnImgLoadFile.Size = new Size(170, 50);
            this.btnImgLoadFile.Text = "ファイル";
            this.btnImgLoadFile.Click += new EventHandler(this.btnImgLoadFile_Click);
            // chbKeeppnl
            this.chbKeeppnl.BackColor = SystemColors.ButtonFace;
            this.chbKeeppnl.BorderStyle = BorderStyle.FixedSingle;
            this.chbKeeppnl.Location = new Point(76, 85);
            this.chbKeeppnl.Name = "chbKeeppnl";
            this.chbKeeppnl.Size = new Size(25, 25);
            this.chbKeeppnl.Controls.Add(this.chbKeep);
            this.chbKeeppnl.Click += new EventHandler(this.chbKeeppnl_Click);
            // chbKeep
            this.chbKeep.Location = new Point(5, 5);
            this.chbKeep.Name = "chbKeep";
            this.chbKeep.Size = new Size(15, 14);
            this.chbKeep.CheckedChanged += new EventHandler(this.chbKeep_CheckedChanged);
            this.chbKeep.Click += new EventHandler(this.chbKeep_Click);
            // lblKeep
            this.lblKeep.AutoSize = true;
            this.lblKeep.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.lblKeep.Location = new Point(7, 87);
            this.lblKeep.Name = "lblKeep";
            this.lblKeep.Text = "預かり";
            // btnToMenu
            this.btnToMenu.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnToMenu.BackColor = Color.Salmon;
            this.btnToMenu.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.btnToMenu.Location = new Point(1065, 740);
            this.btnToMenu.Name = "btnToMenu";
            this.btnToMenu.Size = new Size(105, 45);
            this.btnToMenu.Text = "メニュー";
            this.btnToMenu.Click += new EventHandler(this.btnToMenu_Click);
            // btnBack
            this.btnBack.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnBack.BackColor = Color.Salmon;
            this.btnBack.Font = new Font("MS UI Gothic", 18F, FontStyle.Bold);
            this.btnBack.Location = new Point(1172, 740);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(105, 45);
            this.btnBack.Text = "戻る";
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            // btnApply
            this.btnApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnApply.BackColor = Color.SpringGreen;
            this.btnApply.Font = new Font("MS UI Gothic", 18F, FontStyle.Bold);
            this.btnApply.Location = new Point(755, 740);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new Size(200, 45);
            this.btnApply.Text = "持物登録";
            this.btnApply.Click += new EventHandler(this.btnApply_Click);
            // chbRenzokupnl
            this.chbRenzokupnl.BackColor = SystemColors.ButtonFace;
            this.chbRenzokupnl.BorderStyle = BorderStyle.FixedSingle;
            this.chbRenzokupnl.Location = new Point(390, 238);
            this.chbRenzokupnl.Name = "chbRenzokupnl";
            this.chbRenzokupnl.Size = new Size(25, 25);
            this.chbRenzokupnl.Controls.Add(this.chbRenzoku);
            this.chbRenzokupnl.Click += new EventHandler(this.chbRenzokupnl_Click);
            // chbRenzoku
            this.chbRenzoku.Location = new Point(5, 5);
            this.chbRenzoku.Name = "chbRenzoku";
            this.chbRenzoku.Size = new Size(15, 14);
            // lblRenzoku
            this.lblRenzoku.AutoSize = true;
            this.lblRenzoku.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.lblRenzoku.Location = new Point(320, 241);
            this.lblRenzoku.Name = "lblRenzoku";
            this.lblRenzoku.Text = "連続";
            // btnPageUp
            this.btnPageUp.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnPageUp.BackColor = Color.White;
            this.btnPageUp.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold);
            this.btnPageUp.Location = new Point(292, 740);
            this.btnPageUp.Name = "btnPageUp";
            this.btnPageUp.Size = new Size(60, 45);
            this.btnPageUp.Text = "▲▲";
            this.btnPageUp.Click += new EventHandler(this.btnPageUp_Click);
            // btnPageTop
            this.btnPageTop.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnPageTop.BackColor = Color.White;
            this.btnPageTop.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold);
            this.btnPageTop.Location = new Point(230, 740);
            this.btnPageTop.Name = "btnPageTop";
            this.btnPageTop.Size = new Size(60, 45);
            this.btnPageTop.Text = "先頭";
            this.btnPageTop.Click += new EventHandler(this.btnPageTop_Click);
            // btnPageUpRow
            this.btnPageUpRow.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnPageUpRow.BackColor = Color.White;
            this.btnPageUpRow.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold);
            this.btnPageUpRow.Location = new Point(354, 740);
            this.btnPageUpRow.Name = "btnPageUpRow";
            this.btnPageUpRow.Size = new Size(60, 45);
            this.btnPageUpRow.Text = "▲";
            this.btnPageUpRow.Click += new EventHandler(this.btnPageUpRow_Click);
            // btnPageDown
            this.btnPageDown.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnPageDown.BackColor = Color.White;
            this.btnPageDown.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold);
            this.btnPageDown.Location = new Point(478, 740);
            this.btnPageDown.Name = "btnPageDown";
            this.btnPageDown.Size = new Size(60, 45);
            this.btnPageDown.Text = "▼▼";
            this.btnPageDown.Click += new EventHandler(this.btnPageDown_Click);
            // btnPageBottom
            this.btnPageBottom.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnPageBottom.BackColor = Color.White;
            this.btnPageBottom.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold);
            this.btnPageBottom.Location = new Point(540, 740);
            this.btnPageBottom.Name = "btnPageBottom";
            this.btnPageBottom.Size = new Size(60, 45);
            this.btnPageBottom.Text = "最後";
            this.btnPageBottom.Click += new EventHandler(this.btnPageBottom_Click);
            // btnPageDownRow
            this.btnPageDownRow.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnPageDownRow.BackColor = Color.White;
            this.btnPageDownRow.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold);
            this.btnPageDownRow.Location = new Point(416, 740);
            this.btnPageDownRow.Name = "btnPageDownRow";
            this.btnPageDownRow.Size = new Size(60, 45);
            this.btnPageDownRow.Text = "▼";
            this.btnPageDownRow.Click += new EventHandler(this.btnPageDownRow_Click);
            // panel23
            this.panel23.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.panel23.BorderStyle = BorderStyle.FixedSingle;
            this.panel23.Location = new Point(600, 740);
            this.panel23.Name = "panel23";
            this.panel23.Size = new Size(130, 45);
            this.panel23.Controls.Add(this.label78);
            this.panel23.Controls.Add(this.lblMotiRowMin);
            this.panel23.Controls.Add(this.label77);
            this.panel23.Controls.Add(this.lblMotiRowMax);
            this.panel23.Controls.Add(this.label3);
            this.panel23.Controls.Add(this.lblMotiRowAll);
            // label78
            this.label78.AutoSize = true;
            this.label78.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold);
            this.label78.Location = new Point(2, 12);
            this.label78.Name = "label78";
            this.label78.Text = "行";
            // lblMotiRowMin
            this.lblMotiRowMin.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold);
            this.lblMotiRowMin.Location = new Point(22, 10);
            this.lblMotiRowMin.Name = "lblMotiRowMin";
            this.lblMotiRowMin.Size = new Size(28, 20);
            this.lblMotiRowMin.Text = "1";
            this.lblMotiRowMin.TextAlign = ContentAlignment.MiddleCenter;
            // label77
            this.label77.AutoSize = true;
            this.label77.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold);
            this.label77.Location = new Point(50, 12);
            this.label77.Name = "label77";
            this.label77.Text = "～";
            // lblMotiRowMax
            this.lblMotiRowMax.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold);
            this.lblMotiRowMax.Location = new Point(68, 10);
            this.lblMotiRowMax.Name = "lblMotiRowMax";
            this.lblMotiRowMax.Size = new Size(28, 20);
            this.lblMotiRowMax.Text = "1";
            this.lblMotiRowMax.TextAlign = ContentAlignment.MiddleCenter;
            // lblMotiCnt
            this.lblMotiCnt.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold);
            this.lblMotiCnt.Location = new Point(2, 18);
            this.lblMotiCnt.Name = "lblMotiCnt";
            this.lblMotiCnt.Size = new Size(60, 20);
            this.lblMotiCnt.Text = "0";
            this.lblMotiCnt.TextAlign = ContentAlignment.MiddleCenter;
            // lblMotiZan
            this.lblMotiZan.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold);
            this.lblMotiZan.Location = new Point(2, 18);
            this.lblMotiZan.Name = "lblMotiZan";
            this.lblMotiZan.Size = new Size(60, 20);
            this.lblMotiZan.Text = "0";
            this.lblMotiZan.TextAlign = ContentAlignment.MiddleCenter;
            // pnlPreset
            this.pnlPreset.BackColor = Color.MidnightBlue;
            this.pnlPreset.Location = new Point(3, 46);
            this.pnlPreset.Name = "pnlPreset";
            this.pnlPreset.Size = new Size(515, 444);
            this.pnlPreset.Controls.Add(this.pnlPreset1);
            this.pnlPreset.Visible = false;
            this.pnlPreset.VisibleChanged += new EventHandler(this.pnlPreset_VisibleChanged);
            this.pnlPreset.Paint += new PaintEventHandler(this.pnlPreset_Paint);
            // pnlPreset1
            this.pnlPreset1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlPreset1.BackColor = Color.WhiteSmoke;
            this.pnlPreset1.Location = new Point(5, 5);
            this.pnlPreset1.Name = "pnlPreset1";
            this.pnlPreset1.Size = new Size(505, 434);
            this.pnlPreset1.Controls.Add(this.vsbrPreset);
            this.pnlPreset1.Controls.Add(this.pnlPreset2);
            // vsbrPreset
            this.vsbrPreset.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.vsbrPreset.Location = new Point(467, 0);
            this.vsbrPreset.Name = "vsbrPreset";
            this.vsbrPreset.Size = new Size(38, 434);
            this.vsbrPreset.Scroll += new ScrollEventHandler(this.vsbrPreset_Scroll);
            // pnlPreset3
            this.pnlPreset3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlPreset3.Location = new Point(0, 0);
            this.pnlPreset3.Name = "pnlPreset3";
            this.pnlPreset3.Size = new Size(467, 434);
            this.pnlPreset3.Controls.Add(this.NoSelect);
            this.pnlPreset3.Controls.Add(this.panel2);
            // pnlSort
            this.pnlSort.BackColor = Color.MidnightBlue;
            this.pnlSort.Location = new Point(193, 88);
            this.pnlSort.Name = "pnlSort";
            this.pnlSort.Size = new Size(414, 56);
            this.pnlSort.Controls.Add(this.panel25);
            this.pnlSort.Visible = false;
            // panel25
            this.panel25.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel25.BackColor = Color.WhiteSmoke;
            this.panel25.Location = new Point(4, 4);
            this.panel25.Name = "panel25";
            this.panel25.Size = new Size(406, 48);
            this.panel25.Controls.Add(this.btnSortCtgr);
            this.panel25.Controls.Add(this.btnSortTouroku);
            this.panel25.Controls.Add(this.btnSortTourokuNew);
            // chbSort
            this.chbSort.Appearance = Appearance.Button;
            this.chbSort.BackColor = Color.White;
            this.chbSort.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold);
            this.chbSort.Location = new Point(140, 87);
            this.chbSort.Name = "chbSort";
            this.chbSort.Size = new Size(53, 45);
            this.chbSort.Text = "並び\r\n替え";
            this.chbSort.TextAlign = ContentAlignment.MiddleCenter;
            this.chbSort.CheckedChanged += new EventHandler(this.chbSort_CheckedChanged);
            // btnPrint
            this.btnPrint.BackColor = Color.White;
            this.btnPrint.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold);
            this.btnPrint.Location = new Point(615, 87);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(90, 45);
            this.btnPrint.Text = "印刷";
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // lblSort
            this.lblSort.AutoSize = true;
            this.lblSort.BackColor = Color.LightSteelBlue;
            this.lblSort.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold);
            this.lblSort.Location = new Point(193, 102);
            this.lblSort.Name = "lblSort";
            this.lblSort.Text = "登録新順";
            // label3
            this.label3.AutoSize = true;
            this.label3.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold);
            this.label3.Location = new Point(96, 12);
            this.label3.Name = "label3";
            this.label3.Text = "/";
            // lblMotiRowAll
            this.lblMotiRowAll.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold);
            this.lblMotiRowAll.Location = new Point(104, 10);
            this.lblMotiRowAll.Name = "lblMotiRowAll";
            this.lblMotiRowAll.Size = new Size(24, 20);
            this.lblMotiRowAll.Text = "1";
            this.lblMotiRowAll.TextAlign = ContentAlignment.MiddleCenter;
            // NoSelect
            this.NoSelect.BackColor = Color.White;
            this.NoSelect.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold);
            this.NoSelect.Location = new Point(4, 4);
            this.NoSelect.Name = "NoSelect";
            this.NoSelect.Size = new Size(350, 45);
            this.NoSelect.Text = "- 未選択 -";
            this.NoSelect.Click += new EventHandler(this.PresetBtn_Click);
            // btnPreset
            this.btnPreset.BackColor = Color.White;
            this.btnPreset.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.btnPreset.Location = new Point(375, 3);
            this.btnPreset.Name = "btnPreset";
            this.btnPreset.Size = new Size(140, 40);
            this.btnPreset.Text = "プリセット";
            this.btnPreset.Click += new EventHandler(this.btnPreset_Click);
            // rdbChkMode
            this.rdbChkMode.Appearance = Appearance.Button;
            this.rdbChkMode.BackColor = Color.WhiteSmoke;
            this.rdbChkMode.Font = new Font("MS UI Gothic", 18F, FontStyle.Bold);
            this.rdbChkMode.Location = new Point(1101, 87);
            this.rdbChkMode.Name = "rdbChkMode";
            this.rdbChkMode.Size = new Size(170, 45);
            this.rdbChkMode.Text = "チェック";
            this.rdbChkMode.TextAlign = ContentAlignment.MiddleCenter;
            this.rdbChkMode.CheckedChanged += new EventHandler(this.rdbChkMode_CheckedChanged);
            // btnTaisyo
            this.btnTaisyo.BackColor = Color.Orange;
            this.btnTaisyo.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.btnTaisyo.Location = new Point(700, 43);
            this.btnTaisyo.Name = "btnTaisyo";
            this.btnTaisyo.Size = new Size(130, 40);
            this.btnTaisyo.Text = "退所";
            this.btnTaisyo.Visible = false;
            this.btnTaisyo.Click += new EventHandler(this.btnTaisyo_Click);
            // btnMotiChk
            this.btnMotiChk.BackColor = Color.Yellow;
            this.btnMotiChk.Font = new Font("MS UI Gothic", 18F, FontStyle.Bold);
            this.btnMotiChk.Location = new Point(7, 273);
            this.btnMotiChk.Name = "btnMotiChk";
            this.btnMotiChk.Size = new Size(250, 45);
            this.btnMotiChk.Text = "チェック";
            this.btnMotiChk.Click += new EventHandler(this.btnMotiChk_Click);
            // panel2
            this.panel2.Location = new Point(0, 54);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(420, 78);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.btnIrui1);
            this.panel2.Controls.Add(this.button4);
            this.panel2.Controls.Add(this.btnHadagi2);
            this.panel2.Visible = false;
            // label2
            this.label2.AutoSize = true;
            this.label2.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.label2.Location = new Point(5, 5);
            this.label2.Name = "label2";
            this.label2.Text = "衣類";
            // btnIrui1
            this.btnIrui1.BackColor = Color.Gainsboro;
            this.btnIrui1.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold);
            this.btnIrui1.Location = new Point(4, 28);
            this.btnIrui1.Name = "btnIrui1";
            this.btnIrui1.Size = new Size(135, 45);
            this.btnIrui1.Text = "肌着";
            // button4
            this.button4.BackColor = Color.Gainsboro;
            this.button4.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold);
            this.button4.Location = new Point(282, 28);
            this.button4.Name = "button4";
            this.button4.Size = new Size(135, 45);
            this.button4.Text = "ズボン";
            // btnHadagi2
            this.btnHadagi2.BackColor = Color.Gainsboro;
            this.btnHadagi2.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold);
            this.btnHadagi2.Location = new Point(143, 28);
            this.btnHadagi2.Name = "btnHadagi2";
            this.btnHadagi2.Size = new Size(135, 45);
            this.btnHadagi2.Text = "パンツ・ショーツ";
            // ddmKeepSyozaibtn
            this.ddmKeepSyozaibtn.Font = new Font("MS UI Gothic", 6.75F, FontStyle.Regular);
            this.ddmKeepSyozaibtn.Location = new Point(316, 82);
            this.ddmKeepSyozaibtn.Name = "ddmKeepSyozaibtn";
            this.ddmKeepSyozaibtn.Size = new Size(20, 31);
            this.ddmKeepSyozaibtn.Text = "▼";
            this.ddmKeepSyozaibtn.Visible = false;
            this.ddmKeepSyozaibtn.Click += new EventHandler(this.ddmKeepSyozai_Click);
            // ddmKeepSyozai
            this.ddmKeepSyozai.BackColor = Color.White;
            this.ddmKeepSyozai.BorderStyle = BorderStyle.FixedSingle;
            this.ddmKeepSyozai.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.ddmKeepSyozai.Location = new Point(107, 82);
            this.ddmKeepSyozai.Name = "ddmKeepSyozai";
            this.ddmKeepSyozai.Size = new Size(209, 31);
            this.ddmKeepSyozai.TextAlign = ContentAlignment.MiddleLeft;
            this.ddmKeepSyozai.Visible = false;
            this.ddmKeepSyozai.Click += new EventHandler(this.ddmKeepSyozai_Click);
            // pnlShowInf
            this.pnlShowInf.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.pnlShowInf.BackColor = Color.MidnightBlue;
            this.pnlShowInf.Location = new Point(4, 690);
            this.pnlShowInf.Name = "pnlShowInf";
            this.pnlShowInf.Size = new Size(415, 48);
            this.pnlShowInf.Controls.Add(this.panel3);
            this.pnlShowInf.Visible = false;
            // panel3
            this.panel3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel3.BackColor = Color.WhiteSmoke;
            this.panel3.Location = new Point(4, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(407, 40);
            this.panel3.Controls.Add(this.rdbShowInfMemo);
            this.panel3.Controls.Add(this.rdbShowInfKeep);
            this.panel3.Controls.Add(this.rdbShowInfColor);
            this.panel3.Controls.Add(this.rdbShowInfKubun);
            this.panel3.Controls.Add(this.rdbShowInfTokutyo);
            this.panel3.Controls.Add(this.rdbShowInfGara);
            // rdbShowInfMemo
            this.rdbShowInfMemo.Appearance = Appearance.Button;
            this.rdbShowInfMemo.BackColor = Color.LightSkyBlue;
            this.rdbShowInfMemo.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.rdbShowInfMemo.Location = new Point(2, 1);
            this.rdbShowInfMemo.Name = "rdbShowInfMemo";
            this.rdbShowInfMemo.Size = new Size(132, 38);
            this.rdbShowInfMemo.Text = "メモ";
            this.rdbShowInfMemo.TextAlign = ContentAlignment.MiddleCenter;
            this.rdbShowInfMemo.CheckedChanged += new EventHandler(this.rdbShowInfMemo_CheckedChanged);
            // rdbShowInfKeep
            this.rdbShowInfKeep.Appearance = Appearance.Button;
            this.rdbShowInfKeep.BackColor = Color.WhiteSmoke;
            this.rdbShowInfKeep.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.rdbShowInfKeep.Location = new Point(136, 1);
            this.rdbShowInfKeep.Name = "rdbShowInfKeep";
            this.rdbShowInfKeep.Size = new Size(132, 38);
            this.rdbShowInfKeep.Text = "預かり所在";
            this.rdbShowInfKeep.TextAlign = ContentAlignment.MiddleCenter;
            this.rdbShowInfKeep.CheckedChanged += new EventHandler(this.rdbShowInfKeep_CheckedChanged);
            // lblShowInf
            this.lblShowInf.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblShowInf.AutoSize = true;
            this.lblShowInf.BackColor = Color.LightBlue;
            this.lblShowInf.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.lblShowInf.Location = new Point(132, 752);
            this.lblShowInf.Name = "lblShowInf";
            this.lblShowInf.Text = "メモ";
            // chbShowInf
            this.chbShowInf.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.chbShowInf.Appearance = Appearance.Button;
            this.chbShowInf.BackColor = Color.White;
            this.chbShowInf.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.chbShowInf.Location = new Point(4, 740);
            this.chbShowInf.Name = "chbShowInf";
            this.chbShowInf.Size = new Size(122, 45);
            this.chbShowInf.Text = "表示情報";
            this.chbShowInf.TextAlign = ContentAlignment.MiddleCenter;
            this.chbShowInf.CheckedChanged += new EventHandler(this.chbShowInf_CheckedChanged);
            // pnlMotiParent
            this.pnlMotiParent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.pnlMotiParent.BorderStyle = BorderStyle.FixedSingle;
            this.pnlMotiParent.Location = new Point(0, 135);
            this.pnlMotiParent.Name = "pnlMotiParent";
            this.pnlMotiParent.Size = new Size(735, 600);
            this.pnlMotiParent.Controls.Add(this.pnlMoti);
            // btnSortCtgr
            this.btnSortCtgr.BackColor = Color.WhiteSmoke;
            this.btnSortCtgr.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.btnSortCtgr.Location = new Point(271, 2);
            this.btnSortCtgr.Name = "btnSortCtgr";
            this.btnSortCtgr.Size = new Size(132, 44);
            this.btnSortCtgr.Text = "カテゴリ順";
            this.btnSortCtgr.Click += new EventHandler(this.btnSortCtgr_Click);
            // btnSortTouroku
            this.btnSortTouroku.BackColor = Color.WhiteSmoke;
            this.btnSortTouroku.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.btnSortTouroku.Location = new Point(137, 2);
            this.btnSortTouroku.Name = "btnSortTouroku";
            this.btnSortTouroku.Size = new Size(132, 44);
            this.btnSortTouroku.Text = "登録旧順";
            this.btnSortTouroku.Click += new EventHandler(this.btnSortTouroku_Click);
            // btnSortTourokuNew
            this.btnSortTourokuNew.BackColor = Color.WhiteSmoke;
            this.btnSortTourokuNew.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.btnSortTourokuNew.Location = new Point(3, 2);
            this.btnSortTourokuNew.Name = "btnSortTourokuNew";
            this.btnSortTourokuNew.Size = new Size(132, 44);
            this.btnSortTourokuNew.Text = "登録新順";
            this.btnSortTourokuNew.Click += new EventHandler(this.btnSortTourokuNew_Click);
            // scrlPic
            this.scrlPic.BackColor = Color.CornflowerBlue;
            this.scrlPic.Location = new Point(0, 0);
            this.scrlPic.Name = "scrlPic";
            this.scrlPic.Size = new Size(18, 158);
            // scrlPnl
            this.scrlPnl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.scrlPnl.BackColor = Color.Gainsboro;
            this.scrlPnl.BorderStyle = BorderStyle.FixedSingle;
            this.scrlPnl.Location = new Point(735, 135);
            this.scrlPnl.Name = "scrlPnl";
            this.scrlPnl.Size = new Size(20, 600);
            this.scrlPnl.Controls.Add(this.scrlPic);
            // btnMichkYusen
            this.btnMichkYusen.BackColor = Color.White;
            this.btnMichkYusen.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold);
            this.btnMichkYusen.Location = new Point(300, 87);
            this.btnMichkYusen.Name = "btnMichkYusen";
            this.btnMichkYusen.Size = new Size(100, 45);
            this.btnMichkYusen.Text = "未チェック\r\n優先";
            this.btnMichkYusen.Visible = false;
            this.btnMichkYusen.Click += new EventHandler(this.btnMichkYusen_Click);
            // ddmAddValuebtn
            this.ddmAddValuebtn.Font = new Font("MS UI Gothic", 6.75F, FontStyle.Regular);
            this.ddmAddValuebtn.Location = new Point(450, 198);
            this.ddmAddValuebtn.Name = "ddmAddValuebtn";
            this.ddmAddValuebtn.Size = new Size(20, 31);
            this.ddmAddValuebtn.Text = "▼";
            this.ddmAddValuebtn.Visible = false;
            this.ddmAddValuebtn.Click += new EventHandler(this.ddmAddValue_Click);
            // ddmAddValue
            this.ddmAddValue.BackColor = Color.White;
            this.ddmAddValue.BorderStyle = BorderStyle.FixedSingle;
            this.ddmAddValue.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.ddmAddValue.Location = new Point(390, 198);
            this.ddmAddValue.Name = "ddmAddValue";
            this.ddmAddValue.Size = new Size(60, 31);
            this.ddmAddValue.Text = "1";
            this.ddmAddValue.TextAlign = ContentAlignment.MiddleLeft;
            this.ddmAddValue.Visible = false;
            this.ddmAddValue.Click += new EventHandler(this.ddmAddValue_Click);
            // lblAddValue
            this.lblAddValue.AutoSize = true;
            this.lblAddValue.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.lblAddValue.Location = new Point(320, 203);
            this.lblAddValue.Name = "lblAddValue";
            this.lblAddValue.Text = "個数";
            this.lblAddValue.Visible = false;
            // pnlPreset2
            this.pnlPreset2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlPreset2.Location = new Point(0, 0);
            this.pnlPreset2.Name = "pnlPreset2";
            this.pnlPreset2.Size = new Size(467, 434);
            this.pnlPreset2.Controls.Add(this.pnlPreset3);
            // btnDel
            this.btnDel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnDel.BackColor = Color.LightPink;
            this.btnDel.Font = new Font("MS UI Gothic", 18F, FontStyle.Bold);
            this.btnDel.Location = new Point(960, 740);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(100, 45);
            this.btnDel.Text = "削除";
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            // lblSvrPing
            this.lblSvrPing.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSvrPing.BackColor = Color.LawnGreen;
            this.lblSvrPing.BorderStyle = BorderStyle.FixedSingle;
            this.lblSvrPing.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.lblSvrPing.Location = new Point(1185, 7);
            this.lblSvrPing.Name = "lblSvrPing";
            this.lblSvrPing.Size = new Size(90, 27);
            this.lblSvrPing.Text = "通信OK";
            this.lblSvrPing.TextAlign = ContentAlignment.MiddleCenter;
            // timPingChk
            this.timPingChk.Interval = 1000;
            this.timPingChk.Tick += new EventHandler(this.timPingChk_Tick);
            // ddmColorbtn
            this.ddmColorbtn.Font = new Font("MS UI Gothic", 6.75F, FontStyle.Regular);
            this.ddmColorbtn.Location = new Point(191, 121);
            this.ddmColorbtn.Name = "ddmColorbtn";
            this.ddmColorbtn.Size = new Size(20, 31);
            this.ddmColorbtn.Text = "▼";
            this.ddmColorbtn.Click += new EventHandler(this.ddmColor_Click);
            // ddmColor
            this.ddmColor.BackColor = Color.White;
            this.ddmColor.BorderStyle = BorderStyle.FixedSingle;
            this.ddmColor.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.ddmColor.Location = new Point(69, 121);
            this.ddmColor.Name = "ddmColor";
            this.ddmColor.Size = new Size(122, 31);
            this.ddmColor.TextAlign = ContentAlignment.MiddleLeft;
            this.ddmColor.Click += new EventHandler(this.ddmColor_Click);
            // lblColor
            this.lblColor.AutoSize = true;
            this.lblColor.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.lblColor.Location = new Point(7, 126);
            this.lblColor.Name = "lblColor";
            this.lblColor.Text = "色";
            // txbCodeRead
            this.txbCodeRead.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.txbCodeRead.ImeMode = ImeMode.Disable;
            this.txbCodeRead.Location = new Point(7, 560);
            this.txbCodeRead.Name = "txbCodeRead";
            this.txbCodeRead.Size = new Size(200, 28);
            this.txbCodeRead.KeyDown += new KeyEventHandler(this.txbCodeRead_KeyDown);
            // timReadFocus
            this.timReadFocus.Interval = 1000;
            this.timReadFocus.Tick += new EventHandler(this.timReadFocus_Tick);
            // lblCodeReadMess
            this.lblCodeReadMess.AutoSize = true;
            this.lblCodeReadMess.Font = new Font("MS UI Gothic", 18F, FontStyle.Bold);
            this.lblCodeReadMess.ForeColor = Color.Red;
            this.lblCodeReadMess.Location = new Point(7, 42);
            this.lblCodeReadMess.Name = "lblCodeReadMess";
            this.lblCodeReadMess.Visible = false;
            // lblCodeReadSiji
            this.lblCodeReadSiji.AutoSize = true;
            this.lblCodeReadSiji.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.lblCodeReadSiji.Location = new Point(7, 12);
            this.lblCodeReadSiji.Name = "lblCodeReadSiji";
            this.lblCodeReadSiji.Text = "コードを読み込んでください";
            this.lblCodeReadSiji.Visible = false;
            // btnMotiChk2
            this.btnMotiChk2.BackColor = Color.Yellow;
            this.btnMotiChk2.Font = new Font("MS UI Gothic", 18F, FontStyle.Bold);
            this.btnMotiChk2.Location = new Point(265, 273);
            this.btnMotiChk2.Name = "btnMotiChk2";
            this.btnMotiChk2.Size = new Size(250, 45);
            this.btnMotiChk2.Text = "チェック ２";
            this.btnMotiChk2.Click += new EventHandler(this.btnMotiChk2_Click);
            // lblMotiStatus
            this.lblMotiStatus.AutoSize = true;
            this.lblMotiStatus.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.lblMotiStatus.Location = new Point(6, 203);
            this.lblMotiStatus.Name = "lblMotiStatus";
            this.lblMotiStatus.Text = "状態";
            // rdbShowInfColor
            this.rdbShowInfColor.Appearance = Appearance.Button;
            this.rdbShowInfColor.BackColor = Color.WhiteSmoke;
            this.rdbShowInfColor.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.rdbShowInfColor.Location = new Point(270, 1);
            this.rdbShowInfColor.Name = "rdbShowInfColor";
            this.rdbShowInfColor.Size = new Size(132, 38);
            this.rdbShowInfColor.Text = "色";
            this.rdbShowInfColor.TextAlign = ContentAlignment.MiddleCenter;
            this.rdbShowInfColor.CheckedChanged += new EventHandler(this.rdbShowInfColor_CheckedChanged);
            // ddmMotiStatusbtn
            this.ddmMotiStatusbtn.Font = new Font("MS UI Gothic", 6.75F, FontStyle.Regular);
            this.ddmMotiStatusbtn.Location = new Point(281, 198);
            this.ddmMotiStatusbtn.Name = "ddmMotiStatusbtn";
            this.ddmMotiStatusbtn.Size = new Size(20, 31);
            this.ddmMotiStatusbtn.Text = "▼";
            this.ddmMotiStatusbtn.Click += new EventHandler(this.ddmMotiStatus_Click);
            // ddmMotiStatus
            this.ddmMotiStatus.BackColor = Color.White;
            this.ddmMotiStatus.BorderStyle = BorderStyle.FixedSingle;
            this.ddmMotiStatus.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.ddmMotiStatus.Location = new Point(121, 198);
            this.ddmMotiStatus.Name = "ddmMotiStatus";
            this.ddmMotiStatus.Size = new Size(160, 31);
            this.ddmMotiStatus.TextAlign = ContentAlignment.MiddleLeft;
            this.ddmMotiStatus.Click += new EventHandler(this.ddmMotiStatus_Click);
            // bgwImgGet
            this.bgwImgGet.WorkerReportsProgress = true;
            this.bgwImgGet.WorkerSupportsCancellation = true;
            this.bgwImgGet.DoWork += new DoWorkEventHandler(this.bgwImgGet_DoWork);
            this.bgwImgGet.ProgressChanged += new ProgressChangedEventHandler(this.bgwImgGet_ProgressChanged);
            this.bgwImgGet.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgwImgGet_RunWorkerCompleted);
            // lblMotiListKubun
            this.lblMotiListKubun.AutoSize = true;
            this.lblMotiListKubun.BackColor = Color.GhostWhite;
            this.lblMotiListKubun.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold);
            this.lblMotiListKubun.Location = new Point(67, 101);
            this.lblMotiListKubun.Name = "lblMotiListKubun";
            this.lblMotiListKubun.Text = "全て";
            // btnMotiListKubun
            this.btnMotiListKubun.BackColor = Color.White;
            this.btnMotiListKubun.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold);
            this.btnMotiListKubun.Location = new Point(5, 87);
            this.btnMotiListKubun.Name = "btnMotiListKubun";
            this.btnMotiListKubun.Size = new Size(60, 45);
            this.btnMotiListKubun.Text = "区分";
            this.btnMotiListKubun.Click += new EventHandler(this.btnMotiListKubun_Click);
            // btnStatusList
            this.btnStatusList.BackColor = Color.White;
            this.btnStatusList.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold);
            this.btnStatusList.Location = new Point(405, 87);
            this.btnStatusList.Name = "btnStatusList";
            this.btnStatusList.Size = new Size(100, 45);
            this.btnStatusList.Text = "状態一覧";
            this.btnStatusList.Visible = false;
            this.btnStatusList.Click += new EventHandler(this.btnStatusList_Click);
            // rdbShowInfKubun
            this.rdbShowInfKubun.Appearance = Appearance.Button;
            this.rdbShowInfKubun.BackColor = Color.WhiteSmoke;
            this.rdbShowInfKubun.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.rdbShowInfKubun.Location = new Point(404, 1);
            this.rdbShowInfKubun.Name = "rdbShowInfKubun";
            this.rdbShowInfKubun.Size = new Size(132, 38);
            this.rdbShowInfKubun.Text = "区分";
            this.rdbShowInfKubun.TextAlign = ContentAlignment.MiddleCenter;
            this.rdbShowInfKubun.Visible = false;
            this.rdbShowInfKubun.CheckedChanged += new EventHandler(this.rdbShowInfKubun_CheckedChanged);
            // ddmListKubunbtn
            this.ddmListKubunbtn.Font = new Font("MS UI Gothic", 6.75F, FontStyle.Regular);
            this.ddmListKubunbtn.Location = new Point(281, 236);
            this.ddmListKubunbtn.Name = "ddmListKubunbtn";
            this.ddmListKubunbtn.Size = new Size(20, 31);
            this.ddmListKubunbtn.Text = "▼";
            this.ddmListKubunbtn.Click += new EventHandler(this.ddmListKubun_Click);
            // ddmListKubun
            this.ddmListKubun.BackColor = Color.White;
            this.ddmListKubun.BorderStyle = BorderStyle.FixedSingle;
            this.ddmListKubun.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.ddmListKubun.Location = new Point(121, 236);
            this.ddmListKubun.Name = "ddmListKubun";
            this.ddmListKubun.Size = new Size(160, 31);
            this.ddmListKubun.TextAlign = ContentAlignment.MiddleLeft;
            this.ddmListKubun.Click += new EventHandler(this.ddmListKubun_Click);
            // lblListKubun
            this.lblListKubun.AutoSize = true;
            this.lblListKubun.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.lblListKubun.Location = new Point(6, 241);
            this.lblListKubun.Name = "lblListKubun";
            this.lblListKubun.Text = "区分";
            // ddmKityoFlgbtn
            this.ddmKityoFlgbtn.Font = new Font("MS UI Gothic", 6.75F, FontStyle.Regular);
            this.ddmKityoFlgbtn.Location = new Point(491, 82);
            this.ddmKityoFlgbtn.Name = "ddmKityoFlgbtn";
            this.ddmKityoFlgbtn.Size = new Size(20, 31);
            this.ddmKityoFlgbtn.Text = "▼";
            this.ddmKityoFlgbtn.Click += new EventHandler(this.ddmKityoFlg_Click);
            // ddmKityoFlg
            this.ddmKityoFlg.BackColor = Color.White;
            this.ddmKityoFlg.BorderStyle = BorderStyle.FixedSingle;
            this.ddmKityoFlg.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.ddmKityoFlg.Location = new Point(424, 82);
            this.ddmKityoFlg.Name = "ddmKityoFlg";
            this.ddmKityoFlg.Size = new Size(67, 31);
            this.ddmKityoFlg.TextAlign = ContentAlignment.MiddleLeft;
            this.ddmKityoFlg.Click += new EventHandler(this.ddmKityoFlg_Click);
            // lblKityoFlg
            this.lblKityoFlg.AutoSize = true;
            this.lblKityoFlg.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.lblKityoFlg.Location = new Point(345, 87);
            this.lblKityoFlg.Name = "lblKityoFlg";
            this.lblKityoFlg.Text = "貴重品";
            // btnKakoMotiAdd
            this.btnKakoMotiAdd.BackColor = Color.White;
            this.btnKakoMotiAdd.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold);
            this.btnKakoMotiAdd.Location = new Point(510, 87);
            this.btnKakoMotiAdd.Name = "btnKakoMotiAdd";
            this.btnKakoMotiAdd.Size = new Size(100, 45);
            this.btnKakoMotiAdd.Text = "前回持物\r\n登録";
            this.btnKakoMotiAdd.Visible = false;
            this.btnKakoMotiAdd.Click += new EventHandler(this.btnKakoMotiAdd_Click);
            // ddmTokutyobtn
            this.ddmTokutyobtn.Font = new Font("MS UI Gothic", 6.75F, FontStyle.Regular);
            this.ddmTokutyobtn.Location = new Point(491, 159);
            this.ddmTokutyobtn.Name = "ddmTokutyobtn";
            this.ddmTokutyobtn.Size = new Size(20, 31);
            this.ddmTokutyobtn.Text = "▼";
            this.ddmTokutyobtn.Click += new EventHandler(this.ddmTokutyo_Click);
            // ddmTokutyo
            this.ddmTokutyo.BackColor = Color.White;
            this.ddmTokutyo.BorderStyle = BorderStyle.FixedSingle;
            this.ddmTokutyo.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.ddmTokutyo.Location = new Point(331, 159);
            this.ddmTokutyo.Name = "ddmTokutyo";
            this.ddmTokutyo.Size = new Size(160, 31);
            this.ddmTokutyo.TextAlign = ContentAlignment.MiddleLeft;
            this.ddmTokutyo.Click += new EventHandler(this.ddmTokutyo_Click);
            // lblTokutyo
            this.lblTokutyo.AutoSize = true;
            this.lblTokutyo.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.lblTokutyo.Location = new Point(271, 164);
            this.lblTokutyo.Name = "lblTokutyo";
            this.lblTokutyo.Text = "特徴";
            // ddmGarabtn
            this.ddmGarabtn.Font = new Font("MS UI Gothic", 6.75F, FontStyle.Regular);
            this.ddmGarabtn.Location = new Point(229, 159);
            this.ddmGarabtn.Name = "ddmGarabtn";
            this.ddmGarabtn.Size = new Size(20, 31);
            this.ddmGarabtn.Text = "▼";
            this.ddmGarabtn.Click += new EventHandler(this.ddmGara_Click);
            // ddmGara
            this.ddmGara.BackColor = Color.White;
            this.ddmGara.BorderStyle = BorderStyle.FixedSingle;
            this.ddmGara.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.ddmGara.Location = new Point(69, 159);
            this.ddmGara.Name = "ddmGara";
            this.ddmGara.Size = new Size(160, 31);
            this.ddmGara.TextAlign = ContentAlignment.MiddleLeft;
            this.ddmGara.Click += new EventHandler(this.ddmGara_Click);
            // lblGara
            this.lblGara.AutoSize = true;
            this.lblGara.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.lblGara.Location = new Point(7, 164);
            this.lblGara.Name = "lblGara";
            this.lblGara.Text = "柄";
            // ddmColor3btn
            this.ddmColor3btn.Font = new Font("MS UI Gothic", 6.75F, FontStyle.Regular);
            this.ddmColor3btn.Location = new Point(490, 121);
            this.ddmColor3btn.Name = "ddmColor3btn";
            this.ddmColor3btn.Size = new Size(20, 31);
            this.ddmColor3btn.Text = "▼";
            this.ddmColor3btn.Click += new EventHandler(this.ddmColor3_Click);
            // ddmColor3
            this.ddmColor3.BackColor = Color.White;
            this.ddmColor3.BorderStyle = BorderStyle.FixedSingle;
            this.ddmColor3.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.ddmColor3.Location = new Point(368, 121);
            this.ddmColor3.Name = "ddmColor3";
            this.ddmColor3.Size = new Size(122, 31);
            this.ddmColor3.TextAlign = ContentAlignment.MiddleLeft;
            this.ddmColor3.Click += new EventHandler(this.ddmColor3_Click);
            // ddmColor2btn
            this.ddmColor2btn.Font = new Font("MS UI Gothic", 6.75F, FontStyle.Regular);
            this.ddmColor2btn.Location = new Point(341, 121);
            this.ddmColor2btn.Name = "ddmColor2btn";
            this.ddmColor2btn.Size = new Size(20, 31);
            this.ddmColor2btn.Text = "▼";
            this.ddmColor2btn.Click += new EventHandler(this.ddmColor2_Click);
            // ddmColor2
            this.ddmColor2.BackColor = Color.White;
            this.ddmColor2.BorderStyle = BorderStyle.FixedSingle;
            this.ddmColor2.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.ddmColor2.Location = new Point(219, 121);
            this.ddmColor2.Name = "ddmColor2";
            this.ddmColor2.Size = new Size(122, 31);
            this.ddmColor2.TextAlign = ContentAlignment.MiddleLeft;
            this.ddmColor2.Click += new EventHandler(this.ddmColor2_Click);
            // rdbShowInfTokutyo
            this.rdbShowInfTokutyo.Appearance = Appearance.Button;
            this.rdbShowInfTokutyo.BackColor = Color.WhiteSmoke;
            this.rdbShowInfTokutyo.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.rdbShowInfTokutyo.Location = new Point(136, 42);
            this.rdbShowInfTokutyo.Name = "rdbShowInfTokutyo";
            this.rdbShowInfTokutyo.Size = new Size(132, 38);
            this.rdbShowInfTokutyo.Text = "特徴";
            this.rdbShowInfTokutyo.TextAlign = ContentAlignment.MiddleCenter;
            this.rdbShowInfTokutyo.Visible = false;
            this.rdbShowInfTokutyo.CheckedChanged += new EventHandler(this.rdbShowInfTokutyo_CheckedChanged);
            // rdbShowInfGara
            this.rdbShowInfGara.Appearance = Appearance.Button;
            this.rdbShowInfGara.BackColor = Color.WhiteSmoke;
            this.rdbShowInfGara.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.rdbShowInfGara.Location = new Point(2, 42);
            this.rdbShowInfGara.Name = "rdbShowInfGara";
            this.rdbShowInfGara.Size = new Size(132, 38);
            this.rdbShowInfGara.Text = "柄";
            this.rdbShowInfGara.TextAlign = ContentAlignment.MiddleCenter;
            this.rdbShowInfGara.Visible = false;
            this.rdbShowInfGara.CheckedChanged += new EventHandler(this.rdbShowInfGara_CheckedChanged);
            // pnlMotiChk
            this.pnlMotiChk.BackColor = Color.WhiteSmoke;
            this.pnlMotiChk.Location = new Point(755, 87);
            this.pnlMotiChk.Name = "pnlMotiChk";
            this.pnlMotiChk.Size = new Size(522, 50);
            this.pnlMotiChk.Controls.Add(this.btnMotiChkB2);
            this.pnlMotiChk.Controls.Add(this.label6);
            this.pnlMotiChk.Controls.Add(this.btnMotiChkB);
            this.pnlMotiChk.Visible = false;
            // btnMotiChkB2
            this.btnMotiChkB2.BackColor = Color.Yellow;
            this.btnMotiChkB2.Font = new Font("MS UI Gothic", 18F, FontStyle.Bold);
            this.btnMotiChkB2.Location = new Point(206, 2);
            this.btnMotiChkB2.Name = "btnMotiChkB2";
            this.btnMotiChkB2.Size = new Size(200, 45);
            this.btnMotiChkB2.Text = "チェック ２";
            this.btnMotiChkB2.Visible = false;
            this.btnMotiChkB2.Click += new EventHandler(this.btnMotiChkB2_Click);
            // label6
            this.label6.AutoSize = true;
            this.label6.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold);
            this.label6.Location = new Point(412, 14);
            this.label6.Name = "label6";
            this.label6.Text = "持物チェック";
            // btnMotiChkB
            this.btnMotiChkB.BackColor = Color.Yellow;
            this.btnMotiChkB.Font = new Font("MS UI Gothic", 18F, FontStyle.Bold);
            this.btnMotiChkB.Location = new Point(2, 2);
            this.btnMotiChkB.Name = "btnMotiChkB";
            this.btnMotiChkB.Size = new Size(200, 45);
            this.btnMotiChkB.Text = "チェック";
            this.btnMotiChkB.Click += new EventHandler(this.btnMotiChkB_Click);
            // pnlMotiAdd
            this.pnlMotiAdd.BackColor = Color.WhiteSmoke;
            this.pnlMotiAdd.Location = new Point(755, 87);
            this.pnlMotiAdd.Name = "pnlMotiAdd";
            this.pnlMotiAdd.Size = new Size(522, 50);
            this.pnlMotiAdd.Controls.Add(this.lblAddValue2);
            this.pnlMotiAdd.Controls.Add(this.ddmAddValuebtn2);
            this.pnlMotiAdd.Controls.Add(this.ddmAddValue2);
            this.pnlMotiAdd.Controls.Add(this.btnCam2);
            this.pnlMotiAdd.Controls.Add(this.btnPreset2);
            this.pnlMotiAdd.Controls.Add(this.label1);
            this.pnlMotiAdd.Visible = false;
            // lblAddValue2
            this.lblAddValue2.AutoSize = true;
            this.lblAddValue2.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.lblAddValue2.Location = new Point(275, 14);
            this.lblAddValue2.Name = "lblAddValue2";
            this.lblAddValue2.Text = "個数";
            this.lblAddValue2.Visible = false;
            // ddmAddValuebtn2
            this.ddmAddValuebtn2.Font = new Font("MS UI Gothic", 6.75F, FontStyle.Regular);
            this.ddmAddValuebtn2.Location = new Point(390, 9);
            this.ddmAddValuebtn2.Name = "ddmAddValuebtn2";
            this.ddmAddValuebtn2.Size = new Size(20, 31);
            this.ddmAddValuebtn2.Text = "▼";
            this.ddmAddValuebtn2.Visible = false;
            this.ddmAddValuebtn2.Click += new EventHandler(this.ddmAddValue2_Click);
            // ddmAddValue2
            this.ddmAddValue2.BackColor = Color.White;
            this.ddmAddValue2.BorderStyle = BorderStyle.FixedSingle;
            this.ddmAddValue2.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.ddmAddValue2.Location = new Point(330, 9);
            this.ddmAddValue2.Name = "ddmAddValue2";
            this.ddmAddValue2.Size = new Size(60, 31);
            this.ddmAddValue2.Text = "1";
            this.ddmAddValue2.TextAlign = ContentAlignment.MiddleLeft;
            this.ddmAddValue2.Visible = false;
            this.ddmAddValue2.Click += new EventHandler(this.ddmAddValue2_Click);
            // btnCam2
            this.btnCam2.BackColor = Color.White;
            this.btnCam2.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.btnCam2.Location = new Point(136, 2);
            this.btnCam2.Name = "btnCam2";
            this.btnCam2.Size = new Size(130, 45);
            this.btnCam2.Text = "カメラ";
            this.btnCam2.Click += new EventHandler(this.btnCam2_Click);
            // btnPreset2
            this.btnPreset2.BackColor = Color.White;
            this.btnPreset2.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold);
            this.btnPreset2.Location = new Point(2, 2);
            this.btnPreset2.Name = "btnPreset2";
            this.btnPreset2.Size = new Size(130, 45);
            this.btnPreset2.Text = "プリセット";
            this.btnPreset2.Click += new EventHandler(this.btnPreset2_Click);
            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold);
            this.label1.Location = new Point(420, 14);
            this.label1.Name = "label1";
            this.label1.Text = "追加";
            // pnlMotiZan
            this.pnlMotiZan.BackColor = Color.WhiteSmoke;
            this.pnlMotiZan.BorderStyle = BorderStyle.FixedSingle;
            this.pnlMotiZan.Location = new Point(615, 43);
            this.pnlMotiZan.Name = "pnlMotiZan";
            this.pnlMotiZan.Size = new Size(70, 44);
            this.pnlMotiZan.Controls.Add(this.panel5);
            // panel5
            this.panel5.BackColor = Color.GhostWhite;
            this.panel5.Location = new Point(2, 2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(64, 38);
            this.panel5.Controls.Add(this.lblMotiZan);
            this.panel5.Controls.Add(this.label5);
            // label5
            this.label5.AutoSize = true;
            this.label5.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold);
            this.label5.Location = new Point(2, 1);
            this.label5.Name = "label5";
            this.label5.Text = "残数";
            // pnlMotiCnt
            this.pnlMotiCnt.BackColor = Color.WhiteSmoke;
            this.pnlMotiCnt.BorderStyle = BorderStyle.FixedSingle;
            this.pnlMotiCnt.Location = new Point(540, 43);
            this.pnlMotiCnt.Name = "pnlMotiCnt";
            this.pnlMotiCnt.Size = new Size(70, 44);
            this.pnlMotiCnt.Controls.Add(this.panel1);
            // panel1
            this.panel1.BackColor = Color.GhostWhite;
            this.panel1.Location = new Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(64, 38);
            this.panel1.Controls.Add(this.lblMotiCnt);
            this.panel1.Controls.Add(this.label4);
            // label4
            this.label4.AutoSize = true;
            this.label4.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold);
            this.label4.Location = new Point(2, 1);
            this.label4.Name = "label4";
            this.label4.Text = "物数";
            // WMP1
            this.WMP1.Location = new Point(1230, 700);
            this.WMP1.Name = "WMP1";
            this.WMP1.Size = new Size(32, 32);
            this.WMP1.Visible = false;
            // F01_MotimonoEdit
            this.BackColor = Color.SlateGray;
            this.ClientSize = new Size(1280, 800);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "F01_MotimonoEdit";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "F01_MotimonoEdit";
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(this.F01_MotimonoEdit_FormClosing);
            this.Load += new EventHandler(this.F01_MotimonoEdit_Load);
            this.Shown += new EventHandler(this.F01_MotimonoEdit_Shown);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
