/*
 * Holds one record with the same members as DgvDataGet_Resi, except StaffName in place of
 * ResiName: Select is a bool starting false, and each other member is a string that stays null
 * until set.
 */
namespace Mines_Public
{
    public class DgvDataGet_Staff
    {
        public bool Select { get; set; }
        public string StaffName { get; set; }
        public string Yomigana { get; set; }
        public string Image { get; set; }
        public string AddDateTime { get; set; }
        public string UpdDateTime { get; set; }
        public string DataFlag { get; set; }
        public string DataNo { get; set; }
        public string UpdFlag { get; set; }
        public string AddTimestamp { get; set; }
        public string UpdDT { get; set; }
        public string UpdStaff { get; set; }
        public string TabletId { get; set; }
        public string Mess { get; set; }
    }
}
