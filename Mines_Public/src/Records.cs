/*
 * Plain data holders with auto-implemented properties and no behaviour of their own. Some are
 * records whose fields end in a shared add_/upd_ audit block. Others are row shapes that swap some
 * id fields for display names and add images, or groups of WinForms controls kept per item, or a
 * nested list type for serialization. Nothing here validates, converts or links one object to
 * another, so every rule about formats, keys and which properties belong together lives in the
 * code that fills and reads them. On a new object, string properties are null, int properties 0,
 * bool properties false, DateTime properties DateTime.MinValue, and both List properties null.
 */
using System;
using System.Collections.Generic;

namespace Mines_Public
{
    #region DBアクセス用
    //取得用
    public class m_tokutyo
    {
        /// <summary>
        /// m_tokutyo and dgvMTokutyo declare the same thirteen properties with the same types and
        /// names. A value can therefore be carried from one to the other property by property, but
        /// neither class does that copy itself.
        /// </summary>
        public string tokutyo_id
        {
            get;
            set;
        }

        /// <summary>
        /// tokutyo_no is the only int in this class. It reads 0 when never assigned, which cannot
        /// be told apart from a stored 0.
        /// </summary>
        public int tokutyo_no
        {
            get;
            set;
        }

        public string tokutyo_name
        {
            get;
            set;
        }

        /// <summary>
        /// Date-like fields such as add_dt and upd_dt are held as strings, and nothing here parses
        /// them. A plain string comparison orders them by time only when every value uses the same
        /// fixed-width, most-significant-first layout; the same holds for every *_dt field in this
        /// file.
        /// </summary>
        public string add_dt
        {
            get;
            set;
        }

        public string add_staff
        {
            get;
            set;
        }

        public string add_pgm
        {
            get;
            set;
        }

        public string add_terminal
        {
            get;
            set;
        }

        public string upd_dt
        {
            get;
            set;
        }

        public string upd_staff
        {
            get;
            set;
        }

        public string upd_pgm
        {
            get;
            set;
        }

        public string upd_terminal
        {
            get;
            set;
        }

        /// <summary>
        /// proc_flg and data_flg are strings rather than bool, so this class does not limit which
        /// values they may hold. The same pair closes every record class in this file that carries
        /// the add_/upd_ block.
        /// </summary>
        public string proc_flg
        {
            get;
            set;
        }

        public string data_flg
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Same shape as m_tokutyo, audit fields included. It is the only dgv-prefixed class that keeps
    /// the add_/upd_ block; every other one drops it.
    /// </summary>
    public class dgvMTokutyo
    {
        public string tokutyo_id
        {
            get;
            set;
        }

        public int tokutyo_no
        {
            get;
            set;
        }

        public string tokutyo_name
        {
            get;
            set;
        }

        public string add_dt
        {
            get;
            set;
        }

        public string add_staff
        {
            get;
            set;
        }

        public string add_pgm
        {
            get;
            set;
        }

        public string add_terminal
        {
            get;
            set;
        }

        public string upd_dt
        {
            get;
            set;
        }

        public string upd_staff
        {
            get;
            set;
        }

        public string upd_pgm
        {
            get;
            set;
        }

        public string upd_terminal
        {
            get;
            set;
        }

        public string proc_flg
        {
            get;
            set;
        }

        public string data_flg
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Starts with user_id, nyusyo_id, moti_id and nengappi, the same four leading fields as
    /// d_moti_status_list and the three dgvKityo classes. After them come the check values,
    /// kityo_kubun_id and basyo_id as ids, and the audit block.
    /// </summary>
    public class d_kityo_check
    {
        public string user_id
        {
            get;
            set;
        }

        public string nyusyo_id
        {
            get;
            set;
        }

        public string moti_id
        {
            get;
            set;
        }

        public string nengappi
        {
            get;
            set;
        }

        public string kityo_kubun_id
        {
            get;
            set;
        }

        /// <summary>
        /// result, chk_dt and memo are plain strings. Nothing here normalizes null against an empty
        /// string, so code reading them has to treat both cases.
        /// </summary>
        public string result
        {
            get;
            set;
        }

        public string chk_dt
        {
            get;
            set;
        }

        public string basyo_id
        {
            get;
            set;
        }

        public string chk_staff
        {
            get;
            set;
        }

        public string memo
        {
            get;
            set;
        }

        public string add_dt
        {
            get;
            set;
        }

        public string add_staff
        {
            get;
            set;
        }

        public string add_pgm
        {
            get;
            set;
        }

        public string add_terminal
        {
            get;
            set;
        }

        public string upd_dt
        {
            get;
            set;
        }

        public string upd_staff
        {
            get;
            set;
        }

        public string upd_pgm
        {
            get;
            set;
        }

        public string upd_terminal
        {
            get;
            set;
        }

        public string proc_flg
        {
            get;
            set;
        }

        public string data_flg
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Compared with d_kityo_check, kityo_kubun_id and basyo_id are replaced by kityo_kubun_name
    /// and basyo_name, and user_name, moti_name, image and image_path are added. The audit block is
    /// dropped, so this shape cannot be written back as a full d_kityo_check without the ids and
    /// audit values being supplied again.
    /// </summary>
    public class dgvKityoCheck
    {
        public string user_id
        {
            get;
            set;
        }

        public string nyusyo_id
        {
            get;
            set;
        }

        public string moti_id
        {
            get;
            set;
        }

        public string nengappi
        {
            get;
            set;
        }

        public string kityo_kubun_name
        {
            get;
            set;
        }

        public string user_name
        {
            get;
            set;
        }

        public string moti_name
        {
            get;
            set;
        }

