/*
 * Central object shared by all forms. It creates one CmnData, CmnFile and CmnText and exposes
 * them, and it runs up to three splash screens on background threads. Each splash class receives
 * the same CmnData; its SplashEnd fields carry the stop request and its FlgActiveBack flag is the
 * one guard for all three splashes. Each Start method clears its stop field, runs showSplash on a
 * new thread and sets the guard. The matching Stop method sets the stop field to 1, waits with
 * Join and clears the guard.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

namespace CmnProc
{
    public class CmnMain
    {
        //======================================================
        //共通領域を扱うクラスのインスタンス作成
        //======================================================
        public CmnData Data;                                   //共通データクラス
        public CmnFile File;                                   //共通ファイルクラス
        public CmnText Text;                                   //共通テキストクラス
                         

        /// <summary>
        /// コントロール指定
        /// </summary>
        /// <param name="top">親コントロール</param>
        /// <returns></returns>
        //===============================================================
        //   指定フォームの全コントロールを再帰的に取得
        //===============================================================
        public Control[] GetAllControls(Control top)
        {
            // Pre-order walk in which each child is added before its own descendants; for example,
            // a form holding panel P (which contains button B) and then label L yields [P, B, L].
            // The top control itself is not included.
            ArrayList ctrs = new ArrayList();
            foreach (Control ctr in top.Controls)
            {
                ctrs.Add(ctr);
                ctrs.AddRange(GetAllControls(ctr));
            }
            return (Control[])ctrs.ToArray(typeof(Control));
        }


        //======================================================
        //フォーム間で使用するマルチスレッドスプラッシュオブジェクトの作成
        //======================================================
        private F04_EVOT_Splash.ShowSplashClass ShowSplash;
        /// <summary>
        /// Each Start replaces its thread field, and the matching Stop joins that field, so each
        /// Stop needs the thread created by its own Start.
        /// </summary>
        private Thread                          thShowSplash;


        private F05_Loading_Splash.ShowSplashClass ShowSplash2;
        private Thread                             thShowSplash2;

        private F06_Camera_Splash.ShowSplashClass ShowSplash3;
        private Thread thShowSplash3;



        //======================================================
        //初期化フロー
        //======================================================
        //--- エラー情報領域
        public string ErrTxt1 = "";                             //エラー領域 CmnMainに記述
        public string ErrTxt2 = "";                             //エラー領域 CmnMainに記述
        public string ErrTxt3 = "";                             //エラー領域 CmnMainに記述
        public string ErrTxt4 = "";                             //エラー領域 CmnMainに記述
        public string ErrTxt5 = "";                             //エラー領域 CmnMainに記述
        /// <summary>
        /// Error text slots that every form can reach through the shared CmnMain instance; this
        /// class sets them only when they are initialised.
        /// </summary>
        public List<string> lstErrTxt = new List<string> { };   //エラー領域 CmnMainに記述

        //===============================================================
        // 重要
        //    CmnMainクラスは、フォーム間でのデータ受け渡し、クラス間の受け渡しのために、
        //    全フォームから参照可能なため、同一アドレスを指定することとする。
        //    ★ プロパティ、フォーム、データモジュール、クラスなどのインスタンスを宣言したら、
        //       new で割り当てないと使用できない。
        //===============================================================
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CmnMain()
        {
            //--- 共通データクラスをインスタンス化
            Data = new CmnData();                                   //共通データクラス
            File = new CmnFile();                                   //共通ファイルクラス
            Text = new CmnText();

            //--- フォーム間で使用するマルチスレッドスプラッシュオブジェクトの作成
            //他のすべてのフォームで使用のため、
            //コンストラクタで、インスタンス化とArgs()変数での全フォームへの配線切替配線を行う  
            ShowSplash  = new F04_EVOT_Splash.    ShowSplashClass(Data);
            ShowSplash2 = new F05_Loading_Splash. ShowSplashClass(Data);
            ShowSplash3 = new F06_Camera_Splash.  ShowSplashClass(Data);
        }

        /// <summary>
        /// スプラッシュスタート
        /// </summary>
        //======================================================
        //フォーム間で使用するマルチスレッドスプラッシュオブジェクトの作成
        //======================================================
        //--- スプラッシュ起動メソッドを記述
        public void SplashStart()
        {
            try
            {
                // The guard is shared by all three splashes, so this also returns while splash 2
                // or 3 is running, and no second splash starts.
                if (this.Data.FlgActiveBack) return;            //既に起動済の場合は何もしない
                // 0 means no stop is requested; it is cleared here because the previous Stop left
                // it at 1.
                this.Data.SplashEnd = 0;                        //スプラッシュ終了指示を偽に設定

                //"Now Loading" スプラッシュスレッドを非同期スレッドで開始
                thShowSplash = new Thread(new ThreadStart(ShowSplash.showSplash)); // スレッドの作成
                thShowSplash.Start();                           // スレッドの開始

                // The guard is set only after Start returns; if creating or starting the thread
                // throws, the exception is swallowed and the guard stays false.
                this.Data.FlgActiveBack = true;                 //スプラッシュ起動中の設定
            }
            catch (Exception e) {;}
        }

        /// <summary>
        /// スプラッシュストップ
        /// </summary>
        //--- スプラッシュ終了メソッドを記述
        public void SplashStop()
        {
            try
            {
                // Stop checks only the shared guard, not which splash is active, so call it only
                // to end the splash that SplashStart began.
                if (this.Data.FlgActiveBack == false) return;   //未起動時は何もしない
                this.Data.SplashEnd = 1;                        //"Now Loading" 終了指示を設定
                // The stop request is written before Join, so it is already set when the caller
                // begins waiting for showSplash to return on the splash thread.
                thShowSplash.Join();                            //"Now Loading" スプラッシュの終了を待つ
                thShowSplash.Abort();                           //"Now Loading" スプラッシュの停止
                // Any exception above skips this line and is swallowed, which leaves the guard
                // true, and every Start then returns early.
                this.Data.FlgActiveBack = false;                //起動中フラグを未起動状態に戻す
            }
            catch (Exception e) {;}
        }


        //--- スプラッシュ起動メソッドを記述
        public void SplashStart2()
        {
            try
            {
                if (this.Data.FlgActiveBack) return;            //既に起動済の場合は何もしない
                // Same start sequence as SplashStart, using SplashEnd2 and the second splash
                // class.
                this.Data.SplashEnd2 = 0;                       //スプラッシュ終了指示を偽に設定

                //"Loading" スプラッシュスレッドを非同期スレッドで開始
                thShowSplash2 = new Thread(new ThreadStart(ShowSplash2.showSplash)); // スレッドの作成
                thShowSplash2.Start();                          // スレッドの開始
                this.Data.FlgActiveBack = true;                 //スプラッシュ起動中の設定
            }
            catch (Exception e) {;}
        }

        //--- スプラッシュ終了メソッドを記述
        public void SplashStop2()
        {
            try
            {
                if (this.Data.FlgActiveBack == false) return;   //未起動時は何もしない
                this.Data.SplashEnd2 = 1;                       //"Loading" 汎用スプラッシュフォーム
                thShowSplash2.Join();                            //"Loading" スプラッシュの終了を待つ
                thShowSplash2.Abort();                          //"Loading" スプラッシュの停止
                this.Data.FlgActiveBack = false;                //起動中フラグを未起動状態に戻す
            }
            catch (Exception e) {;}
        }

        public void SplashStart3()
        {
            try
            {
                // The third splash follows the same start sequence with SplashEnd3, and the shared
                // guard still blocks it while another splash runs.
                if (this.Data.FlgActiveBack) return;
                this.Data.SplashEnd3 = 0;

                this.thShowSplash3 = new Thread(new ThreadStart(this.ShowSplash3.showSplash));
                this.thShowSplash3.Start();

                this.Data.FlgActiveBack = true;
            }
            catch (Exception)
            {
            }
        }

        public void SplashStop3()
        {
            try
            {
                if (!this.Data.FlgActiveBack)
                {
                    return;
                }
                // Same stop sequence: request the stop through SplashEnd3, wait for the thread,
                // then clear the shared guard.
                this.Data.SplashEnd3 = 1;
                this.thShowSplash3.Join();
                this.thShowSplash3.Abort();
                this.Data.FlgActiveBack = false;
            }
            catch (Exception)
            {
            }
        }
    }
}
