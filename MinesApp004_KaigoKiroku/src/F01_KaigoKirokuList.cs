/*
 * Lists one resident's care records in a grid and tells its caller whether to go back to the menu.
 * The constructor loads the records. The New button and row clicks open the edit form, and the
 * list is reloaded when that form returns a non-empty string. On close, the user's proc_flg is
 * cleared in the database.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CmnProc;
using Mines_Public;

namespace MinesApp004_KaigoKiroku
{
    /// <summary>
    /// 介護記録一覧画面
    /// </summary>
    public partial class F01_KaigoKirokuList : Form
    {
        /// <summary>
        /// ShowForm reads this after the dialog closes; 0 means go back and 1 means go to the menu.
        /// </summary>
        public int RetVal = 0;  // 戻り値（1:メニューへ戻る）

        // プロパティ
        Mines_Public.MinesPub Pb;
        Mines_Public.dgvNyusyo NyusyoInf;
        /// <summary>
        /// This list is the grid's data source, so a grid row index is the index into this list.
        /// </summary>
        List<Mines_Public.d_kaigokiroku> KaigoKirokuLst;

        public static int ShowForm( Mines_Public.MinesPub pb, Mines_Public.dgvNyusyo nyusyoinf )
        {
            F01_KaigoKirokuList frm = new F01_KaigoKirokuList( pb, nyusyoinf );

            frm.ShowDialog();
            // Read before Dispose, while the form object is still valid.
            int retval = frm.RetVal;
            frm.Dispose();

            return retval;
        }

        /// <summary>
        /// 介護記録一覧画面　コンストラクタ
        /// </summary>
        /// <param name="pb">Mines画面共通情報</param>
        /// <param name="nyusyoinf">入所者情報</param>
        public F01_KaigoKirokuList( Mines_Public.MinesPub pb, Mines_Public.dgvNyusyo nyusyoinf )
        {
            InitializeComponent();

            this.Pb = pb;
            this.NyusyoInf = nyusyoinf;

            KaigoKiroku_Get();
        }

        /// <summary>
        /// 入所の介護記録を取得して一覧に表示
        /// </summary>
        private void KaigoKiroku_Get()
        {
            // If the connection fails, the method returns and the grid keeps whatever it showed
            // before.
            if( Pb.ConnectDB( 0, "", "", "", "" ) == -1 )
            {
                CmnMsgBox.Show( "DB接続に失敗しました。", 3 );
                return;
            }
            KaigoKirokuLst = Pb.Get_d_kaigokiroku( out Pb.Cmn.ErrTxt1, 1, NyusyoInf.user_id, NyusyoInf.nyusyo_id, "" );
            // On a read error the message is shown, but the returned list is still bound below.
            if( Pb.Cmn.ErrTxt1 != "" ) CmnMsgBox.Show( "介護記録データの読込に失敗しました。", 3 );
            Pb.DisConnectDB();

            // Assigning a new list rebinds the grid, so reloads replace all rows.
            dgvKaigoKiroku.DataSource = KaigoKirokuLst;
        }

        /// <summary>
        /// 新規ボタンクリック
        /// </summary>
        private void btnAdd_Click( object sender, EventArgs e )
        {
            // An empty return from the edit form means there is nothing to refresh.
            if( F02_Kaigokiroku_Edit.ShowForm( Pb, NyusyoInf ) != "" ) KaigoKiroku_Get();
        }

        /// <summary>
        /// 一覧の記録を選択
        /// </summary>
        private void dgvKaigoKiroku_CellClick( object sender, DataGridViewCellEventArgs e )
        {
            // Header clicks give RowIndex -1 and must not index the list.
            if( e.RowIndex < 0 ) return;
            if( F02_Kaigokiroku_Edit.ShowForm( Pb, NyusyoInf, KaigoKirokuLst[e.RowIndex] ) != "" ) KaigoKiroku_Get();
        }

        /// <summary>
        /// 戻るボタンクリック
        /// </summary>
        private void btnClose_Click( object sender, EventArgs e )
        {
            this.RetVal = 0;
            this.Close();
        }

        /// <summary>
        /// メニューへボタンクリック
        /// </summary>
        private void btnToMenu_Click( object sender, EventArgs e )
        {
            this.RetVal = 1;
            this.Close();
        }

        /// <summary>
        /// 画面を閉じる（入所者一覧で掛けた利用者のロックを解除）
        /// </summary>
        private void F01_KaigoKirokuList_FormClosing( object sender, FormClosingEventArgs e )
        {
            // If the connection fails, the flag is not cleared and the form still closes.
            if( Pb.ConnectDB( 0, "", "", "", "" ) == -1 ) return;
            Mines_Public.m_User upd_m_User = new Mines_Public.m_User();
            upd_m_User.user_id = NyusyoInf.user_id;
            // Only user_id and proc_flg are set on this update object.
            upd_m_User.proc_flg = "";
            Pb.Upd_m_user( upd_m_User, out Pb.Cmn.ErrTxt1 );
            Pb.DisConnectDB();
        }
    }
}
