/*
 * Declares data holders with no behaviour. They are a settings bag (Set_Sys), a set of option
 * flags with defaults (MinesOpt), a few small status records, and, for most tables, a pair of
 * classes. One class of each pair mirrors the stored columns; its grid-row twin adds an Image or
 * Bitmap property and sometimes extra display columns. Nothing here converts one twin into the
 * other, so any code that copies between them must change whenever either class gains, drops or
 * retypes a property. Apart from MinesOpt's flags, no property has an initializer: new instances
 * hold null strings and zero numbers until someone fills them.
 */
using System;
using System.Drawing;
using CmnProc;

namespace Mines_Public
{
    #region システム設定 Set_Sys
    /// <summary>
    /// Every setting is an independent auto-property with no validation and no default. Code that
    /// reads an instance before a loader has filled it gets null for paths and names and 0 for
    /// every number, and must cope with both.
    /// </summary>
    public class Set_Sys
    {
        // Mines_Public 追加部分①

        #region システム設定GetSet用パブリック変数
        public string ImgDir { get; set; }
        /// <summary>
        /// ImgDir2 and ImgFile are raw strings. Nothing here joins them with ImgDir or checks that
        /// a path exists, so a missing separator or a null reaches whoever builds a path from them.
        /// </summary>
        public string ImgDir2 { get; set; }
        public string ImgFile { get; set; }
        /// <summary>
        /// The DriveCheck values are unsigned 64-bit, so each holds 0 to 18446744073709551615. A
        /// negative signed value cannot be stored directly, and an unchecked cast wraps it; for
        /// example, -1 becomes 18446744073709551615.
        /// </summary>
        public UInt64 DriveCheck1 { get; set; }
        public UInt64 DriveCheck2 { get; set; }
        public UInt64 DriveCheck3 { get; set; }
        /// <summary>
        /// BackMessage and the other int switches below are plain ints, not bools, so any integer
        /// is accepted. Which values count as on or off is decided by the code that reads them.
        /// </summary>
        public int BackMessage { get; set; }
        public int PrintMode { get; set; }
        /// <summary>
        /// The two wait values are stored exactly as given; a zero or negative number is not
        /// rejected here.
        /// </summary>
        public int OOPrintWaitMain { get; set; }
        public int OOPrintWaitSub { get; set; }
        public int CameraUse { get; set; }
        public string TabletId { get; set; }
        /// <summary>
        /// SvrUse is an int like the other switches, and SvrIP is kept as text with no parsing. A
        /// malformed entry only surfaces when something tries to use it.
        /// </summary>
        public int SvrUse { get; set; }
        public string SvrIP { get; set; }
        /// <summary>
        /// No unit and no lower bound are enforced, so 0 or a negative timeout is stored unchanged.
        /// </summary>
        public int PingTimeout { get; set; }
        public int OutHumeiAddDate { get; set; }
        /// <summary>
        /// MotiTate, MotiYoko and MotimonoMax are independent ints with no cross-check between
        /// them. Each defaults to 0 if never assigned.
        /// </summary>
        public int MotiTate { get; set; }
        public int MotiYoko { get; set; }
        public int MotimonoMax { get; set; }
        public int PrintOutPreview { get; set; }
        /// <summary>
        /// The two SE strings are stored verbatim; a null or empty value is not distinguished from
        /// a real entry at this level.
        /// </summary>
        public string AddOkSE { get; set; }
        public string AddNgSE { get; set; }
        /// <summary>
        /// SecretMode is an int switch with the same rule as the others: any integer is accepted.
        /// </summary>
        public int SecretMode { get; set; }
        public string JizenDir { get; set; }
        #endregion
    }
    #endregion

    #region メインメニューフォーム内で使用するオプション設定 MinesOpt
    /// <summary>
    /// Holds twenty-five option flags as public fields with initializers, so every new instance
    /// starts from the same defaults: V5OPT0001, V5OPT0002 and V5OPT0005 are true, and the other
    /// twenty-two are false. Because these are fields, not properties, anything that lists only
    /// properties, such as DataGridView binding or a PropertyGrid, will not show them.
    /// </summary>
    public class MinesOpt
    {
        /// <summary>
        /// These flags start true, so a caller that needs one off must assign false after
        /// construction. Editing an initializer changes the starting state of every instance that
        /// is not assigned later.
        /// </summary>
        public bool V5OPT0001 = true;
        public bool V5OPT0002 = true;
        /// <summary>
        /// V5OPT0003 and V5OPT0004 are the only false defaults in the V5 group. Copying one default
        /// across the group would silently flip them.
        /// </summary>
        public bool V5OPT0003 = false;
        public bool V5OPT0004 = false;
        public bool V5OPT0005 = true;
        /// <summary>
        /// Every V6 and V7 flag starts false, so anything gated on them stays off unless some code
        /// assigns true.
        /// </summary>
        public bool V6OPT0001 = false;
        public bool V6OPT0002 = false;
        public bool V7OPT0001 = false;
        public bool V7OPT0002 = false;
        public bool V7OPT0003 = false;
        public bool V7OPT0004 = false;
        public bool V7OPT0005 = false;
        public bool V7OPT0006 = false;
        public bool V7OPT0007 = false;
        public bool V7OPT0008 = false;
        public bool V7OPT0009 = false;
        public bool V7OPT0010 = false;
        public bool V7OPT0011 = false;
        public bool V7OPT0012 = false;
        public bool V7OPT0013 = false;
        public bool V7OPT0014 = false;
        public bool V7OPT0015 = false;
        public bool V7OPT0016 = false;
        public bool V7OPT0017 = false;
        public bool V7OPT0018 = false;
    }
    #endregion

    //Ver1.0.0.2
    #region プロセス管理の排他制御用パブリック変数

    public class proc_kanri
    {
        /// <summary>
        /// Both members are strings with no initializer. On a new instance, a test such as flg ==
        /// "x" is simply false, while calling flg.Equals("x") throws NullReferenceException.
        /// </summary>
        public string id { get; set; }
        public string flg { get; set; }
    }
    #endregion

