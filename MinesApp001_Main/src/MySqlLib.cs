/*
 * Builds a MySQL connection string and opens or closes the single MySqlConnection held in the
 * protected conn field, which DBController uses for transactions and statements. Connect must
 * succeed before any DBController method touches conn.
 */
using System;
using MySql.Data.MySqlClient;
using System.Windows.Forms;

namespace MinesApp001_Main{
    /// <summary>
    /// 断を受けてマイルサーバ接続を行う
    ///　RDB制御のうち、下層のクラス
    ///　ここではEXEからの呼び出しは行わない、DBControllerからのみ呼び出す
    /// </summary>
    public class MySqlLib{

        protected MySqlConnection conn;
        private string connStr;
        /// <summary>
        /// MySqlコネクタのコネクションオブジェクト生成
        /// </summary>
        /// <param name="address">IPアドレス</param>
        /// <param name="db">DB名指定</param>
        /// <param name="user">ID名</param>
        /// <param name="pass">password</param>
        public MySqlLib(string address,string db,string user,string pass){
            // Pooling is off, so closing conn ends the server connection rather than returning it
            // to a pool.
            this.connStr = string.Format("server={0};user id={1}; password={2}; database={3}; pooling=false",address ,user , pass,db);
        }
        /// <summary>
        /// DBへ接続
        /// </summary>
        public int Connect(){
            try{
                // The old connection is closed before conn is replaced; only MySqlException
                // becomes -1, and other exceptions propagate.
                if (conn != null) conn.Close();
                conn = new MySqlConnection(connStr);
                conn.Open();
                return 0;
            }
            catch (MySqlException ex){
                Console.WriteLine(ex.ToString());
                return -1;
            }
        }
        /// <summary>
        /// DBのCLOSE
        /// </summary>
        public int Close(){
            try{
                if (conn != null) conn.Close();
                return 0;
            }
            catch{
                return -1;
            }
        }
    }
}