        /// <summary>
        /// image holds a live System.Drawing.Image, which implements IDisposable. This class never
        /// disposes it, so whoever loads and assigns the image is responsible for releasing it. The
        /// same Image object may also be assigned to several rows at once.
        /// </summary>
        public System.Drawing.Image image
        {
            get;
            set;
        }

        /// <summary>
        /// image_path is a separate string from image. Setting one neither reloads nor clears the
        /// other, so the two can disagree if only one is changed.
        /// </summary>
        public string image_path
        {
            get;
            set;
        }

        public string result
        {
            get;
            set;
        }

        public string chk_dt
        {
            get;
            set;
        }

        public string basyo_name
        {
            get;
            set;
        }

        public string chk_staff
        {
            get;
            set;
        }

        public string memo
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Declares exactly the same fourteen properties as dgvKityoCheck, in the same order. The two
    /// are still distinct types and are not assignable to each other, so a row moving between them
    /// is copied field by field.
    /// </summary>
    public class dgvKityoRireki
    {
        public string user_id
        {
            get;
            set;
        }

        public string nyusyo_id
        {
            get;
            set;
        }

        public string moti_id
        {
            get;
            set;
        }

        public string nengappi
        {
            get;
            set;
        }

        public string kityo_kubun_name
        {
            get;
            set;
        }

        public string user_name
        {
            get;
            set;
        }

        public string moti_name
        {
            get;
            set;
        }

        /// <summary>
        /// Same ownership rule as in dgvKityoCheck: the Image assigned here is not disposed by this
        /// class.
        /// </summary>
        public System.Drawing.Image image
        {
            get;
            set;
        }

        public string image_path
        {
            get;
            set;
        }

        public string result
        {
            get;
            set;
        }

        public string chk_dt
        {
            get;
            set;
        }

        public string basyo_name
        {
            get;
            set;
        }

        public string chk_staff
        {
            get;
            set;
        }

        public string memo
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Like dgvKityoCheck without user_name, moti_name, image and image_path. Unlike it, this class
    /// keeps kityo_kubun_id next to kityo_kubun_name, so the id and its name travel together, and
    /// nothing here keeps them in step when one is changed.
    /// </summary>
    public class dgvKityoKobetu
    {
        public string user_id
        {
            get;
            set;
        }

        public string nyusyo_id
        {
            get;
            set;
        }

        public string moti_id
        {
            get;
            set;
        }

        public string nengappi
        {
            get;
            set;
        }

        public string kityo_kubun_id
        {
            get;
            set;
        }

        public string kityo_kubun_name
        {
            get;
            set;
        }
        public string result
        {
            get;
            set;
        }

        public string chk_dt
        {
            get;
            set;
        }

        public string basyo_name
        {
            get;
            set;
        }

        public string chk_staff
        {
            get;
            set;
        }

        public string memo
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Here the naming of the image pair is the reverse of dgvKityoCheck: bmp is the
    /// System.Drawing.Image and image is a string. As a result, a property called image is an Image
    /// object in some classes of this file and a string in others.
    /// </summary>
    public class dgvMinyusyo
    {
        public string regi
        {
            get;
            set;
        }

        public string user_id
        {
            get;
            set;
        }

        public string user_name
        {
            get;
            set;
        }

        public string user_name_2
        {
            get;
            set;
        }

        public string user_kana
        {
            get;
            set;
        }

        /// <summary>
        /// bmp is IDisposable and is not released by this class; the code that loads the bitmap
        /// owns its disposal.
        /// </summary>
        public System.Drawing.Image bmp
        {
            get;
            set;
        }

        public string image
        {
            get;
            set;
        }

        /// <summary>
        /// in_plan and out_plan have the same names and string type as in d_nyusyo_sche, so values
        /// copy across without conversion. Any date arithmetic on them needs parsing first, for
        /// example with DateTime.TryParse, which reports failure on null or unreadable text instead
        /// of throwing.
        /// </summary>
        public string in_plan
        {
            get;
            set;
        }

        public string out_plan
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Holds in_dt and out_dt with in_chk_staff and out_chk_staff as parallel pairs. An out_dt that
    /// was never set stays null, and the class places no ordering rule between in_dt and out_dt.
    /// </summary>
    public class d_nyusyo
    {
        public string user_id
        {
            get;
            set;
        }

        public string nyusyo_id
        {
            get;
            set;
        }

        public string in_dt
        {
            get;
            set;
        }

        public string out_dt
        {
            get;
            set;
        }

        public string in_chk_staff
        {
            get;
            set;
        }

        public string out_chk_staff
        {
            get;
            set;
        }

        public string tokki
        {
            get;
            set;
        }

        /// <summary>
        /// nyuyoku and sougei are strings, so whatever flag or code they carry is not limited to a
        /// fixed set here. dgvNyusyo carries sougei and tokki but has no nyuyoku.
        /// </summary>
        public string nyuyoku
        {
            get;
            set;
        }

        public string sougei
        {
            get;
            set;
        }

        public string add_dt
        {
            get;
            set;
        }

        public string add_staff
        {
            get;
            set;
        }

        public string add_pgm
        {
            get;
            set;
        }

        public string add_terminal
        {
            get;
            set;
        }

        public string upd_dt
        {
            get;
            set;
        }

        public string upd_staff
        {
            get;
            set;
        }

        public string upd_pgm
        {
            get;
            set;
        }

        public string upd_terminal
        {
            get;
            set;
        }

        public string proc_flg
        {
            get;
            set;
        }

        public string data_flg
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Carries room alongside the user_id and nyusyo_id pair. d_taldanor_nishi also has a room
    /// property, keyed there only by user_id, and neither class updates the other.
    /// </summary>
    public class d_nyusyo_room
    {
        public string user_id
        {
            get;
            set;
        }

        public string nyusyo_id
        {
            get;
            set;
        }

        public string room
        {
            get;
            set;
        }

        public string add_dt
        {
            get;
            set;
        }