    //Ver1.0.0.9
    #region 入所ID管理 d_nyusyo_kanri
    public class d_nyusyo_kanri
    {
        /// <summary>
        /// All nine members are strings with no defaults. The seven after nyusyo_id are
        /// independent, so setting one never changes another, and any member never assigned stays
        /// null.
        /// </summary>
        public string user_id { get; set; }
        public string nyusyo_id { get; set; }
        public string nyusyo_edit { get; set; }
        public string nyusyo_del { get; set; }
        public string taisyo { get; set; }
        public string motimono { get; set; }
        public string houkokusyo { get; set; }
        public string schedule { get; set; }
        public string heyawari { get; set; }
    }
    #endregion

    #region 施設情報 m_sisetu_info
    /// <summary>
    /// Wraps one string, so readers of sisetu_name must handle null when nothing was loaded into
    /// it.
    /// </summary>
    public class m_sisetu_info
    {
        public string sisetu_name { get; set; }
    }
    #endregion

    #region 職員情報用getset m_Staff
    /// <summary>
    /// Every column is a string, including the audit block at the end. Only the image name is kept
    /// here; an in-memory picture has a place only in the grid twin dgvMStaff.
    /// </summary>
    public class m_Staff //マスタ
    {
        // 職員ID
        public string staff_id { get; set; }
        // 氏名（漢字）
        public string staff_name { get; set; }
        // 略称
        public string staff_name_2 { get; set; }
        // 氏名（カナ）
        public string staff_kana { get; set; }
        // 画像名
        public string image { get; set; }
        // 性別
        public string seibetu { get; set; }
        // 所属ID
        public string syozoku_id { get; set; }
        // 権限
        public string power { get; set; }
        // パスワード
        public string pass { get; set; }
        // REC_安全機能_3
        // 登録日時
        public string add_dt { get; set; }
        // 登録担当ID
        public string add_staff { get; set; }
        // 登録プログラム名
        public string add_pgm { get; set; }
        // 登録端末名
        public string add_terminal { get; set; }
        // 更新日時
        public string upd_dt { get; set; }
        // 更新担当ID
        public string upd_staff { get; set; }
        // 更新プログラム名
        public string upd_pgm { get; set; }
        // 更新端末名
        public string upd_terminal { get; set; }
        // 同期処理済みフラグ
        public string proc_flg { get; set; }
        // データフラグ
        public string data_flg { get; set; }

    }
    #endregion

    #region DataGridView(マスタメンテナンス画面：StaffSetup.cs画面行く)
    public class dgvMStaff//マスタ
    {
        // 職員ID
        public string staff_id { get; set; }
        // 氏名（漢字）
        public string staff_name { get; set; }
        // 略称
        public string staff_name_2 { get; set; }
        // 氏名（カナ）
        public string staff_kana { get; set; }
        // ビットマップ
        public System.Drawing.Image bmp { get; set; }
        // 画像名
        public string image { get; set; }
        // 性別
        public string seibetu { get; set; }
        // 所属ID
        public string syozoku_id { get; set; }
        // 権限
        public string power { get; set; }
        // パスワード
        public string pass { get; set; }
        // REC_安全機能_3
        // 登録日時
        public string add_dt { get; set; }
        // 登録担当ID
        public string add_staff { get; set; }
        // 登録プログラム名
        public string add_pgm { get; set; }
        // 登録端末名
        public string add_terminal { get; set; }
        // 更新日時
        public string upd_dt { get; set; }
        // 更新担当ID
        public string upd_staff { get; set; }
        // 更新プログラム名
        public string upd_pgm { get; set; }
        // 更新端末名
        public string upd_terminal { get; set; }
        // 同期処理済みフラグ
        public string proc_flg { get; set; }
        // データフラグ
        public string data_flg { get; set; }

    }
    #endregion

    #region DataGridView(マスタメンテナンス画面：StaffSetup.cs画面で一括登録のCSV受け渡し用)
    /// <summary>
    /// Holds three strings per imported line and nothing else. An ID and the audit fields must be
    /// supplied separately by whoever turns a row into an m_Staff.
    /// </summary>
    public class dgvStaffCSVImport//マスタ
    {
        // 氏名（漢字）
        public string staff_name { get; set; }
        // 氏名（カナ）
        public string staff_kana { get; set; }
        // 備考
        public string bikou { get; set; }
    }
    #endregion

    #region 職員状態管理 d_staff_kanri
    /// <summary>
    /// login is a string, not a bool, so any test on it is a string comparison. Both members are
    /// null on a new instance.
    /// </summary>
    public class d_staff_kanri
    {
        public string staff_id { get; set; }
        public string login { get; set; }
    }
    #endregion

    #region 利用者情報用getset m_User
    /// <summary>
    /// kaigodo_nintei_1 and kaigodo_nintei_2 are separate here, while dgvMUser has a single
    /// kaigodo_nintei, so copying between the two classes needs an explicit rule for splitting or
    /// combining them. seinengappi, yubin and kaisu are all strings: leading zeros survive ("007"
    /// stays "007", where an int would become 7), and ordering is textual, so "9" sorts after "10".
    /// </summary>
    public class m_User//マスタ
    {
        // 利用者ID
        public string user_id { get; set; }
        // 顧客番号
        public string kokyaku_no { get; set; }
        // 氏名（漢字）
        public string user_name { get; set; }
        // 略称
        public string user_name_2 { get; set; }
        // 氏名（カナ）
        public string user_kana { get; set; }
        // 画像名
        public string image { get; set; }
        // 性別
        public string seibetu { get; set; }
        // 生年月日
        public string seinengappi { get; set; }
        // 郵便番号
        public string yubin { get; set; }
        // 住所
        public string jusyo { get; set; }
        // 連絡先
        public string renrakusaki { get; set; }
        // 介護度
        public string kaigodo { get; set; }
        // 介護度（認定日時）
        public string kaigodo_nintei_1 { get; set; }
        // 介護度（認定期間）
        public string kaigodo_nintei_2 { get; set; }
        // 警戒レベル
        public string keikai_level { get; set; }
        // 愛称（職員）
        public string aisyo_y_staff { get; set; }
        // 愛称（職員略称）
        public string aisyo_n_staff { get; set; }
        // 愛称（利用者）
        public string aisyo_y_user { get; set; }
        // 愛称（利用者略称）
        public string aisyo_n_user { get; set; }
        // 特記
        public string tokki { get; set; }
        // 個人情報
        public string kojin_joho { get; set; }
        // 介助回数
        public string kaisu { get; set; }
        // REC_安全機能_3
        // 登録日時
        public string add_dt { get; set; }
        // 登録担当ID
        public string add_staff { get; set; }
        // 登録プログラム名
        public string add_pgm { get; set; }
        // 登録端末名
        public string add_terminal { get; set; }
        // 更新日時
        public string upd_dt { get; set; }
        // 更新担当ID
        public string upd_staff { get; set; }
        // 更新プログラム名
        public string upd_pgm { get; set; }
        // 更新端末名
        public string upd_terminal { get; set; }
        // 同期処理済みフラグ
        public string proc_flg { get; set; }
        // データフラグ
        public string data_flg { get; set; }
    }
    #endregion

