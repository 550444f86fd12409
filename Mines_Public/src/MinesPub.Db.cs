/*
 * Loads XML settings for two MySQL connections and gives the screens table-by-table read, insert,
 * update and delete methods over whichever database is open. Most accessors go through a small
 * generic layer: Open connects only when nothing is open, Where builds parameterised key filters
 * from the KeyCols table, and reflection maps a record class's string and int properties to
 * columns for SELECT, INSERT and UPDATE. All statements run on the one shared DbCon, so a
 * transaction the caller starts on it covers every Ins/Upd/Del made before the caller commits.
 * Setting_Load must have succeeded before any access, because the connection details come from
 * setMySQL. Failed reads give null and failed counts give -1, with the message in err.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

using CmnProc;
using MySql.Data.MySqlClient;

namespace Mines_Public
{
    public partial class MinesPub
    {
        #region 設定読込
        /// <summary>
        /// DB接続設定（1件目: 取引先DB ConnectDB、2件目: 自身DB ConnectDB_Jisin）
        /// </summary>
        public Set_MySQL setMySQL;

        /// <summary>
        /// カレントフォルダの setting\Set_Sys.xml を setSys に、setting\Set_MySQL.xml を setMySQL に読む。
        /// 0:成功 -1:失敗（ErrTxt に理由）。Mono の File.Exists は MONO_IOMAP でも \ を区切りと見ないので Path.Combine で作る
        /// </summary>
        public int Setting_Load(out string ErrTxt)
        {
            // A relative path resolves against the current directory, so the program must be
            // started from the folder that holds setting.
            var sys = (Set_Sys)Cmn.File.ReadSerializeXml(System.IO.Path.Combine("setting", "Set_Sys.xml"), typeof(Set_Sys), out ErrTxt);
            // On failure setSys keeps its previous value and ErrTxt holds the reason from the
            // first read.
            if (sys == null) return -1;
            setSys = sys;
            // ErrTxt is overwritten here, so on return it only reflects this second read; setSys
            // is already replaced even if this one fails and leaves setMySQL null.
            setMySQL = (Set_MySQL)Cmn.File.ReadSerializeXml(System.IO.Path.Combine("setting", "Set_MySQL.xml"), typeof(Set_MySQL), out ErrTxt);
            return setMySQL == null ? -1 : 0;
        }
        #endregion

        #region DB接続
        /// <summary>
        /// 接続中のDB（ConnectDB / ConnectDB_Jisin で作り直す）。トランザクションは呼び出し元がこれで行う
        /// </summary>
        public DBController DbCon;

        /// <summary>
        /// DbCon が接続中か
        /// </summary>
        private bool dbOpen;

        /// <summary>
        /// 取引先DBに接続する。0:成功 -1:失敗。mode・a～d は呼び出し元がすべて 0・空で渡す（設定の値で接続）
        /// </summary>
        public int ConnectDB(int mode = 0, string a = "", string b = "", string c = "", string d = "")
        {
            // The parameters are ignored; entry 0 of the settings list is always used.
            return Connect(setMySQL.ConInfoLst[0]);
        }

        /// <summary>
        /// 自身DB（タブレットのDB）に接続する。0:成功 -1:失敗
        /// </summary>
        public int ConnectDB_Jisin(int mode = 0, string a = "", string b = "", string c = "", string d = "")
        {
            // Needs at least two entries in ConInfoLst; the second one is the tablet's own
            // database.
            return Connect(setMySQL.ConInfoLst[1]);
        }

        /// <summary>
        /// Shared by both public connect methods, so switching databases always goes through the
        /// same close-then-open sequence.
        /// </summary>
        private int Connect(Set_MySQL.ConInfo ci)
        {
            // Closes the current connection before DbCon is replaced, so the old object is not
            // left open; this also ends any transaction the caller had on it.
            DisConnectDB();
            DbCon = new DBController(ci.Address, ci.Name, ci.User, ci.Pass);
            // dbOpen only records the result of this call; Open relies on it to decide whether to
            // connect again.
            dbOpen = DbCon.Connect() == 0;
            return dbOpen ? 0 : -1;
        }

        /// <summary>
        /// DB切断
        /// </summary>
        public void DisConnectDB()
        {
            // Safe to call before any connection exists; dbOpen is cleared either way so the next
            // Open reconnects.
            if (DbCon != null) DbCon.Close();
            dbOpen = false;
        }
        #endregion

        #region DBアクセス（共通）
        /// <summary>
        /// テーブルのキー列（Get_/Del_ の keys はこの並び）
        /// </summary>
        private static readonly Dictionary<string, string[]> KeyCols = new Dictionary<string, string>
        {
            { "m_user", "user_id" }, { "m_staff", "staff_id" }, { "m_moti_grp", "moti_grp_id" },
            { "m_moti_ctgr", "moti_grp_id,moti_ctgr_id" }, { "m_keep_syozai", "keep_syozai_id" },
            { "m_syoyu", "user_id,syoyu_serial" }, { "m_color", "color_id" }, { "m_moti_list_kubun", "moti_list_kubun_id" },
            { "m_gara", "gara_id" }, { "m_tokutyo", "tokutyo_id" }, { "m_moti_status", "moti_status_id" },
            { "m_kityo_kubun", "kityo_kubun_id" }, { "m_basyo", "basyo_id" }, { "m_kaigokiroku_item", "kaigokiroku_item_id" },
            { "m_kaigokiroku_select_item", "kaigokiroku_item_id,youso_id,select_item_id" },
            { "d_nyusyo", "user_id,nyusyo_id" }, { "d_nyusyo_sche", "user_id,nyusyo_id" }, { "d_nyusyo_jizen", "user_id,nyusyo_id" },
            { "d_motimono", "user_id,nyusyo_id,moti_id" }, { "d_moti_status_list", "user_id,nyusyo_id,moti_id,nengappi" },
            { "d_kaigokiroku", "user_id,nyusyo_id,kaigokiroku_id" },
            { "d_kaigokiroku_item", "user_id,nyusyo_id,kaigokiroku_id,kaigokiroku_item_id" },
            { "d_kityo_check", "user_id,nyusyo_id,moti_id,nengappi,kityo_kubun_id" },
            { "d_taldanor_nishi", "user_id" }, { "d_taldanor_roominfo", "user_id" },
        }.ToDictionary(x => x.Key, x => x.Value.Split(','));

        /// <summary>
        /// 削除済（data_flg が空でない）を除く条件
        /// </summary>
        private const string NotDeleted = " AND data_flg = ''";

        /// <summary>
        /// 接続がなければ取引先DBに接続する（オフライン運用中 OffLineFile があればタブレットの自身DB）
        /// </summary>
        private bool Open(out string err)
        {
            err = "";
            // Connects only when dbOpen is false, so a caller that already chose a database (and
            // maybe began a transaction) keeps using it. When connecting here, the presence of
            // OffLineFile picks the tablet database over the partner database.
            if (!dbOpen && (System.IO.File.Exists(OffLineFile) ? ConnectDB_Jisin() : ConnectDB()) == -1) err = "DB接続に失敗しました";
            // Success is judged by err staying empty, which Open itself set at the start.
            return err == "";
        }

        /// <summary>
        /// SELECT（失敗時 null、err にエラー）
        /// </summary>
        private DataTable Query(string sql, out string err, List<MySqlParameter> p)
        {
            // When the connection cannot be made, null is returned and err carries the connection
            // message, which ToList passes through as null.
            if (!Open(out err)) return null;
            // The parameter list is copied to an array; the names in the SQL must match the names
            // added to p.
            return DbCon.DB_Get(sql, ref err, p.ToArray());
        }

        /// <summary>
        /// INSERT/UPDATE/DELETE（接続中のトランザクション内で行う）
        /// </summary>
        private void Exec(string sql, out string err, List<MySqlParameter> p)
        {
            // If no connection can be made the statement is skipped and only err reports it;
            // callers must check err.
            if (Open(out err)) DbCon.DB_Ins_and_Upd(sql, ref err, p.ToArray());
        }

        /// <summary>
        /// 空でない keys[i] ごとに「cols[i] = 値」の条件を作る（空のキーは絞り込まない）
        /// </summary>
        private static string Where(string[] cols, string[] keys, List<MySqlParameter> p)
        {
            // Starts empty so that with no usable keys the result adds no condition and the
            // caller's "WHERE 1=1" matches every row.
            string w = "";
            // Stops at the shorter of the two arrays, so extra keys beyond the known key columns
            // are ignored. Example: cols user_id,nyusyo_id,moti_id with keys "U1","","M3" gives "
            // AND user_id = @k0 AND moti_id = @k2".
            for (int i = 0; i < keys.Length && i < cols.Length; i++)
            {
                // Empty or null keys are skipped, which lets callers filter on a later key without
                // fixing the earlier ones.
                if (string.IsNullOrEmpty(keys[i])) continue;
                w += string.Format(" AND {0} = @k{1}", cols[i], i);
                // Parameter names use the position i, not a running counter, so skipped keys leave
                // gaps but names never collide.
                p.Add(new MySqlParameter("@k" + i, keys[i]));
            }
            return w;
        }

        /// <summary>
        /// レコードクラスの列（string と int のプロパティ）
        /// </summary>
        private static IEnumerable<PropertyInfo> Cols(Type t)
        {
            // Only string and int properties count as columns; properties of any other type, such
            // as a Bitmap, are left out of every generated SQL statement.
            return t.GetProperties().Where(x => x.PropertyType == typeof(string) || x.PropertyType == typeof(int));
        }

        /// <summary>
        /// 取得結果を同名プロパティに移す
        /// </summary>
        private static List<T> ToList<T>(DataTable dt) where T : new()
        {
            // A failed query stays null so callers can tell failure from an empty result.
            if (dt == null) return null;
            // Properties with no matching result column are left at their defaults, so a record
            // class may carry extra fields.
            var props = Cols(typeof(T)).Where(x => dt.Columns.Contains(x.Name)).ToList();
            var lst = new List<T>();
            foreach (DataRow r in dt.Rows)
            {
                T rec = new T();
                foreach (var x in props)
                {
                    // A database NULL becomes an empty string here, so string properties read NULL
                    // as "".
                    string v = Convert.ToString(r[x.Name]);
                    // Int properties take 0 when the text does not parse, for example NULL or a
                    // decimal value such as "1.5".
                    x.SetValue(rec, x.PropertyType == typeof(int) ? (object)(int.TryParse(v, out int n) ? n : 0) : v);
                }
                lst.Add(rec);
            }
            return lst;
        }

        /// <summary>
        /// 取得。mode 0 は削除済を除く。並びは番号列（no, xxx_no）があればその順、次にキー順
        /// </summary>
        private List<T> Get<T>(string table, out string err, int mode, string[] keys, string cond = "") where T : new()
        {
            var p = new List<MySqlParameter>();
            // Takes the first int property named no or ending in _no and appends a comma so it can
            // be placed ahead of the key list; when none exists FirstOrDefault gives null, which
            // string.Format writes as nothing.
            string no = Cols(typeof(T)).Where(x => x.PropertyType == typeof(int) && (x.Name == "no" || x.Name.EndsWith("_no"))).Select(x => x.Name + ",").FirstOrDefault();
            // Example for d_nyusyo with keys "U1","" and mode 0, for a record with no number
            // column: SELECT * FROM d_nyusyo WHERE 1=1 AND user_id = @k0 AND data_flg = '' ORDER
            // BY user_id,nyusyo_id. A table missing from KeyCols throws here.
            string sql = string.Format("SELECT * FROM {0} WHERE 1=1{1}{2}{3} ORDER BY {4}{5}",
                table, Where(KeyCols[table], keys, p), mode == 0 ? NotDeleted : "", cond, no, string.Join(",", KeyCols[table]));
            // cond is appended raw after the key and deleted-row filters, so it must begin with "
            // AND".
            return ToList<T>(Query(sql, out err, p));
        }

        /// <summary>
        /// 件数（失敗時 -1）
        /// </summary>
        private int Count(string table, out string err, string cond, List<MySqlParameter> p)
        {
            // cond must begin with " AND" (or be empty) since it is appended straight after "WHERE
            // 1=1".
            DataTable dt = Query("SELECT COUNT(*) FROM " + table + " WHERE 1=1" + cond, out err, p);
            // COUNT(*) always returns one row, so Rows[0] exists whenever the query succeeded.
            return dt == null ? -1 : Convert.ToInt32(dt.Rows[0][0]);
        }

        /// <summary>
        /// 登録（null のプロパティは列の既定値）
        /// </summary>
        private void Ins(string table, object rec, out string err)
        {
            // Int properties are never null, so they are always inserted (0 when unset); only null
            // strings are left to the column default.
            var cols = Cols(rec.GetType()).Where(x => x.GetValue(rec) != null).ToList();
            // Parameter names are the property names, so property names must equal column names.
            var p = cols.Select(x => new MySqlParameter("@" + x.Name, x.GetValue(rec))).ToList();
            Exec(string.Format("INSERT INTO {0} ({1}) VALUES ({2})", table,
                string.Join(",", cols.Select(x => x.Name)), string.Join(",", cols.Select(x => "@" + x.Name))), out err, p);
        }

        /// <summary>
        /// 更新（キーで1件。null でないプロパティの列だけ書く。int は常に書く）
        /// </summary>
        private void Upd(string table, object rec, out string err)
        {
            string[] keys = KeyCols[table];
            // Key columns are kept even when null so the WHERE clause is complete; other columns
            // are written only when non-null, and ints always are.
            var used = Cols(rec.GetType()).Where(x => keys.Contains(x.Name) || x.GetValue(rec) != null).ToList();
            // SET takes the non-key columns and WHERE takes every KeyCols column, so each key
            // property must hold the target row's value. A null key compares with NULL and matches
            // no row.
            Exec(string.Format("UPDATE {0} SET {1} WHERE {2}", table,
                string.Join(",", used.Where(x => !keys.Contains(x.Name)).Select(x => x.Name + " = @" + x.Name)),
                string.Join(" AND ", keys.Select(x => x + " = @" + x))), out err, used.Select(x => new MySqlParameter("@" + x.Name, x.GetValue(rec))).ToList());
        }

        /// <summary>
        /// 削除（空のキーは絞り込まない。キーが全部空なら全件）。delCols はキーの並びが Get_ と違うとき
        /// </summary>
        private void Del(string table, out string err, string[] keys, string[] delCols = null)
        {
            var p = new List<MySqlParameter>();
            // delCols lets a caller pass keys in another order than KeyCols. With every key empty
            // no condition is added and every row of the table is removed.
            Exec("DELETE FROM " + table + " WHERE 1=1" + Where(delCols ?? KeyCols[table], keys, p), out err, p);
        }
        #endregion

        #region DBアクセス（テーブル別）
        // f: 呼び出し元の指定を受けるだけ（どの値でも接続中のDB・トランザクションで行う）

        // 利用者
        public List<m_User> Get_m_user(out string err, int mode = 0, params string[] keys) => Get<m_User>("m_user", out err, mode, keys);
        public void Ins_m_user(m_User rec, out string err, bool f = true) => Ins("m_user", rec, out err);
        public void Upd_m_user(m_User rec, out string err, bool f = true) => Upd("m_user", rec, out err);
        /// <summary>
        /// An empty key array means no condition, so this empties m_user entirely.
        /// </summary>
        public void Del_m_user_All(out string err, bool f = true) => Del("m_user", out err, new string[0]);

        /// <summary>
        /// 削除済でない利用者と使用中表示（bikou = m_user.proc_flg）。失敗時 null
        /// </summary>
        public List<user_OffLine> Get_user_OffLineNow(out string err)
        {
            // The column is renamed to bikou so ToList fills the record's bikou property from
            // proc_flg.
            return ToList<user_OffLine>(Query("SELECT user_id, user_name, user_name_2, user_kana, image, proc_flg AS bikou FROM m_user WHERE 1=1"
                + NotDeleted + " ORDER BY user_id", out err, new List<MySqlParameter>()));
        }

        // 職員
        public List<m_Staff> Get_m_staff(out string err, int mode = 0, params string[] keys) => Get<m_Staff>("m_staff", out err, mode, keys);
        public void Ins_m_staff(m_Staff rec, out string err, bool f = true) => Ins("m_staff", rec, out err);
        public void Del_m_staff_All(out string err, bool f = true) => Del("m_staff", out err, new string[0]);

        // 持物グループ・カテゴリ
        public List<m_Moti_Grp> Get_m_moti_grp(out string err, int mode = 0, params string[] keys) => Get<m_Moti_Grp>("m_moti_grp", out err, mode, keys);
        public void Ins_m_moti_grp(m_Moti_Grp rec, out string err, bool f = true) => Ins("m_moti_grp", rec, out err);
        public void Del_m_moti_grp_All(out string err, bool f = true) => Del("m_moti_grp", out err, new string[0]);
        public List<m_Moti_Ctgr> Get_m_moti_ctgr(out string err, int mode = 0, params string[] keys) => Get<m_Moti_Ctgr>("m_moti_ctgr", out err, mode, keys);
        public void Ins_m_moti_ctgr(m_Moti_Ctgr rec, out string err, bool f = true) => Ins("m_moti_ctgr", rec, out err);
        public void Upd_m_moti_ctgr(m_Moti_Ctgr rec, out string err, bool f = true) => Upd("m_moti_ctgr", rec, out err);
        public void Del_m_moti_ctgr_All(out string err, bool f = true) => Del("m_moti_ctgr", out err, new string[0]);

        /// <summary>
        /// グループのカテゴリ数（削除済も数える。番号付け用）
        /// </summary>
        public int Get_m_moti_ctgr_Count(out string err, string moti_grp_id)
        {
            var p = new List<MySqlParameter>();
            // Counts by moti_grp_id only and without NotDeleted, so deleted categories are
            // included; an empty id counts the whole table.
            return Count("m_moti_ctgr", out err, Where(KeyCols["m_moti_ctgr"], new[] { moti_grp_id }, p), p);
        }

        /// <summary>
        /// 同名カテゴリがあれば 1、なければ 0（失敗時 -1）
        /// </summary>
        public int Get_m_moti_ctgr_DoumeiChk(out string err, string name) => DoumeiChk("m_moti_ctgr", "moti_ctgr_name", name, out err);

        /// <summary>
        /// Shared by the name checks: counts non-deleted rows whose column equals the given name.
        /// </summary>
        private int DoumeiChk(string table, string col, string name, out string err)
        {
            int n = Count(table, out err, NotDeleted + " AND " + col + " = @n", new List<MySqlParameter> { new MySqlParameter("@n", name) });
            // Clamps the count so duplicates still report 1; -1 from a failed count passes through
            // unchanged.
            return Math.Min(n, 1);
        }

        // 預かり所在
        public List<m_keep_syozai> Get_m_keep_syozai(out string err, int mode = 0, params string[] keys) => Get<m_keep_syozai>("m_keep_syozai", out err, mode, keys);
        public void Ins_m_keep_syozai(m_keep_syozai rec, out string err, bool f = true) => Ins("m_keep_syozai", rec, out err);
        public void Upd_m_keep_syozai(m_keep_syozai rec, out string err, bool f = true) => Upd("m_keep_syozai", rec, out err);
        public void Del_m_keep_syozai_All(out string err, bool f = true) => Del("m_keep_syozai", out err, new string[0]);

        /// <summary>
        /// 所在の件数（id が空なら全件。削除済も数える。番号付け用）
        /// </summary>
        public int Get_m_keep_syozai_Count(out string err, string id)
        {
            var p = new List<MySqlParameter>();
            // Like the category count this includes deleted rows; an empty id adds no filter and
            // counts all rows.
            return Count("m_keep_syozai", out err, Where(KeyCols["m_keep_syozai"], new[] { id }, p), p);
        }

        /// <summary>
        /// 同じ所在名・略称があれば 1、なければ 0（失敗時 -1）
        /// </summary>
        public int Get_m_keep_syozai_DoumeiChk1(out string err, string name) => DoumeiChk("m_keep_syozai", "syozai_name", name, out err);
        /// <summary>
        /// Same check as DoumeiChk1 but on the second name column.
        /// </summary>
        public int Get_m_keep_syozai_DoumeiChk2(out string err, string name2) => DoumeiChk("m_keep_syozai", "syozai_name2", name2, out err);

        // 入所所持品
        public List<m_syoyu> Get_m_syoyu(out string err, int mode = 0, params string[] keys) => Get<m_syoyu>("m_syoyu", out err, mode, keys);
        public void Ins_m_syoyu(m_syoyu rec, out string err, bool f = true) => Ins("m_syoyu", rec, out err);
        public void Upd_m_syoyu(m_syoyu rec, out string err, bool f = true) => Upd("m_syoyu", rec, out err);

        // 色・柄・特徴・持物状況・持物区分・貴重品区分・場所
        public List<m_color> Get_m_color(out string err, int mode = 0, params string[] keys) => Get<m_color>("m_color", out err, mode, keys);
        public void Ins_m_color(m_color rec, out string err, bool f = true) => Ins("m_color", rec, out err);
        public void Del_m_color_All(out string err, bool f = true) => Del("m_color", out err, new string[0]);
        public List<m_gara> Get_m_gara(out string err, int mode = 0, params string[] keys) => Get<m_gara>("m_gara", out err, mode, keys);
        public void Ins_m_gara(m_gara rec, out string err, bool f = true) => Ins("m_gara", rec, out err);
        /// <summary>
        /// Keys follow the KeyCols order; empty keys are not filtered, so passing none deletes all
        /// rows.
        /// </summary>
        public void Del_m_gara(out string err, bool f, params string[] keys) => Del("m_gara", out err, keys);
        public List<m_tokutyo> Get_m_tokutyo(out string err, int mode = 0, params string[] keys) => Get<m_tokutyo>("m_tokutyo", out err, mode, keys);
        public void Ins_m_tokutyo(m_tokutyo rec, out string err, bool f = true) => Ins("m_tokutyo", rec, out err);
        public void Del_m_tokutyo(out string err, bool f, params string[] keys) => Del("m_tokutyo", out err, keys);
        public List<m_moti_status> Get_m_moti_status(out string err, int mode = 0, params string[] keys) => Get<m_moti_status>("m_moti_status", out err, mode, keys);
        public void Ins_m_moti_status(m_moti_status rec, out string err, bool f = true) => Ins("m_moti_status", rec, out err);
        public void Del_m_moti_status(out string err, bool f, params string[] keys) => Del("m_moti_status", out err, keys);
        public List<m_moti_list_kubun> Get_m_moti_list_kubun(out string err, int mode = 0, params string[] keys) => Get<m_moti_list_kubun>("m_moti_list_kubun", out err, mode, keys);
        public void Ins_m_moti_list_kubun(m_moti_list_kubun rec, out string err, bool f = true) => Ins("m_moti_list_kubun", rec, out err);
        public void Del_m_moti_list_kubun(out string err, bool f, params string[] keys) => Del("m_moti_list_kubun", out err, keys);
        public List<m_kityo_kubun> Get_m_kityo_kubun(out string err, int mode = 0, params string[] keys) => Get<m_kityo_kubun>("m_kityo_kubun", out err, mode, keys);
        public void Ins_m_kityo_kubun(m_kityo_kubun rec, out string err, bool f = true) => Ins("m_kityo_kubun", rec, out err);
        public void Del_m_kityo_kubun(out string err, bool f, params string[] keys) => Del("m_kityo_kubun", out err, keys);
        public List<m_basyo> Get_m_basyo(out string err, int mode = 0, params string[] keys) => Get<m_basyo>("m_basyo", out err, mode, keys);
        public void Ins_m_basyo(m_basyo rec, out string err, bool f = true) => Ins("m_basyo", rec, out err);
        public void Del_m_basyo(out string err, bool f, params string[] keys) => Del("m_basyo", out err, keys);

        // 介護記録項目・選択項目
        public List<m_kaigokiroku_item> Get_m_kaigokiroku_item(out string err, int mode = 0, params string[] keys) => Get<m_kaigokiroku_item>("m_kaigokiroku_item", out err, mode, keys);
        public void Ins_m_kaigokiroku_item(m_kaigokiroku_item rec, out string err, bool f = true) => Ins("m_kaigokiroku_item", rec, out err);
        public void Del_m_kaigokiroku_item(out string err, bool f, params string[] keys) => Del("m_kaigokiroku_item", out err, keys);
        public List<m_kaigokiroku_selct_item> Get_m_kaigokiroku_select_item(out string err, int mode = 0, params string[] keys) => Get<m_kaigokiroku_selct_item>("m_kaigokiroku_select_item", out err, mode, keys);
        public void Ins_m_kaigokiroku_select_item(m_kaigokiroku_selct_item rec, out string err, bool f = true) => Ins("m_kaigokiroku_select_item", rec, out err);
        public void Del_m_kaigokiroku_select_item(out string err, bool f, params string[] keys) => Del("m_kaigokiroku_select_item", out err, keys);

        // 入所
        public List<d_nyusyo> Get_d_nyusyo(out string err, int mode = 0, params string[] keys) => Get<d_nyusyo>("d_nyusyo", out err, mode, keys);
        public void Ins_d_nyusyo(d_nyusyo rec, out string err, bool f = true) => Ins("d_nyusyo", rec, out err);
        public void Upd_d_nyusyo(d_nyusyo rec, out string err, bool f = true) => Upd("d_nyusyo", rec, out err);
        /// <summary>
        /// Deletes the rows matching both ids; an empty nyusyo_id removes every entry for that
        /// user.
        /// </summary>
        public void Del_d_nyusyo(string user_id, string nyusyo_id, out string err, bool f = true) => Del("d_nyusyo", out err, new[] { user_id, nyusyo_id });
        public void Del_d_nyusyo_All(out string err, bool f = true) => Del("d_nyusyo", out err, new string[0]);

        /// <summary>
        /// 入所中（退所日が空）の入所
        /// </summary>
        public List<d_nyusyo> Get_d_nyusyo_nyusyotyu(out string err, int mode, string user_id, string nyusyo_id)
            => Get<d_nyusyo>("d_nyusyo", out err, mode, new[] { user_id, nyusyo_id }, " AND out_dt = ''");

        /// <summary>
        /// 入所一覧の検索（利用者・入所工程表と結合）。日付は "yyyy/MM/dd" 以降～翌日より前で絞る。持物残ありは呼び出し元で絞る。
        /// bmp は利用者の写真（無ければ不明画像。F03_NyusyoView が閉じる時に破棄する）
        /// </summary>
        public List<dgvNyusyo> Get_d_nyusyo_Search(search_nyusyo s, out string err, int mode)
        {
            // Parameters are named @p0, @p1 and so on by the list length at the time each is
            // added.
            var p = new List<MySqlParameter>();
            string w = mode == 0 ? " AND n.data_flg = ''" : "";
            // The out_dt filter applies only when exactly one of the two flags is set: only
            // NyusyoTyu keeps open stays, only Taisyo keeps finished ones, and both or neither
            // keep all.
            if (s.NyusyoTyu != s.Taisyo) w += s.NyusyoTyu ? " AND n.out_dt = ''" : " AND n.out_dt <> ''";
            // Adds one condition and its parameter only when on is true; DateTime values are sent
            // as "yyyy/MM/dd" text, others as they are.
            void F(bool on, string cond, object v)
            {
                if (!on) return;
                // The parameter number is read from p.Count before the Add below, so the name in
                // the SQL matches the one added.
                w += string.Format(" AND {0} @p{1}", cond, p.Count);
                p.Add(new MySqlParameter("@p" + p.Count, v is DateTime d ? d.ToString("yyyy/MM/dd") : v));
            }
            F(!string.IsNullOrEmpty(s.User), "n.user_id =", s.User);
            F(s.chbInPlan1, "s.in_plan >=", s.InPlan1);
            // Upper bounds use "<" against the next day so the whole end day is included: an end
            // day D gives s.in_plan < D+1.
            F(s.chbInPlan2, "s.in_plan <", s.InPlan2.AddDays(1));
            F(s.chbInDt1, "n.in_dt >=", s.InDt1);
            F(s.chbInDt2, "n.in_dt <", s.InDt2.AddDays(1));
            F(s.chbOutPlan1, "s.out_plan >=", s.OutPlan1);
            F(s.chbOutPlan2, "s.out_plan <", s.OutPlan2.AddDays(1));
            F(s.chbOutDt1, "n.out_dt >=", s.OutDt1);
            F(s.chbOutDt2, "n.out_dt <", s.OutDt2.AddDays(1));
            F(!string.IsNullOrEmpty(s.InChkStaff), "n.in_chk_staff =", s.InChkStaff);
            F(!string.IsNullOrEmpty(s.OutChkStaff), "n.out_chk_staff =", s.OutChkStaff);
            // Together with the next line this keeps stays planned to end today or tomorrow, since
            // the bound is today plus two days.
            F(s.TaisyoToday, "s.out_plan >=", DateTime.Today);
            F(s.TaisyoToday, "s.out_plan <", DateTime.Today.AddDays(2));
            // The LEFT JOIN keeps stays without a schedule row, and IFNULL turns their missing
            // out_plan into ""; any filter on an s column still drops them, because comparing NULL
            // is never true.
            var lst = ToList<dgvNyusyo>(Query("SELECT n.user_id, n.nyusyo_id, n.in_dt, u.image, u.user_name, u.user_name_2, u.kaisu,"
                + " IFNULL(s.out_plan, '') AS out_plan, n.out_dt, n.in_chk_staff, n.out_chk_staff, n.tokki, n.sougei"
                + " FROM d_nyusyo n JOIN m_user u ON u.user_id = n.user_id"
                + " LEFT JOIN d_nyusyo_sche s ON s.user_id = n.user_id AND s.nyusyo_id = n.nyusyo_id"
                + " WHERE 1=1" + w + " ORDER BY n.user_id, n.nyusyo_id", out err, p));
            // For each row the picture is loaded into the shared bmpCapture and cloned before
            // Dispose_Image, so the row keeps its own bitmap whatever happens to the shared one.
            // Skipped when the query failed and lst is null.
            lst?.ForEach(x => { Load_Image(x.image, 0, 120, 90); x.bmp = (System.Drawing.Bitmap)bmpCapture.Clone(); Dispose_Image(); });
            return lst;
        }

        // 入所工程表・事前入所
        public List<d_nyusyo_sche> Get_d_nyusyo_sche(out string err, int mode = 0, params string[] keys) => Get<d_nyusyo_sche>("d_nyusyo_sche", out err, mode, keys);
        public void Ins_d_nyusyo_sche(d_nyusyo_sche rec, out string err, bool f = true) => Ins("d_nyusyo_sche", rec, out err);
        public void Upd_d_nyusyo_sche(d_nyusyo_sche rec, out string err, bool f = true) => Upd("d_nyusyo_sche", rec, out err);
        public void Del_d_nyusyo_sche(string user_id, string nyusyo_id, out string err, bool f = true) => Del("d_nyusyo_sche", out err, new[] { user_id, nyusyo_id });
        public void Del_d_nyusyo_sche_All(out string err, bool f = true) => Del("d_nyusyo_sche", out err, new string[0]);
        /// <summary>
        /// Always excludes deleted rows; the default empty user_id adds no filter and returns every
        /// row.
        /// </summary>
        public List<d_nyusyo_jizen> Get_d_nyusyo_jizen(out string err, string user_id = "") => Get<d_nyusyo_jizen>("d_nyusyo_jizen", out err, 0, new[] { user_id });
        public void Ins_d_nyusyo_jizen(d_nyusyo_jizen rec, out string err, bool f = true) => Ins("d_nyusyo_jizen", rec, out err);
        public void Del_d_nyusyo_jizen(out string err, string user_id, bool f = true) => Del("d_nyusyo_jizen", out err, new[] { user_id });

        // 持物・持物状況
        public List<d_motimono> Get_d_motimono(out string err, int mode = 0, params string[] keys) => Get<d_motimono>("d_motimono", out err, mode, keys);
        public void Ins_d_motimono(d_motimono rec, out string err, bool f = true) => Ins("d_motimono", rec, out err);
        public void Upd_d_motimono(d_motimono rec, out string err, bool f = true) => Upd("d_motimono", rec, out err);
        public void Del_d_motimono(string user_id, string nyusyo_id, string moti_id, out string err, bool f = true) => Del("d_motimono", out err, new[] { user_id, nyusyo_id, moti_id });
        public void Del_d_motimono_All(out string err, bool f = true) => Del("d_motimono", out err, new string[0]);

        /// <summary>
        /// 入所の持物数（削除済を除く。失敗時 -1）
        /// </summary>
        public int Get_d_motimono_Val(out string err, string user_id, string nyusyo_id) => MotiCount(out err, user_id, nyusyo_id, "");

        /// <summary>
        /// 入所の未チェック持物数（V7OPT0006 有効時はチェック２も "○" でないと未チェック）
        /// </summary>
        public int Get_d_motimono_ZanVal(out string err, string user_id, string nyusyo_id)
            => MotiCount(out err, user_id, nyusyo_id, Options.V7OPT0006 ? " AND (chk_flg <> '○' OR chk_flg2 <> '○')" : " AND chk_flg <> '○'");

        /// <summary>
        /// Counts non-deleted items of one stay; cond adds the extra check-state filter.
        /// </summary>
        private int MotiCount(out string err, string user_id, string nyusyo_id, string cond)
        {
            var p = new List<MySqlParameter>();
            // An empty nyusyo_id counts all of the user's items, and empty ids on both count every
            // item in the table.
            return Count("d_motimono", out err, Where(KeyCols["d_motimono"], new[] { user_id, nyusyo_id }, p) + NotDeleted + cond, p);
        }

        public List<d_moti_status_list> Get_d_moti_status_list(out string err, int mode = 0, params string[] keys) => Get<d_moti_status_list>("d_moti_status_list", out err, mode, keys);
        public void Ins_d_moti_status_list(d_moti_status_list rec, out string err, bool f = true) => Ins("d_moti_status_list", rec, out err);
        public void Upd_d_moti_status_list(d_moti_status_list rec, out string err, bool f = true) => Upd("d_moti_status_list", rec, out err);
        public void Del_d_moti_status_list(out string err, bool f, params string[] keys) => Del("d_moti_status_list", out err, keys);

        // 介護記録（Del_ のキーは kaigokiroku_id が先）
        public List<d_kaigokiroku> Get_d_kaigokiroku(out string err, int mode = 0, params string[] keys) => Get<d_kaigokiroku>("d_kaigokiroku", out err, mode, keys);
        public void Ins_d_kaigokiroku(d_kaigokiroku rec, out string err, bool f = true) => Ins("d_kaigokiroku", rec, out err);
        public void Upd_d_kaigokiroku(d_kaigokiroku rec, out string err, bool f = true) => Upd("d_kaigokiroku", rec, out err);
        /// <summary>
        /// The first key given is matched against kaigokiroku_id, so one id alone removes that
        /// record for every user and stay.
        /// </summary>
        public void Del_d_kaigokiroku(out string err, bool f, params string[] keys)
            => Del("d_kaigokiroku", out err, keys, new[] { "kaigokiroku_id", "user_id", "nyusyo_id" });
        public List<d_kaigokiroku_item> Get_d_kaigokiroku_item(out string err, int mode = 0, params string[] keys) => Get<d_kaigokiroku_item>("d_kaigokiroku_item", out err, mode, keys);
        public void Ins_d_kaigokiroku_item(d_kaigokiroku_item rec, out string err, bool f = true) => Ins("d_kaigokiroku_item", rec, out err);
        /// <summary>
        /// Keys are kaigokiroku_id, item id, user_id and nyusyo_id in that order, unlike the Get_
        /// order from KeyCols.
        /// </summary>
        public void Del_d_kaigokiroku_item(out string err, bool f, params string[] keys)
            => Del("d_kaigokiroku_item", out err, keys, new[] { "kaigokiroku_id", "kaigokiroku_item_id", "user_id", "nyusyo_id" });

        // 貴重品チェック
        public List<d_kityo_check> Get_d_kityo_check(out string err, int mode = 0, params string[] keys) => Get<d_kityo_check>("d_kityo_check", out err, mode, keys);
        public void Ins_d_kityo_check(d_kityo_check rec, out string err, bool f = true) => Ins("d_kityo_check", rec, out err);
        public void Del_d_kityo_check(out string err, bool f, params string[] keys) => Del("d_kityo_check", out err, keys);

        // タルダノール連携
        public List<d_taldanor_nishi> Get_d_taldanor_nishi(out string err, string user_id = "") => Get<d_taldanor_nishi>("d_taldanor_nishi", out err, 0, new[] { user_id });
        public void Ins_d_taldanor_nishi(d_taldanor_nishi rec, out string err, bool f = true) => Ins("d_taldanor_nishi", rec, out err);
        public void Del_d_taldanor_nishi(out string err, bool f, params string[] keys) => Del("d_taldanor_nishi", out err, keys);
        public List<d_taldanor_roominfo> Get_d_taldanor_roominfo(out string err, string user_id = "") => Get<d_taldanor_roominfo>("d_taldanor_roominfo", out err, 0, new[] { user_id });
        public void Ins_d_taldanor_roominfo(d_taldanor_roominfo rec, out string err, bool f = true) => Ins("d_taldanor_roominfo", rec, out err);
        public void Del_d_taldanor_roominfo(out string err, bool f, params string[] keys) => Del("d_taldanor_roominfo", out err, keys);
        #endregion
    }
}
