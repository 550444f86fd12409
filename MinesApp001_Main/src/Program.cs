/*
 * Builds the shared MinesPub object, loads its settings, starts a once-a-second server ping on a
 * background thread, shows the background form and passes the shared object to the login screen.
 */
using System;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;

using CmnProc;
using Mines_Public;

namespace MinesApp001_Main
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();

            //共通一式
            MinesPub Pb = new MinesPub();
            Pb.Cmn = new CmnMain();
            //設定（システム設定・DB接続）
            string err;
            Pb.Setting_Load(out err);
            // A non-empty err stops startup here, before the ping thread or any form starts.
            if (err != "")
            {
                CmnMsgBox.Show("設定の読込に失敗しました。\r\n" + err, 2, "");
                return;
            }
            //オプション（オプションファイルは無いので既定値）
            Pb.Options = new MinesOpt();

            //サーバー通信確認（各画面の timPingChk が Pb.SvrPing を表示する）
            Thread thPing = new Thread(() =>
            {
                Ping ping = new Ping();
                while (true)
                {
                    // A failed or throwing send sets SvrPing to false, so the loop never exits.
                    try { Pb.SvrPing = ping.Send(Pb.setSys.SvrIP, Pb.setSys.PingTimeout).Status == IPStatus.Success; }
                    catch (Exception) { Pb.SvrPing = false; }
                    Thread.Sleep(1000);
                }
            });
            // Background, so this endless loop cannot keep the process alive.
            thPing.IsBackground = true;
            thPing.Start();

            //背景
            F00_BackGround bg = new F00_BackGround();
            bg.Show();

            //開始画面
            F00_Login.ShowForm(Pb);
        }
    }
}