        public string add_staff
        {
            get;
            set;
        }

        public string add_pgm
        {
            get;
            set;
        }

        public string add_terminal
        {
            get;
            set;
        }

        public string upd_dt
        {
            get;
            set;
        }

        public string upd_staff
        {
            get;
            set;
        }

        public string upd_pgm
        {
            get;
            set;
        }

        public string upd_terminal
        {
            get;
            set;
        }

        public string proc_flg
        {
            get;
            set;
        }

        public string data_flg
        {
            get;
            set;
        }
    }

    /// <summary>
    /// in_plan, out_plan and out_plan_2 are three independent strings. Nothing here orders them or
    /// requires out_plan_2 to be filled.
    /// </summary>
    public class d_nyusyo_sche
    {
        public string user_id
        {
            get;
            set;
        }

        public string nyusyo_id
        {
            get;
            set;
        }

        public string in_plan
        {
            get;
            set;
        }

        public string out_plan
        {
            get;
            set;
        }

        /// <summary>
        /// out_plan_2 exists only in this class. d_nyusyo_sche_can and d_nyusyo_jizen have the
        /// in_plan/out_plan pair without it, so copying from this class into either of them drops
        /// this value.
        /// </summary>
        public string out_plan_2
        {
            get;
            set;
        }

        public string tokki
        {
            get;
            set;
        }

        public string add_dt
        {
            get;
            set;
        }

        public string add_staff
        {
            get;
            set;
        }

        public string add_pgm
        {
            get;
            set;
        }

        public string add_terminal
        {
            get;
            set;
        }

        public string upd_dt
        {
            get;
            set;
        }

        public string upd_staff
        {
            get;
            set;
        }

        public string upd_pgm
        {
            get;
            set;
        }

        public string upd_terminal
        {
            get;
            set;
        }

        public string proc_flg
        {
            get;
            set;
        }

        public string data_flg
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Same properties as d_nyusyo_sche minus out_plan_2. Being a separate type, a record moved
    /// between the two must be copied field by field.
    /// </summary>
    public class d_nyusyo_sche_can
    {
        public string user_id
        {
            get;
            set;
        }

        public string nyusyo_id
        {
            get;
            set;
        }

        public string in_plan
        {
            get;
            set;
        }

        public string out_plan
        {
            get;
            set;
        }

        public string tokki
        {
            get;
            set;
        }

        public string add_dt
        {
            get;
            set;
        }

        public string add_staff
        {
            get;
            set;
        }

        public string add_pgm
        {
            get;
            set;
        }

        public string add_terminal
        {
            get;
            set;
        }

        public string upd_dt
        {
            get;
            set;
        }

        public string upd_staff
        {
            get;
            set;
        }

        public string upd_pgm
        {
            get;
            set;
        }

        public string upd_terminal
        {
            get;
            set;
        }

        public string proc_flg
        {
            get;
            set;
        }

        public string data_flg
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Same as d_nyusyo_sche_can minus tokki: user_id, nyusyo_id, in_plan, out_plan and the audit
    /// block.
    /// </summary>
    public class d_nyusyo_jizen
    {
        public string user_id
        {
            get;
            set;
        }

        public string nyusyo_id
        {
            get;
            set;
        }

        public string in_plan
        {
            get;
            set;
        }

        public string out_plan
        {
            get;
            set;
        }

        public string add_dt
        {
            get;
            set;
        }

        public string add_staff
        {
            get;
            set;
        }

        public string add_pgm
        {
            get;
            set;
        }

        public string add_terminal
        {
            get;
            set;
        }

        public string upd_dt
        {
            get;
            set;
        }

        public string upd_staff
        {
            get;
            set;
        }

        public string upd_pgm
        {
            get;
            set;
        }

        public string upd_terminal
        {
            get;
            set;
        }

        public string proc_flg
        {
            get;
            set;
        }

        public string data_flg
        {
            get;
            set;
        }
    }
    /// <summary>
    /// The widest record in this group, and another class where image is a string rather than an
    /// Image. tokutyo_id has the same name and type as m_tokutyo.tokutyo_id, but there is no
    /// property that holds the matching m_tokutyo object, so showing its name needs a separate
    /// lookup.
    /// </summary>
    public class d_motimono
    {
        public string user_id
        {
            get;
            set;
        }

        public string nyusyo_id
        {
            get;
            set;
        }

        public string moti_id
        {
            get;
            set;
        }

        public string moti_grp_id
        {
            get;
            set;
        }

        public string moti_ctgr_id
        {
            get;
            set;
        }

        /// <summary>
        /// moti_no is an int and sorts numerically, whereas Motimono keeps moti_grp_no and
        /// moti_ctgr_no as strings. Converting between them needs int.Parse or int.TryParse;
        /// int.Parse throws on null or non-numeric text, while TryParse returns false and yields 0.
        /// </summary>
        public int moti_no
        {
            get;
            set;
        }

        public string moti_name
        {
            get;
            set;
        }

        public string image
        {
            get;
            set;
        }

        public string tokki
        {
            get;
            set;
        }

        /// <summary>
        /// keep_flg, kityo_flg, chk_flg and chk_flg2 are strings, not bool. The class accepts any
        /// text, so the set of meaningful values is fixed only by the code that reads them.
        /// </summary>
        public string keep_flg
        {
            get;
            set;
        }

        public string keep_syozai_id
        {
            get;
            set;
        }

        public string kityo_flg
        {
            get;
            set;
        }

        public string chk_flg
        {
            get;
            set;
        }

        public string chk_flg2
        {
            get;
            set;
        }

        /// <summary>
        /// color_id, color_id2, color_id3 and gara_id are independent strings. Nothing requires the
        /// numbered slots to be filled in order, so color_id3 can hold a value while color_id2 is
        /// still null.
        /// </summary>
        public string color_id
        {
            get;
            set;
        }