    #region DataGridView(マスタメンテナンス画面：UserSetup.cs画面行く)
    /// <summary>
    /// Adds bmp, an Image, before image, and collapses the two nintei columns of m_User into one.
    /// The other members repeat m_User's. As with dgvMStaff, nothing here disposes bmp.
    /// </summary>
    public class dgvMUser//マスタ
    {
        // 利用者ID
        public string user_id { get; set; }
        // 顧客番号
        public string kokyaku_no { get; set; }
        // 氏名（漢字）
        public string user_name { get; set; }
        // 略称
        public string user_name_2 { get; set; }
        // 氏名（カナ）
        public string user_kana { get; set; }
        // ビットマップ
        public System.Drawing.Image bmp { get; set; }
        // 画像名
        public string image { get; set; }
        // 性別
        public string seibetu { get; set; }
        // 生年月日
        public string seinengappi { get; set; }
        // 郵便番号
        public string yubin { get; set; }
        // 住所
        public string jusyo { get; set; }
        // 連絡先
        public string renrakusaki { get; set; }
        // 介護度
        public string kaigodo { get; set; }
        // 介護度（認定）
        public string kaigodo_nintei { get; set; }
        // 警戒レベル
        public string keikai_level { get; set; }
        // 愛称（職員）
        public string aisyo_y_staff { get; set; }
        // 愛称（職員略称）
        public string aisyo_n_staff { get; set; }
        // 愛称（利用者）
        public string aisyo_y_user { get; set; }
        // 愛称（利用者略称）
        public string aisyo_n_user { get; set; }
        // 特記
        public string tokki { get; set; }
        // 個人情報
        public string kojin_joho { get; set; }
        // 介助回数
        public string kaisu { get; set; }
        // REC_安全機能_3
        // 登録日時
        public string add_dt { get; set; }
        // 登録担当ID
        public string add_staff { get; set; }
        // 登録プログラム名
        public string add_pgm { get; set; }
        // 登録端末名
        public string add_terminal { get; set; }
        // 更新日時
        public string upd_dt { get; set; }
        // 更新担当ID
        public string upd_staff { get; set; }
        // 更新プログラム名
        public string upd_pgm { get; set; }
        // 更新端末名
        public string upd_terminal { get; set; }
        // 同期処理済みフラグ
        public string proc_flg { get; set; }
        // データフラグ
        public string data_flg { get; set; }
    }
    #endregion

    #region DataGridView(マスタメンテナンス画面：StaffSetup.cs画面で一括登録のCSV受け渡し用)
    /// <summary>
    /// Same shape as dgvStaffCSVImport but with user_ names. The two are distinct types, so a
    /// routine written for one cannot accept the other without its own mapping.
    /// </summary>
    public class dgvUserCSVImport//マスタ
    {
        // 氏名（漢字）
        public string user_name { get; set; }
        // 氏名（カナ）
        public string user_kana { get; set; }
        // 備考
        public string bikou { get; set; }
    }
    #endregion

    #region オフライン時の利用者getset
    /// <summary>
    /// Every member is a string, including select and image. select holds text rather than a bool,
    /// so binding it to a checkbox column needs a value conversion. image is text, so a picture it
    /// carries must be converted before it can be shown as an Image.
    /// </summary>
    public class user_OffLine
    {
        //選択チェック
        public string select { get; set; }
        //利用者ID
        public string user_id { get; set; }
        //氏名
        public string user_name { get; set; }
        //略称
        public string user_name_2 { get; set; }
        //カナ氏名
        public string user_kana { get; set; }
        //バイナリー画像
        public string image { get; set; }
        //入所状況
        public string nyusyo { get; set; }
        //入所予定
        public string in_plan { get; set; }
        //退所予定
        public string out_plan { get; set; }
        //備考
        public string bikou { get; set; }
    }
    #endregion

    #region オフライン時の利用者DataGridView（取得したgetsetの情報を保存）
    /// <summary>
    /// Mirrors user_OffLine member for member, with bmp inserted after user_kana. The string image
    /// stays alongside bmp, so the two can disagree if only one of them is updated.
    /// </summary>
    public class dgvUser_OffLine
    {
        //選択チェック
        public string select { get; set; }
        //利用者ID
        public string user_id { get; set; }
        //氏名
        public string user_name { get; set; }
        //略称
        public string user_name_2 { get; set; }
        //カナ氏名
        public string user_kana { get; set; }
        //画面に表示するビットマップ画像
        public System.Drawing.Image bmp { get; set; }
        //バイナリー画像
        public string image { get; set; }
        //入所状況
        public string nyusyo { get; set; }
        //入所予定
        public string in_plan { get; set; }
        //退所予定
        public string out_plan { get; set; }
        //備考
        public string bikou { get; set; }
    }
    #endregion

    #region 持ち物分類用getset：接続する必要がない画面だが使用中
    /// <summary>
    /// moti_grp_id is a string and moti_grp_no an int. Ordering by number is numeric (2 before 10),
    /// but ordering by id is textual ("10" before "2"). kityohin is a text flag.
    /// </summary>
    public class m_Moti_Grp//マスタ
    {
        // 持ち物分類ID
        public string moti_grp_id { get; set; }
        // 持ち物分類番号
        public int moti_grp_no { get; set; }
        // 持ち物分類名
        public string moti_grp_name { get; set; }
        // 起床品フラグ
        public string kityohin { get; set; }
        // REC_安全機能_3
        // 登録日時
        public string add_dt { get; set; }
        // 登録担当ID
        public string add_staff { get; set; }
        // 登録プログラム名
        public string add_pgm { get; set; }
        // 登録端末名
        public string add_terminal { get; set; }
        // 更新日時
        public string upd_dt { get; set; }
        // 更新担当ID
        public string upd_staff { get; set; }
        // 更新プログラム名
        public string upd_pgm { get; set; }
        // 更新端末名
        public string upd_terminal { get; set; }
        // 同期処理済みフラグ
        public string proc_flg { get; set; }
        // データフラグ
        public string data_flg { get; set; }

    }
    #endregion

