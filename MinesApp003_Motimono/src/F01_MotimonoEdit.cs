/*
 * Declares the child controls and the editing state of a Windows Forms form whose data centres on
 * lists of d_motimono records, their master lists and drop-down selections. It also releases the
 * form's component container on disposal. Control fields, lists and state fields are only declared
 * here and start null, false or zero, apart from several selection indexes that start at -1. The
 * form's other members read these fields.
 */
using Mines_Public;
using CmnProc;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AxWMPLib;

namespace MinesApp003_Motimono
{
    public partial class F01_MotimonoEdit : Form
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Control references for the form's panels, labels, buttons, check boxes, radio buttons
        /// and picture boxes. Each starts null, so any code that reads one needs it assigned first
        /// or it throws a NullReferenceException.
        /// </summary>
        private Panel pnlMain;
        private Panel pnlMoti;
        private Label lblOutDt;
        private Label label24;
        private Label label22;
        private Label lblInDt;
        private Label lblUser;
        private PictureBox picUser;
        private Label lblStaff;
        private PictureBox picStaff;
        private Label lblStaffT;
        private Label lblTitle;
        private RadioButton rdbEditMode;
        private RadioButton rdbAddMode;
        private Panel pnlMotiEdit;
        private Button btnImgLoadDir;
        private Button btnCam;
        private PictureBox picMoti;
        private Label lblTokki;
        private Button ddmMotiCtgrbtn;
        private Label ddmMotiCtgr;
        private Label lblMotiName;
        private TextBox txbTokki;
        private Button btnImgLoadFile;
        private Panel chbKeeppnl;
        private CheckBox chbKeep;
        private Label lblKeep;
        private Button btnToMenu;
        private Button btnBack;
        private Button btnApply;
        private Panel chbRenzokupnl;
        private CheckBox chbRenzoku;
        private Label lblRenzoku;
        private Button btnPageUp;
        private Button btnPageTop;
        private Button btnPageUpRow;
        private Button btnPageDown;
        private Button btnPageBottom;
        private Button btnPageDownRow;
        private Panel panel23;
        private Label label78;
        private Label lblMotiRowMin;
        private Label label77;
        private Label lblMotiRowMax;
        private Label lblMotiCnt;
        private Label lblMotiZan;
        private Panel pnlPreset;
        private Panel pnlPreset1;
        private VScrollBar vsbrPreset;
        private Panel pnlPreset3;
        private Panel pnlSort;
        private Panel panel25;
        private CheckBox chbSort;
        private Button btnPrint;
        private Label lblSort;
        private Label label3;
        private Label lblMotiRowAll;
        private Button NoSelect;
        private Button btnPreset;
        private RadioButton rdbChkMode;
        private Button btnTaisyo;
        private Button btnMotiChk;
        private Panel panel2;
        private Label label2;
        private Button btnIrui1;
        private Button button4;
        private Button btnHadagi2;
        private Button ddmKeepSyozaibtn;
        private Label ddmKeepSyozai;
        private Panel pnlShowInf;
        private Panel panel3;
        private RadioButton rdbShowInfMemo;
        private RadioButton rdbShowInfKeep;
        private Label lblShowInf;
        private CheckBox chbShowInf;
        private Panel pnlMotiParent;
        private Button btnSortCtgr;
        private Button btnSortTouroku;
        private Button btnSortTourokuNew;
        private PictureBox scrlPic;
        private Panel scrlPnl;
        private Button btnMichkYusen;
        private Button ddmAddValuebtn;
        private Label ddmAddValue;
        private Label lblAddValue;
        private Panel pnlPreset2;
        private Button btnDel;
        private Label lblSvrPing;
        /// <summary>
        /// With System.Windows.Forms imported and no other timer namespace, this is the Windows
        /// Forms Timer, so its Tick handler runs on the UI thread and may touch controls directly.
        /// </summary>
        private Timer timPingChk;
        private Button ddmColorbtn;
        private Label ddmColor;
        private Label lblColor;
        private TextBox txbCodeRead;
        /// <summary>
        /// Same Windows Forms Timer type as the ping timer, so its Tick also runs on the UI thread.
        /// </summary>
        private Timer timReadFocus;
        private Label lblCodeReadMess;
        private Label lblCodeReadSiji;
        private Button btnMotiChk2;
        private Label lblMotiStatus;
        private RadioButton rdbShowInfColor;
        private Button ddmMotiStatusbtn;
        private Label ddmMotiStatus;
        /// <summary>
        /// A BackgroundWorker runs DoWork on a thread-pool thread, so controls must only be updated
        /// from ProgressChanged or RunWorkerCompleted, which are raised back on the creating
        /// thread.
        /// </summary>
        private BackgroundWorker bgwImgGet;
        private Label lblMotiListKubun;
        private Button btnMotiListKubun;
        private Button btnStatusList;
        private RadioButton rdbShowInfKubun;
        private Button ddmListKubunbtn;
        private Label ddmListKubun;
        private Label lblListKubun;
        private Button ddmKityoFlgbtn;
        private Label ddmKityoFlg;
        private Label lblKityoFlg;
        private Button btnKakoMotiAdd;
        private Button ddmTokutyobtn;
        private Label ddmTokutyo;
        private Label lblTokutyo;
        private Button ddmGarabtn;
        private Label ddmGara;
        private Label lblGara;
        private Button ddmColor3btn;
        private Label ddmColor3;
        private Button ddmColor2btn;
        private Label ddmColor2;
        private RadioButton rdbShowInfTokutyo;
        private RadioButton rdbShowInfGara;
        private Panel pnlMotiChk;
        private Button btnMotiChkB2;
        private Label label6;
        private Button btnMotiChkB;
        private Panel pnlMotiAdd;
        private Label lblAddValue2;
        private Button ddmAddValuebtn2;
        private Label ddmAddValue2;
        private Button btnCam2;
        private Button btnPreset2;
        private Label label1;
        private Panel pnlMotiZan;
        private Panel panel5;
        private Label label5;
        private Panel pnlMotiCnt;
        private Panel panel1;
        private Label label4;
        /// <summary>
        /// ActiveX host wrapper from AxWMPLib for the media player control. Like any ActiveX host,
        /// it needs its OCX state initialised before the handle is created.
        /// </summary>
        private AxWindowsMediaPlayer WMP1;