        public string color_id2
        {
            get;
            set;
        }

        public string color_id3
        {
            get;
            set;
        }

        public string gara_id
        {
            get;
            set;
        }

        public string tokutyo_id
        {
            get;
            set;
        }

        public string syoyu_serial
        {
            get;
            set;
        }

        /// <summary>
        /// moti_status also appears per nengappi in d_moti_status_list. The two are separate
        /// values, and nothing in either class copies one into the other.
        /// </summary>
        public string moti_status
        {
            get;
            set;
        }

        public string moti_list_kubun_id
        {
            get;
            set;
        }

        public string add_dt
        {
            get;
            set;
        }

        public string add_staff
        {
            get;
            set;
        }

        public string add_pgm
        {
            get;
            set;
        }

        public string add_terminal
        {
            get;
            set;
        }

        public string upd_dt
        {
            get;
            set;
        }

        public string upd_staff
        {
            get;
            set;
        }

        public string upd_pgm
        {
            get;
            set;
        }

        public string upd_terminal
        {
            get;
            set;
        }

        public string proc_flg
        {
            get;
            set;
        }

        public string data_flg
        {
            get;
            set;
        }
    }

    //持ち物生存状態
    public class d_moti_status_list
    {
        /// <summary>
        /// Shares its first four fields with d_kityo_check and carries a single moti_status instead
        /// of the check fields. Writing each property on one line is only layout; the properties
        /// behave like the multi-line ones elsewhere in this file.
        /// </summary>
        public string user_id { get; set; }
        public string nyusyo_id { get; set; }
        public string moti_id { get; set; }
        public string nengappi { get; set; }
        public string moti_status { get; set; }
        public string add_dt { get; set; }
        public string add_staff { get; set; }
        public string add_pgm { get; set; }
        public string add_terminal { get; set; }
        public string upd_dt { get; set; }
        public string upd_staff { get; set; }
        public string upd_pgm { get; set; }
        public string upd_terminal { get; set; }
        public string proc_flg { get; set; }
        public string data_flg { get; set; }
    }
    #endregion

    #region 持ち物選択画面用設定クラス
    /// <summary>
    /// Id-and-name pairs for a group and a category, plus kityohin and an image string. Unlike the
    /// record classes, it has no user_id or nyusyo_id and no audit block.
    /// </summary>
    public class MotiPreset
    {
        public string moti_grp_id { get; set; }
        public string moti_grp_name { get; set; }
        public string kityohin { get; set; }
        public string moti_ctgr_id { get; set; }
        public string moti_ctgr_name { get; set; }
        public string image { get; set; }
    }
    #endregion

    #region 介護記録用
    /// <summary>
    /// Has mirrored i_ and o_ groups of six fields each: ketuatu_1, ketuatu_2, taion, myaku,
    /// last_nyuyoku and last_toilet. All of them are strings, so values are stored as typed text
    /// and nothing here parses or range-checks them.
    /// </summary>
    public class d_houkokusyo
    {
        public string user_id
        {
            get;
            set;
        }

        public string nyusyo_id
        {
            get;
            set;
        }

        public string i_ketuatu_1
        {
            get;
            set;
        }

        public string i_ketuatu_2
        {
            get;
            set;
        }

        public string i_taion
        {
            get;
            set;
        }

        public string i_myaku
        {
            get;
            set;
        }

        public string i_last_nyuyoku
        {
            get;
            set;
        }

        public string i_last_toilet
        {
            get;
            set;
        }

        public string o_ketuatu_1
        {
            get;
            set;
        }

        public string o_ketuatu_2
        {
            get;
            set;
        }

        public string o_taion
        {
            get;
            set;
        }

        public string o_myaku
        {
            get;
            set;
        }

        public string o_last_nyuyoku
        {
            get;
            set;
        }

        public string o_last_toilet
        {
            get;
            set;
        }

        /// <summary>
        /// hukuyaku through osiguruma, like the rest of this class, are strings rather than bool.
        /// Any yes/no meaning is kept as text chosen by the caller.
        /// </summary>
        public string hukuyaku
        {
            get;
            set;
        }

        public string tengan
        {
            get;
            set;
        }

        public string nurigusuri
        {
            get;
            set;
        }

        public string ireba
        {
            get;
            set;
        }

        public string kurumaisu
        {
            get;
            set;
        }

        public string osiguruma
        {
            get;
            set;
        }

        public string renraku_kazoku
        {
            get;
            set;
        }

        public string syokuji
        {
            get;
            set;
        }

        public string haisetu
        {
            get;
            set;
        }

        public string yousu_hiru
        {
            get;
            set;
        }

        public string yousu_yoru
        {
            get;
            set;
        }

        public string sonohoka
        {
            get;
            set;
        }

        /// <summary>
        /// hokoku_staff, renraku_kangosi and hokoku_kangosi are plain strings, with no property
        /// here linking them to any staff record.
        /// </summary>
        public string hokoku_staff
        {
            get;
            set;
        }

        public string renraku_kangosi
        {
            get;
            set;
        }

        public string hokoku_kangosi
        {
            get;
            set;
        }

        public string add_dt
        {
            get;
            set;
        }

        public string add_staff
        {
            get;
            set;
        }

        public string add_pgm
        {
            get;
            set;
        }

        public string add_terminal
        {
            get;
            set;
        }

        public string upd_dt
        {
            get;
            set;
        }

        public string upd_staff
        {
            get;
            set;
        }

        public string upd_pgm
        {
            get;
            set;
        }

        public string upd_terminal
        {
            get;
            set;
        }

        public string proc_flg
        {
            get;
            set;
        }

        public string data_flg
        {
            get;
            set;
        }
    }