    #region DataGridView(マスタメンテナンス画面：MotiSetup.cs画面)
    /// <summary>
    /// Adds moti_ctgr_cnt, an int starting at 0, and edit, a string, to m_Moti_Grp's members.
    /// Neither exists in m_Moti_Grp, so both are set only by whoever builds the rows, and they are
    /// dropped when rows are copied back into records.
    /// </summary>
    public class dgvMMotiGrp//マスタ
    {
        // 持ち物分類ID
        public string moti_grp_id { get; set; }
        // 持ち物分類番号
        public int moti_grp_no { get; set; }
        // 持ち物分類名
        public string moti_grp_name { get; set;}
        // 持ち物分類数
        public int moti_ctgr_cnt { get; set; }
        // 起床品フラグ
        public string kityohin { get; set; }
        // 編集
        public string edit { get; set; }
        // REC_安全機能_3
        // 登録日時
        public string add_dt { get; set; }
        // 登録担当ID
        public string add_staff { get; set; }
        // 登録プログラム名
        public string add_pgm { get; set; }
        // 登録端末名
        public string add_terminal { get; set; }
        // 更新日時
        public string upd_dt { get; set; }
        // 更新担当ID
        public string upd_staff { get; set; }
        // 更新プログラム名
        public string upd_pgm { get; set; }
        // 更新端末名
        public string upd_terminal { get; set; }
        // 同期処理済みフラグ
        public string proc_flg { get; set; }
        // データフラグ
        public string data_flg { get; set; }
    }
    #endregion
    #region 持ち物分類用getset：持ち物管理画面で現在接続して使用中
    /// <summary>
    /// Refers to a group through moti_grp_id and to a storage place through keep_syozai_id, both
    /// strings. Nothing here checks that the referenced rows exist, and auto_keep_flg is free text.
    /// </summary>
    public class m_Moti_Ctgr//マスタ
    {
        // 持ち物分類ID
        public string moti_grp_id { get; set; }
        // 持ち物ID
        public string moti_ctgr_id { get; set; }
        // 持ち物番号
        public int moti_ctgr_no { get; set; }
        // 持ち物名
        public string moti_ctgr_name { get; set; }
        // 自動預かりフラグ
        public string auto_keep_flg { get; set; }
        // 預かり所在地ID
        public string keep_syozai_id { get; set; }
        // 画像名
        public string image { get; set; }
        // REC_安全機能_3
        // 登録日時
        public string add_dt { get; set; }
        // 登録担当ID
        public string add_staff { get; set; }
        // 登録プログラム名
        public string add_pgm { get; set; }
        // 登録端末名
        public string add_terminal { get; set; }
        // 更新日時
        public string upd_dt { get; set; }
        // 更新担当ID
        public string upd_staff { get; set; }
        // 更新プログラム名
        public string upd_pgm { get; set; }
        // 更新端末名
        public string upd_terminal { get; set; }
        // 同期処理済みフラグ
        public string proc_flg { get; set; }
        // データフラグ
        public string data_flg { get; set; }

    }
    #endregion

    #region DataGridView(マスタメンテナンス画面：MotiSetup.cs画面)
    /// <summary>
    /// Matches m_Moti_Ctgr but inserts bmp before image and moves auto_keep_flg and keep_syozai_id
    /// below them. bmp must be created separately from the image name and disposed by its owner.
    /// </summary>
    public class dgvMMotiCtgr//マスタ
    {
        // 持ち物分類ID
        public string moti_grp_id { get; set; }
        // 持ち物ID
        public string moti_ctgr_id { get; set; }
        // 持ち物番号
        public int moti_ctgr_no { get; set; }
        // 持ち物分類名
        public string moti_ctgr_name { get; set; }
        // ビットマップ
        public System.Drawing.Image bmp { get; set; }
        // 画像名
        public string image { get; set; }
        // 自動預かりフラグ
        public string auto_keep_flg { get; set; }
        // 預かり所在地ID
        public string keep_syozai_id { get; set; }
        // REC_安全機能_3
        // 登録日時
        public string add_dt { get; set; }
        // 登録担当ID
        public string add_staff { get; set; }
        // 登録プログラム名
        public string add_pgm { get; set; }
        // 登録端末名
        public string add_terminal { get; set; }
        // 更新日時
        public string upd_dt { get; set; }
        // 更新担当ID
        public string upd_staff { get; set; }
        // 更新プログラム名
        public string upd_pgm { get; set; }
        // 更新端末名
        public string upd_terminal { get; set; }
        // 同期処理済みフラグ
        public string proc_flg { get; set; }
        // データフラグ
        public string data_flg { get; set; }
    }
    #endregion
    #region 持ち物預かり所在地用getset：CollectMotiモジュールで使用
    /// <summary>
    /// syozai_no is an int that is 0 when never assigned, so all such rows sort together at the
    /// front of a numeric ordering. syozai_name and syozai_name2 are independent strings.
    /// </summary>
    public class m_keep_syozai//マスタ
    {
        // 預かり所在地ID
        public string keep_syozai_id { get; set; }
        // 所在地番号
        public int syozai_no { get; set; }
        // 所在地名
        public string syozai_name { get; set; }
        // 所在地名2
        public string syozai_name2 { get; set; }
        // REC_安全機能_3
        // 登録日時
        public string add_dt { get; set; }
        // 登録担当ID
        public string add_staff { get; set; }
        // 登録プログラム名
        public string add_pgm { get; set; }
        // 登録端末名
        public string add_terminal { get; set; }
        // 更新日時
        public string upd_dt { get; set; }
        // 更新担当ID
        public string upd_staff { get; set; }
        // 更新プログラム名
        public string upd_pgm { get; set; }
        // 更新端末名
        public string upd_terminal { get; set; }
        // 同期処理済みフラグ
        public string proc_flg { get; set; }
        // データフラグ
        public string data_flg { get; set; }
    }
    #endregion

