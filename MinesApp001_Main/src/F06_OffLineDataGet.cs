/*
 * Copies master data and per-user records for the users marked "○" from the database opened by
 * ConnectDB into the one opened by ConnectDB_Jisin, replacing what that second database held, then
 * copies the related image files from a server share to the C: drive, all on a BackgroundWorker
 * behind a modal progress form. ShowForm creates the form, Load starts the worker, and DoWork runs
 * every step in a fixed order, recording the outcome in the shared fields comp, err and process.
 * RunWorkerCompleted then runs on the UI thread and either commits or calls DataGet_Cancel, and
 * sets RetVal. The cancel button and DoWork share the taiki flag: while it is set, the worker
 * parks at its next checkpoint inside bgwDataGet_CancelTaiki. It stays there until the flag is
 * cleared or a cancellation is pending, so pause and cancel act only between steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using CmnProc;
using Mines_Public;

namespace MinesApp001_Main
{
    public partial class F06_OffLineDataGet : Form
    {
        // 実行結果
        public int RetVal;

        /// <summary>
        /// Assigned only by the two-argument constructor and used from both the worker thread and
        /// the UI thread; the parameterless constructor leaves it null, and DoWork uses it on its
        /// first step.
        /// </summary>
        private MinesPub Pb;
        /// <summary>
        /// Holds the caller's list itself, not a copy; only entries whose select field equals "○"
        /// are processed, both in DoWork and again in DataGet_Cancel.
        /// </summary>
        private List<user_OffLine> userOffLineLst;
        /// <summary>
        /// Set true only by the final branch of DoWork; RunWorkerCompleted reads it, together with
        /// err, to pick the success, error or cancel branch.
        /// </summary>
        private bool comp;
        /// <summary>
        /// Empty means no error was recorded; with comp false, a non-empty value selects the error
        /// branch and an empty one selects the cancel branch.
        /// </summary>
        private string err = "";
        /// <summary>
        /// Written on the UI thread by the cancel button and read on the worker thread at every
        /// checkpoint; while true, the next checkpoint blocks inside bgwDataGet_CancelTaiki instead
        /// of starting the next step.
        /// </summary>
        private bool taiki;
        /// <summary>
        /// Step code shown in the error message: "0-0" is the first connection, "2-x" the reads,
        /// "3-1" the second connection, "4-x" the deletes, "5-x" the inserts, and "6-x-i" the image
        /// copies with the index of the failing row.
        /// </summary>
        private string process = "";

        /// <summary>
        /// Blocks on ShowDialog until RunWorkerCompleted closes the form, then reads RetVal before
        /// disposing it: 1 for success, -1 for error and 0 for cancel. RetVal keeps its default 0
        /// if the form is closed some other way.
        /// </summary>
        public static int ShowForm(MinesPub pb, List<user_OffLine> lst)
        {
            F06_OffLineDataGet frm = new F06_OffLineDataGet(pb, lst);
            frm.ShowDialog();
            int retVal = frm.RetVal;
            frm.Dispose();
            return retVal;
        }

        // コンストラクタ
        public F06_OffLineDataGet()
        {
            // The parameterless constructor only builds the controls; Pb and userOffLineLst stay
            // null, so a form built this way cannot complete a run.
            InitializeComponent();
        }

        public F06_OffLineDataGet(MinesPub pb, List<user_OffLine> lst)
        {
            // InitializeComponent runs before the fields are assigned, but nothing reads them
            // until the Load event starts the worker.
            InitializeComponent();

            Pb = pb;
            // The list is stored by reference, so changes the caller makes to it while the dialog
            // is open are seen by the worker.
            userOffLineLst = lst;
        }

        private void F06_OffLineDataGet_Load(object sender, EventArgs e)
        {
            // The worker starts in Load, before the form is first painted, so the fetch is already
            // running when the dialog appears. Load fires once per form instance, so
            // RunWorkerAsync is never called while the worker is already busy.
            bgwDataGet.RunWorkerAsync();
        }

        private void F06_OffLineDataGet_Shown(object sender, EventArgs e)
        {
            // 最前面表示
            this.TopMost = true;
            // TopMost is set before BringToFront so the dialog stays above other top-level windows
            // for as long as the run lasts, not only at the moment it is shown.
            this.BringToFront();
        }

        /// <summary>
        /// Sets taiki before showing the prompt, so the worker parks at its next checkpoint and
        /// starts no new step while the user decides. Any answer other than No goes on to cancel,
        /// not only Yes. On No, clearing taiki lets the parked worker resume within about one 10 ms
        /// poll.
        /// </summary>
        private void btnDataGetCancel_Click(object sender, EventArgs e)
        {
            // バックグラウンドワーカー処理一時停止
            taiki = true;

            // 確認メッセージ表示
            DialogResult ret = CmnMsgBox.Show("データ取得をキャンセルしますか？");
            if (ret == DialogResult.No)
            {
                // バックグラウンドワーカー処理一時停止解除
                taiki = false;
                // taiki is already cleared here, so a checkpoint the worker reaches later falls
                // straight through the && without calling bgwDataGet_CancelTaiki.
                return;
            }

            // バックグラウンドワーカー処理キャンセル
            this.bgwDataGet.CancelAsync();
            // taiki is left true after CancelAsync, so the parked worker, or the next checkpoint
            // it reaches, sees CancellationPending, returns 1 and makes DoWork exit on the cancel
            // path. Disabling the button stops a second prompt from opening for a run that is
            // already being cancelled.
            this.btnDataGetCancel.Enabled = false;
        }

        /// <summary>
        /// Runs on the worker thread in these phases: connect and mark the selected users, read
        /// every master and per-user table into local lists, switch connections and begin a
        /// transaction, delete the target tables, insert the lists, and copy the images. Each
        /// failure stores a code in process, sets comp false and err, and returns at once. Nothing
        /// here catches exceptions, so any thrown reach RunWorkerCompleted as e.Error. The
        /// transaction is never committed or rolled back here; RunWorkerCompleted does that on the
        /// UI thread.
        /// </summary>
        private void bgwDataGet_DoWork(object sender, DoWorkEventArgs e)
        {
            // 別スレッドで実行するメソッド
            // このメソッド内では、直接UIスレッドのコントロールにアクセスしない
            BackgroundWorker bgWorker = (BackgroundWorker)sender;

            // フラグ初期化
            comp = false;
            // These fields persist on the form, so they are reset before the first step can set
            // them; err starts empty so that a plain return counts as a cancel, not an error.
            err = "";
            taiki = false;
            process = "";

            // 取引先DBに接続
            int ret = Pb.ConnectDB(0, "", "", "", "");
            // Only the value -1 counts as a failed connection; any other return value lets the run
            // continue.
            if (ret == -1)
            {
                // No transaction exists yet at this point, so the rollback attempted in
                // DataGet_Cancel falls into its empty catch if it throws.
                process = string.Format(@"0-0");
                comp = false;
                err = "DB接続に失敗";
                // Returning with err set sends RunWorkerCompleted to the error branch, where
                // DataGet_Cancel also clears proc_flg for the selected users, even though no user
                // was marked yet.
                return;
            }

            // --------------------------------------------------
            // プログレスバーの値を更新
            // --------------------------------------------------
            bgWorker.ReportProgress(1);

            // 中断処理
            if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
            {
                // Because && short-circuits, bgwDataGet_CancelTaiki runs only while taiki is set.
                // It returns 1 only after it has set comp false and err empty, so every return of
                // this form ends on the cancel path, while a 0 lets the step continue.
                return;
            }

            // --------------------------------------------------
            // データ取得中フラグ更新
            // --------------------------------------------------
            for (int i = 0; i < userOffLineLst.Count; i++)
            {
                // Only rows whose select field is exactly "○" are marked; every other value, an
                // empty string included, is skipped here and in each later loop over this list.
                if (userOffLineLst[i].select == "○")
                {
                    // キャンセル＆中断処理
                    if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
                    {
                        // A cancel here can leave some selected users marked and others not;
                        // DataGet_Cancel later clears proc_flg for every selected user either way.
                        return;
                    }

                    // Only user_id and proc_flg are set on this object; it is handed to Upd_m_user
                    // to mark the user and is not used again.
                    m_User user = new m_User();
                    user.user_id = userOffLineLst[i].user_id;
                    // The marker is four '|' separated fields: the tablet id, the IP address, an
                    // empty field and "1". With tablet id T and address A it reads "T|A||1". The
                    // error text from Upd_m_user is not checked, so a failed mark does not stop
                    // the run.
                    user.proc_flg = string.Format(@"{0}|{1}|{2}|1", Pb.setSys.TabletId, Pb.Cmn.Data.Get_IPAddress(), "");

                    // m_user更新
                    Pb.Upd_m_user(user, out Pb.Cmn.ErrTxt1, false);
                }
            }

            // プログレスバーの値を更新
            bgWorker.ReportProgress(5);

            // ---------- 以下、トランザクションしない ----------

            // --------------------------------------------------
            // ①職員・利用者の経路を生成 ⇒ ②DBから各情報取得・・・③DBへ登録処理を行う
            // --------------------------------------------------

            // キャンセル＆中断処理
            if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
            {
                // Up to here only the source database has been touched, so a cancel here leaves
                // the target database as it was.
                return;
            }
            
            // ---------- 以下、StaffサーバDBトランザクションしない ----------

            // ----- 職員 ----- ここから
            // ②DBから各情報取得
            List<m_Staff> m_Staff = Pb.Get_m_staff(out Pb.Cmn.ErrTxt1, 1, "");
            // The reads report failure only through a non-empty ErrTxt1, not through the list they
            // return; each check copies that text into err, where RunWorkerCompleted shows it
            // under the step code.
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"2-1");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }

            // Progress values are fixed percentages passed to the ProgressBar, whose range the
            // designer leaves at 0 to 100; they mark which step has been reached, not how much
            // data has been moved.
            bgWorker.ReportProgress(10);

            // キャンセル＆中断処理
            if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
            {
                return;
            }

            // ----- ※ 持ち物 ----- ここから
            // グループ
            List<m_Moti_Grp> m_Moti_Grp = Pb.Get_m_moti_grp(out Pb.Cmn.ErrTxt1, 0, "");
            // From here the master tables are read whole, with mode 0 and empty keys, and are not
            // filtered by the selected users.
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"2-2");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }

            bgWorker.ReportProgress(14);

            // キャンセル＆中断処理
            if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
            {
                return;
            }

            // カテゴリ
            List<m_Moti_Ctgr> m_Moti_Ctgr = Pb.Get_m_moti_ctgr(out Pb.Cmn.ErrTxt1, 0, "", "");
            // An empty ErrTxt1 is the only condition for continuing; a read that finds no rows
            // returns an empty list and later inserts nothing for that table.
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"2-3");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }

            bgWorker.ReportProgress(18);

            // キャンセル＆中断処理
            if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
            {
                return;
            }

            // 所在地
            List<m_keep_syozai> m_keep_syozai = Pb.Get_m_keep_syozai(out Pb.Cmn.ErrTxt1, 0, "");
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"2-4");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }

            bgWorker.ReportProgress(18);

            // キャンセル＆中断処理
            if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
            {
                return;
            }

            // 色
            List<m_color> m_color = Pb.Get_m_color(out Pb.Cmn.ErrTxt1, 0, "");
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"2-5");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }
            
            bgWorker.ReportProgress(18);

            // キャンセル＆中断処理
            if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
            {
                return;
            }

            // ----- ※ 介護記録 -----  221209
            // m_kaigokiroku_item
            List<m_kaigokiroku_item> m_kaigokiroku_item = Pb.Get_m_kaigokiroku_item(out Pb.Cmn.ErrTxt1, 0, "");
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"2-6");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }

            // m_kaigokiroku_select_item
            List<m_kaigokiroku_selct_item> m_kaigokiroku_selct_item = Pb.Get_m_kaigokiroku_select_item(out Pb.Cmn.ErrTxt1, 0, "", "", "");
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"2-7");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }

            bgWorker.ReportProgress(18);

            // キャンセル＆中断処理
            if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
            {
                return;
            }

            // ----- ※ 持ち物 -----  230615
            // 持ち物状況 m_moti_status
            List<m_moti_status> m_moti_status = Pb.Get_m_moti_status(out Pb.Cmn.ErrTxt1, 0, "");
            // The four reads from here to the progress report at 20 have no checkpoints between
            // them, so a cancel click during them waits until all have finished.
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"2-8");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }

            // 持ち物リスト区分
            List<m_moti_list_kubun> m_moti_list_kubun = Pb.Get_m_moti_list_kubun(out Pb.Cmn.ErrTxt1, 0, "");
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"2-9");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }

            //----- 230616 ガラス戸

            // マスタのガラス戸
            List<m_gara> m_gara = Pb.Get_m_gara(out Pb.Cmn.ErrTxt1, 0, "");
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"2-10");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }
            //----- 230803 特徴
            // マスタの特徴
            List<m_tokutyo> m_tokutyo = Pb.Get_m_tokutyo(out Pb.Cmn.ErrTxt1, 0, "");
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"2-11");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }
            //----- 230818 機嫌区分
            // マスタの機嫌区分
            List<m_kityo_kubun> m_kityo_kubun = Pb.Get_m_kityo_kubun(out Pb.Cmn.ErrTxt1, 0, "");
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"2-12");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }
            //----- 230818 場所
            // マスタの場所
            List<m_basyo> m_basyo = Pb.Get_m_basyo(out Pb.Cmn.ErrTxt1, 0, "");
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"2-13");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }

            // Every master list is now held in memory; from here on the reads are per user and
            // depend on the selected list.
            bgWorker.ReportProgress(20);
            // キャンセル＆中断処理
            if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
            {
                return;
            }

            //----- 230824
            // 職員と同期する利用者の情報を取得
            List<m_User> m_user = new List<m_User>();
            // Builds m_user, the list that drives most of the later per-user reads, inserts and
            // image copies. For each selected user, Get_m_user is called with mode 1 and that
            // user's id. A user for whom it returns no row is left out, so with three selected
            // users and one missing, m_user holds two.
            for (int i = 0; i < userOffLineLst.Count; i++)
            {
                // キャンセル＆中断処理
                if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
                {
                    return;
                }

                if (userOffLineLst[i].select == "○")
                {
                    // Errors from this per-user read end the whole run; no partial list is kept,
                    // because the lists live only in this method.
                    List<m_User> m_user_select = Pb.Get_m_user(out Pb.Cmn.ErrTxt1, 1, userOffLineLst[i].user_id);
                    if (Pb.Cmn.ErrTxt1 != "")
                    {
                        process = string.Format(@"2-5");
                        comp = false;
                        err = Pb.Cmn.ErrTxt1;
                        return;
                    }
                    // Only the first row returned for each user is kept; any further rows for the
                    // same id are ignored.
                    if (m_user_select.Count > 0)
                    {
                        m_user.Add(m_user_select[0]);
                    }
                }
            }

            bgWorker.ReportProgress(30);
            // キャンセル＆中断処理
            if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
            {
                return;
            }

            // ----- 入所情報 ----- ここから
            // ②DBから各情報取得
            List<d_nyusyo> d_nyusyo = new List<d_nyusyo>();
            // Gathers stay records for each user in m_user: every current record, plus, when
            // option V7OPT0012 is on, one older or latest record chosen below. A user can
            // therefore contribute more than one row to d_nyusyo, and the schedule and belongings
            // reads that follow loop over d_nyusyo, not over users.
            for (int i = 0; i < m_user.Count; i++)
            {
                // キャンセル＆中断処理
                if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
                {
                    return;
                }

                // Records whether the current-stay read found any row for this user; it decides
                // which branch of the option block runs.
                bool dropDataFlag = false;  //221130 データ受けタイミング調整　入所中データがない場合
                // Called with mode 0 and the user's id; it returns the user's current stays, and
                // all of them are added below.
                List<d_nyusyo> d_nyusyotyu = Pb.Get_d_nyusyo_nyusyotyu(out Pb.Cmn.ErrTxt1, 0, m_user[i].user_id, "");
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format(@"2-6");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }

                // When the read returns nothing, this loop does not run and the flag stays false,
                // which sends the option block to its second branch.
                for (int j = 0; j < d_nyusyotyu.Count; j++)
                {
                    d_nyusyo.Add(d_nyusyotyu[j]);
                    dropDataFlag = true;    //221130 データ受けタイミング調整　入所中データがある場合
                }

                ///////////////////////////////////////////////////
                // 221130 データ受けタイミング調整 ここから
                ///////////////////////////////////////////////////
                if (Pb.Options.V7OPT0012)
                {

                    // 最新の入所先取得
                    List<d_nyusyo> d_nyusyo_last = Pb.Get_d_nyusyo(out Pb.Cmn.ErrTxt1, 1, m_user[i].user_id, "");
                    // Only runs when option V7OPT0012 is on; with it off, a user who has no
                    // current stay gets no d_nyusyo row, and so no schedule or belongings rows
                    // either.
                    if (Pb.Cmn.ErrTxt1 != "")
                    {
                        process = string.Format(@"2-6-b");
                        comp = false;
                        err = Pb.Cmn.ErrTxt1;
                        return;
                    }
                    // When current stays exist and this list has at least two rows, the row
                    // matching the first current stay's user_id and nyusyo_id is found and the row
                    // just before it is added as well. Example: list [A, B, C] with current stay C
                    // adds B, so the user ends with C and B. With one row or no match, nothing is
                    // added.
                    if (dropDataFlag && d_nyusyo_last.Count > 1)
                    {
                        //入所中がある場合
                        for (int k = 0; k < d_nyusyo_last.Count; k++)
                        {
                            //最新の入所先データと入所中のデータが同じ場合、最新の入所先データから一つ前のデータを追加する
                            if (d_nyusyo_last[k].user_id == d_nyusyotyu[0].user_id &&
                                d_nyusyo_last[k].nyusyo_id == d_nyusyotyu[0].nyusyo_id)
                            {
                                // Only the first match is used, because break ends the search, and
                                // only d_nyusyotyu[0] is compared; any other current stays are not
                                // looked up here.
                                d_nyusyo.Add(d_nyusyo_last[k - 1]);
                                break;
                            }
                        }
                    }
                    else if (!dropDataFlag)
                    {
                        //入所中がない場合、最新の入所先データを取得。
                        //(①入所中データがない場合、②入所データ取得中に入所中となった場合、③退所となった場合)
                        if (d_nyusyo_last.Count > 0 && d_nyusyo_last.Count > 0)
                        {
                            // With no current stay, the row at the end of the list is added; for a
                            // list [A, B] that is B. The list's order comes from Get_d_nyusyo and
                            // is used here as it arrives.
                            d_nyusyo.Add(d_nyusyo_last[d_nyusyo_last.Count - 1]);
                        }
                    }

                }
                ///////////////////////////////////////////////////
                // 221130 データ受けタイミング調整 ここまで
                ///////////////////////////////////////////////////
            }

            bgWorker.ReportProgress(38);

            // キャンセル＆中断処理
            if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
            {
                return;
            }

            // ----- 入所工程表スケジュール情報 ----- ここから
            // ②DBから各情報取得
            List<d_nyusyo_sche> d_nyusyo_sche = new List<d_nyusyo_sche>();
            // One schedule read per d_nyusyo row, keyed by user_id and nyusyo_id, so a user with
            // both a current and an older stay gets two reads.
            for (int i = 0; i < d_nyusyo.Count; i++)
            {
                // キャンセル＆中断処理
                if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
                {
                    return;
                }

                // Called with mode 1; the rows it returns for a stay are not all used, as the
                // check below keeps only one.
                List<d_nyusyo_sche> d_nyusyo_sche_List = Pb.Get_d_nyusyo_sche(out Pb.Cmn.ErrTxt1, 1, d_nyusyo[i].user_id, d_nyusyo[i].nyusyo_id);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format(@"2-7");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }

                // Only the first schedule row per stay is kept, and a stay with none simply adds
                // nothing.
                if (d_nyusyo_sche_List.Count > 0)
                {
                    d_nyusyo_sche.Add(d_nyusyo_sche_List[0]);
                }
            }

            bgWorker.ReportProgress(44);

            // キャンセル＆中断処理
            if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
            {
                return;
            }

            // ----- 持ち物 ----- ここから
            // ②DBから各情報取得
            List<d_motimono> d_motimono = new List<d_motimono>();
            // All belongings rows for every stay in d_nyusyo are kept, unlike the schedule read,
            // which keeps one row; these rows also drive the belongings image copies later.
            for (int i = 0; i < d_nyusyo.Count; i++)
            {
                // キャンセル＆中断処理
                if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
                {
                    return;
                }

                // Keyed by user_id and nyusyo_id with an empty last key, so belongings follow
                // exactly the stays chosen above.
                List<d_motimono> d_motimono_List = Pb.Get_d_motimono(out Pb.Cmn.ErrTxt1, 0, d_nyusyo[i].user_id, d_nyusyo[i].nyusyo_id, "");
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format(@"2-8");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }

                for (int j = 0; j < d_motimono_List.Count; j++)
                {
                    d_motimono.Add( d_motimono_List[j]);
                }
            }
            bgWorker.ReportProgress(40);

            // キャンセル＆中断処理
            if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
            {
                return;
            }

            // ----- 入所前記録 ----- ここから
            // ②DBから各情報取得
            List<d_nyusyo_jizen> d_nyusyo_jizen = new List<d_nyusyo_jizen>();
            // This loop goes back to the selected list rather than m_user, so pre-admission
            // records are read for selected users even when Get_m_user returned no row for them.
            for (int i = 0; i < userOffLineLst.Count; i++)
            {
                // キャンセル＆中断処理
                if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
                {
                    return;
                }

                if (userOffLineLst[i].select == "○")
                {
                    // Takes only the user id; rows from each call are appended in selection order.
                    List<d_nyusyo_jizen> d_nyusyo_jizen_List = Pb.Get_d_nyusyo_jizen(out Pb.Cmn.ErrTxt1, userOffLineLst[i].user_id);
                    if (Pb.Cmn.ErrTxt1 != "")
                    {
                        process = string.Format(@"2-8");
                        comp = false;
                        err = Pb.Cmn.ErrTxt1;
                        return;
                    }

                    for (int j = 0; j < d_nyusyo_jizen_List.Count; j++)
                    {
                        d_nyusyo_jizen.Add(d_nyusyo_jizen_List[j]);
                    }
                }
            }
            bgWorker.ReportProgress(50);

            // キャンセル＆中断処理
            if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
            {
                return;
            }

            // ----- 介護記録 -----  221209
            List<d_kaigokiroku> d_kaigokiroku = new List<d_kaigokiroku>();
            List<d_kaigokiroku_item> d_kaigokiroku_item = new List<d_kaigokiroku_item>();

            // Both care-record lists are filled in one pass per user; a failure in the item read
            // discards the records already gathered for that user too.
            for (int i = 0; i < m_user.Count; i++)
            {
                // キャンセル＆中断処理
                if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
                {
                    return;
                }

                // d_kaigokiroku
                List<d_kaigokiroku> d_kaigokiroku_List = Pb.Get_d_kaigokiroku(out Pb.Cmn.ErrTxt1, 0, m_user[i].user_id, "", "");
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format(@"2-9");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }

                for (int j = 0; j < d_kaigokiroku_List.Count; j++)
                {
                    d_kaigokiroku.Add(d_kaigokiroku_List[j]);
                }

                // d_kaigokiroku_item
                List<d_kaigokiroku_item> d_kaigokiroku_item_List = Pb.Get_d_kaigokiroku_item(out Pb.Cmn.ErrTxt1, 0, m_user[i].user_id, "", "", "");
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format(@"2-10");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }

                for (int j = 0; j < d_kaigokiroku_item_List.Count; j++)
                {
                    d_kaigokiroku_item.Add(d_kaigokiroku_item_List[j]);
                }
            }
            
            // ----- ※ 持ち物 ----- ここから
            // 221209
            List<d_moti_status_list> d_moti_status_list = new List<d_moti_status_list>();
            // Per-user belongings status rows for m_user, appended in user order; an error returns
            // with code "2-10".
            for (int i = 0; i < m_user.Count; i++)
            {
                // キャンセル＆中断処理
                if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
                {
                    return;
                }

                List<d_moti_status_list> d_moti_status_list_List = Pb.Get_d_moti_status_list(out Pb.Cmn.ErrTxt1, 0, m_user[i].user_id, "","","");
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format(@"2-10");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }

                for (int j = 0; j < d_moti_status_list_List.Count; j++)
                {
                    d_moti_status_list.Add(d_moti_status_list_List[j]);
                }
            }
            // ----- 看護記録・ルーム情報 ----- ここから  230315
            List<d_taldanor_nishi> d_taldanor_nishi = new List<d_taldanor_nishi>();
            // The next two loops each make one read per user in m_user and keep every row
            // returned.
            for (int i = 0; i < m_user.Count; i++)
            {
                // キャンセル＆中断処理
                if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
                {
                    return;
                }

                List<d_taldanor_nishi> d_taldanor_nishi_List = Pb.Get_d_taldanor_nishi(out Pb.Cmn.ErrTxt1, m_user[i].user_id);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format(@"2-11");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }

                for (int j = 0; j < d_taldanor_nishi_List.Count; j++)
                {
                    d_taldanor_nishi.Add(d_taldanor_nishi_List[j]);
                }
            }
            // Gathered separately from the previous loop, so a failure here leaves nothing of this
            // run written, because no writes have happened yet.
            List<d_taldanor_roominfo> d_taldanor_roominfo = new List<d_taldanor_roominfo>();
            for (int i = 0; i < m_user.Count; i++)
            {
                // キャンセル＆中断処理
                if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
                {
                    return;
                }

                List<d_taldanor_roominfo> d_taldanor_roominfo_List = Pb.Get_d_taldanor_roominfo(out Pb.Cmn.ErrTxt1, m_user[i].user_id);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format(@"2-12");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }

                for (int j = 0; j < d_taldanor_roominfo_List.Count; j++)
                {
                    d_taldanor_roominfo.Add(d_taldanor_roominfo_List[j]);
                }
            }

            // d_kityo_check
            List<d_kityo_check> d_kityo_check = new List<d_kityo_check>();
            // The last per-user read; after it, every source list is in memory and the first
            // connection is closed.
            for (int i = 0; i < m_user.Count; i++)
            {
                // キャンセル＆中断処理
                if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
                {
                    return;
                }

                List<d_kityo_check> d_kityo_check_List = Pb.Get_d_kityo_check(out Pb.Cmn.ErrTxt1, 0, m_user[i].user_id, "", "", "", "");
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format(@"2-12");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }

                for (int j = 0; j < d_kityo_check_List.Count; j++)
                {
                    d_kityo_check.Add(d_kityo_check_List[j]);
                }
            }

            // 取引先DBから切断
            Pb.DisConnectDB();

            // 向先DBに接続
            ret = Pb.ConnectDB_Jisin(0, "", "", "", "");
            // Every fetched list lives only in locals of this method, so a failed second
            // connection loses them and leaves the target database untouched.
            if (ret == -1)
            {
                process = string.Format(@"3-1");
                comp = false;
                err = "自身のDB接続に失敗";
                return;
            }

            // Every delete and insert from here runs in this one transaction. RunWorkerCompleted
            // commits it only when comp is true; every other outcome goes through DataGet_Cancel,
            // which rolls it back. The image copies after the inserts run before that commit, so a
            // failed copy also undoes the table changes.
            Pb.DbCon.Transaction_Bigin();

            // From this checkpoint on, a cancel returns with the transaction still open; it is
            // left for RunWorkerCompleted to roll back on the UI thread.
            bgWorker.ReportProgress(55);

            // キャンセル＆中断処理
            if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
            {
                return;
            }

            // ----- Staffサーバ ----- ここから
            // DELETE（"")
            Pb.Del_m_staff_All(out Pb.Cmn.ErrTxt1, false);
            // The deletes all run before any insert, so the rows inserted below are not removed
            // again, and each table ends with only this run's data. An error in any one stops the
            // run, and the rollback restores what was deleted.
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"4-1");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }

            // The user table is cleared in full here, yet only users in m_user are inserted later,
            // so unselected users are absent from the target afterwards.
            Pb.Del_m_user_All(out Pb.Cmn.ErrTxt1, false);
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"4-2");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }

            // ----- ※持ち物 ----- 
            // グループ
            Pb.Del_m_moti_grp_All(out Pb.Cmn.ErrTxt1, false);
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"4-3");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }
            // カテゴリ
            Pb.Del_m_moti_ctgr_All(out Pb.Cmn.ErrTxt1, false);
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"4-4");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }
            // 所在地
            Pb.Del_m_keep_syozai_All(out Pb.Cmn.ErrTxt1, false);
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"4-5");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }
            // 入所情報
            Pb.Del_d_nyusyo_All(out Pb.Cmn.ErrTxt1, false);
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"4-6");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }
            // 入所工程表
            Pb.Del_d_nyusyo_sche_All(out Pb.Cmn.ErrTxt1, false);
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"4-7");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }
            // 持ち物
            Pb.Del_d_motimono_All(out Pb.Cmn.ErrTxt1, false);
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"4-8");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }
            // 色
            Pb.Del_m_color_All(out Pb.Cmn.ErrTxt1, false);
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"4-9");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }

            // 入所前記録
            Pb.Del_d_nyusyo_jizen(out Pb.Cmn.ErrTxt1, "", false);
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"4-10");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }
            // 221209 ----- 介護記録 -----
            // m_kaigokiroku_item
            Pb.Del_m_kaigokiroku_item(out Pb.Cmn.ErrTxt1, false, "");
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"4-11");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }
            // m_kaigokiroku_select_item
            Pb.Del_m_kaigokiroku_select_item(out Pb.Cmn.ErrTxt1, false, "","","");
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"4-12");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }
            // d_kaigokiroku
            Pb.Del_d_kaigokiroku(out Pb.Cmn.ErrTxt1, false, "", "", "");
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"4-12");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }
            // 221003d_kaigokiroku_item
            Pb.Del_d_kaigokiroku_item(out Pb.Cmn.ErrTxt1, false, "", "", "", "");
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"4-13");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }

            // 221209 -----  持ち物 -----
            // 持ち物状況 m_moti_status
            Pb.Del_m_moti_status(out Pb.Cmn.ErrTxt1, false, "");
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"4-14");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }
            // 持ち物リスト区分 m_moti_list_kubun
            Pb.Del_m_moti_list_kubun(out Pb.Cmn.ErrTxt1, false, "");
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"4-15");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }
            // 221003 持ち物状況 d_moti_status_list
            Pb.Del_d_moti_status_list(out Pb.Cmn.ErrTxt1, false, "","","","");
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"4-16");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }

            //  ----- 230615 ガラス戸
            // マスタのガラス戸
            Pb.Del_m_gara(out Pb.Cmn.ErrTxt1, false, "");
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"4-17");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }

            //  ----- 230803 特徴
            // 特長
            Pb.Del_m_tokutyo(out Pb.Cmn.ErrTxt1, false, "");
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"4-18");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }
            // 230803 看護記録
            Pb.Del_d_taldanor_nishi(out Pb.Cmn.ErrTxt1, false, "");
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"4-19");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }
            // 230803 ルーム情報
            Pb.Del_d_taldanor_roominfo(out Pb.Cmn.ErrTxt1, false, "");
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"4-20");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }

            //  ----- 230818
            // 機嫌
            Pb.Del_m_kityo_kubun(out Pb.Cmn.ErrTxt1, false, "");
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"4-21");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }
            // 場所
            Pb.Del_m_basyo(out Pb.Cmn.ErrTxt1, false, "");
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"4-22");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }
            // d_kityo_check
            Pb.Del_d_kityo_check(out Pb.Cmn.ErrTxt1, false, "", "", "", "", "");
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format(@"4-23");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }

            // No checkpoint runs between the individual deletes above, so a cancel requested
            // during them is seen only here.
            bgWorker.ReportProgress(60);

            // キャンセル＆中断処理
            if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
            {
                // A cancel here returns after the deletes, still inside the open transaction, so
                // the rollback in DataGet_Cancel brings the deleted rows back.
                return;
            }

            // INSERT
            for (int i = 0; i < m_Staff.Count; i++)
            {
                // Inserts stop at the first failing row; with no checkpoint inside these insert
                // loops, a cancel click waits until the whole loop has finished.
                Pb.Ins_m_staff(m_Staff[i], out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format(@"5-1");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }

            bgWorker.ReportProgress(63);
            // キャンセル＆中断処理
            if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
            {
                return;
            }

            for (int i = 0; i < m_user.Count; i++)
            {
                // proc_flg is blanked on every row before insert, so the copy written here never
                // carries the marker built in the first step, whatever value the fetched rows
                // held.
                m_user[i].proc_flg = "";
                Pb.Ins_m_user(m_user[i], out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format(@"5-2");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }

            bgWorker.ReportProgress(66);
            // キャンセル＆中断処理
            if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
            {
                return;
            }

            // ----- 持ち物関連 -----
            for (int i = 0; i < m_Moti_Grp.Count; i++)
            {
                // Master tables are inserted in the same order in which they were read, each as a
                // whole list fetched before the deletes.
                Pb.Ins_m_moti_grp(m_Moti_Grp[i], out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format(@"5-3");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }

            bgWorker.ReportProgress(69);
            // キャンセル＆中断処理
            if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
            {
                return;
            }

            for (int i = 0; i < m_Moti_Ctgr.Count; i++)
            {
                Pb.Ins_m_moti_ctgr(m_Moti_Ctgr[i], out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format(@"5-4");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }

            bgWorker.ReportProgress(71);
            // キャンセル＆中断処理
            if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
            {
                return;
            }

            for (int i = 0; i < m_keep_syozai.Count; i++)
            {
                Pb.Ins_m_keep_syozai(m_keep_syozai[i], out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format(@"5-5");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }

            bgWorker.ReportProgress(73);
            // キャンセル＆中断処理
            if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
            {
                return;
            }

            // 入所情報
            for (int i = 0; i < d_nyusyo.Count; i++)
            {
                // May insert two rows for one user when option V7OPT0012 added an older stay next
                // to the current one.
                Pb.Ins_d_nyusyo(d_nyusyo[i], out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format(@"5-6");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }

            bgWorker.ReportProgress(75);
            // キャンセル＆中断処理
            if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
            {
                return;
            }

            // 入所工程表
            for (int i = 0; i < d_nyusyo_sche.Count; i++)
            {
                // At most one row per stay, since only the first schedule row was kept for each.
                Pb.Ins_d_nyusyo_sche(d_nyusyo_sche[i], out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format(@"5-7");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }

            bgWorker.ReportProgress(77);
            // キャンセル＆中断処理
            if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
            {
                return;
            }

            // 持ち物
            for (int i = 0; i < d_motimono.Count; i++)
            {
                // Belongings rows for every stay in d_nyusyo; the same list later names the images
                // copied under code "6-4".
                Pb.Ins_d_motimono(d_motimono[i], out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format(@"5-8");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }

            bgWorker.ReportProgress(78);
            // キャンセル＆中断処理
            if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
            {
                return;
            }

            for (int i = 0; i < m_color.Count; i++)
            {
                Pb.Ins_m_color(m_color[i], out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format(@"5-9");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }

            bgWorker.ReportProgress(79);
            // キャンセル＆中断処理
            if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
            {
                return;
            }

            // 入所前記録
            for (int i = 0; i < d_nyusyo_jizen.Count; i++)
            {
                // Includes rows for selected users whose user row was missing, since this list was
                // built from the selection, not from m_user.
                Pb.Ins_d_nyusyo_jizen(d_nyusyo_jizen[i], out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format(@"5-10");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }

            bgWorker.ReportProgress(79);
            // キャンセル＆中断処理
            if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
            {
                return;
            }

            // The four care-record insert loops from here run with no checkpoint between them.
            for (int i = 0; i < m_kaigokiroku_item.Count; i++)
            {
                Pb.Ins_m_kaigokiroku_item(m_kaigokiroku_item[i], out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format(@"5-11");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }

            // Error code "5-12" marks a failure in this loop.
            for (int i = 0; i < m_kaigokiroku_selct_item.Count; i++)
            {
                Pb.Ins_m_kaigokiroku_select_item(m_kaigokiroku_selct_item[i], out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format(@"5-12");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }

            for (int i = 0; i < d_kaigokiroku.Count; i++)
            {
                // Inserted after the item masters above, in the order they were read.
                Pb.Ins_d_kaigokiroku(d_kaigokiroku[i], out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format(@"5-13");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }

            for (int i = 0; i < d_kaigokiroku_item.Count; i++)
            {
                // Last of the care-record inserts before the progress report at 79.
                Pb.Ins_d_kaigokiroku_item(d_kaigokiroku_item[i], out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format(@"5-14");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }

            bgWorker.ReportProgress(79);

            // キャンセル＆中断処理
            if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
            {
                return;
            }

            // 221209 -----  持ち物 -----
            // 持ち物状況 m_moti_status
            for (int i = 0; i < m_moti_status.Count; i++)
            {
                // The remaining insert loops through d_kityo_check have no checkpoints between
                // them; the next one comes after the images start copying.
                Pb.Ins_m_moti_status(m_moti_status[i], out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format(@"5-15");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }

            // 持ち物リスト区分 m_moti_list_kubun
            for (int i = 0; i < m_moti_list_kubun.Count; i++)
            {
                Pb.Ins_m_moti_list_kubun(m_moti_list_kubun[i], out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format(@"5-16");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }

            // 持ち物状況 d_moti_status_list
            for (int i = 0; i < d_moti_status_list.Count; i++)
            {
                // Rows were gathered per user in m_user order and are inserted in that same order.
                Pb.Ins_d_moti_status_list(d_moti_status_list[i], out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format(@"5-17");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }
            //  ----- 230615 ガラス戸
            // マスタのガラス戸
            for (int i = 0; i < m_gara.Count; i++)
            {
                // Master rows read whole at the start, inserted without filtering.
                Pb.Ins_m_gara(m_gara[i], out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format(@"5-18");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }

            //  ----- 230803 特長
            // マスタの特長
            for (int i = 0; i < m_tokutyo.Count; i++)
            {
                // Error code "5-19" marks a failure in this loop.
                Pb.Ins_m_tokutyo(m_tokutyo[i], out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format(@"5-19");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }
            // d_taldanor_nishi
            for (int i = 0; i < d_taldanor_nishi.Count; i++)
            {
                // Per-user rows gathered after the care records, inserted here under code "5-20".
                Pb.Ins_d_taldanor_nishi(d_taldanor_nishi[i], out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format(@"5-20");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }
            // d_taldanor_roominfo
            for (int i = 0; i < d_taldanor_roominfo.Count; i++)
            {
                // Error code "5-21" marks a failure in this loop.
                Pb.Ins_d_taldanor_roominfo(d_taldanor_roominfo[i], out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format(@"5-21");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }

            //  ----- 230818
            // m_kityo_kubun
            for (int i = 0; i < m_kityo_kubun.Count; i++)
            {
                // The last three insert loops use codes "5-22" to "5-24"; the progress report at
                // 80 follows.
                Pb.Ins_m_kityo_kubun(m_kityo_kubun[i], out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format(@"5-22");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }
            // m_basyo
            for (int i = 0; i < m_basyo.Count; i++)
            {
                // Master rows read whole at the start, inserted without filtering.
                Pb.Ins_m_basyo(m_basyo[i], out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format(@"5-23");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }
            // d_kityo_check
            for (int i = 0; i < d_kityo_check.Count; i++)
            {
                // The last insert loop; after it, every target table holds only this run's rows,
                // still uncommitted.
                Pb.Ins_d_kityo_check(d_kityo_check[i], out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format(@"5-24");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }

            // プログレスバーの値を更新
            bgWorker.ReportProgress(80);

            // ----- PCに画像データ保存 -----

            // ----- GET画像 ----- ここから
            string staffSvrPic = string.Format(@"\\{0}\", Pb.setSys.SvrIP);

            // ここから　データファイルへのパス
            string dataDir = @"C:\";

            // PCの職員画像を上書き
            for (int i = 0; i < m_Staff.Count; i++)
            {
                // キャンセル＆中断処理
                if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
                {
                    // Images already copied stay on disk after a cancel until DataGet_Cancel
                    // empties the image folders.
                    return;
                }

                // Staff rows whose staff_id equals "evot" are skipped, so no image is copied for
                // them; every user, category and belongings row is copied without such a test.
                if (m_Staff[i].staff_id != "evot")
                {
                    // Source and target share the row's image value as a relative path: the source
                    // is "\\" + SvrIP + "\" + image and the target is "C:\" + image. With server
                    // srv and image pic\a.jpg, \\srv\pic\a.jpg is copied to C:\pic\a.jpg.
                    string staffFile = staffSvrPic + m_Staff[i].image;
                    string dataFile = dataDir + m_Staff[i].image;

                    // ディレクトリの作成
                    string dataDir_temp = Pb.Cmn.File.GetDirectory_FromFilePath(dataFile, out Pb.Cmn.ErrTxt1);
                    // The target folder is created on demand; Directory.CreateDirectory also
                    // creates any missing parent folders. The error text from
                    // GetDirectory_FromFilePath is overwritten by the copy below without being
                    // checked.
                    if (!Directory.Exists(dataDir_temp))
                    {
                        Directory.CreateDirectory(dataDir_temp);
                    }

                    // A copy failure is signalled only by a non-empty ErrTxt1, and it ends the run
                    // with the transaction still open, so the table changes are rolled back as
                    // well.
                    Pb.Cmn.File.FileCopy(staffFile, dataFile, out Pb.Cmn.ErrTxt1, 5, 0);
                    if (Pb.Cmn.ErrTxt1 != "")
                    {
                        // The code carries the zero-based index of the failing row: a failure on
                        // the third staff row gives "6-1-2".
                        process = string.Format(@"6-1-{0}", i);
                        comp = false;
                        err = Pb.Cmn.ErrTxt1;
                        return;
                    }
                }
            }

            // PCの利用者画像を上書き
            bgWorker.ReportProgress(84);

            // キャンセル＆中断処理
            if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
            {
                return;
            }

            // Copies one image per user in m_user, so selected users with no user row have no
            // image copied.
            for (int i = 0; i < m_user.Count; i++)
            {
                // キャンセル＆中断処理
                if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
                {
                    return;
                }

                // Built the same way as the staff paths: server share root plus image, and C: root
                // plus image.
                string staffFile = staffSvrPic + m_user[i].image;
                string dataFile = dataDir + m_user[i].image;

                // ディレクトリの作成
                string dataDir_temp = Pb.Cmn.File.GetDirectory_FromFilePath(dataFile, out Pb.Cmn.ErrTxt1);
                // Same on-demand folder creation as for staff images.
                if (!Directory.Exists(dataDir_temp))
                {
                    Directory.CreateDirectory(dataDir_temp);
                }

                Pb.Cmn.File.FileCopy(staffFile, dataFile, out Pb.Cmn.ErrTxt1, 5, 0);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    // The index here counts rows of m_user, not of the selected list.
                    process = string.Format(@"6-2-{0}", i);
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }

            // PCのカテゴリ画像を上書き
            bgWorker.ReportProgress(88);

            // キャンセル＆中断処理
            if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
            {
                return;
            }

            // Category images come from the whole category master read at the start, not only the
            // categories used by the selected users.
            for (int i = 0; i < m_Moti_Ctgr.Count; i++)
            {
                // キャンセル＆中断処理
                if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
                {
                    return;
                }

                // The row's image value is again joined to both roots unchanged, so it must be a
                // path relative to each.
                string staffFile = staffSvrPic + m_Moti_Ctgr[i].image;
                string dataFile = dataDir + m_Moti_Ctgr[i].image;

                // ディレクトリの作成
                string dataDir_temp = Pb.Cmn.File.GetDirectory_FromFilePath(dataFile, out Pb.Cmn.ErrTxt1);
                if (!Directory.Exists(dataDir_temp))
                {
                    // Missing parent folders are created along with the target folder.
                    Directory.CreateDirectory(dataDir_temp);
                }

                Pb.Cmn.File.FileCopy(staffFile, dataFile, out Pb.Cmn.ErrTxt1, 5, 0);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    // The index counts rows of m_Moti_Ctgr.
                    process = string.Format(@"6-3-{0}", i);
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }

            // PCの持ち物画像を上書き
            bgWorker.ReportProgress(92);

            // キャンセル＆中断処理
            if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
            {
                return;
            }

            // One copy per belongings row; rows that share an image value copy the same file
            // again.
            for (int i = 0; i < d_motimono.Count; i++)
            {
                // キャンセル＆中断処理
                if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
                {
                    return;
                }

                // The row's image value is joined to the share root and to C:\ unchanged.
                string staffFile = staffSvrPic + d_motimono[i].image;
                string dataFile = dataDir + d_motimono[i].image;

                // ディレクトリの作成
                string dataDir_temp = Pb.Cmn.File.GetDirectory_FromFilePath(dataFile, out Pb.Cmn.ErrTxt1);
                // Missing target folders are created before copying.
                if (!Directory.Exists(dataDir_temp))
                {
                    Directory.CreateDirectory(dataDir_temp);
                }

                Pb.Cmn.File.FileCopy(staffFile, dataFile, out Pb.Cmn.ErrTxt1, 5, 0);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    // The index counts rows of d_motimono, which may hold rows from two stays of
                    // the same user.
                    process = string.Format(@"6-4-{0}", i);
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }
            // プログレスバーの値を更新
            bgWorker.ReportProgress(96);

            // キャンセル＆中断処理
            if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
            {
                // Images are all copied by now, but nothing is committed until RunWorkerCompleted
                // runs.
                return;
            }

            // 処理最終
            // プログレスバーの値を更新
            bgWorker.ReportProgress(100);

            // 中断処理
            if ((taiki) && (bgwDataGet_CancelTaiki(bgWorker) == 1))
            {
                // A cancel accepted at this last checkpoint still rolls back every table change
                // and empties the image folders, even though every step succeeded.
                return;
            }
            else
            {
                // The only place comp becomes true; err is cleared so RunWorkerCompleted goes to
                // the commit branch.
                err = "";
                comp = true;
                return;
            }
        }

        /// <summary>
        /// Called only while taiki is set. It polls every 10 ms and returns 1 as soon as
        /// CancellationPending is true, after setting comp false and err empty, or 0 once taiki has
        /// been cleared. Cancellation is checked before taiki on each pass, so a click that sets
        /// both leads to cancel. It returns only when one of the two happens.
        /// </summary>
        private int bgwDataGet_CancelTaiki(BackgroundWorker bgw)
        {
            // 中断処理
            while (true)
            {
                // 取消要求が発行されているか
                if (bgw.CancellationPending)
                {
                    // 通常処理 終了
                    err = "";
                    // Clearing err here is what makes RunWorkerCompleted choose the cancel branch
                    // rather than the error branch.
                    comp = false;
                    return 1;
                }
                else
                {
                    // Re-read on every pass, so the UI thread clearing it after No is seen within
                    // one poll.
                    if (!taiki)
                    {
                        // 通常処理 再開
                        break;
                    }
                    // 0.01秒スリープ
                    System.Threading.Thread.Sleep(10);
                }
            }

            // Returning 0 makes the caller's condition false, so the step that was waiting goes
            // ahead.
            return 0;
        }

        /// <summary>
        /// Runs on the UI thread via ReportProgress. Value must stay within the bar's Minimum and
        /// Maximum, 0 and 100 here, or the setter throws ArgumentOutOfRangeException; every value
        /// DoWork passes is between 1 and 100.
        /// </summary>
        private void bgwDataGet_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // UIスレッドからコントロールにアクセスできる
            this.prgbDataGet.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns, which is why commit, rollback and message
        /// boxes live here. The outcome is read from comp and err: comp true is success, comp false
        /// with err set is an error, and comp false with err empty is a cancel. A step that fails
        /// without setting err is reported as a user cancel; an exception thrown by the worker is
        /// an error with its message in err.
        /// </summary>
        private void bgwDataGet_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // When the worker threw, comp and err may hold stale values from before the exception,
            // so both are overwritten to force the error branch.
            if (e.Error != null)
            {
                comp = false;
                err = e.Error.Message;
            }

            // 別スレッドの"bgWorker1_DoWork"が終わったらこのメソッドが呼ばれる
            // このメソッド内では、直接UIスレッドのコントロールにアクセスする
            if (comp) // 正常終了
            {
                // トランザクション終了
                Pb.DbCon.Transaction_Commit();

                // 取引先DBから切断
                Pb.DisConnectDB();

                // 確認メッセージ表示
                CmnMsgBox.Show("データ取得完了しました。", CmnMsgBoxBtn.OK, "");

                // ShowForm returns this value after the Close below ends ShowDialog.
                RetVal = 1;
            }
            else if (!comp && (err != "")) // エラー終了
            {
                // 取消処理
                DataGet_Cancel();

                // 確認メッセージ表示
                CmnMsgBox.Show("データ取得中にエラーが発生しました。\r\n" + string.Format(@"{0}", process) + "\r\n" + err, CmnMsgBoxBtn.OK, "");

                // The message shows the step code and then err on separate lines; a failed
                // category read, for example, shows "2-3" followed by the text from
                // Get_m_moti_ctgr.
                RetVal = -1;
            }
            else // 取消終了
            {
                // Set before the cleanup, so ShowForm returns 0 even if DataGet_Cancel throws
                // afterwards.
                RetVal = 0;

                // 取消処理
                DataGet_Cancel();
            }

            // Closing ends the ShowDialog call in ShowForm; each branch above closes the form, so
            // the dialog always closes once the worker finishes.
            this.Close();
        }

        /// <summary>
        /// Undoes a run that did not succeed: it rolls back the target transaction, empties the
        /// image folders under C:\, then reconnects with ConnectDB to clear proc_flg for every
        /// selected user. It runs on both the error and the cancel path, whichever step the worker
        /// stopped at.
        /// </summary>
        private void DataGet_Cancel()
        {
            // トランザクション取消
            try
            {
                // Any exception is swallowed, so the cleanup below still runs whatever state the
                // transaction is in, including runs that stopped before Transaction_Bigin.
                Pb.DbCon.Transaction_Rollback();
            }
            catch
            {
            }

            // 取引先DBから切断
            Pb.DisConnectDB();

            // ----- データファイル内をファイル名のみに ----- 
            // PCに保存されている職員の画像を削除
            string[] fileList1 = Pb.Cmn.File.GetFiles_FromDirectory(@"C:\" + Pb.svDataPicStaff, out Pb.Cmn.ErrTxt1, "");
            // Deletes every file listed in the staff image folder, including files left by earlier
            // runs, not only those copied in this one. A null list skips the loop through the
            // condition, and delete errors are not checked.
            for (int i = 0; fileList1 != null && i < fileList1.Length; i++)
            {
                Pb.Cmn.File.FileDelete(fileList1[i], out Pb.Cmn.ErrTxt1, 5, 0);
            }

            // PCに保存されている利用者の画像を削除
            fileList1 = Pb.Cmn.File.GetFiles_FromDirectory(@"C:\" + Pb.svDataPicUser, out Pb.Cmn.ErrTxt1, "");
            // Same for the user image folder.
            for (int i = 0; fileList1 != null && i < fileList1.Length; i++)
            {
                Pb.Cmn.File.FileDelete(fileList1[i], out Pb.Cmn.ErrTxt1, 5, 0);
            }

            // PCに保存されているプリセットの画像を削除
            fileList1 = Pb.Cmn.File.GetFiles_FromDirectory(@"C:\" + Pb.svDataPicPreset, out Pb.Cmn.ErrTxt1, "");
            // The preset folder is emptied too, although the worker copies no preset images.
            for (int i = 0; fileList1 != null && i < fileList1.Length; i++)
            {
                Pb.Cmn.File.FileDelete(fileList1[i], out Pb.Cmn.ErrTxt1, 5, 0);
            }

            // PCに保存されている持ち物の画像を削除
            fileList1 = Pb.Cmn.File.GetDirectorys_FromDirectory(@"C:\" + Pb.svDataPicMoti, out Pb.Cmn.ErrTxt1, "");
            // For belongings images, the subfolders listed are deleted rather than single files.
            for (int i = 0; fileList1 != null && i < fileList1.Length; i++)
            {
                Pb.Cmn.File.DirectoryDelete(fileList1[i], out Pb.Cmn.ErrTxt1, true, 5, 0);
            }

            // 向先DBに接続
            Pb.ConnectDB(0, "", "", "", "");

            // Clears the marker for every selected user, whether or not the first step had marked
            // that user before the run stopped. The return value of ConnectDB is not checked
            // first.
            for (int i = 0; i < userOffLineLst.Count; i++)
            {
                if (userOffLineLst[i].select == "○")
                {
                    m_User user = new m_User();
                    user.user_id = userOffLineLst[i].user_id;
                    // An empty proc_flg is the same value the inserts write, undoing the marker
                    // built in DoWork.
                    user.proc_flg = "";
                    Pb.Upd_m_user(user, out Pb.Cmn.ErrTxt1, false);
                }
            }

            // 向先DBから切断
            Pb.DisConnectDB();
        }
    }
}