    /// <summary>
    /// d_kaigokiroku_item repeats user_id, nyusyo_id and kaigokiroku_id instead of holding a
    /// reference to an object of this class. The caller must keep those three values equal between
    /// a header and each of its items, otherwise an item no longer matches its header.
    /// </summary>
    public class d_kaigokiroku
    {
        public string user_id
        {
            get;
            set;
        }

        public string nyusyo_id
        {
            get;
            set;
        }

        public string kaigokiroku_id
        {
            get;
            set;
        }

        public string nengappi
        {
            get;
            set;
        }

        public string add_dt
        {
            get;
            set;
        }

        public string add_staff
        {
            get;
            set;
        }

        public string add_pgm
        {
            get;
            set;
        }

        public string add_terminal
        {
            get;
            set;
        }

        public string upd_dt
        {
            get;
            set;
        }

        public string upd_staff
        {
            get;
            set;
        }

        public string upd_pgm
        {
            get;
            set;
        }

        public string upd_terminal
        {
            get;
            set;
        }

        public string proc_flg
        {
            get;
            set;
        }

        public string data_flg
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Adds kaigokiroku_item_id and nine values, youso1_1 through youso3_3, arranged as three
    /// groups of three. The same 3-by-3 shape appears in KaigoKirokuEdit as input1_1 through
    /// input3_3, but neither class copies values to the other.
    /// </summary>
    public class d_kaigokiroku_item
    {
        public string user_id
        {
            get;
            set;
        }

        public string nyusyo_id
        {
            get;
            set;
        }

        public string kaigokiroku_id
        {
            get;
            set;
        }

        public string kaigokiroku_item_id
        {
            get;
            set;
        }

        /// <summary>
        /// Every youso value is a string. A group that uses fewer than three values leaves the rest
        /// null or empty, and the class does not record how many values are in use.
        /// </summary>
        public string youso1_1
        {
            get;
            set;
        }

        public string youso1_2
        {
            get;
            set;
        }

        public string youso1_3
        {
            get;
            set;
        }

        public string youso2_1
        {
            get;
            set;
        }

        public string youso2_2
        {
            get;
            set;
        }

        public string youso2_3
        {
            get;
            set;
        }

        public string youso3_1
        {
            get;
            set;
        }

        public string youso3_2
        {
            get;
            set;
        }

        public string youso3_3
        {
            get;
            set;
        }

        public string add_dt
        {
            get;
            set;
        }

        public string add_staff
        {
            get;
            set;
        }

        public string add_pgm
        {
            get;
            set;
        }

        public string add_terminal
        {
            get;
            set;
        }

        public string upd_dt
        {
            get;
            set;
        }

        public string upd_staff
        {
            get;
            set;
        }

        public string upd_pgm
        {
            get;
            set;
        }

        public string upd_terminal
        {
            get;
            set;
        }

        public string proc_flg
        {
            get;
            set;
        }

        public string data_flg
        {
            get;
            set;
        }
    }
    //入所者データグリッドビュー用
    public class dgvNyusyo
    {
        /// <summary>
        /// Combines d_nyusyo fields (in_dt, out_dt, in_chk_staff, out_chk_staff, tokki, sougei)
        /// with user_name, user_name_2, out_plan, kaisu, moti_su and the bmp/image pair. It has no
        /// audit block and no nyuyoku.
        /// </summary>
        public string user_id
        {
            get;
            set;
        }

        public string nyusyo_id
        {
            get;
            set;
        }

        public string in_dt
        {
            get;
            set;
        }

        /// <summary>
        /// bmp is a disposable Image that this class never releases, while image beside it is only
        /// a string.
        /// </summary>
        public System.Drawing.Image bmp
        {
            get;
            set;
        }

        public string image
        {
            get;
            set;
        }

        public string user_name
        {
            get;
            set;
        }

        public string user_name_2
        {
            get;
            set;
        }

        /// <summary>
        /// kaisu is an int but moti_su is a string. Comparing moti_su as text puts "10" before "9",
        /// so convert it before sorting or comparing numerically.
        /// </summary>
        public int kaisu
        {
            get;
            set;
        }

        public string moti_su
        {
            get;
            set;
        }

        public string out_plan
        {
            get;
            set;
        }

        public string out_dt
        {
            get;
            set;
        }

        public string in_chk_staff
        {
            get;
            set;
        }

        public string out_chk_staff
        {
            get;
            set;
        }

        public string tokki
        {
            get;
            set;
        }

        public string sougei
        {
            get;
            set;
        }
    }

    #endregion

    /// <summary>
    /// 在籍者検索用クラス
    /// ver2017.1.23
    /// </summary>
    #region 検索条件用
    public class search_nyusyo
    {
        //入所者一覧
        public bool NyusyoTyu { get; set; }
        //退所者一覧
        public bool Taisyo { get; set; }
        //ユーザーID
        public string User { get; set; }
        //入所予定チェック
        public bool chbInPlan1 { get; set; }
        //入所予定日
        public DateTime InPlan1 { get; set; }
        //入所予定日～
        public bool chbInPlan2 { get; set; }
        //入所予定日
        public DateTime InPlan2 { get; set; }
        //入所日
        public bool chbInDt1 { get; set; }
        //入所日
        public DateTime InDt1 { get; set; }
        //入所日～
        public bool chbInDt2 { get; set; }
        //入所日
        public DateTime InDt2 { get; set; }
        //退所予定日
        public bool chbOutPlan1 { get; set; }
        //退所予定日
        public DateTime OutPlan1 { get; set; }
        //退所予定日～
        public bool chbOutPlan2 { get; set; }
        //退所予定日
        public DateTime OutPlan2 { get; set; }
        //退所日
        public bool chbOutDt1 { get; set; }
        //退所日
        public DateTime OutDt1 { get; set; }
        //退所日～
        public bool chbOutDt2 { get; set; }
        //退所日
        public DateTime OutDt2 { get; set; }
        //入所時担当者ID
        public string InChkStaff { get; set; }
        //退所時担当者ID
        public string OutChkStaff { get; set; }
        //荷物残りあるチェック
        public bool MotiZan { get; set; }
        //本日対象のみ
        public bool TaisyoToday { get; set; }
    }
    #endregion