    #region DataGridView(会計関連：CollectMotiモジュールで使用)
    /// <summary>
    /// Has exactly the members of m_keep_syozai and adds no image, so a property-by-property copy
    /// moves every value unchanged.
    /// </summary>
    public class dgvMKeepSyozai//マスタ
    {
        // 預かり所在地ID
        public string keep_syozai_id { get; set; }
        // 所在地番号
        public int syozai_no { get; set; }
        // 所在地名
        public string syozai_name { get; set; }
        // 所在地名2
        public string syozai_name2 { get; set; }
        // REC_安全機能_3
        // 登録日時
        public string add_dt { get; set; }
        // 登録担当ID
        public string add_staff { get; set; }
        // 登録プログラム名
        public string add_pgm { get; set; }
        // 登録端末名
        public string add_terminal { get; set; }
        // 更新日時
        public string upd_dt { get; set; }
        // 更新担当ID
        public string upd_staff { get; set; }
        // 更新プログラム名
        public string upd_pgm { get; set; }
        // 更新端末名
        public string upd_terminal { get; set; }
        // 同期処理済みフラグ
        public string proc_flg { get; set; }
        // データフラグ
        public string data_flg { get; set; }
    }
    #endregion

    #region 入所所持品用getset
    /// <summary>
    /// syoyu_serial is a string, so serial order follows text comparison, in which "9" comes after
    /// "10". keep_flg and kityo_flg are text, and keep_syozai_id points at m_keep_syozai by its
    /// string id.
    /// </summary>
    public class m_syoyu//入所所持品
    {
        // 利用者ID
        public string user_id { get; set; }
        // 所有通番
        public string syoyu_serial { get; set; }
        // 持ち物分類ID
        public string moti_grp_id { get; set; }
        // 持ち物ID
        public string moti_ctgr_id { get; set; }
        // 所持品名
        public string moti_name { get; set; }
        // 画像名
        public string image { get; set; }
        // 特記
        public string tokki { get; set; }
        // 預かりフラグ
        public string keep_flg { get; set; }
        // 預かり所在地ID
        public string keep_syozai_id { get; set; }
        // 起床品フラグ
        public string kityo_flg { get; set; }
        // REC_安全機能_3
        // 登録日時
        public string add_dt { get; set; }
        // 登録担当ID
        public string add_staff { get; set; }
        // 登録プログラム名
        public string add_pgm { get; set; }
        // 登録端末名
        public string add_terminal { get; set; }
        // 更新日時
        public string upd_dt { get; set; }
        // 更新担当ID
        public string upd_staff { get; set; }
        // 更新プログラム名
        public string upd_pgm { get; set; }
        // 更新端末名
        public string upd_terminal { get; set; }
        // 同期処理済みフラグ
        public string proc_flg { get; set; }
        // データフラグ
        public string data_flg { get; set; }
    }
    #endregion

    #region DataGridView(入所所持品用：MotiList.cs画面)
    /// <summary>
    /// Unlike most grid rows, bmp here is typed Bitmap, not Image, so a plain Image needs a cast or
    /// a new Bitmap before it can be assigned. syozai_name has no counterpart in m_syoyu, so it
    /// stays null unless the code building the row fills it.
    /// </summary>
    public class dgvMSyoyu//入所所持品
    {
        // 利用者ID
        public string user_id { get; set; }
        // 所有通番
        public string syoyu_serial { get; set; }
        // 持ち物分類ID
        public string moti_grp_id { get; set; }
        // 持ち物ID
        public string moti_ctgr_id { get; set; }
        // 所持品名
        public string moti_name { get; set; }
        // 画像名
        public string image { get; set; }
        // ビットマップ
        public System.Drawing.Bitmap bmp { get; set; }
        // 特記
        public string tokki { get; set; }
        // 預かりフラグ
        public string keep_flg { get; set; }
        // 預かり所在地ID
        public string keep_syozai_id { get; set; }
        //預かり所在地
        public string syozai_name { get; set; }
        // 起床品フラグ
        public string kityo_flg { get; set; }
        // REC_安全機能_3
        // 登録日時
        public string add_dt { get; set; }
        // 登録担当ID
        public string add_staff { get; set; }
        // 登録プログラム名
        public string add_pgm { get; set; }
        // 登録端末名
        public string add_terminal { get; set; }
        // 更新日時
        public string upd_dt { get; set; }
        // 更新担当ID
        public string upd_staff { get; set; }
        // 更新プログラム名
        public string upd_pgm { get; set; }
        // 更新端末名
        public string upd_terminal { get; set; }
        // 同期処理済みフラグ
        public string proc_flg { get; set; }
        // データフラグ
        public string data_flg { get; set; }
    }
    #endregion

    #region 色カラー用getset
    /// <summary>
    /// color_r, color_g and color_b are unrestricted ints. Color.FromArgb(r, g, b) accepts only 0
    /// to 255 for each, so a stored 300 or -1 throws ArgumentException when turned into a Color,
    /// while (255, 128, 0) works.
    /// </summary>
    public class m_color//色カラー
    {
        // 色ID
        public string color_id { get; set; }
        // 色番号
        public int color_no { get; set; }
        // 色名
        public string color_name { get; set; }
        // 色R
        public int color_r { get; set; }
        // 色G
        public int color_g { get; set; }
        // 色B
        public int color_b { get; set; }
        // REC_安全機能_3
        // 登録日時
        public string add_dt { get; set; }
        // 登録担当ID
        public string add_staff { get; set; }
        // 登録プログラム名
        public string add_pgm { get; set; }
        // 登録端末名
        public string add_terminal { get; set; }
        // 更新日時
        public string upd_dt { get; set; }
        // 更新担当ID
        public string upd_staff { get; set; }
        // 更新プログラム名
        public string upd_pgm { get; set; }
        // 更新端末名
        public string upd_terminal { get; set; }
        // 同期処理済みフラグ
        public string proc_flg { get; set; }
        // データフラグ
        public string data_flg { get; set; }
    }
    #endregion
    #region DataGridView(持ち物カラー用：ColorSetup.cs画面)
    /// <summary>
    /// Adds color, an Image, after the three channel ints. The picture is not derived from them, so
    /// changing color_r leaves the swatch as it was until a new Image is built and assigned.
    /// </summary>
    public class dgvMColor//色カラー
    {
        // 色ID
        public string color_id { get; set; }
        // 色番号
        public int color_no { get; set; }
        // 色名
        public string color_name { get; set; }
        // 色R
        public int color_r { get; set; }
        // 色G
        public int color_g { get; set; }
        // 色B
        public int color_b { get; set; }
        // 色
        public System.Drawing.Image color { get; set; }
        // REC_安全機能_3
        // 登録日時
        public string add_dt { get; set; }
        // 登録担当ID
        public string add_staff { get; set; }
        // 登録プログラム名
        public string add_pgm { get; set; }
        // 登録端末名
        public string add_terminal { get; set; }
        // 更新日時
        public string upd_dt { get; set; }
        // 更新担当ID
        public string upd_staff { get; set; }
        // 更新プログラム名
        public string upd_pgm { get; set; }
        // 更新端末名
        public string upd_terminal { get; set; }
        // 同期処理済みフラグ
        public string proc_flg { get; set; }
        // データフラグ
        public string data_flg { get; set; }
    }
    #endregion

