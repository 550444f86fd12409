/*
 * Thin MySQL access layer over the MySql.Data client. MySqlLib builds a non-pooled connection
 * string in its constructor and owns one connection, which Connect replaces and Close shuts.
 * DBController adds a single transaction slot and helpers that run parameterised SQL on that
 * connection. The expected order is Connect, optionally Transaction_Bigin, then DB_Get or
 * DB_Ins_and_Upd, then Transaction_Commit or Transaction_Rollback, then Close. Most failures come
 * back as -1 or null, with error text where a parameter allows it.
 */
using System;
using MySql.Data.MySqlClient;

namespace CmnProc
{
    /// <summary>
    /// MySQLクラス（基本）
    /// </summary>
    public class MySqlLib
    {
        /// <summary>
        /// コネクション
        /// </summary>
        protected MySqlConnection conn = null;

        /// <summary>
        /// 接続文字列
        /// </summary>
        String connStr;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="address">作成されるサーバーのアドレス</param>
        /// <param name="db">size_management</param>
        /// <param name="user">ユーザー</param>
        /// <param name="pass">パスワード</param>
        public MySqlLib(String address, String db, String user, String pass)
        {
            // With pooling=false, each Close ends the server session instead of returning it to a
            // pool.
            this.connStr = string.Format("server={0};user id={1}; password={2}; database={3}; pooling=false", address, user, pass, db);
        }

        public int Connect()
        {
            try
            {
                // Calling Connect again closes the previous connection first, so any transaction
                // begun on it ends with it, and only the new connection is used afterwards.
                if (conn != null)
                {
                    this.conn.Close();
                }
                conn = new MySqlConnection(connStr);
                conn.Open();
                return 0;
            }
            catch (MySqlException ex)
            {
                Console.WriteLine(ex);
                // Only MySqlException becomes -1; any other exception type propagates to the
                // caller.
                return -1;
            }
        }

        /// <summary>
        /// 接続を閉じる
        /// </summary>
        public int Close()
        {
            try
            {
                if (conn != null)
                {
                    this.conn.Close();
                }
                // Returns 0 even when no connection was ever opened; conn keeps the closed object
                // until Connect replaces it.
                return 0;
            }
            catch
            {
                return -1;
            }
        }
    }


    /// <summary>
    /// MySQLクラス（拡張）
    /// </summary>
    public class DBController : MySqlLib
    {
        /// <summary>
        /// トランザクションオブジェクト
        /// </summary>
        private MySqlTransaction transaction;

        /// <summary>
        /// DBController
        /// </summary>
        /// <param name="address">作成されるサーバーのアドレス</param>
        /// <param name="db">size_management</param>
        /// <param name="user">ユーザー</param>
        /// <param name="pass">パスワード</param>
        public DBController(String address, String db, String user, String pass)
            : base(address, db, user, pass)
        {
        }

        /// <summary>
        /// トランザクション開始
        /// </summary>
        public void Transaction_Bigin()
        {
            try
            {
                // Needs an open connection from Connect; any failure is rethrown unchanged, unlike
                // the other methods here, which return codes.
                this.transaction = conn.BeginTransaction();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// トランザクションコミット
        /// </summary>
        public int Transaction_Commit()
        {
            try
            {
                this.transaction.Commit();
                return 0;
            }
            catch (MySqlException ex)
            {
                Console.WriteLine(ex);
                // When Commit fails, a rollback is attempted; if that rollback also throws, the
                // exception leaves this method.
                this.transaction.Rollback();
                return -1;
            }
            catch
            {
                this.transaction.Rollback();
                return -1;
            }
        }

        /// <summary>
        /// トランザクションロールバック
        /// </summary>
        public int Transaction_Rollback()
        {
            try
            {
                // Without a prior Transaction_Bigin the field is null, and the general catch makes
                // this return -1; the field is not cleared after a rollback.
                this.transaction.Rollback();
                return 0;
            }
            catch (MySqlException ex)
            {
                Console.WriteLine(ex);
                return -1;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// DataTableにより、DBからデータを取得
        /// </summary>
        /// <param name="sql">SQLクエリ</param>
        /// <param name="err">エラー</param>
        /// <param name="prms">SQL中の @名前 に渡す値</param>
        /// <returns>DataTable</returns>
        public System.Data.DataTable DB_Get(string sql, ref string err, params MySqlParameter[] prms)
        {
            try
            {
                System.Data.DataTable lDataTable = new System.Data.DataTable();
                // Queries run on the current connection and join any open transaction; the SQL
                // text is executed as given, with prms bound to its @names.
                var ldataAdapter = new MySqlDataAdapter(sql, conn);
                // prms is an empty array when the caller passes no parameters, which fits SQL that
                // has no @names.
                ldataAdapter.SelectCommand.Parameters.AddRange(prms);
                ldataAdapter.Fill(lDataTable);
                err = "";

                // err is reset to empty on success, so callers can test it alone; on failure the
                // method returns null and err holds the full exception text.
                return lDataTable;
            }
            catch (MySqlException e)
            {
                err = e.ToString();
                return null;
            }
            catch (Exception e)
            {
                err = e.ToString();
                return null;
            }
        }

        /// <summary>
        /// Insert,Update
        /// </summary>
        /// <param name="sql">SQLクエリ</param>
        /// <param name="err">エラー</param>
        /// <param name="prms">SQL中の @名前 に渡す値</param>
        /// <returns>0:成功,-1:失敗</returns>
        public int DB_Ins_and_Upd(string sql, ref string err, params MySqlParameter[] prms)
        {
            try
            {
                var cmd_Ins = new MySqlCommand(sql, conn);
                cmd_Ins.Parameters.AddRange(prms);
                // The affected row count is discarded; 0 means only that no exception occurred,
                // even when no rows matched.
                cmd_Ins.ExecuteNonQuery();
                err = "";

                return 0;
            }
            catch (MySqlException e)
            {
                err = e.ToString();
                return -1;
            }
            catch (Exception e)
            {
                err = e.ToString();
                return -1;
            }
        }
    }
}