    #region 安否確認リスト画面用

    //安否確認リスト画面用
    public class Motimono
    {
        /// <summary>
        /// Pairs identifying strings with the WinForms controls built for one entry: panels pnl and
        /// kopnl, labels name, no and tokki, and a PictureBox pic. The object only holds
        /// references. The controls belong to the container they are added to, and disposing that
        /// container disposes them even while this object still points at them.
        /// </summary>
        public string user_id { get; set; }

        public string nyusyo_id { get; set; }

        public string moti_id
        {
            get;
            set;
        }

        public string moti_grp_id
        {
            get;
            set;
        }

        /// <summary>
        /// moti_grp_no and moti_ctgr_no are strings, so ordering entries by them as text places
        /// "10" ahead of "2" unless they are parsed first.
        /// </summary>
        public string moti_grp_no
        {
            get;
            set;
        }

        public string moti_ctgr_id
        {
            get;
            set;
        }

        public string moti_ctgr_no
        {
            get;
            set;
        }

        public string moti_list_kubun_id
        {
            get;
            set;
        }

        public System.Windows.Forms.Panel pnl
        {
            get;
            set;
        }

        public System.Windows.Forms.Panel kopnl
        {
            get;
            set;
        }

        /// <summary>
        /// name, no and tokki share their names with string fields in other classes of this file,
        /// but here they are Label controls. Their values are read and written through each Label's
        /// Text property.
        /// </summary>
        public System.Windows.Forms.Label name
        {
            get;
            set;
        }

        public System.Windows.Forms.Label no
        {
            get;
            set;
        }

        public System.Windows.Forms.Label tokki
        {
            get;
            set;
        }

        public System.Windows.Forms.PictureBox pic
        {
            get;
            set;
        }
    }

    /// <summary>
    /// One group panel, its label and the buttons for its categories. ctgr_btn starts as null, so a
    /// list must be assigned before buttons are added or the property is iterated.
    /// </summary>
    public class Preset
    {
        public System.Windows.Forms.Panel grp { get; set; }

        public System.Windows.Forms.Label grp_name { get; set; }

        public List<System.Windows.Forms.Button> ctgr_btn { get; set; }
    }
    #endregion

    #region 介護記録編集用
    /// <summary>
    /// Holds the controls for one editable item identified by kaigokiroku_item_id, with kubun as an
    /// int that this class does not interpret. The inputs form three numbered rows, each with a
    /// prefix label, three TextBoxes, two kugiri labels and a sufix label; this matches the 3-by-3
    /// layout of d_kaigokiroku_item.
    /// </summary>
    public class KaigoKirokuEdit
    {
        public string kaigokiroku_item_id
        {
            get;
            set;
        }

        public int kubun
        {
            get;
            set;
        }

        public System.Windows.Forms.Panel pnl
        {
            get;
            set;
        }

        public System.Windows.Forms.Label item_name
        {

            get;
            set;
        }

        public System.Windows.Forms.Label prefix1
        {
            get;
            set;
        }

        public System.Windows.Forms.Label sufix1
        {
            get;
            set;
        }

        public System.Windows.Forms.Label prefix2
        {
            get;
            set;
        }

        public System.Windows.Forms.Label sufix2
        {
            get;
            set;
        }

        public System.Windows.Forms.Label prefix3
        {
            get;
            set;
        }

        public System.Windows.Forms.Label sufix3
        {
            get;
            set;
        }

        public System.Windows.Forms.TextBox input1_1
        {
            get;
            set;
        }

        public System.Windows.Forms.TextBox input1_2
        {
            get;
            set;
        }

        public System.Windows.Forms.TextBox input1_3
        {
            get;
            set;
        }

        /// <summary>
        /// Each row has two kugiri labels, one fewer than its three TextBoxes; rows 2 and 3 follow
        /// the same count.
        /// </summary>
        public System.Windows.Forms.Label kugiri1_1
        {
            get;
            set;
        }

        public System.Windows.Forms.Label kugiri1_2
        {
            get;
            set;
        }

        public System.Windows.Forms.TextBox input2_1
        {
            get;
            set;
        }

        public System.Windows.Forms.TextBox input2_2
        {
            get;
            set;
        }

        public System.Windows.Forms.TextBox input2_3
        {
            get;
            set;
        }

        public System.Windows.Forms.Label kugiri2_1
        {
            get;
            set;
        }

        public System.Windows.Forms.Label kugiri2_2
        {
            get;
            set;
        }

        public System.Windows.Forms.TextBox input3_1
        {
            get;
            set;
        }

        public System.Windows.Forms.TextBox input3_2
        {
            get;
            set;
        }

        public System.Windows.Forms.TextBox input3_3
        {
            get;
            set;
        }

        public System.Windows.Forms.Label kugiri3_1
        {
            get;
            set;
        }

        public System.Windows.Forms.Label kugiri3_2
        {
            get;
            set;
        }

        /// <summary>
        /// select1 through select3 each come as a Label, a Button and an int index, grouped by
        /// their number only. Changing select1Idx does not update the text of select1, so the
        /// caller sets both.
        /// </summary>
        public System.Windows.Forms.Label select1
        {
            get;
            set;
        }

        public System.Windows.Forms.Button select1btn
        {
            get;
            set;
        }

        /// <summary>
        /// An index starts at 0 on a new object. Code that reads 0 as a real position therefore
        /// sees a selection before anything has been chosen.
        /// </summary>
        public int select1Idx
        {
            get;
            set;
        }