    #region 介護記録入力項目用getset：接続する必要がない画面だが使用中
    /// <summary>
    /// kubun, keisiki and yousosu are ints here. dgvMKaigokirokuItem keeps yousosu as an int but
    /// holds kubun and keisiki as strings, so copying across needs conversion: kubun 2 becomes "2"
    /// through ToString, and the reverse, int.Parse, throws on null or on text such as "a". The
    /// prefix, three mojisu counts and sufix repeat for groups 1 to 3, so a new group must be added
    /// to both classes.
    /// </summary>
    public class m_kaigokiroku_item//マスタ
    {
        // 記録入力項目ID
        public string kaigokiroku_item_id { get; set; }
        // 記録入力項目番号
        public int no { get; set; }
        // 記録入力項目名
        public string item_name { get; set; }
        // 使用フラグ
        public string use_flg { get; set; }
        // 記録項目の種類区分ID
        public int kubun { get; set; }
        // 記録入力形式
        public int keisiki { get; set; }
        // リストBOXの要素数
        public int yousosu { get; set; }
        // 接頭語1
        public string prefix1 { get; set; }
        // 入力欄1の文字数1
        public int mojisu1_1 { get; set; }
        // 入力欄1の文字数2
        public int mojisu1_2 { get; set; }
        // 入力欄1の文字数3
        public int mojisu1_3 { get; set; }
        // 接尾語1
        public string sufix1 { get; set; }
        // 接頭語2
        public string prefix2 { get; set; }
        // 入力欄2の文字数1
        public int mojisu2_1 { get; set; }
        // 入力欄2の文字数2
        public int mojisu2_2 { get; set; }
        // 入力欄2の文字数3
        public int mojisu2_3 { get; set; }
        // 接尾語2
        public string sufix2 { get; set; }
        // 接頭語3
        public string prefix3 { get; set; }
        // 入力欄3の文字数1
        public int mojisu3_1 { get; set; }
        // 入力欄3の文字数2
        public int mojisu3_2 { get; set; }
        // 入力欄3の文字数3
        public int mojisu3_3 { get; set; }
        // 接尾語3
        public string sufix3 { get; set; }
        // REC_安全機能_3
        // 登録日時
        public string add_dt { get; set; }
        // 登録担当ID
        public string add_staff { get; set; }
        // 登録プログラム名
        public string add_pgm { get; set; }
        // 登録端末名
        public string add_terminal { get; set; }
        // 更新日時
        public string upd_dt { get; set; }
        // 更新担当ID
        public string upd_staff { get; set; }
        // 更新プログラム名
        public string upd_pgm { get; set; }
        // 更新端末名
        public string upd_terminal { get; set; }
        // 同期処理済みフラグ
        public string proc_flg { get; set; }
        // データフラグ
        public string data_flg { get; set; }
    }
    #endregion

    #region DataGridView(介護記録入力項目用：KaigoKirokuSetup.cs画面)
    /// <summary>
    /// Ends at sufix3, with no audit fields, proc_flg or data_flg. A record rebuilt from one of
    /// these rows has null in those fields unless they are carried over from the original record.
    /// </summary>
    public class dgvMKaigokirokuItem//マスタ
    {
        // 記録入力項目ID
        public string kaigokiroku_item_id { get; set; }
        // 記録入力項目番号
        public int no { get; set; }
        // 記録入力項目名
        public string item_name { get; set; }
        // 使用フラグ
        public string use_flg { get; set; }
        // 記録項目の種類区分ID
        public string kubun { get; set; }
        // 記録入力形式
        public string keisiki { get; set; }
        // リストボックスの要素数
        public int yousosu { get; set; }
        // 接頭語1
        public string prefix1 { get; set; }
        // 列1の文字数1
        public int mojisu1_1 { get; set; }
        // 列1の文字数2
        public int mojisu1_2 { get; set; }
        // 列1の文字数3
        public int mojisu1_3 { get; set; }
        // 接尾語1
        public string sufix1 { get; set; }
        // 接頭語2
        public string prefix2 { get; set; }
        // 列2の文字数1
        public int mojisu2_1 { get; set; }
        // 列2の文字数2
        public int mojisu2_2 { get; set; }
        // 列2の文字数3
        public int mojisu2_3 { get; set; }
        // 接尾語2
        public string sufix2 { get; set; }
        // 接頭語3
        public string prefix3 { get; set; }
        // 列3の文字数1
        public int mojisu3_1 { get; set; }
        // 列3の文字数2
        public int mojisu3_2 { get; set; }
        // 列3の文字数3
        public int mojisu3_3 { get; set; }
        // 接尾語3
        public string sufix3 { get; set; }
    }
    #endregion

