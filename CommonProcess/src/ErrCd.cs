/*
 * Defines the error-code strings used as keys into CommonProc_Error's message table, and the
 * shared guidance sentences placed in that table's second slot. Each code follows the pattern
 * E<group>_<number>_<E or W>_<name>. ShowErrorMessage reads the third underscore-separated piece
 * of the first queued code to choose between error and warning display. The fields are public
 * static and not readonly, and their values are read into the table when each CommonProc_Error is
 * constructed.
 */
namespace CommonProcess
{
    /// <summary>
    /// エラーコード一覧
    /// </summary>
    public static class ErrCd
    {
        /// <summary>
        /// The code string itself is printed as the first line of each block in ShowErrorMessage,
        /// so users see the value, not the field name. UnkownError and UnkownErrorAdd use this
        /// code, and its third piece is E.
        /// </summary>
        public static string E0_1_E_UNKNOWN_ERROR = "E0_1_E_UNKNOWN_ERROR";

        // E1 設定ファイル系
        public static string E1_1_W_XML_NONE                    = "E1_1_W_XML_NONE";
        /// <summary>
        /// Codes in this group mix E and W in the third piece. Only that letter selects the dialog
        /// type, not the group number, so E1_1 leads to a warning dialog and E1_2 to an error
        /// dialog when first in the list.
        /// </summary>
        public static string E1_2_E_XML_READ                    = "E1_2_E_XML_READ";
        public static string E1_3_E_XML_WRITE                   = "E1_3_E_XML_WRITE";
        public static string E1_4_W_XmlName_NG                  = "E1_4_W_XmlName_NG";
        public static string E1_5_W_Xml_Multi                   = "E1_5_W_Xml_Multi";

        // E2 PLC系
        public static string E2_1_E_DIO_NONE                    = "E2_1_E_DIO_NONE";
        /// <summary>
        /// Every code in this group has E as its third piece, so a list that starts with one of
        /// them is shown with type 2.
        /// </summary>
        public static string E2_2_E_WARK_NONE                   = "E2_2_E_WARK_NONE";
        public static string E2_3_E_DOOR_NONE                   = "E2_3_E_DOOR_NONE";
        public static string E2_4_E_CURTAIN_NONE                = "E2_4_E_CURTAIN_NONE";
        public static string E2_5_E_MIRRER_NONE                 = "E2_5_E_MIRRER_NONE";

        // E3 ファイル系
        public static string E3_1_W_FILE_NOTFOUND               = "E3_1_W_FILE_NOTFOUND";
        /// <summary>
        /// E3_1 and E3_2 map to the same template in the table, so the code line at the top of the
        /// block is what tells them apart.
        /// </summary>
        public static string E3_2_W_DIRECTORY_NOTFOUND          = "E3_2_W_DIRECTORY_NOTFOUND";
        public static string E3_3_W_DUPLICATION_ENTRY           = "E3_3_W_DUPLICATION_ENTRY";
        public static string E3_4_W_File_DeleteFailed           = "E3_4_W_File_DeleteFailed";
        public static string E3_5_W_File_MoveFailed             = "E3_5_W_File_MoveFailed";
        public static string E3_6_W_File_CopyFailed             = "E3_6_W_File_CopyFailed";
        public static string E3_7_W_InspectMaster_None          = "E3_7_W_InspectMaster_None";
        public static string E3_8_W_DriveCheck                  = "E3_8_W_DriveCheck";

        // E4 入力系
        public static string E4_1_W_INPUT_NONE                  = "E4_1_W_INPUT_NONE";
        public static string E4_2_W_INVALID_CHARS               = "E4_2_W_INVALID_CHARS";
        public static string E4_5_W_PicCapture_None             = "E4_5_W_PicCapture_None";
        public static string E4_6_W_PicMaster_None              = "E4_6_W_PicMaster_None";
        public static string E4_7_W_PicCapture_LoadFailed       = "E4_7_W_PicCapture_LoadFailed";
        public static string E4_8_W_PicMaster_LoadFailed        = "E4_8_W_PicMaster_LoadFailed";
        public static string E4_9_W_NoEntryCam_Inspection       = "E4_9_W_NoEntryCam_Inspection";
        public static string E4_10_W_QrDataWrong                = "E4_10_W_QrDataWrong";

