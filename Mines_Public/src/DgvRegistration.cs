/*
 * Holds one record with the same string and int members as DgvDataGet_Rigi, minus Select and Mess,
 * plus three System.Drawing.Image members; there is no logic, so strings start null and ZanVal
 * starts 0.
 */
using System.Drawing;

namespace Mines_Public
{
    public class DgvRegistration
    {
        /// <summary>
        /// InDateTime and OutDateTime are plain strings with no parsing, so their format is
        /// whatever the caller assigns.
        /// </summary>
        public string InDateTime { get; set; }
        public string OutDateTime { get; set; }
        /// <summary>
        /// ResiImg, InStaffImg and OutStaffImg hold System.Drawing.Image references, which are
        /// IDisposable; this class never disposes them, so whoever assigns an image decides when it
        /// is released, and replacing one through the setter does not free the old one.
        /// </summary>
        public Image ResiImg { get; set; }
        public string ResiName { get; set; }
        public string Number { get; set; }
        public string ProVal { get; set; }
        /// <summary>
        /// ZanVal is an int, so an unset value reads as 0 rather than null, and callers cannot tell
        /// it apart from a real zero.
        /// </summary>
        public int ZanVal { get; set; }
        public string Room { get; set; }
        public string OutPlans { get; set; }
        public string OutTiming { get; set; }
        public string Sougei { get; set; }
        public string Nyuyoku { get; set; }
        public string LastToilet { get; set; }
        public string Tokki { get; set; }
        public Image InStaffImg { get; set; }
        public string InCheckStaff { get; set; }
        public Image OutStaffImg { get; set; }
        public string OutCheckStaff { get; set; }
        public string LastUpdDateTime { get; set; }
        public string LastUpdStaff { get; set; }
        public string DataFlag { get; set; }
        public string DataNo { get; set; }
        public string UpdFlag { get; set; }
        public string UpdDT { get; set; }
        public string UpdStaff { get; set; }
        public string TabletId { get; set; }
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
    }
}
