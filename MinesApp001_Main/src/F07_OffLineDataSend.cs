/*
 * Shows a modal progress dialog whose BackgroundWorker does a send in three stages. It reads a
 * fixed set of tables over the ConnectDB_Jisin connection. It then reconnects with ConnectDB and,
 * inside one transaction, deletes and re-inserts those rows, copies belonging photos between C:\
 * and a share under setSys.SvrIP, and clears proc_flg for each sent user. ShowForm builds the
 * form, blocks in ShowDialog and returns RetVal: 1 on success, -1 on error, 0 on cancel. DoWork
 * leaves its outcome in the comp, err and process fields, and RunWorkerCompleted reads them on the
 * UI thread to commit or roll back and then close. The cancel button and the worker share taiki,
 * which parks the worker at its checkpoints while the confirmation box is open.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;


using CmnProc;
using Mines_Master;
using Mines_Public;

using MinesApp003_Motimono;
using MinesApp004_KaigoKiroku;

namespace MinesApp001_Main
{
    public partial class F07_OffLineDataSend : Form
    {
        /// <summary>
        /// データ送信画面の起動
        /// </summary>
        /// <param name="pb"></param>
        /// <returns>戻り値</returns>
        public static int ShowForm(MinesPub pb)
        {
            F07_OffLineDataSend fmod = new F07_OffLineDataSend(pb);

            // ShowDialog returns only after RunWorkerCompleted has set RetVal and called Close,
            // because the worker is started from Load and closes the form when it ends.
            fmod.ShowDialog();

            // RetVal is read before Dispose; as a plain public field it keeps the value set by the
            // completion handler.
            int ret = fmod.RetVal;

            fmod.Dispose();

            return ret;
        }

        /// <summary>
        /// 戻り値
        /// </summary>
        public int RetVal = 0;

        /// <summary>
        /// Connection and data-access object shared by the worker thread and the UI-thread
        /// completion handler; the transaction begun in DoWork is committed or rolled back through
        /// this same object in RunWorkerCompleted.
        /// </summary>
        MinesPub Pb;

        /// <summary>
        /// comp, err and process carry the outcome from DoWork to RunWorkerCompleted. comp true
        /// means every step finished. comp false with a non-empty err means a failure. comp false
        /// with an empty err means a cancel. process holds a step code such as 3-2-4 naming where a
        /// failure happened.
        /// </summary>
        bool comp = false;
        string err = "";
        string process = "";
        /// <summary>
        /// Set true by the cancel button before its confirmation box and reset to false on No;
        /// while it is true the worker waits in bgwDataGet_CancelTaiki at its next checkpoint. It
        /// is written on the UI thread and polled on the worker thread.
        /// </summary>
        bool taiki = false;

        /// <summary>
        /// Filled by DoWork after the two m_user lists are compared, then read again by
        /// RunWorkerCompleted on the UI thread to name the skipped users in the completion message.
        /// </summary>
        List<m_User> noSendUserLst = new List<m_User>();

        /// <summary>
        /// This constructor leaves Pb null, and DoWork calls Pb first thing, so only the MinesPub
        /// constructor, as used by ShowForm, gives a working dialog.
        /// </summary>
        public F07_OffLineDataSend()
        {
            InitializeComponent();

        }
        public F07_OffLineDataSend( MinesPub pb)
        {
            InitializeComponent();

            this.Pb = pb;

        }

        /// <summary>
        /// 画面ロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F07_OffLineDataSend_Load(object sender, EventArgs e)
        {
            //表示
            bgwDataSend.RunWorkerAsync();

        }

        private void F07_OffLineDataSend_Shown(object sender, EventArgs e)
        {
            // TopMost is set on Shown, after Load has already started the worker, so the progress
            // dialog stays above other windows while the send runs.
            TopMost = true;
            this.BringToFront();
        }

        /// <summary>
        /// ｷｬﾝｾﾙ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDataSendCancel_Click(object sender, EventArgs e)
        {

            // taiki is raised before the message box so that the worker parks at its next
            // checkpoint while the user decides, rather than going on until the answer arrives.
            taiki = true;

            DialogResult res = CmnMsgBox.Show("データ取得をキャンセルしますか？", CmnMsgBoxBtn.YesNo, "");

            // On No the flag is lowered and the waiting loop returns 0, so the worker carries on
            // from the checkpoint where it stopped.
            if (res == System.Windows.Forms.DialogResult.No)
            {
                taiki = false;
                return;
            }

            // On Yes, CancelAsync sets CancellationPending while taiki stays true, so the worker
            // returns 1 from bgwDataGet_CancelTaiki and leaves DoWork with comp false and err
            // empty, which RunWorkerCompleted treats as a cancel.
            bgwDataSend.CancelAsync();

            // Disabled so the cancel cannot be requested twice; the form itself closes only from
            // RunWorkerCompleted.
            btnDataSendCancel.Enabled = false;

            return;
        }

        #region バックグラウンド段数取得
        /// <summary>
        /// バックグラウンド処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgwDataSend_DoWork(object sender,
            System.ComponentModel.DoWorkEventArgs e)
        {
            // The worker returns early at any failure after setting process and err, and
            // RunWorkerCompleted shows both. Code 0-x is the first connection, 1-x the reads, 2-x
            // the second connection, 3-x the table writes (a for a failed delete, otherwise the
            // index of the row whose insert failed), 4-x the photo copies and 5-x the proc_flg
            // updates.
            BackgroundWorker worker = (BackgroundWorker)sender;

            // The outcome fields and taiki start cleared before any step runs.
            comp = false;
            err = "";
            taiki = false;
            process = "";

            //接続文字列が正規なものか
            int ret = Pb.ConnectDB_Jisin();
            
            // ConnectDB_Jisin returning -1 ends the run as error 0-0 before any transaction
            // exists; DataGet_Cancel then swallows whatever the rollback throws and still
            // disconnects.
            if (ret == -1)
            {
                process = string.Format("0-0");
                comp = false;
                err = "DB接続に失敗";
                return;
            }

            // Progress runs 10, 20, 30 and 40 after the early reads, 50 after the last read, 51
            // after the transaction starts, 54 and 57 after stays and schedules, 60 after all
            // table writes, 80 after photos and 100 after the proc_flg updates; each report is
            // followed by a pause check.
            worker.ReportProgress(10);
            // Each checkpoint enters the wait only when taiki is set; a return of 1 means the
            // cancel was confirmed, and DoWork exits with comp false and err empty.
            if (taiki == true)
            {
                //キャンセル待ち
                if (bgwDataGet_CancelTaiki(worker) == 1)
                {
                    return;
                }
            }

            //データ
            List<m_User> local_m_userLst = Pb.Get_m_user(out Pb.Cmn.ErrTxt1);
            // Each Get_ call reports failure through Pb.Cmn.ErrTxt1 rather than through its return
            // value. An empty string means success, so every call is followed by this check.
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format("1-1");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }

            worker.ReportProgress(20);
            if (taiki == true)
            {
                //キャンセル待ち
                if (bgwDataGet_CancelTaiki(worker) == 1)
                {
                    return;
                }
            }

            // Each list read here is kept in a local for the whole run and is written over the
            // second connection only after all reads and the reconnect have succeeded.
            List<d_nyusyo> local_d_nyusyoLst = Pb.Get_d_nyusyo(out Pb.Cmn.ErrTxt1);
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format("1-2");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }

            worker.ReportProgress(30);
            if (taiki == true)
            {
                //キャンセル待ち
                if (bgwDataGet_CancelTaiki(worker) == 1)
                {
                    return;
                }
            }

            List<d_nyusyo_sche> local_d_nyusyo_scheLst = Pb.Get_d_nyusyo_sche(out Pb.Cmn.ErrTxt1);
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format("1-3");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }

            worker.ReportProgress(40);
            if (taiki == true)
            {
                //キャンセル待ち
                if (bgwDataGet_CancelTaiki(worker) == 1)
                {
                    return;
                }
            }

            // The reads from here through d_kityo_check run with no pause check between them, so a
            // cancel click made now waits until the 50% checkpoint.
            List<d_motimono> local_d_motimonoLst = Pb.Get_d_motimono(out Pb.Cmn.ErrTxt1);
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format("1-4");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }

            List<d_kaigokiroku> local_d_kaigokirokuLst = Pb.Get_d_kaigokiroku(out Pb.Cmn.ErrTxt1);
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format("1-5");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }

            List<d_kaigokiroku_item> local_d_kaigokiroku_itemLst = Pb.Get_d_kaigokiroku_item(out Pb.Cmn.ErrTxt1);
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format("1-6");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }

            List<d_moti_status_list> local_d_moti_status_listLst = Pb.Get_d_moti_status_list(out Pb.Cmn.ErrTxt1);
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format("1-7");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }

            List<d_taldanor_nishi> local_d_taldanor_nisiLst = Pb.Get_d_taldanor_nishi(out Pb.Cmn.ErrTxt1);
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format("1-8");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }

            List<d_taldanor_roominfo> local_d_taldanor_roominfoLst = Pb.Get_d_taldanor_roominfo(out Pb.Cmn.ErrTxt1);
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format("1-9");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }

            List<d_kityo_check> local_d_kityo_checkLst = Pb.Get_d_kityo_check(out Pb.Cmn.ErrTxt1);
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format("1-10");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }

            worker.ReportProgress(50);
            if (taiki == true)
            {
                //キャンセル待ち
                if (bgwDataGet_CancelTaiki(worker) == 1)
                {
                    return;
                }
            }

            //切断
            Pb.DisConnectDB();

            //接続文字列が正規なものか
            ret = Pb.ConnectDB();
            
            // The first connection is closed just above, so every later read and write on Pb goes
            // through the ConnectDB connection. A failure here is 2-1, which still comes before
            // the transaction is begun.
            if (ret == -1)
            {
                process = string.Format("2-1");
                comp = false;
                err = "DB接続に失敗";
                return;
            }

            //トランザクション開始
            Pb.DbCon.Transaction_Bigin();

            // From this step on, all writes run inside the transaction begun just above and stay
            // uncommitted until RunWorkerCompleted sees comp true.
            worker.ReportProgress(51);
            if (taiki == true)
            {
                //キャンセル待ち
                if (bgwDataGet_CancelTaiki(worker) == 1)
                {
                    return;
                }
            }

            // This is the same call as at 1-1, but it now runs over the ConnectDB connection and
            // gives the list compared with local_m_userLst below.
            List<m_User> svSet_m_userLst = Pb.Get_m_user(out Pb.Cmn.ErrTxt1);
            if (Pb.Cmn.ErrTxt1 != "")
            {
                process = string.Format("2-2");
                comp = false;
                err = Pb.Cmn.ErrTxt1;
                return;
            }

            // Recreated for the run and filled with the local_m_userLst entry, not the svSet one,
            // of each user to hold back.
            noSendUserLst = new List<m_User>();

            // A user goes into noSendUserLst when its user_id is in both lists and the svSet row's
            // proc_flg is empty or has a fourth '|' field other than 1. For example, a|b|c|1 sends
            // the user, while a|b|c|0 and an empty proc_flg hold it back. A user_id found only in
            // local_m_userLst is always sent. A user_id repeated in either list is added once per
            // matching pair.
            for (int i = 0; i < svSet_m_userLst.Count; i++)
            {
                for (int j = 0; j < local_m_userLst.Count; j++)
                {
                    if (local_m_userLst[j].user_id == svSet_m_userLst[i].user_id)
                    {
                        if (svSet_m_userLst[i].proc_flg != "")
                        {
                            // String.Split keeps empty fields, so |||1 also yields 1 at index 3.
                            string[] ss = svSet_m_userLst[i].proc_flg.Split('|');
                            if (ss[3] != "1")
                            {
                                noSendUserLst.Add(local_m_userLst[j]);
                            }
                        }
                        else
                        {
                            noSendUserLst.Add(local_m_userLst[j]);
                        }
                    }
                }
            }

            //入所者マスターの最新化
            for (int i = 0; i < local_d_nyusyoLst.Count; i++)
            {
                // Rows of users in noSendUserLst are neither deleted nor re-inserted on the server,
                // here and in every table below (schedule, belongings, care records and their
                // items, status list, taldanor and kityo check).
                bool flg = true;
                for (int j = 0; j < noSendUserLst.Count; j++)
                {
                    if (local_d_nyusyoLst[i].user_id == noSendUserLst[j].user_id)
                    {
                        flg = false;
                        break;
                    }
                }
                if (flg == false)
                {
                    continue;
                }

                // Each stay row is first deleted by user_id and nyusyo_id and then inserted, so a
                // matching row already present is replaced. A delete failure is 3-1-a and an
                // insert failure is 3-1-i with the index into local_d_nyusyoLst; for example,
                // 3-1-4 is the fifth row.
                d_nyusyo wk = local_d_nyusyoLst[i];

                if (taiki == true)
                {
                    //キャンセル待ち
                    if (bgwDataGet_CancelTaiki(worker) == 1)
                    {
                        return;
                    }
                }

                //削除
                Pb.Del_d_nyusyo(wk.user_id, wk.nyusyo_id,out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format("3-1-a");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }

                //登録
                Pb.Ins_d_nyusyo(wk,out Pb.Cmn.ErrTxt1,false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format("3-1-{0}",i);
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }

            worker.ReportProgress(54);
            if (taiki == true)
            {
                //キャンセル待ち
                if (bgwDataGet_CancelTaiki(worker) == 1)
                {
                    return;
                }
            }

            //スケジュールの最新化
            for (int i = 0; i < local_d_nyusyo_scheLst.Count; i++)
            {
                // Schedule rows use the same delete-then-insert per row, keyed by user_id and
                // nyusyo_id; failures are 3-2-a or 3-2-i.
                d_nyusyo_sche wk = local_d_nyusyo_scheLst[i];

                if (noSendUserLst.Exists(u => u.user_id == wk.user_id))
                {
                    continue;
                }

                if (taiki == true)
                {
                    //キャンセル待ち
                    if (bgwDataGet_CancelTaiki(worker) == 1)
                    {
                        return;
                    }
                }

                //削除
                Pb.Del_d_nyusyo_sche(wk.user_id, wk.nyusyo_id,out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format("3-2-a");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }

                //登録
                Pb.Ins_d_nyusyo_sche(wk,out Pb.Cmn.ErrTxt1,false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format("3-2-{0}", i);
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }

            worker.ReportProgress(57);
            if (taiki == true)
            {
                //キャンセル待ち
                if (bgwDataGet_CancelTaiki(worker) == 1)
                {
                    return;
                }
            }

            //持ち物マスターの最新化
            for (int i = 0; i < local_d_nyusyoLst.Count; i++)
            {
                // Belongings of users in noSendUserLst are neither deleted nor re-inserted on the
                // server.
                if (noSendUserLst.Exists(u => u.user_id == local_d_nyusyoLst[i].user_id))
                {
                    continue;
                }

                // Belongings are cleared per stay rather than per belonging row. This Del call,
                // with an empty third argument, runs once for each stay in local_d_nyusyoLst, and
                // then every d_motimono row with the same user_id and nyusyo_id is inserted. A
                // belonging row whose stay is not in local_d_nyusyoLst is therefore not written by
                // this loop.
                Pb.Del_d_motimono(local_d_nyusyoLst[i].user_id,
                                    local_d_nyusyoLst[i].nyusyo_id,
                                    "",
                                    out Pb.Cmn.ErrTxt1,
                                    false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format("3-3-a");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }

                for (int j = 0; j < local_d_motimonoLst.Count; j++)
                {
                    if (local_d_nyusyoLst[i].user_id == local_d_motimonoLst[j].user_id &&
                        local_d_nyusyoLst[i].nyusyo_id == local_d_motimonoLst[j].nyusyo_id)
                    {
                        //登録
                        d_motimono wk = local_d_motimonoLst[j];
                        if (taiki == true)
                        {
                            //キャンセル待ち
                            if (bgwDataGet_CancelTaiki(worker) == 1)
                            {
                                return;
                            }
                        }
                        Pb.Ins_d_motimono(wk,out Pb.Cmn.ErrTxt1,false);
                        if (Pb.Cmn.ErrTxt1 != "")
                        {
                            // The index here is j, into local_d_motimonoLst, so 3-3-7 names the
                            // eighth belonging row, not a stay.
                            process = string.Format("3-3-{0}" ,j);
                            comp = false;
                            err = Pb.Cmn.ErrTxt1;
                            return;
                        }
                    }
                }
            }

            // Care records are deleted by kaigokiroku_id and then inserted; failures are 3-4-a or
            // 3-4-i.
            for (int i = 0; i < local_d_kaigokirokuLst.Count; i++)
            {
                d_kaigokiroku wk = local_d_kaigokirokuLst[i];

                if (noSendUserLst.Exists(u => u.user_id == wk.user_id))
                {
                    continue;
                }

                if (taiki == true)
                {
                    //キャンセル待ち
                    if (bgwDataGet_CancelTaiki(worker) == 1)
                    {
                        return;
                    }
                }

                //削除
                Pb.Del_d_kaigokiroku(out Pb.Cmn.ErrTxt1, false, wk.kaigokiroku_id, "", "");
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format("3-4-a");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }

                //登録
                Pb.Ins_d_kaigokiroku(wk, out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format("3-4-{0}", i);
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }

            // Care record items are deleted by kaigokiroku_id and kaigokiroku_item_id and then
            // inserted; failures are 3-5-a or 3-5-i.
            for (int i = 0; i < local_d_kaigokiroku_itemLst.Count; i++)
            {
                d_kaigokiroku_item wk = local_d_kaigokiroku_itemLst[i];

                if (noSendUserLst.Exists(u => u.user_id == wk.user_id))
                {
                    continue;
                }

                if (taiki == true)
                {
                    //キャンセル待ち
                    if (bgwDataGet_CancelTaiki(worker) == 1)
                    {
                        return;
                    }
                }

                //削除
                Pb.Del_d_kaigokiroku_item(out Pb.Cmn.ErrTxt1, false, wk.kaigokiroku_id, wk.kaigokiroku_item_id, "", "");
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format("3-5-a");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }

                //登録
                Pb.Ins_d_kaigokiroku_item(wk, out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format("3-5-{0}", i);
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }

            // Status list rows are deleted by user_id, nyusyo_id, moti_id and nengappi and then
            // inserted; failures are 3-6-a or 3-6-i.
            for (int i = 0; i < local_d_moti_status_listLst.Count; i++)
            {
                d_moti_status_list wk = local_d_moti_status_listLst[i];

                if (noSendUserLst.Exists(u => u.user_id == wk.user_id))
                {
                    continue;
                }

                if (taiki == true)
                {
                    //キャンセル待ち
                    if (bgwDataGet_CancelTaiki(worker) == 1)
                    {
                        return;
                    }
                }

                //削除
                Pb.Del_d_moti_status_list(out Pb.Cmn.ErrTxt1, false, wk.user_id, wk.nyusyo_id, wk.moti_id, wk.nengappi);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format("3-6-a");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }

                //登録
                Pb.Ins_d_moti_status_list(wk, out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format("3-6-{0}", i);
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }

            // These rows are deleted by user_id alone and then inserted; failures are 3-7-a or
            // 3-7-i.
            for (int i = 0; i < local_d_taldanor_nisiLst.Count; i++)
            {
                d_taldanor_nishi wk = local_d_taldanor_nisiLst[i];

                if (noSendUserLst.Exists(u => u.user_id == wk.user_id))
                {
                    continue;
                }

                if (taiki == true)
                {
                    //キャンセル待ち
                    if (bgwDataGet_CancelTaiki(worker) == 1)
                    {
                        return;
                    }
                }

                //削除
                Pb.Del_d_taldanor_nishi(out Pb.Cmn.ErrTxt1, false, wk.user_id);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format("3-7-a");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }

                //登録
                Pb.Ins_d_taldanor_nishi(wk, out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format("3-7-{0}", i);
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }

            // Room info rows are also deleted by user_id alone before each insert; failures are
            // 3-8-a or 3-8-i.
            for (int i = 0; i < local_d_taldanor_roominfoLst.Count; i++)
            {
                d_taldanor_roominfo wk = local_d_taldanor_roominfoLst[i];

                if (noSendUserLst.Exists(u => u.user_id == wk.user_id))
                {
                    continue;
                }

                if (taiki == true)
                {
                    //キャンセル待ち
                    if (bgwDataGet_CancelTaiki(worker) == 1)
                    {
                        return;
                    }
                }

                //削除
                Pb.Del_d_taldanor_roominfo(out Pb.Cmn.ErrTxt1, false, wk.user_id);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format("3-8-a");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }

                //登録
                Pb.Ins_d_taldanor_roominfo(wk, out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format("3-8-{0}", i);
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }

            // Kityo check rows are deleted by user_id, nyusyo_id, moti_id, nengappi and
            // kityo_kubun_id and then inserted; failures are 3-9-a or 3-9-i.
            for (int i = 0; i < local_d_kityo_checkLst.Count; i++)
            {
                d_kityo_check wk = local_d_kityo_checkLst[i];

                if (noSendUserLst.Exists(u => u.user_id == wk.user_id))
                {
                    continue;
                }

                if (taiki == true)
                {
                    //キャンセル待ち
                    if (bgwDataGet_CancelTaiki(worker) == 1)
                    {
                        return;
                    }
                }

                //削除
                Pb.Del_d_kityo_check(out Pb.Cmn.ErrTxt1, 
                                     false, 
                                     wk.user_id,
                                     wk.nyusyo_id,
                                     wk.moti_id,
                                     wk.nengappi,
                                     wk.kityo_kubun_id);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format("3-9-a");
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }

                //登録
                Pb.Ins_d_kityo_check(wk, out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format("3-9-{0}", i);
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }

            // 60% marks the end of the table writes; none of them is committed yet.
            worker.ReportProgress(60);
            if (taiki == true)
            {
                //キャンセル待ち
                if (bgwDataGet_CancelTaiki(worker) == 1)
                {
                    return;
                }
            }

            //画像ファイルの取得
            string svPath = string.Format(@"\\{0}\", Pb.setSys.SvrIP);
            // Each photo path is the motimono image value joined onto two roots, C:\ here and the
            // share root built above. For an image value pic\x.jpg, that gives C:\pic\x.jpg and
            // \\SvrIP\pic\x.jpg, with SvrIP replaced by its value.
            string loPath = "C:\\";
            // Holds directories already seen, so each share directory is emptied at most once per
            // run; HashSet.Add returns false for a repeat.
            HashSet<string> clrDirLst = new HashSet<string>();
            // This loop runs over local_d_motimonoLst directly, so it handles photos of every
            // belonging row of a sent user, including rows whose stay is not in local_d_nyusyoLst.
            for (int i = 0; i < local_d_motimonoLst.Count; i++)
            {
                bool flg = true;
                for (int j = 0; j < noSendUserLst.Count; j++)
                {
                    if (local_d_motimonoLst[i].user_id == noSendUserLst[j].user_id)
                    {
                        flg = false;
                        break;
                    }
                }
                if (flg == false)
                {
                    continue;
                }

                //転送先
                string to = loPath + local_d_motimonoLst[i].image;

                //転送元
                string from = svPath + local_d_motimonoLst[i].image;
                
                //上位のフォルダーの確認
                string fromDir = Pb.Cmn.File.GetDirectory_FromFilePath(from, out Pb.Cmn.ErrTxt1);
                // Each sent stay's share directory is emptied once, before its first photo is
                // copied, so it ends up holding the tablet's photos and thumbnails only.
                if (clrDirLst.Add(fromDir) && System.IO.Directory.Exists(fromDir))
                {
                    //フォルダーのデータ取得
                    string[] dataLst = Pb.Cmn.File.GetFiles_FromDirectory(fromDir, out Pb.Cmn.ErrTxt1);
                    if (dataLst != null && dataLst.Length > 0)
                    {
                        for (int k = 0; k < dataLst.Length; k++)
                        {
                            //フォルダーにファイルが存在する
                            Pb.Cmn.File.FileDelete(dataLst[k], out Pb.Cmn.ErrTxt1);
                        }
                    }
                }
                if (taiki == true)
                {
                    //キャンセル待ち
                    if (bgwDataGet_CancelTaiki(worker) == 1)
                    {
                        return;
                    }
                }

                //上位のフォルダーの確認
                if (System.IO.Directory.Exists(fromDir) == false)
                {
                    // A directory missing at its first visit is still recorded by the Add above,
                    // because Add runs before Exists. It is created here and is not cleared later,
                    // so this photo survives. With the two tests swapped, the second photo would
                    // find the directory existing, clear it and delete this one.
                    System.IO.Directory.CreateDirectory(fromDir);
                }

                //コピー/
                Pb.Cmn.File.FileCopy(to, from, out Pb.Cmn.ErrTxt1);
                // FileCopy receives the C:\ path first and the share path second; a failure is
                // 4-1-i with the index into local_d_motimonoLst.
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format("4-1-{0}", i);
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }

                //サムネイルのコピー（タブレットにある場合）
                string toTmb = Pb.Cmn.File.GetNoExtension_FromFile(to, out Pb.Cmn.ErrTxt1) + "_tmb.jpg";
                // The thumbnail is copied only when a _tmb.jpg file built from the C:\ path
                // exists; a missing thumbnail is not an error. A failed copy is 4-2-i.
                if (System.IO.File.Exists(toTmb))
                {
                    Pb.Cmn.File.FileCopy(toTmb, Pb.Cmn.File.GetNoExtension_FromFile(from, out Pb.Cmn.ErrTxt1) + "_tmb.jpg", out Pb.Cmn.ErrTxt1);
                    if (Pb.Cmn.ErrTxt1 != "")
                    {
                        process = string.Format("4-2-{0}", i);
                        comp = false;
                        err = Pb.Cmn.ErrTxt1;
                        return;
                    }
                }
            }

            worker.ReportProgress(80);
            if (taiki == true)
            {
                //キャンセル待ち
                if (bgwDataGet_CancelTaiki(worker) == 1)
                {
                    return;
                }
            }

            // For each sent user, Upd_m_user receives a new m_User with only user_id and an empty
            // proc_flg set. It runs inside the same transaction, so the change is kept only if
            // RunWorkerCompleted commits. Failures are 5-1-i.
            for (int i = 0; i < local_m_userLst.Count; i++)
            {
                bool flg = true;
                for (int j = 0; j < noSendUserLst.Count; j++)
                {
                    if (local_m_userLst[i].user_id == noSendUserLst[j].user_id)
                    {
                        flg = false;
                        break;
                    }
                }
                if (flg == false)
                {
                    continue;
                }

                m_User wk = new m_User();
                wk.user_id = local_m_userLst[i].user_id;
                wk.proc_flg = "";

                Pb.Upd_m_user(wk, out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    process = string.Format("5-1-{0}", i);
                    comp = false;
                    err = Pb.Cmn.ErrTxt1;
                    return;
                }
            }

            worker.ReportProgress(100);
            if (taiki == true)
            {
                //キャンセル待ち
                if (bgwDataGet_CancelTaiki(worker) == 1)
                {
                    return;
                }
            }

            // comp is set true only here, after the last checkpoint; every earlier return leaves
            // it false.
            err = "";
            comp = true;
        }

        /// <summary>
        /// キャンセル待ち
        /// </summary>
        /// <param name="bgw"></param>
        /// <returns></returns>
        private int bgwDataGet_CancelTaiki(BackgroundWorker bgw)
        {
            // Polls every 10 ms on the worker thread. CancellationPending is tested before taiki,
            // so after Yes has called CancelAsync the result is 1 even though taiki is still true,
            // and a No lowers taiki so the result is 0. While the confirmation box is open,
            // neither condition holds and the worker sleeps here, with any transaction already
            // begun still open.
            while (true)
            {
                if (bgw.CancellationPending == true)
                {
                    // err is cleared so RunWorkerCompleted takes the cancel branch and not the
                    // error branch.
                    err = "";
                    comp = false;

                    return 1;
                }

                if (taiki == false)
                {
                    break;
                }

                System.Threading.Thread.Sleep(10);
            }

            return 0;
        }
        #endregion

        #region バックグラウンド進捗ゲージ制御
        // 進捗状況が変化したときに発生する
        private void bgwDataSend_ProgressChanged(object sender,
            ProgressChangedEventArgs e)
        {
            // Runs on the UI thread; the values passed to ReportProgress go from 10 to 100, inside
            // the bar's default 0 to 100 range.
            this.prgbDataSend.Value = e.ProgressPercentage;
        }
        #endregion

        #region バックグラウンド完了
        // BackgroundWorkerによるバックグラウンド処理が
        // 終了したときに発生するイベントハンドラ
        private void bgwDataSend_RunWorkerCompleted(object sender,
            RunWorkerCompletedEventArgs e)
        {
            // An exception thrown by the worker is treated as an error with its message in err.
            if (e.Error != null)
            {
                comp = false;
                err = e.Error.Message;
            }

            // The outcome then depends on comp and err only; e.Cancelled is not read. comp
            // true: commit, clear local data, RetVal 1. err non-empty: roll back, show the error,
            // RetVal -1. Otherwise it is a cancel: roll back, RetVal 0.
            if (comp == true)
            {
                // The commit runs on the UI thread over the same Pb connection the worker used,
                // and that connection is closed before Data_Clear opens ConnectDB_Jisin.
                Pb.DbCon.Transaction_Commit();

                Pb.DisConnectDB();

                // Data_Clear runs only after a successful commit; on error or cancel, the first
                // connection's data and the picture files under C:\ are left in place.
                Data_Clear();

                string strNo = "";
                if (noSendUserLst.Count > 0)
                {
                    strNo = "\r\n以下の利用者のデータ送信を行いませんでした。";

                    for (int i = 0; i < noSendUserLst.Count; i++)
                    {
                        // Each skipped user gets one bullet line showing user_name_2 when it is
                        // non-empty and user_name otherwise.
                        strNo += string.Format("\r\n・{0}",(noSendUserLst[i].user_name_2 == "" ? noSendUserLst[i].user_name : noSendUserLst[i].user_name_2));
                    }
                }

                CmnMsgBox.Show("データ送信完了しました。\r\n" + strNo, CmnMsgBoxBtn.OK, "");

                this.RetVal = 1;
            }
            else if (comp == false && err != "")
            {
                // The rollback and disconnect happen before the error box, so the transaction is
                // closed while the message is shown.
                DataGet_Cancel();

                // The message shows the step code and then the error text, for example 3-1-2
                // followed by the insert's ErrTxt1, so a failure can be traced to its table and
                // row.
                CmnMsgBox.Show(string.Format("データ送信中にエラーが発生しました。\r\n{0}\r\n{1}",process,err), CmnMsgBoxBtn.OK, "");
                this.RetVal = -1;
            }
            else
            {
                DataGet_Cancel();
                this.RetVal = 0;
            }

            // Close ends the ShowDialog call in ShowForm, which then reads RetVal.
            this.Close();

        }

        /// <summary>
        /// 処理中の場合のキャンセル
        /// </summary>
        private void DataGet_Cancel()
        {
            // This can also be reached after a failure at 0-0 or 2-1, before Transaction_Bigin;
            // any exception from the rollback is swallowed so DisConnectDB still runs.
            try
            {
                Pb.DbCon.Transaction_Rollback();
            }
            catch
            { 
            }

            Pb.DisConnectDB();
        }

        /// <summary>
        /// 取得対象のデータ削除
        /// </summary>
        private void Data_Clear()
        {
            //DB接続
            Pb.ConnectDB_Jisin();

            // All rows of the eight tables listed are removed over the ConnectDB_Jisin connection.
            // Nothing here reads ErrTxt1, so a failed delete does not stop the ones after it.
            Pb.Del_m_staff_All(out Pb.Cmn.ErrTxt1,false);
            Pb.Del_m_user_All(out Pb.Cmn.ErrTxt1,false);
            Pb.Del_m_moti_grp_All(out Pb.Cmn.ErrTxt1,false);
            Pb.Del_m_moti_ctgr_All(out Pb.Cmn.ErrTxt1,false);
            Pb.Del_m_keep_syozai_All(out Pb.Cmn.ErrTxt1, false);
            Pb.Del_d_nyusyo_All(out Pb.Cmn.ErrTxt1, false);
            Pb.Del_d_nyusyo_sche_All(out Pb.Cmn.ErrTxt1, false);
            Pb.Del_d_motimono_All(out Pb.Cmn.ErrTxt1, false);

            //DB切断
            Pb.DisConnectDB();

            //画像等の削除

            string[] files = Pb.Cmn.File.GetFiles_FromDirectory("C:\\" + Pb.svDataPicStaff, out Pb.Cmn.ErrTxt1);
            // Files in the staff, user and preset picture folders under C:\ are deleted, with 5
            // and 0 passed as the extra FileDelete arguments. The loop condition also covers a
            // null listing.
            for (int i = 0; files != null && i < files.Length; i++)
            {
                Pb.Cmn.File.FileDelete(files[i], out Pb.Cmn.ErrTxt1,5,0);
            }

            files = Pb.Cmn.File.GetFiles_FromDirectory("C:\\" + Pb.svDataPicUser, out Pb.Cmn.ErrTxt1);
            for (int i = 0; files != null && i < files.Length; i++)
            {
                Pb.Cmn.File.FileDelete(files[i], out Pb.Cmn.ErrTxt1,5,0);
            }
            files = Pb.Cmn.File.GetFiles_FromDirectory("C:\\" + Pb.svDataPicPreset, out Pb.Cmn.ErrTxt1);
            for (int i = 0; files != null && i < files.Length; i++)
            {
                Pb.Cmn.File.FileDelete(files[i], out Pb.Cmn.ErrTxt1,5,0);
            }

            // For the belongings picture folder, each entry returned by
            // GetDirectorys_FromDirectory is passed to DirectoryDelete with true as the third
            // argument.
            files = Pb.Cmn.File.GetDirectorys_FromDirectory("C:\\" + Pb.svDataPicMoti, out Pb.Cmn.ErrTxt1);
            for (int i = 0; files != null && i < files.Length; i++)
            {
                Pb.Cmn.File.DirectoryDelete(files[i], out Pb.Cmn.ErrTxt1, true);
            }

        }
        #endregion

    }
}
