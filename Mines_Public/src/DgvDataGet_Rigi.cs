/*
 * Holds one record as a flat bag of public auto-properties with no validation or behaviour. Select
 * is a bool starting false and ZanVal an int starting 0, while every other member is a string that
 * stays null until set, so times, readings and other values keep whatever text the caller
 * supplies. DgvRegistration carries the same string and int members, but it drops Select and Mess
 * and adds three Image members.
 */
namespace Mines_Public
{
    public class DgvDataGet_Rigi
    {
        /// <summary>
        /// 選択可否
        /// </summary>
        public bool Select { get; set; }

        /// <summary>
        /// 入居日時
        /// </summary>
        public string InDateTime { get; set; }

        /// <summary>
        /// 退居日時
        /// </summary>
        public string OutDateTime { get; set; }

        /// <summary>
        /// 入居者名
        /// </summary>
        public string ResiName { get; set; }

        public string Number { get; set; }

        public string ProVal { get; set; }

        /// <summary>
        /// ZanVal is the only numeric member, so it can never be null and reads as 0 on a fresh
        /// object, unlike ProVal beside it, which is a string.
        /// </summary>
        public int ZanVal { get; set; }

        public string Room { get; set; }

        public string OutPlans { get; set; }

        public string OutTiming { get; set; }

        public string Sougei { get; set; }

        public string Nyuyoku { get; set; }

        public string LastToilet { get; set; }

        /// <summary>
        /// 特記事項
        /// </summary>
        public string Tokki { get; set; }

        public string InCheckStaff { get; set; }

        public string OutCheckStaff { get; set; }

        public string LastUpdDateTime { get; set; }

        public string LastUpdStaff { get; set; }

        public string DataFlag { get; set; }

        public string DataNo { get; set; }

        public string UpdFlag { get; set; }

        public string UpdDT { get; set; }

        public string UpdStaff { get; set; }

        public string TabletId { get; set; }

        public string Mess { get; set; }

        /// <summary>
        /// The In_ and Out_ members form parallel sets, but their names do not pair up exactly
        /// (In_puls against Out_pulse, and Out_last_toilet has no In_ partner), so anything that
        /// binds by property name must use each spelling as it stands.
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

        /// <summary>
        /// 目薬
        /// </summary>
        public string Eye_drops { get; set; }

        /// <summary>
        /// 保湿ｸﾘｰﾑ
        /// </summary>
        public string Coating { get; set; }

        /// <summary>
        /// 入れ歯
        /// </summary>
        public string False_teeth { get; set; }

        /// <summary>
        /// 車いす
        /// </summary>
        public string Wheelchair { get; set; }

        /// <summary>
        /// 押し車
        /// </summary>
        public string Pushed_car { get; set; }

        public string Kazoku { get; set; }

        /// <summary>
        /// 食事提供
        /// </summary>
        public string Meal { get; set; }

        /// <summary>
        /// 便
        /// </summary>
        public string Discharge { get; set; }

        /// <summary>
        /// 日中
        /// </summary>
        public string Day_time { get; set; }

        public string Night_time { get; set; }

        public string Other_stay { get; set; }

        public string Contact { get; set; }

        /// <summary>
        /// 担当者
        /// </summary>
        public string S_name { get; set; }

        /// <summary>
        /// 医師
        /// </summary>
        public string Doctor_name { get; set; }
    }
}
