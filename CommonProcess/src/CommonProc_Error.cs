/*
 * Keeps a table that maps each error code to a message template and a guidance line, plus two
 * lists of pending error entries that callers fill and later turn into display text. Callers add
 * entries straight to ErrorList with AddErrorList, or stage them in ErrorListStack with
 * AddStackList and then either move them over with StackListToErrorList or drop them with
 * ClearErrorStackList. ShowErrorMessage looks up each queued entry's template, fills its
 * placeholders with the supplementary texts, joins all entries into one string, shows it in a
 * single message box and empties ErrorList. GetShowErrorMessage builds the same text for one entry
 * without showing it. The code constants come from ErrCd and the shared guidance texts from
 * ErrText.
 */
namespace CommonProcess
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Each entry in either list is a string array of four elements {code, addText, addText2,
    /// addText3}, or six when an exception was passed, with the stack trace and exception message
    /// appended. The Errors table maps a code to {template, guidance}, and the guidance may be
    /// empty. The template's {0}, {1} and {2} are filled from addText, addText2 and addText3. The
    /// table is built with a collection initializer, which calls Dictionary.Add, so listing the
    /// same code twice would throw when an instance is constructed.
    /// </summary>
    public class CommonProc_Error
    {
        /// <summary>
        /// エラー一覧
        /// </summary>
        public List<string[]> ErrorList = new List<string[]>();

        /// <summary>
        /// エラー案内スタック管理
        /// </summary>
        public List<string[]> ErrorListStack = new List<string[]>();

        /// <summary>
        /// エラーコード集
        /// </summary>
        private Dictionary<string, string[]> Errors = new Dictionary<string, string[]>
        {
            {
                ErrCd.E0_1_E_UNKNOWN_ERROR,
                new string[]
                {
                    "想定外のエラーが発生しました",
                    ErrText.PGM_CORRECTION
                }
            },
            // E1 設定ファイル関係
            {
                ErrCd.E1_1_W_XML_NONE,
                new string[]
                {
                    "{0}設定ファイルがありません",
                    ""
                }
            },
            {
                ErrCd.E1_2_E_XML_READ,
                new string[]
                {
                    "{0}設定ファイル読み込みに失敗しました",
                    ""
                }
            },
            {
                ErrCd.E1_3_E_XML_WRITE,
                new string[]
                {
                    "{0}設定ファイル書き込みに失敗しました",
                    ""
                }
            },
            {
                ErrCd.E1_4_W_XmlName_NG,
                new string[]
                {
                    "検査マスタファイル名に不正があります\r\nファイル名：{0}",
                    ""
                }
            },
            {
                ErrCd.E1_5_W_Xml_Multi,
                new string[]
                {
                    "検査マスタファイルが複数登録されています\r\n{0}読込を行うファイルは「{1}」です",
                    ""
                }
            },
            // E2 PLC関係
            {
                ErrCd.E2_1_E_DIO_NONE,
                new string[]
                {
                    "DIOの接続に失敗しました",
                    "接続またはシステム設定のDIO設定を確認してください"
                }
            },
            {
                ErrCd.E2_2_E_WARK_NONE,
                new string[]
                {
                    "ワークがセットされていません",
                    ""
                }
            },
            {
                ErrCd.E2_3_E_DOOR_NONE,
                new string[]
                {
                    "扉が閉まっていません",
                    ""
                }
            },
            {
                ErrCd.E2_4_E_CURTAIN_NONE,
                new string[]
                {
                    "ロールカーテンが閉まっていません",
                    ""
                }
            },
            {
                ErrCd.E2_5_E_MIRRER_NONE,
                new string[]
                {
                    "手前鏡ユニットが上がっていません",
                    ""
                }
            },

            // E3 ファイル関係
            {
                ErrCd.E3_1_W_FILE_NOTFOUND,
                new string[]
                {
                    "{0}\r\nが見つかりませんでした",
                    ""
                }
            },
            {
                ErrCd.E3_2_W_DIRECTORY_NOTFOUND,
                new string[]
                {
                    "{0}\r\nが見つかりませんでした",
                    ""
                }
            },
            {
                ErrCd.E3_3_W_DUPLICATION_ENTRY,
                new string[]
                {
                    "{0}は既に登録されています",
                    ""
                }
            },
            {
                ErrCd.E3_4_W_File_DeleteFailed,
                new string[]
                {
                    "{0}\r\nの削除に失敗しました",
                    ErrText.File_UseOtherProcess
                }
            },
            {
                ErrCd.E3_5_W_File_MoveFailed,
                new string[]
                {
                    "{1}{0}\r\nの保存に失敗しました",
                    ""
                }
            },
            {
                ErrCd.E3_6_W_File_CopyFailed,
                new string[]
                {
                    "{2}{0}を{1}にコピーできませんでした",
                    ErrText.File_UseOtherProcess
                }
            },
            {
                ErrCd.E3_7_W_InspectMaster_None,
                new string[]
                {
                    "{0}の検査マスタが登録されていません",
                    ""
                }
            },
            {
                ErrCd.E3_8_W_DriveCheck,
                new string[]
                {
                    "保存先ドライブ[{0}]の容量が{1}MBよりも少なくなっています\r\n空き容量：{2}MB",
                    ""
                }
            },
            // E4 入力関係
            {
                ErrCd.E4_1_W_INPUT_NONE,
                new string[]
                {
                    "{0}が入力されていません",
                    ""
                }
            },
            {
                ErrCd.E4_2_W_INVALID_CHARS,
                new string[]
                {
                    "{0}に無効な文字が含まれています",
                    "[無効な文字]\r\n\\ / : * ? \" <> |"
                }
            },
            {
                ErrCd.E4_5_W_PicCapture_None,
                new string[]
                {
                    "撮影画像がありません",
                    "撮影を行ってから再度実行してください"
                }
            },
            {
                ErrCd.E4_6_W_PicMaster_None,
                new string[]
                {
                    "マスタ画像がありません",
                    "マスタ画像を保存してから再度実行してください"
                }
            },
            {
                ErrCd.E4_7_W_PicCapture_LoadFailed,
                new string[]
                {
                    "撮影画像が読み込めませんでした",
                    ""
                }
            },
            {
                ErrCd.E4_8_W_PicMaster_LoadFailed,
                new string[]
                {
                    "マスタ画像が読み込めませんでした",
                    ""
                }
            },
            {
                ErrCd.E4_9_W_NoEntryCam_Inspection,
                new string[]
                {
                    "登録されていないカメラを使用する検査があります",
                    ""
                }
            },
            {
                ErrCd.E4_10_W_QrDataWrong,
                new string[]
                {
                    "QRコード読取内容の形式が違います",
                    ""
                }
            },
            // E6 機種関係
            {
                ErrCd.E6_1_E_KISHU_BREAK,
                new string[]
                {
                    "取得した機種名が破損しています",
                    ""
                }
            },
            {
                ErrCd.E6_2_E_KISHU_FAILED,
                new string[]
                {
                    "機種名の取得に失敗しました",
                    ""
                }
            },
            {
                ErrCd.E6_3_E_KISHU_ERROR,
                new string[]
                {
                    "機種名の取得中にエラーが発生しました",
                    ""
                }
            },
            {
                ErrCd.E6_4_E_KISHU_INVAILD,
                new string[]
                {
                    "機種名に制御文字が含まれています",
                    ""
                }
            },
            {
                ErrCd.E6_5_E_DTUpdate,
                new string[]
                {
                    "データテーブル更新処理中のため検査できません",
                    ""
                }
            },
            // E7 カメラ関係
            {
                ErrCd.E7_1_E_CAMERA_NONE,
                new string[]
                {
                    "{0}のカメラに接続できませんでした",
                    ""
                }
            },
            {
                ErrCd.E7_2_W_CAMERA_FAILED,
                new string[]
                {
                    "{0}撮影に失敗しました",
                    ""
                }
            },
            {
                ErrCd.E7_3_W_FOCUS_FAILED,
                new string[]
                {
                    "{0}フォーカスポイントの設定に失敗しました",
                    ErrText.Camera_NotUse
                }
            },
            {
                ErrCd.E7_4_W_F_FAILED,
                new string[]
                {
                    "{0}絞り値の設定に失敗しました",
                    ErrText.Camera_NotUse
                }
            },
            {
                ErrCd.E7_5_W_ISO_FAILED,
                new string[]
                {
                    "{0}ISOの設定に失敗しました",
                    ErrText.Camera_NotUse
                }
            },
            {
                ErrCd.E7_6_W_SHUTTER_FAILED,
                new string[]
                {
                    "{0}シャッタースピードの設定に失敗しました",
                    ErrText.Camera_NotUse
                }
            },
            {
                ErrCd.E7_7_W_NoCameraMode,
                new string[]
                {
                    "カメラ不使用モードに切り替えます",
                    ""
                }
            },
            {
                ErrCd.E7_8_W_Focus_GetFailed,
                new string[]
                {
                    "フォーカスポイントの取得に失敗しました",
                    ErrText.Camera_NotUse
                }
            },
            {
                ErrCd.E7_9_W_FValue_GetFailed,
                new string[]
                {
                    "絞り値の取得に失敗しました",
                    ErrText.Camera_NotUse
                }
            },
            {
                ErrCd.E7_10_W_Iso_GetFailed,
                new string[]
                {
                    "ISOの取得に失敗しました",
                    ErrText.Camera_NotUse
                }
            },
            {
                ErrCd.E7_11_W_ShutterSpeed_GetFailed,
                new string[]
                {
                    "シャッタースピードの取得に失敗しました",
                    ErrText.Camera_NotUse
                }
            },
            {
                ErrCd.E7_12_W_FocusPoint_NotSelect,
                new string[]
                {
                    "フォーカスポイントが選択されていません",
                    ErrText.Camera_NotUse
                }
            },
            {
                ErrCd.E7_13_W_FValue_NotSelect,
                new string[]
                {
                    "絞り値が選択されていません",
                    ErrText.Camera_NotUse
                }
            },
            {
                ErrCd.E7_14_W_Iso_NotSelect,
                new string[]
                {
                    "ISOが選択されていません",
                    ErrText.Camera_NotUse
                }
            },
            {
                ErrCd.E7_15_W_ShutterSpeed_NotSelect,
                new string[]
                {
                    "シャッタースピードが選択されていません",
                    ErrText.Camera_NotUse
                }
            },
            // E8 LED関係
            {
                ErrCd.E8_1_E_LED_NONE,
                new string[]
                {
                    "LEDに接続できませんでした",
                    "接続設定を確認してください"
                }
            },
            {
                ErrCd.E8_2_W_LED_FAILED,
                new string[]
                {
                    "{1}{0}の点灯に失敗しました",
                    ""
                }
            },
            {
                ErrCd.E8_3_W_Led_Cut,
                new string[]
                {
                    "RS232CのLEDで切断されているものがあります",
                    "接続を確認してください"
                }
            },
            // E9 DB関連
            {
                ErrCd.E9_1_E_DB_NONE,
                new string[]
                {
                    "データベース接続に失敗しました",
                    "接続とシステム設定を確認してください"
                }
            },
            {
                ErrCd.E9_2_W_NONE_IMAGE,
                new string[]
                {
                    "履歴画像の取得に失敗しました",
                    ""
                }
            },
            {
                ErrCd.E9_3_W_SAVE_FAILED,
                new string[]
                {
                    "履歴の登録に失敗しました",
                    ""
                }
            },
            {
                ErrCd.E9_4_W_UPDATE_FAILED,
                new string[]
                {
                    "履歴の更新に失敗しました",
                    ""
                }
            },
            {
                ErrCd.E9_5_W_ArbiterCd_None,
                new string[]
                {
                    "判定者コード[{0}]はDBに存在しません",
                    ""
                }
            },
            {
                ErrCd.E9_6_W_DataGet_Failed,
                new string[]
                {
                    "DBからのデータ取得に失敗しました",
                    ""
                }
            },
            // E10 コグネックス関連
            {
                ErrCd.E10_1_E_COGNEX_ERROR,
                new string[]
                {
                    "コグネックス処理中にエラーが発生しました",
                    ""
                }
            },
            {
                ErrCd.E10_2_W_COGNEX_INSPECTFAILED,
                new string[]
                {
                    "{0}検査が正常に終了しませんでした",
                    ""
                }
            },
            {
                ErrCd.E10_3_E_QR_ERROR,
                new string[]
                {
                    "QRコードが読み取れませんでした",
                    ""
                }
            },
            {
                ErrCd.E10_4_E_POSTEDITEM_NONE,
                new string[]
                {
                    "{1}\"{0}\"が設定されていません",
                    ""
                }
            },
            {
                ErrCd.E10_5_E_JobInit_Failed,
                new string[]
                {
                    "{0}検査の初期化に失敗しました",
                    "USBキーが挿されているか確認してください"
                }
            },
            {
                ErrCd.E10_5_E_JobInit_Failed2,
                new string[]
                {
                    "{0}検査の初期化に失敗しました\r\n{1}ライブラリが見つかりませんでした",
                    ""
                }
            },
            {
                ErrCd.E10_6_E_Lib_FixedNG,
                new string[]
                {
                    "{1}\"{0}\"ライブラリの固定データに不備があります",
                    ""
                }
            },
            {
                ErrCd.E10_7_E_UnknownNG,
                new string[]
                {
                    "{0}検査中に予期しないエラーが発生しました",
                    ""
                }
            },
            {
                ErrCd.E10_8_E_VppNG,
                new string[]
                {
                    "{0}Vppファイルが見つかりませんでした",
                    ""
                }
            },
            {
                ErrCd.E10_9_W_NoCogResImg,
                new string[]
                {
                    "{0}検査結果画像が取得できませんでした",
                    "ポステッドアイテムの設定で「LastRunRecordに画像とグラフィックスを含める」にチェックが入っているか確認してください"
                }
            },
            // E11 検査条件設定
            {
                ErrCd.E11_1_E_Picture_Zoom,
                new string[]
                {
                    "画像拡大に失敗しました",
                    ""
                }
            },
            {
                ErrCd.E11_2_W_DgvInspect_NoRows,
                new string[]
                {
                    "検査一覧に検査が登録されていません",
                    "検査を追加してください"
                }
            },
            {
                ErrCd.E11_3_W_NotDelete_Rating,
                new string[]
                {
                    "定格共通検査は削除できません",
                    ""
                }
            },
            {
                ErrCd.E11_4_W_Model_NoSelect,
                new string[]
                {
                    "機種が選択されていません", 
                    "機種を選択してください"
                }
            },
            {
                ErrCd.E11_5_W_Check_None,
                new string[]
                {
                    "チェックが入っている行がありません",
                    ""
                }
            },
            {
                ErrCd.E11_6_W_History_NoSelect,
                new string[]
                {
                    "履歴が選択されていません",
                    "履歴を選択してください"
                }
            },
            {
                ErrCd.E11_7_W_Library_NoSet,
                new string[]
                {
                    "設定されていないライブラリがあります",
                    ""
                }
            },
            {
                ErrCd.E11_8_W_GridData_None,
                new string[]
                {
                    "グリッドにデータがありません",
                    ""
                }
            },
            {
                ErrCd.E11_9_W_DebugPic_Wrong,
                new string[]
                {
                    "表示中の画像はマスタ画像ではないのでライブラリ編集できません",
                    "マスタ画像を保存、表示してから行ってください"
                }
            },
            {
                ErrCd.E11_10_W_NoRatingReplace,
                new string[]
                {
                    "定格共通検査は検査Noの入れ替えを行えません",
                    ""
                }
            },

            // E12 DIOセンサー検出系
            {
                ErrCd.E12_1_W_WkSenceA,
                new string[]
                {
                    "ワーク位置センサに反応があります。",
                    " 反応物を取り除いてください。"
                }
            },
            {
                ErrCd.E12_2_W_WkSenceB,
                new string[]
                {
                    "ワークを検出できません。",
                    " ワークを正常位置にセットしてください。"
                }
            },
            {
                ErrCd.E12_3_W_DoorOpen,
                new string[]
                {
                    "前後どちらかの扉が開いています。",
                    " 扉を閉じてください。"
                }
            },
            {
                ErrCd.E12_4_W_AreaSenceA,
                new string[]
                {
                    "エリアセンサに反応があります。",
                    " 反応物を取り除いてください。"
                }
            },
            {
                ErrCd.E12_5_W_CylinderA,
                new string[]
                {
                    "エアシリンダーの位置が異常です。",
                    " 「OK」ボタンを押すと正常位置に移動します。"
                }
            },
            {
                ErrCd.E12_6_W_AirPomp,
                new string[]
                {
                    "エアーの供給が不足しています。",
                    ""
                }
            },
            {
                ErrCd.E12_7_W_CylinderTO,
                new string[]
                {
                    "シリンダー動作がタイムアウトしました。",
                    ""
                }
            },
            // E13 撮影画像誤検知記録等系
            {
                ErrCd.E13_1_W_OcrFailed,
                new string[]
                {
                    "NOT_FOUND",
                    ""
                }
            },
            {
                ErrCd.E13_2_W_PatFailed,
                new string[]
                {
                    "PAT_F",
                    ""
                }
            },
            {
                ErrCd.E13_3_W_MejFailed,
                new string[]
                {
                    "MEJ_F",
                    ""
                }
            },
            {
                ErrCd.E13_4_W_ColFailed,
                new string[]
                {
                    "COL_F",
                    ""
                }
            },
            {
                ErrCd.E13_5_W_NoPosted,
                new string[]
                {
                    "E_Post",
                    ""
                }
            },
            {
                ErrCd.E13_6_W_BadFixed,
                new string[]
                {
                    "E_Fix",
                    ""
                }
            },
            {
                ErrCd.E13_7_W_Unknown,
                new string[]
                {
                    "E_Unk",
                    ""
                }
            },
            {
                ErrCd.E13_8_W_NotIns,
                new string[]
                {
                    "未検査",
                    ""
                }
            },
            {
                ErrCd.E13_9_W_NotCap,
                new string[]
                {
                    "未撮影",
                    ""
                }
            },
            // E14 サーバー関係系
            {
                ErrCd.E14_1_W_ServDirNone,
                new string[]
                {
                    "データ転送先フォルダが見つかりませんでした\r\n{0}",
                    ""
                }
            },
            {
                ErrCd.E14_2_W_ServDown,
                new string[]
                {
                    "サーバーとの通信に失敗しました",
                    "サーバーが動作していません"
                }
            },
            {
                ErrCd.E14_3_W_SInsNotS,
                new string[]
                {
                    "サーバー側で検査開始できませんでした\r\n【メッセージ】\r\n{0}",
                    ""
                }
            },
            // E15 ワーク配置
            {
                ErrCd.E15_1_W_NotWorkExit,
                new string[]
                {
                    "ワークを手前位置まで出してください\r\n{0}",
                    ""
                }
            },
            {
                ErrCd.E15_2_W_NotWorkSet,
                new string[]
                {
                    "ワークを検査位置へセットしてください \r\n{0}",
                    ""
                }
            },
            {
                ErrCd.E15_3_E_UnknownWorkPosition,
                new string[]
                {
                    "ワークを検出できません。 \r\n{0}",
                    ""
                }
            },
            {
                ErrCd.E15_4_E_NoneMojiguruma,
                new string[]
                {
                    "データベースに文字車の判定情報がありません \r\n{0}",
                    ""
                }
            },
            {
                ErrCd.E15_5_E_NoneOrderNum,
                new string[]
                {
                    "工事番号:{0} はCSVに登録されていません \r\n",
                    ""
                }
            },
            {
                ErrCd.E15_6_W_DataNone,
                new string[]
                {
                    "[{0}]\r\n該当データがありませんでした",
                    ""
                }
            }
        };

        /// <summary>
        /// エラーリストに追加
        /// </summary>
        /// <param name="errCode">エラーコード</param>
        /// <param name="addText">補足テキスト</param>
        /// <param name="addText2">補足テキスト</param>
        /// <param name="addText3">補足テキスト</param>
        /// <param name="ex">Exception</param>
        public void AddErrorList(string errCode, string addText = "", string addText2 = "", string addText3 = "", Exception ex = null)
        {
            // The exception's stack trace and message go into slots 4 and 5. The display code
            // reads them only when the array has more than four elements, so both are stored
            // together or not at all.
            if (ex != null)
            {
                this.ErrorList.Add(new string[]{ errCode, addText, addText2, addText3, ex.StackTrace, ex.Message});
            }
            else
            {
                // Without an exception the entry stays at four elements, and both display methods
                // then print no trace lines for it.
                this.ErrorList.Add(new string[] { errCode, addText, addText2, addText3 });
            }
        }

        /// <summary>
        /// エラーリストのスタック管理リストに追加
        /// </summary>
        /// <param name="errCode">エラーコード</param>
        /// <param name="addText">補足テキスト</param>
        /// <param name="addText2">補足テキスト</param>
        /// <param name="addText3">補足テキスト</param>
        /// <param name="ex">Exception</param>
        public void AddStackList(string errCode, string addText = "", string addText2 = "", string addText3 = "", Exception ex = null)
        {
            // Same layout as AddErrorList, but the entry goes to the staging list. It stays out of
            // ChkErrorListCount and ShowErrorMessage until StackListToErrorList moves it.
            if (ex != null)
            {
                this.ErrorListStack.Add(new string[] { errCode, addText, addText2, addText3, ex.StackTrace, ex.Message });
            }
            else
            {
                this.ErrorListStack.Add(new string[] { errCode, addText, addText2, addText3 });
            }
        }

        /// <summary>
        /// エラーリストのスタック管理リストの内容をエラーリストに移動
        /// </summary>
        public void StackListToErrorList()
        {
            // Staged entries are appended after whatever ErrorList already holds and keep their
            // staging order. Because ShowErrorMessage picks error or warning from the first entry
            // only, entries queued earlier still decide the dialog type.
            for (int i = 0; i < this.ErrorListStack.Count; i++)
            {
                // ToArray makes a new array for each entry, so a moved entry does not share its
                // array with the staging list.
                string[] buf = this.ErrorListStack[i].ToArray();
                this.ErrorList.Add(buf);
            }

            // Clearing after the copy empties the staging list, so calling this twice in a row
            // does not move the same entries again.
            this.ErrorListStack.Clear();
        }

        /// <summary>
        /// エラーリストのクリア
        /// </summary>
        public void ClearErrorList()
        {
            // Drops all queued entries without showing them; ErrorListStack is left as it is.
            this.ErrorList.Clear();
        }

        /// <summary>
        /// エラーリストのスタック管理リストのクリア
        /// </summary>
        public void ClearErrorStackList()
        {
            // Discards staged entries without moving them; ErrorList is unchanged.
            this.ErrorListStack.Clear();
        }

        // エラーリストチェック
        public bool ChkErrorListCount()
        {
            bool ret = false;
            // Only ErrorList is counted. Entries still waiting in ErrorListStack give false here
            // until StackListToErrorList moves them.
            if(this.ErrorList.Count > 0)
            {
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// エラーリストに登録されたエラー表示
        /// </summary>
        public void ShowErrorMessage()
        {
            // Any failure during building or showing is swallowed. In that case the catch still
            // clears the list, so a bad entry does not stay queued for the next call.
            try
            {
                // Nothing is shown when no entries are queued, and since the list is already empty
                // no clear is needed.
                if (this.ErrorList.Count == 0)
                {
                    return;
                }

                // Blocks are concatenated in list order, so the dialog lists errors in the order
                // they were queued.
                string ErrString = "";
                // Each entry becomes one block: the code on its own line, then the filled
                // template, then the guidance, then the stack trace and exception message if the
                // entry has them.
                foreach (string[] err in this.ErrorList)
                {
                    // Key：エラーコード
                    string[] ErrMsg = this.GetErrorMessage(err[0]);
                    // The code and both table texts are joined into a single format string, which
                    // is then filled with slots 1 to 3. For E3_8_W_DriveCheck with addText "D",
                    // addText2 "500" and addText3 "120", the template line names drive [D], a
                    // 500MB limit and 120MB free. Templates may use placeholders out of order; for
                    // example, E3_6_W_File_CopyFailed prints addText3 first. Guidance text also
                    // passes through the format, so braces in it count as placeholders. A code not
                    // in Errors gives null here, the indexing throws, and the catch clears the
                    // list.
                    string buf = string.Format(err[0]  + "\r\n"
                                              + ErrMsg[0] + "\r\n"
                                              + ErrMsg[1] + "\r\n", err[1], err[2], err[3]);
                    // Entries with guidance get an extra line break after the guidance. Entries
                    // with empty guidance already end in an empty line from the blank guidance
                    // slot, so every block is followed by one blank line.
                    if (ErrMsg[1] != "")
                    {
                        buf += "\r\n";
                    }
                    // Only six-element entries from the exception path reach this branch; slot 4
                    // is the stack trace and slot 5 the message.
                    if (err.Length > 4)
                    {
                        buf += err[4] + "\r\n" + err[5] + "\r\n";
                    }
                    ErrString += buf;
                }

                // エラーコード確認(ワーニング/エラーの区別)
                string errCode = this.ErrorList[0][0];
                // Only the first queued entry decides the dialog type for the whole message. The
                // code is split on underscores and its third piece is read: "E3_8_W_DriveCheck"
                // gives "E3", "8", "W", so the type becomes 3, while "E0_1_E_UNKNOWN_ERROR" gives
                // "E", so the type stays 2. A code with fewer than three pieces throws here and
                // ends in the catch.
                string[] ecSplit = errCode.Split('_');
                // Any third piece other than "W" keeps this value of 2.
                int type = 2;
                if (ecSplit[2] == "W")
                {
                    type = 3;
                }

                // エラー/ワーニング 表示
                ShowMessage.ShowMessageBox(ErrString, type);

                // エラーリストクリア
                this.ErrorList.Clear();
            }
            catch (Exception)
            {
                this.ErrorList.Clear();
            }
        }

        #region 個別

        // Except画面に表示
        public void UnkownError(Exception ex)
        {
            // Queues an unknown-error entry carrying the exception and then shows everything
            // queued at once. Any earlier entries therefore appear in the same dialog, and an
            // earlier entry coded as a warning makes the whole dialog type 3.
            this.AddErrorList(CommonProcess.ErrCd.E0_1_E_UNKNOWN_ERROR,"","","",ex);
            this.ShowErrorMessage();
        }

        // エラーリストに追加
        public void UnkownErrorAdd(Exception ex)
        {
            // Only queues the entry. It appears at the next ShowErrorMessage call, together with
            // whatever else has been queued by then.
            this.AddErrorList(CommonProcess.ErrCd.E0_1_E_UNKNOWN_ERROR, "", "", "", ex);
        }

        #endregion

        /// <summary>
        /// キーでエラーメッセージを取得
        /// </summary>
        /// <param name="Key">取得対象のエラーコード</param>
        /// <returns>エラー内容(string配列)</returns>
        public string[] GetErrorMessage(string Key)
        {
            // Returns the stored array itself rather than a copy, so writing into it would change
            // the table for later lookups on this instance. An unknown code gives null, and both
            // display methods then throw inside their try blocks.
            string[] msg = this.Errors.ContainsKey(Key) ? this.Errors[Key] : null;

            return msg;
        }

        /// <summary>
        /// エラー情報から表示用エラー文字列を取得
        /// </summary>
        /// <returns>表示テキスト</returns>
        public string GetShowErrorMessage(string[] err)
        {
            try
            {
                // An empty array returns "" directly. A null array, or one with fewer than four
                // elements, throws on indexing and returns "" through the catch.
                if (err.Length == 0)
                {
                    return "";
                }

                string ErrString = "";

                // Key：エラーコード
                string[] ErrMsg = this.GetErrorMessage(err[0]);
                // This is the same fill as ShowErrorMessage but without the code line, so the
                // result starts with the filled template. For E4_1_W_INPUT_NONE with addText set
                // to a field label, that label replaces {0}.
                string buf = string.Format(ErrMsg[0] + "\r\n" + ErrMsg[1] + "\r\n", err[1], err[2], err[3]);
                // As in ShowErrorMessage, the extra line break keeps a blank line after guidance
                // so the block ends the same way whether the guidance is empty or not.
                if (ErrMsg[1] != "")
                {
                    buf += "\r\n";
                }
                // Six-element entries add the stack trace and exception message after the
                // guidance.
                if (err.Length > 4)
                {
                    buf += err[4] + "\r\n" + err[5] + "\r\n";
                }
                ErrString += buf;

                // Returns a single block that already ends in its line breaks, so callers can join
                // several results without adding separators.
                return ErrString;
            }
            catch (Exception)
            {
                // Any failure, including a code missing from Errors, gives an empty string instead
                // of an exception.
                return "";
            }
        }

        // エラーログ保存
        public int Save_Err_Log(string file_path)
        {
            return 0;
        }
    }
}