    #region 記録入力リストボックス用getset：接続する必要がない画面だが使用中
    /// <summary>
    /// Ties a choice to its item through kaigokiroku_item_id and youso_id, both strings. no is an
    /// int that defaults to 0.
    /// </summary>
    public class m_kaigokiroku_selct_item//マスタ
    {
        // 記録入力項目ID
        public string kaigokiroku_item_id { get; set; }
        // 要素ID
        public string youso_id { get; set; }
        // 選択項目ID
        public string select_item_id { get; set; }
        // 選択項目番号
        public int no { get; set; }
        // 選択項目名
        public string item_name { get; set; }
        // REC_安全機能_3
        // 登録日時
        public string add_dt { get; set; }
        // 登録担当ID
        public string add_staff { get; set; }
        // 登録プログラム名
        public string add_pgm { get; set; }
        // 登録端末名
        public string add_terminal { get; set; }
        // 更新日時
        public string upd_dt { get; set; }
        // 更新担当ID
        public string upd_staff { get; set; }
        // 更新プログラム名
        public string upd_pgm { get; set; }
        // 更新端末名
        public string upd_terminal { get; set; }
        // 同期処理済みフラグ
        public string proc_flg { get; set; }
        // データフラグ
        public string data_flg { get; set; }

    }
    #endregion

    #region 本人持ち物状態用getset
    /// <summary>
    /// A minimal id, number and name record plus the audit block. no is an int, so ordering by it
    /// is numeric.
    /// </summary>
    public class m_moti_status
    {
        // 状態ID
        public string moti_status_id { get; set; }
        // 状態番号
        public int no { get; set; }
        // 状態名
        public string status_name { get; set; }
        // REC_安全機能_3
        // 登録日時
        public string add_dt { get; set; }
        // 登録担当ID
        public string add_staff { get; set; }
        // 登録プログラム名
        public string add_pgm { get; set; }
        // 登録端末名
        public string add_terminal { get; set; }
        // 更新日時
        public string upd_dt { get; set; }
        // 更新担当ID
        public string upd_staff { get; set; }
        // 更新プログラム名
        public string upd_pgm { get; set; }
        // 更新端末名
        public string upd_terminal { get; set; }
        // 同期処理済みフラグ
        public string proc_flg { get; set; }
        // データフラグ
        public string data_flg { get; set; }
    }
    #endregion

    #region DataGridView(ベッドレール用：BedRailSetup.cs画面)
    /// <summary>
    /// Has the same members as m_moti_status in the same order, so values map across one to one
    /// with no conversion.
    /// </summary>
    public class dgvMMotiStatus//マスタ
    {
        // 状態ID
        public string moti_status_id { get; set; }
        // 状態番号
        public int no { get; set; }
        // 状態名
        public string status_name { get; set; }
        // REC_安全機能_3
        // 登録日時
        public string add_dt { get; set; }
        // 登録担当ID
        public string add_staff { get; set; }
        // 登録プログラム名
        public string add_pgm { get; set; }
        // 登録端末名
        public string add_terminal { get; set; }
        // 更新日時
        public string upd_dt { get; set; }
        // 更新担当ID
        public string upd_staff { get; set; }
        // 更新プログラム名
        public string upd_pgm { get; set; }
        // 更新端末名
        public string upd_terminal { get; set; }
        // 同期処理済みフラグ
        public string proc_flg { get; set; }
        // データフラグ
        public string data_flg { get; set; }

    }
    #endregion 

    #region 本人持ち物区分用getset
    /// <summary>
    /// Carries its own three channel ints, which face the same 0 to 255 limit as m_color's if they
    /// are passed to Color.FromArgb.
    /// </summary>
    public class m_moti_list_kubun//本人持ち物区分
    {
        // 区分ID
        public string moti_list_kubun_id { get; set; }
        // 区分番号
        public int kubun_no { get; set; }
        // 区分名
        public string kubun_name { get; set; }
        // 色R
        public int color_r { get; set; }
        // 色G
        public int color_g { get; set; }
        // 色B
        public int color_b { get; set; }
        // REC_安全機能_3
        // 登録日時
        public string add_dt { get; set; }
        // 登録担当ID
        public string add_staff { get; set; }
        // 登録プログラム名
        public string add_pgm { get; set; }
        // 登録端末名
        public string add_terminal { get; set; }
        // 更新日時
        public string upd_dt { get; set; }
        // 更新担当ID
        public string upd_staff { get; set; }
        // 更新プログラム名
        public string upd_pgm { get; set; }
        // 更新端末名
        public string upd_terminal { get; set; }
        // 同期処理済みフラグ
        public string proc_flg { get; set; }
        // データフラグ
        public string data_flg { get; set; }
    }
    #endregion
    #region DataGridView(ベッドレール用：BedRailSetup.cs画面)
    /// <summary>
    /// color is a Bitmap, like dgvMSyoyu's bmp and unlike dgvMColor's Image, so an Image made for
    /// dgvMColor needs a cast before it can be assigned here. The picture sits before the channel
    /// ints and is not derived from them.
    /// </summary>
    public class dgvMMotiListKubun//マスタ
    {
        // 区分ID
        public string moti_list_kubun_id { get; set; }
        // 区分番号
        public int kubun_no { get; set; }
        // 区分名
        public string kubun_name { get; set; }
        // 画像名
        public System.Drawing.Bitmap color { get; set; }
        // 色R
        public int color_r { get; set; }
        // 色G
        public int color_g { get; set; }
        // 色B
        public int color_b { get; set; }
        // REC_安全機能_3
        // 登録日時
        public string add_dt { get; set; }
        // 登録担当ID
        public string add_staff { get; set; }
        // 登録プログラム名
        public string add_pgm { get; set; }
        // 登録端末名
        public string add_terminal { get; set; }
        // 更新日時
        public string upd_dt { get; set; }
        // 更新担当ID
        public string upd_staff { get; set; }
        // 更新プログラム名
        public string upd_pgm { get; set; }
        // 更新端末名
        public string upd_terminal { get; set; }
        // 同期処理済みフラグ
        public string proc_flg { get; set; }
        // データフラグ
        public string data_flg { get; set; }
    }
    #endregion