        /// <summary>
        /// Public so callers can read it after the form closes. It is 0 until something assigns it.
        /// </summary>
        public int RetVal;      //ウィンドウズの戻り値用
        private MinesPub Pb;
        private dgvNyusyo NyusyoInf;        //入所情報
        private m_User mUser;       //職員情報
        private d_nyusyo dNyusyo;       //入所者情報
        /// <summary>
        /// The working list and the load-time list are separate fields. Both start null and stay
        /// null until assigned.
        /// </summary>
        private List<d_motimono> dMotimonoLst;      //選択している入所者の持ち物情報
        private List<d_motimono> dMotimonoLstOrg;      //読込時状態
        /// <summary>
        /// A list of string lists, one inner list per group of category numbers. Both levels must
        /// be populated before indexing into them.
        /// </summary>
        private List<List<string>> dMotiCtgrNoLst;      //持ち物情報のカテゴリー番号リスト（並び順で表示してるので（シート枚単位のカテゴリー番号）
        private List<m_keep_syozai> mKeepSyozaiLst;
        /// <summary>
        /// -1 cannot be a valid List index, so it marks that no default entry has been found yet.
        /// Guard for it before indexing mKeepSyozaiLst.
        /// </summary>
        private int keepSyozaiDefIdx = -1;
        private List<m_color> mColorLst;
        private List<m_gara> mGaraLst;
        private List<m_tokutyo> mTokutyoLst;
        private List<m_moti_status> mMotiStatusLst;

        /// <summary>
        /// An int field defaults to 0, so a new form starts in the registration mode described by
        /// the comment until Mode is set to 1.
        /// </summary>
        private int Mode;   //0:登録、1:更新

        //表示（初期化時設定）
        private List<Motimono> _MotiShowLst;       //シートに表示しているコントロールと持ち物IDです。
        private int _MotiShowVal;             //シート表示用共通変数
        private int _MotiShowRow2;             //持ち物追加行は別処理
        private int _MotiShowRowMax;           //持ち物1枚に最大どれくらい持ち物を登録できるか
        /// <summary>
        /// An int field defaults to 0, so this holds 0 until a selection is stored.
        /// </summary>
        private int _SelectMoti;            //編集対象の持ち物のMOTIDX
        private int _SelectPnl;             //押下された映像

        //プリセット画面表示（初期化時設定）
        private List<Preset> _PresetLst;
        private List<Panel> _PresetCtgrLst;

        private bool flgSelectList;
        private bool flgPreset;
        private List<string> keepSyozaiLst;
        /// <summary>
        /// Unlike the other drop-down indexes, this one has no -1 initializer. It therefore starts
        /// at 0, which reads as the first entry of a list rather than as no selection.
        /// </summary>
        private int ddmKeepSyozaiIdx;
        /// <summary>
        /// -1 marks no selection, because list indexes start at 0.
        /// </summary>
        private int ddmAddValueIdx = -1;
        private List<CmnDropDownMenu.MenuSource> colorLst;
        private List<string> motistatusLst;
        private List<CmnDropDownMenu.MenuSource> ddmListKubunLst;
        private int ddmListKubunIdx = -1;

        private List<string> garaLst;

        private List<string> tokutyoLst;
        /// <summary>
        /// The drag flag starts false. pPicDragStart defaults to Point (0,0), so it is only
        /// meaningful after the flag has been set.
        /// </summary>
        private bool flgPicDrag;
        private Point pPicDragStart;       //【移動】開始地点を保持しておくメンバ変数

        private List<CmnDropDownMenu.MenuSource> ddmMotiListKubunLst;
        /// <summary>
        /// Same -1 convention for no selection as the other drop-down indexes.
        /// </summary>
        private int ddmMotiListKubunIdx = -1;

        private int ddmKityoFlgIdx = -1;
        /// <summary>
        /// Same -1 convention for no selection as the other drop-down indexes.
        /// </summary>
        private int ddmAddValue2Idx = -1;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is true when called through Dispose() and false from the finalizer.
            // Managed components are released only in the first case. The null check covers a
            // container that was never created, since the field starts null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs whether or not components existed, so the Form still releases its
            // window handle and child controls.
            base.Dispose(disposing);
        }
    }
}
