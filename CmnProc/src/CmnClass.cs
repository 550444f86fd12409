using System.Collections.Generic;

namespace CmnProc
{
    /// <summary>
    /// MySQL設定
    /// </summary>
    public class Set_MySQL
    {
        /// <summary>
        /// 接続情報リスト
        /// </summary>
        public List<ConInfo> ConInfoLst { get; set; }

        /// <summary>
        /// MySQL接続情報クラス
        /// </summary>
        public class ConInfo
        {
            /// <summary>
            /// 使用する接続か
            /// </summary>
            public int Use { get; set; }

            /// <summary>
            /// 接続先アドレス
            /// </summary>
            public string Address { get; set; }

            /// <summary>
            /// スキーマ名
            /// </summary>
            public string Name { get; set; }

            /// <summary>
            /// ユーザネーム
            /// </summary>
            public string User { get; set; }

            /// <summary>
            /// パスワード
            /// </summary>
            public string Pass { get; set; }

            /// <summary>
            /// ポート
            /// </summary>
            public string Port { get; set; }
        }
    }

    /// <summary>
    /// システムバージョン管理クラス
    /// </summary>
    public class CmnSysVersion
    {
        /// <summary>
        /// メジャーバージョン
        /// </summary>
        public int Ver_Major { get; set; }

        /// <summary>
        /// マイナーバージョン
        /// </summary>
        public int Ver_Minor { get; set; }

        /// <summary>
        /// リビジョン番号
        /// </summary>
        public int Ver_Revision { get; set; }

        /// <summary>
        /// ビルドバージョン
        /// </summary>
        public int Ver_Build { get; set; }
    }
}