        // E6 機種名取得系
        public static string E6_1_E_KISHU_BREAK                 = "E6_1_E_KISHU_BREAK";
        public static string E6_2_E_KISHU_FAILED                = "E6_2_E_KISHU_FAILED";
        public static string E6_3_E_KISHU_ERROR                 = "E6_3_E_KISHU_ERROR";
        public static string E6_4_E_KISHU_INVAILD               = "E6_4_E_KISHU_INVAILD";
        public static string E6_5_E_DTUpdate                    = "E6_5_E_DTUpdate";

        // E7 カメラ系
        public static string E7_1_E_CAMERA_NONE                 = "E7_1_E_CAMERA_NONE";
        /// <summary>
        /// In the camera group only E7_1 has the E type. The rest, including all the get-failed and
        /// not-selected codes, are warnings.
        /// </summary>
        public static string E7_2_W_CAMERA_FAILED               = "E7_2_W_CAMERA_FAILED";
        public static string E7_3_W_FOCUS_FAILED                = "E7_3_W_FOCUS_FAILED";
        public static string E7_4_W_F_FAILED                    = "E7_4_W_F_FAILED";
        public static string E7_5_W_ISO_FAILED                  = "E7_5_W_ISO_FAILED";
        public static string E7_6_W_SHUTTER_FAILED              = "E7_6_W_SHUTTER_FAILED";
        public static string E7_7_W_NoCameraMode                = "E7_7_W_NoCameraMode";
        public static string E7_8_W_Focus_GetFailed             = "E7_8_W_Focus_GetFailed";
        public static string E7_9_W_FValue_GetFailed            = "E7_9_W_FValue_GetFailed";
        public static string E7_10_W_Iso_GetFailed              = "E7_10_W_Iso_GetFailed";
        public static string E7_11_W_ShutterSpeed_GetFailed     = "E7_11_W_ShutterSpeed_GetFailed";
        public static string E7_12_W_FocusPoint_NotSelect       = "E7_12_W_FocusPoint_NotSelect";
        public static string E7_13_W_FValue_NotSelect           = "E7_13_W_FValue_NotSelect";
        public static string E7_14_W_Iso_NotSelect              = "E7_14_W_Iso_NotSelect";
        public static string E7_15_W_ShutterSpeed_NotSelect     = "E7_15_W_ShutterSpeed_NotSelect";

        // E8 LED系
        public static string E8_1_E_LED_NONE                    = "E8_1_E_LED_NONE";
        public static string E8_2_W_LED_FAILED                  = "E8_2_W_LED_FAILED";
        public static string E8_3_W_Led_Cut                     = "E8_3_W_Led_Cut";

        // E9 DB系
        public static string E9_1_E_DB_NONE                     = "E9_1_E_DB_NONE";
        /// <summary>
        /// In the DB group only E9_1 is an error; E9_2 to E9_6 are warnings.
        /// </summary>
        public static string E9_2_W_NONE_IMAGE                  = "E9_2_W_NONE_IMAGE";
        public static string E9_3_W_SAVE_FAILED                 = "E9_3_W_SAVE_FAILED";
        public static string E9_4_W_UPDATE_FAILED               = "E9_4_W_UPDATE_FAILED";
        public static string E9_5_W_ArbiterCd_None              = "E9_5_W_ArbiterCd_None";
        public static string E9_6_W_DataGet_Failed              = "E9_6_W_DataGet_Failed";

        // E10 コグネックス系
        public static string E10_1_E_COGNEX_ERROR                = "E10_1_E_COGNEX_ERROR";
        /// <summary>
        /// Most E10 codes carry E; only E10_2 and E10_9 are warnings.
        /// </summary>
        public static string E10_2_W_COGNEX_INSPECTFAILED        = "E10_2_W_COGNEX_INSPECTFAILED";
        public static string E10_3_E_QR_ERROR                    = "E10_3_E_QR_ERROR";
        public static string E10_4_E_POSTEDITEM_NONE             = "E10_4_E_POSTEDITEM_NONE";
        public static string E10_5_E_JobInit_Failed              = "E10_5_E_JobInit_Failed";
        /// <summary>
        /// This code and E10_5_E_JobInit_Failed share the "E10_5" prefix but are separate keys with
        /// different templates, and both split to "E" as their third piece.
        /// </summary>
        public static string E10_5_E_JobInit_Failed2             = "E10_5_E_JobInit_Failed2";
        public static string E10_6_E_Lib_FixedNG                 = "E10_6_E_Lib_FixedNG";
        public static string E10_7_E_UnknownNG                   = "E10_7_E_UnknownNG";
        public static string E10_8_E_VppNG                       = "E10_8_E_VppNG";
        public static string E10_9_W_NoCogResImg                 = "E10_9_W_NoCogResImg";

