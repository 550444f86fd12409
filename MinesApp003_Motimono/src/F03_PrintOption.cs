/*
 * Collects one resident's belongings into a print-info object and prints one of three layouts on a
 * background worker. The constructor fills that object once: the user looked up by the resident's
 * user_id, the print time, the logged-in staff name and the lists. It also fills the checked list
 * with every item and pre-checks the selected one. Each print button calls PrintStart, which
 * stores the layout number and chosen indices in fields and then starts the worker. DoWork reads
 * those fields and sends the job to the Excel or OpenOffice printer, and progress and completion
 * events update the screen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Mines_Public;

namespace MinesApp003_Motimono
{
    /// <summary>
    /// 持物印刷画面（様式を選んで印刷する）
    /// </summary>
    public partial class F03_PrintOption : Form
    {
        #region 変数

        MinesPub Pb;
        /// <summary>
        /// Built once in the constructor and passed unchanged to whichever printer runs, so every
        /// layout printed from this dialog uses the same data.
        /// </summary>
        OpenOfficePrint.PrintInfo pInf = new OpenOfficePrint.PrintInfo();

        /// <summary>
        /// Set in PrintStart before the worker starts, because DoWork reads it on the worker
        /// thread.
        /// </summary>
        int PrintNo = 0;                // 1=持物一覧 2=写真一覧 3=選択持物
        /// <summary>
        /// Left null for layouts 1 and 2; only layout 3 passes real indices.
        /// </summary>
        List<int> siteiLst = null;      // 様式３：印刷する持物のインデックス

        #endregion

        #region フォーム

        /// <summary>
        /// Form表示
        /// </summary>
        public static void ShowForm(MinesPub pb, dgvNyusyo nyusyoInf, List<d_motimono> dMotimonoLst, int selectMoti,
                                    List<m_keep_syozai> mKeepSyozaiLst, List<m_Moti_Grp> mMotiGrpLst,
                                    List<m_color> mColorLst, List<m_moti_status> mMotiStatusLst)
        {
            F03_PrintOption F = new F03_PrintOption(pb, nyusyoInf, dMotimonoLst, selectMoti, mKeepSyozaiLst, mMotiGrpLst);
            F.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            F.Dispose();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public F03_PrintOption(MinesPub pb, dgvNyusyo nyusyoInf, List<d_motimono> dMotimonoLst, int selectMoti,
                               List<m_keep_syozai> mKeepSyozaiLst, List<m_Moti_Grp> mMotiGrpLst)
        {
            InitializeComponent();

            Pb = pb;

            // 印刷情報
            pInf.Pb = Pb;
            pInf.nyusyo = nyusyoInf;
            pInf.user = Pb.Get_m_user(out Pb.Cmn.ErrTxt1, 1, nyusyoInf.user_id)[0];
            Pb.DisConnectDB();
            pInf.lstPrint = dMotimonoLst;
            // Taken when the dialog opens, so repeated prints from one dialog carry the same time.
            pInf.printDt = DateTime.Now.ToString("yyyy/MM/dd HH:mm");
            pInf.printStaff = Pb.loginStaff.staff_name;
            pInf.slctMotiIdx = selectMoti;
            pInf.mKeepSyozaiLst = mKeepSyozaiLst;
            pInf.mMotiGrpLst = mMotiGrpLst;

            lblUser.Text = pInf.user.user_name;

            // 様式３の選択欄（選択中の持物にチェック）
            for (int i = 0; i < dMotimonoLst.Count; i++)
            {
                // Item i matches dMotimonoLst[i], so checked indices map straight onto entries of
                // lstPrint; for example, selectMoti = 2 pre-checks the third item.
                clbMoti.Items.Add(dMotimonoLst[i].moti_name, i == selectMoti);
            }
        }

        /// <summary>
        /// 画面表示直後
        /// </summary>
        private void F03_PrintOption_Shown(object sender, EventArgs e)
        {
            TopMost = true;
            this.BringToFront();
            // The splash is stopped only after the form has been shown and raised to the front.
            Pb.Cmn.SplashStop2();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region 印刷

        private void btnPrint1_Click(object sender, EventArgs e)
        {
            PrintStart(1, null);
        }

        private void btnPrint2_Click(object sender, EventArgs e)
        {
            PrintStart(2, null);
        }

        private void btnPrint3_Click(object sender, EventArgs e)
        {
            List<int> lst = new List<int>();
            // The checked indices are copied into a plain list, so the worker uses that list
            // rather than the control; if nothing is checked, an empty list is passed.
            foreach (int idx in clbMoti.CheckedIndices)
            {
                lst.Add(idx);
            }
            PrintStart(3, lst);
        }

        /// <summary>
        /// 印刷開始（印刷中はボタンを止める）
        /// </summary>
        private void PrintStart(int no, List<int> lst)
        {
            PrintNo = no;
            siteiLst = lst;
            // Disabling the buttons stops a second RunWorkerAsync while the worker is busy, which
            // BackgroundWorker would reject with an exception.
            pnlButton.Enabled = false;
            pgbPrint.Value = 0;
            bgwPrint.RunWorkerAsync();
        }

        /// <summary>
        /// 印刷処理：PrintMode 2=Excel それ以外(1)=OpenOffice（印刷情報 PrintInfo は OpenOfficePrint のもの）
        /// </summary>
        private void bgwPrint_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bgw = (BackgroundWorker)sender;
            // Only the value 2 selects Excel; any other value falls through to OpenOffice.
            if (Pb.setSys.PrintMode == 2)
            {
                ExcelPrint xp = new ExcelPrint();
                // Any PrintNo other than 1 or 2 runs layout 3.
                if (PrintNo == 1) { xp.Print1(pInf, bgw, siteiLst); }
                else if (PrintNo == 2) { xp.Print2(pInf, bgw, siteiLst); }
                else { xp.Print3(pInf, bgw, siteiLst); }
            }
            else
            {
                OpenOfficePrint op = new OpenOfficePrint();
                // The two wait settings are read here and passed only to the OpenOffice printer.
                int waitMain = Pb.setSys.OOPrintWaitMain;
                int waitSub = Pb.setSys.OOPrintWaitSub;
                if (PrintNo == 1) { op.Print1(pInf, bgw, siteiLst, waitMain, waitSub); }
                else if (PrintNo == 2) { op.Print2(pInf, bgw, siteiLst, waitMain, waitSub); }
                else { op.Print3(pInf, bgw, siteiLst, waitMain, waitSub); }
            }
        }

        private void bgwPrint_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // This runs on the UI thread, so it can set the bar; the reported percentage must lie
            // within the bar's range.
            pgbPrint.Value = e.ProgressPercentage;
        }

        private void bgwPrint_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after DoWork ends, whether or not it threw, so the buttons always come back.
            pnlButton.Enabled = true;
        }

        #endregion
    }
}
