/*
 * Runs SQL against MySQL over the connection inherited from MySqlLib, one transaction at a time. A
 * caller runs Connect, then Transaction_Bigin, then DB_Get or DB_Ins_and_Upd, and ends with
 * Transaction_Commit or Transaction_Rollback. Statement and commit methods report failure as -1 or
 * null plus error text, while Transaction_Bigin rethrows.
 */
using System;
using MySql.Data.MySqlClient;
using System.Data;
using System.Windows.Forms;

namespace MinesApp001_Main{
    /// <summary>
    /// INSERT・SELECT・UPDATE文の実行時に呼び出される。
    /// シングルトランザクションでコミット処理を行う
    /// </summary>
    public class DBController : MySqlLib{
        /// <summary>
        /// Set by Transaction_Bigin and read by commit and rollback; each new begin overwrites it.
        /// </summary>
        private MySqlTransaction transaction;

        public DBController(string address, string db, string user, string pass):base(address,db,user,pass)
            {

        }
        /// <summary>
        /// SQLに関わる処理でのトランザクション　開始シール
        /// </summary>
        public void Transaction_Bigin(){
            try{
                // Connect must have opened conn first; any exception reaches the caller unchanged.
                transaction = conn.BeginTransaction();
            }
            catch (Exception){
                throw;
            }
        }
        /// <summary>
        /// SQL処理に関わるトランザクションのCommit
        /// </summary>
        /// <returns>int　0･･･正常　-１･･･異常</returns>
        public int Transaction_Commit(){
            try{
                transaction.Commit();
                return 0;
            }
            catch (MySqlException ex){
                Console.WriteLine(ex.ToString());
                // When Commit fails, the pending work is rolled back and -1 is returned; an
                // exception from this Rollback itself is not caught here.
                transaction.Rollback();
                return -1;
            }
            catch  {
                transaction.Rollback();
                return -1;
            }
        }
        /// <summary>
        /// SQLに関わるトランザクションのRollback
        /// </summary>
        /// <returns>int　0･･･正常　-１･･･異常</returns>
        public int Transaction_Rollback(){
            try{
                transaction.Rollback();
                return 0;
            }
            catch (MySqlException ex){
                Console.WriteLine(ex.ToString());
            return -1;
            }
            catch  {
                return -1;
            }
        }
        /// <summary>
        /// DATA　GET処理
        /// </summary>
        /// <param name="sql">SQL文</param>
        /// <param name="err">エラー文　初期DATAは空白が入ります</param>
        /// <returns>データ取得時　DataTable　失敗時　null</returns>
        public DataTable DB_Get(string sql,ref string err){
            try{
                DataTable ret = new DataTable();
                MySqlDataAdapter adapter = new MySqlDataAdapter(sql, conn);
                // Fill loads every result row into ret; on any exception err gets the exception
                // text and null is returned, so callers check for null.
                adapter.Fill(ret);
                err = "";
                return ret;
            }
            catch(MySqlException ex){
                err = ex.ToString();
                return null;
            }
            catch (Exception ex) {
                err = ex.ToString();
                return null;
            }
        }
        /// <summary>
        /// DATAベースに対して検索△追加△更新△削除を行う
        /// </summary>
        /// <param name="sql">実行するSQL文を指定</param>
        /// <param name="err">エラー文　初期DATAは空白が入ります</param>
        /// <returns>int　0･･･正常　-１･･･異常</returns>
        public int DB_Ins_and_Upd(string sql, ref string err ){
            try{
                MySqlCommand command = new MySqlCommand(sql, conn);
                // The affected-row count is discarded, so 0 only means no exception occurred, even
                // when no row matched.
                command.ExecuteNonQuery();
                err = "";
                return 0;
            }
            catch(MySqlException ex){
                err = ex.ToString();
                return -1;
            }
            catch (Exception ex) {
                err = ex.ToString();
                return -1;
            }
        }
    }
}