        // E11 検査条件設定系
        public static string E11_1_E_Picture_Zoom                = "E11_1_E_Picture_Zoom";
        public static string E11_2_W_DgvInspect_NoRows           = "E11_2_W_DgvInspect_NoRows";
        public static string E11_3_W_NotDelete_Rating            = "E11_3_W_NotDelete_Rating";
        public static string E11_4_W_Model_NoSelect              = "E11_4_W_Model_NoSelect";
        public static string E11_5_W_Check_None                  = "E11_5_W_Check_None";
        public static string E11_6_W_History_NoSelect            = "E11_6_W_History_NoSelect";
        public static string E11_7_W_Library_NoSet               = "E11_7_W_Row_NoSet";
        public static string E11_8_W_GridData_None               = "E11_8_W_GridData_None";
        public static string E11_9_W_DebugPic_Wrong              = "E11_9_W_DebugPic_Wrong";
        public static string E11_10_W_NoRatingReplace            = "E11_10_W_NoRatingReplace";

        // E12 DIOセンサー検出系
        public static string E12_1_W_WkSenceA                    = "E12_1_W_WkSenceA";
        /// <summary>
        /// All E12 codes are warnings, and their guidance strings in the table begin with a space.
        /// </summary>
        public static string E12_2_W_WkSenceB                    = "E12_2_W_WkSenceB";
        public static string E12_3_W_DoorOpen                    = "E12_3_W_DoorOpen";
        public static string E12_4_W_AreaSenceA                  = "E12_4_W_AreaSenceA";
        public static string E12_5_W_CylinderA                   = "E12_5_W_CylinderA";
        public static string E12_6_W_AirPomp                     = "E12_6_W_AirPomp";
        public static string E12_7_W_CylinderTO                  = "E12_7_W_CylinderTO";

        // E13 撮影画像誤検知記録系
        public static string E13_1_W_OcrFailed          = "E13_1_W_OcrFailed";
        /// <summary>
        /// The E13 codes map to short fixed texts with no placeholders and no guidance, so any
        /// addText values are ignored when string.Format fills them.
        /// </summary>
        public static string E13_2_W_PatFailed          = "E13_2_W_PatFailed";
        public static string E13_3_W_MejFailed          = "E13_3_W_MejFailed";
        public static string E13_4_W_ColFailed          = "E13_4_W_ColFailed";
        public static string E13_5_W_NoPosted           = "E13_5_W_NoPosted";
        public static string E13_6_W_BadFixed           = "E13_6_W_BadFixed";
        public static string E13_7_W_Unknown            = "E13_7_W_Unknown";
        public static string E13_8_W_NotIns             = "E13_8_W_NotIns";
        public static string E13_9_W_NotCap             = "E13_9_W_NotCap";

        // E14 サーバー関係
        public static string E14_1_W_ServDirNone        = "E14_1_W_ServDirNone";
        public static string E14_2_W_ServDown           = "E14_2_W_ServDown";
        public static string E14_3_W_SInsNotS           = "E14_3_W_SInsNotS";

        // E15 ワーク確認
        public static string E15_1_W_NotWorkExit        = "E15_1_W_NotWorkExit";
        public static string E15_2_W_NotWorkSet         = "E15_2_W_NotWorkSet";
        /// <summary>
        /// E15_3, E15_4 and E15_5 carry the E type, while the other codes in this group are
        /// warnings.
        /// </summary>
        public static string E15_3_E_UnknownWorkPosition= "E15_3_E_UnknownWorkPosition";
        public static string E15_4_E_NoneMojiguruma     = "E15_4_E_NoneMojiguruma";
        public static string E15_5_E_NoneOrderNum       = "E15_5_E_NoneOrderNum";
        public static string E15_6_W_DataNone       = "E15_6_W_DataNone";
    }

    /// <summary>
    /// エラー案内テキスト一覧
    /// </summary>
    public static class ErrText
    {
        /// <summary>
        /// These sentences fill the guidance slot of several table entries, so changing one changes
        /// every message that uses it. They are printed after the filled template and pass through
        /// string.Format, so any brace in them would be read as a placeholder.
        /// </summary>
        public static string PGM_CORRECTION = "プログラムの修正が必要な可能性があります";
        public static string CALL_P_IN_CHARGE ="責任者を呼んでください";
        public static string File_UseOtherProcess = "別プロセスで使用されている可能性があります";
        public static string Camera_NotUse = "カメラとの接続が切れている可能性があります";
    }
}