        public System.Windows.Forms.Label select2
        {
            get;
            set;
        }

        public System.Windows.Forms.Button select2btn
        {
            get;
            set;
        }

        public int select2Idx
        {
            get;
            set;
        }

        public System.Windows.Forms.Label select3
        {
            get;
            set;
        }

        public System.Windows.Forms.Button select3btn
        {
            get;
            set;
        }

        public int select3Idx
        {
            get;
            set;
        }
    }
    #endregion

    #region 西画面用
    //取得用
    public class d_taldanor_nishi
    {
        /// <summary>
        /// Keyed here only by user_id, with no nyusyo_id, unlike most of the record classes above.
        /// unit, free_unit and room are independent strings.
        /// </summary>
        public string user_id
        {
            get;
            set;
        }

        public string unit
        {
            get;
            set;
        }

        public string free_unit
        {
            get;
            set;
        }

        public string room
        {
            get;
            set;
        }

        public string note1
        {
            get;
            set;
        }

        public string note2
        {
            get;
            set;
        }

        /// <summary>
        /// drug, basic_information, sending and new_information each come as five numbered strings.
        /// Adding a sixth means changing this class and dgv_taldanor_nishi together.
        /// </summary>
        public string drug1
        {
            get;
            set;
        }

        public string drug2
        {
            get;
            set;
        }

        public string drug3
        {
            get;
            set;
        }

        public string drug4
        {
            get;
            set;
        }

        public string drug5
        {
            get;
            set;
        }

        public string basic_information1
        {
            // basic_information1 through basic_information5 are separate slots, like the drug,
            // sending and new_information groups. A middle slot may stay null while later ones are
            // filled, because nothing here packs the values together.
            get;
            set;
        }

        public string basic_information2
        {
            get;
            set;
        }

        public string basic_information3
        {
            get;
            set;
        }

        public string basic_information4
        {
            get;
            set;
        }

        public string basic_information5
        {
            get;
            set;
        }

        public string sending1
        {
            get;
            set;
        }

        public string sending2
        {
            get;
            set;
        }

        public string sending3
        {
            get;
            set;
        }

        public string sending4
        {
            get;
            set;
        }

        public string sending5
        {
            get;
            set;
        }

        public string new_information1
        {
            get;
            set;
        }

        public string new_information2
        {
            get;
            set;
        }

        public string new_information3
        {
            get;
            set;
        }

        public string new_information4
        {
            get;
            set;
        }

        public string new_information5
        {
            get;
            set;
        }

        public string add_dt
        {
            get;
            set;
        }

        public string add_staff
        {
            get;
            set;
        }

        public string add_pgm
        {
            get;
            set;
        }

        public string add_terminal
        {
            get;
            set;
        }

        public string upd_dt
        {
            get;
            set;
        }

        public string upd_staff
        {
            get;
            set;
        }

        public string upd_pgm
        {
            get;
            set;
        }

        public string upd_terminal
        {
            get;
            set;
        }

        public string proc_flg
        {
            get;
            set;
        }

        public string data_flg
        {
            get;
            set;
        }
    }

    //データグリットビュー用
    public class dgv_taldanor_nishi
    {
        /// <summary>
        /// Holds the same properties as d_taldanor_nishi from user_id through new_information5, in
        /// the same order. It is preceded by user_name and user_name_2, which d_taldanor_nishi
        /// lacks and the caller fills, and it has no audit block.
        /// </summary>
        public string user_name
        {
            get;
            set;
        }

        public string user_name_2
        {
            get;
            set;
        }

        public string user_id
        {
            get;
            set;
        }

        public string unit
        {
            get;
            set;
        }

        public string free_unit
        {
            get;
            set;
        }

        public string room
        {
            get;
            set;
        }

        public string note1
        {
            get;
            set;
        }

        public string note2
        {
            get;
            set;
        }

        /// <summary>
        /// drug1 to drug5 here are matched to the d_taldanor_nishi slots by name only, so a copy
        /// has to name each of the five properties explicitly.
        /// </summary>
        public string drug1
        {
            get;
            set;
        }

        public string drug2
        {
            get;
            set;
        }

        public string drug3
        {
            get;
            set;
        }

        public string drug4
        {
            get;
            set;
        }

        public string drug5
        {
            get;
            set;
        }

        public string basic_information1
        {
            get;
            set;
        }

        public string basic_information2
        {
            get;
            set;
        }

        public string basic_information3
        {
            get;
            set;
        }

        public string basic_information4
        {
            get;
            set;
        }

        public string basic_information5
        {
            get;
            set;
        }

        public string sending1
        {
            get;
            set;
        }

        public string sending2
        {
            get;
            set;
        }

        public string sending3
        {
            get;
            set;
        }

        public string sending4
        {
            get;
            set;
        }

        public string sending5
        {
            get;
            set;
        }

        public string new_information1
        {
            get;
            set;
        }

        public string new_information2
        {
            get;
            set;
        }

        public string new_information3
        {
            get;
            set;
        }

        public string new_information4
        {
            get;
            set;
        }

        public string new_information5
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Also keyed only by user_id. Every field from bed to other_note is a string, so yes/no, count
    /// or time values are kept as text without checks.
    /// </summary>
    public class d_taldanor_roominfo
    {
        public string user_id
        {
            get;
            set;
        }

        public string bed
        {
            get;
            set;
        }

        public string sensor
        {
            get;
            set;
        }

        public string mat
        {
            get;
            set;
        }

        public string tentou
        {
            get;
            set;
        }

        public string tv
        {
            get;
            set;
        }

        public string sanso
        {
            get;
            set;
        }