    #region 本人持ち物起床品区分用getset
    /// <summary>
    /// Follows the same id, number and name pattern as m_basyo and m_gara, with every member
    /// prefixed kityo_kubun_.
    /// </summary>
    public class m_kityo_kubun//表示都合区分
    {
        // 区分ID
        public string kityo_kubun_id { get; set; }
        // 区分番号
        public int kityo_kubun_no { get; set; }
        // 区分名
        public string kityo_kubun_name { get; set; }
        // REC_安全機能_3
        // 登録日時
        public string add_dt { get; set; }
        // 登録担当ID
        public string add_staff { get; set; }
        // 登録プログラム名
        public string add_pgm { get; set; }
        // 登録端末名
        public string add_terminal { get; set; }
        // 更新日時
        public string upd_dt { get; set; }
        // 更新担当ID
        public string upd_staff { get; set; }
        // 更新プログラム名
        public string upd_pgm { get; set; }
        // 更新端末名
        public string upd_terminal { get; set; }
        // 同期処理済みフラグ
        public string proc_flg { get; set; }
        // データフラグ
        public string data_flg { get; set; }
    }
    #endregion
    #region DataGridView(起床品区分用：KityoKubunSetup.cs画面)
    /// <summary>
    /// Matches m_kityo_kubun member for member, so a straight property copy is enough in either
    /// direction.
    /// </summary>
    public class dgvMKityoKubun//マスタ
    {
        // 区分ID
        public string kityo_kubun_id { get; set; }
        // 区分番号
        public int kityo_kubun_no { get; set; }
        // 区分名
        public string kityo_kubun_name { get; set; }
        // REC_安全機能_3
        // 登録日時
        public string add_dt { get; set; }
        // 登録担当ID
        public string add_staff { get; set; }
        // 登録プログラム名
        public string add_pgm { get; set; }
        // 登録端末名
        public string add_terminal { get; set; }
        // 更新日時
        public string upd_dt { get; set; }
        // 更新担当ID
        public string upd_staff { get; set; }
        // 更新プログラム名
        public string upd_pgm { get; set; }
        // 更新端末名
        public string upd_terminal { get; set; }
        // 同期処理済みフラグ
        public string proc_flg { get; set; }
        // データフラグ
        public string data_flg { get; set; }
    }
    #endregion

    #region 本人持ち物部屋名用getset
    /// <summary>
    /// Nothing here keeps basyo_no unique: two rows may share a number, and an unassigned number
    /// reads as 0.
    /// </summary>
    public class m_basyo//部屋名
    {
        // 部屋ID
        public string basyo_id { get; set; }
        // 部屋番号
        public int basyo_no { get; set; }
        // 部屋名
        public string basyo_name { get; set; }
        // REC_安全機能_3
        // 登録日時
        public string add_dt { get; set; }
        // 登録担当ID
        public string add_staff { get; set; }
        // 登録プログラム名
        public string add_pgm { get; set; }
        // 登録端末名
        public string add_terminal { get; set; }
        // 更新日時
        public string upd_dt { get; set; }
        // 更新担当ID
        public string upd_staff { get; set; }
        // 更新プログラム名
        public string upd_pgm { get; set; }
        // 更新端末名
        public string upd_terminal { get; set; }
        // 同期処理済みフラグ
        public string proc_flg { get; set; }
        // データフラグ
        public string data_flg { get; set; }
    }
    #endregion
    #region DataGridView(起床品区分用：KityoKubunSetup.cs画面)
    /// <summary>
    /// Matches m_basyo member for member; unlike the colour and image grids, it adds no picture
    /// property.
    /// </summary>
    public class dgvMBasyo//マスタ
    {
        // 部屋ID
        public string basyo_id { get; set; }
        // 部屋番号
        public int basyo_no { get; set; }
        // 部屋名
        public string basyo_name { get; set; }
        // REC_安全機能_3
        // 登録日時
        public string add_dt { get; set; }
        // 登録担当ID
        public string add_staff { get; set; }
        // 登録プログラム名
        public string add_pgm { get; set; }
        // 登録端末名
        public string add_terminal { get; set; }
        // 更新日時
        public string upd_dt { get; set; }
        // 更新担当ID
        public string upd_staff { get; set; }
        // 更新プログラム名
        public string upd_pgm { get; set; }
        // 更新端末名
        public string upd_terminal { get; set; }
        // 同期処理済みフラグ
        public string proc_flg { get; set; }
        // データフラグ
        public string data_flg { get; set; }
    }
    #endregion

    #region 本人持ち物車番号用getset
    /// <summary>
    /// gara_no is an int and gara_id a string, so numeric and textual orderings of the same rows
    /// can differ.
    /// </summary>
    public class m_gara//車番号
    {
        // 車ID
        public string gara_id { get; set; }
        // 車番号
        public int gara_no { get; set; }
        // 車名
        public string gara_name { get; set; }
        // REC_安全機能_3
        // 登録日時
        public string add_dt { get; set; }
        // 登録担当ID
        public string add_staff { get; set; }
        // 登録プログラム名
        public string add_pgm { get; set; }
        // 登録端末名
        public string add_terminal { get; set; }
        // 更新日時
        public string upd_dt { get; set; }
        // 更新担当ID
        public string upd_staff { get; set; }
        // 更新プログラム名
        public string upd_pgm { get; set; }
        // 更新端末名
        public string upd_terminal { get; set; }
        // 同期処理済みフラグ
        public string proc_flg { get; set; }
        // データフラグ
        public string data_flg { get; set; }
    }
    #endregion
    #region DataGridView(起床品区分用：KityoKubunSetup.cs画面)
    /// <summary>
    /// Matches m_gara member for member, so values copy across without conversion.
    /// </summary>
    public class dgvMGara//マスタ
    {
        // 車ID
        public string gara_id { get; set; }
        // 車番号
        public int gara_no { get; set; }
        // 車名
        public string gara_name { get; set; }
        // REC_安全機能_3
        // 登録日時
        public string add_dt { get; set; }
        // 登録担当ID
        public string add_staff { get; set; }
        // 登録プログラム名
        public string add_pgm { get; set; }
        // 登録端末名
        public string add_terminal { get; set; }
        // 更新日時
        public string upd_dt { get; set; }
        // 更新担当ID
        public string upd_staff { get; set; }
        // 更新プログラム名
        public string upd_pgm { get; set; }
        // 更新端末名
        public string upd_terminal { get; set; }
        // 同期処理済みフラグ
        public string proc_flg { get; set; }
        // データフラグ
        public string data_flg { get; set; }
    }
    #endregion
}