        /// <summary>
        /// p_toilet and toilet are separate fields. The haisetu property here is unrelated to
        /// d_houkokusyo.haisetu as far as these classes go, since nothing copies between them.
        /// </summary>
        public string p_toilet
        {
            get;
            set;
        }

        public string nyouki
        {
            get;
            set;
        }

        /// <summary>
        /// bath and bath_note are independent strings, and clearing one leaves the other as it was.
        /// </summary>
        public string bath
        {
            get;
            set;
        }

        public string bath_note
        {
            get;
            set;
        }

        public string toilet
        {
            get;
            set;
        }

        public string pat_change
        {
            get;
            set;
        }

        public string haisetu
        {
            get;
            set;
        }

        /// <summary>
        /// pat_day, pat_night and pat_time have no fixed format; pat_time is a string, not a
        /// TimeSpan, so the caller parses it before doing any arithmetic.
        /// </summary>
        public string pat_day
        {
            get;
            set;
        }

        public string pat_night
        {
            get;
            set;
        }

        public string pat_time
        {
            get;
            set;
        }

        public string wheelchair
        {
            get;
            set;
        }

        /// <summary>
        /// d_houkokusyo has a field named osiguruma, while this class uses oshiguruma. Code that
        /// maps between the two classes has to use each spelling as written.
        /// </summary>
        public string oshiguruma
        {
            get;
            set;
        }

        public string hokouki
        {
            get;
            set;
        }

        public string move_note
        {
            get;
            set;
        }

        public string other_note
        {
            get;
            set;
        }

        public string add_dt
        {
            get;
            set;
        }

        public string add_staff
        {
            get;
            set;
        }

        public string add_pgm
        {
            get;
            set;
        }

        public string add_terminal
        {
            get;
            set;
        }

        public string upd_dt
        {
            get;
            set;
        }

        public string upd_staff
        {
            get;
            set;
        }

        public string upd_pgm
        {
            get;
            set;
        }

        public string upd_terminal
        {
            get;
            set;
        }

        public string proc_flg
        {
            get;
            set;
        }

        public string data_flg
        {
            get;
            set;
        }
    }
    #endregion

    #region xml関連
    /// <summary>
    /// Wraps a list of RegistrationInfo. RegistrationInfoList has no initializer and stays null
    /// until assigned, so a list must be created before entries are added. XmlSerializer needs
    /// public read/write properties and a public parameterless constructor; both classes meet that
    /// through their auto-properties and implicit constructors.
    /// </summary>
    public class xmlRegistration
    {
        public List<RegistrationInfo> RegistrationInfoList { get; set; }

        /// <summary>
        /// The attribute applies only to the nested RegistrationInfo, not to xmlRegistration. It
        /// affects runtime serializers such as BinaryFormatter and is not required by
        /// XmlSerializer.
        /// </summary>
        [Serializable]
        public class RegistrationInfo
        {
            /// <summary>
            /// Every field is a string, including date-time, count and flag values such as
            /// InDateTime, Moti_Su and DataFlag. Serialized output carries them as text, and
            /// nothing here parses or checks them.
            /// </summary>
            public string ResiName { get; set; }

            public string Number { get; set; }

            public string InDateTime { get; set; }

            public string InCheckStaff { get; set; }

            public string Room { get; set; }

            public string Nyuyoku { get; set; }

            public string LastToilet { get; set; }

            public string Tokki { get; set; }

            public string OutPlans { get; set; }

            public string OutTiming { get; set; }

            public string Sougei { get; set; }

            public string OutDateTime { get; set; }

            public string OutCheckStaff { get; set; }

            /// <summary>
            /// LastUpdDateTime and LastUpdStaff sit beside UpdDT and UpdStaff as a second,
            /// independent pair, and nothing here keeps the two pairs equal.
            /// </summary>
            public string LastUpdDateTime { get; set; }

            public string LastUpdStaff { get; set; }

            /// <summary>
            /// DataFlag, DataNo and UpdFlag are strings, so numbering or flag values are written
            /// out exactly as the caller set them.
            /// </summary>
            public string DataFlag { get; set; }

            public string DataNo { get; set; }

            public string UpdFlag { get; set; }

            public string UpdDT { get; set; }

            public string UpdStaff { get; set; }

            public string TabletId { get; set; }

            /// <summary>
            /// Property names such as In_puls and Out_pulse are used exactly as written.
            /// XmlSerializer turns each property name into an element name by default, so renaming
            /// a property changes which element is read and written, and an existing file would no
            /// longer fill it.
            /// </summary>
            public string In_blood1 { get; set; }

            public string In_blood2 { get; set; }

            public string In_puls { get; set; }

            public string In_body_temperature { get; set; }

            public string In_last_nyuuyoku { get; set; }

            public string Out_blood1 { get; set; }

            public string Out_blood2 { get; set; }

            public string Out_pulse { get; set; }

            public string Out_body_temperature { get; set; }

            public string Out_last_nyuuyoku { get; set; }

            public string Out_last_toilet { get; set; }

            public string Medication { get; set; }

            public string Eye_drops { get; set; }

            public string Coating { get; set; }

            public string False_teeth { get; set; }

            public string Wheelchair { get; set; }

            public string Pushed_car { get; set; }

            public string Kazoku { get; set; }

            public string Meal { get; set; }

            public string Discharge { get; set; }

            public string Day_time { get; set; }

            public string Night_time { get; set; }

            public string Other_stay { get; set; }

            public string Contact { get; set; }

            public string S_name { get; set; }

            public string Doctor_name { get; set; }

            /// <summary>
            /// Moti_Su and Zan_Su are strings. XML element names are case-sensitive, so Moti_Su
            /// here and moti_su in dgvNyusyo would not match as element names.
            /// </summary>
            public string Moti_Su { get; set; }

            public string Zan_Su { get; set; }
        }
    }
    #endregion
}
