/*
 * Holds shared program settings (a common helper, a server-ping flag, a staff number, relative
 * image folders and CSV paths) and builds a staff list from parsed rows.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.Net.NetworkInformation;

namespace MinesApp001_Main
{
    public class Pub
    {
        public CmnProc.CmnMain Cmn = null;
        public bool SvrPing = false;    // serverのチェックした可否
        public int staff_no = 0;

        public string ImgSaveDir = "pic\\";
        public string ImgSaveDir_staff = @"pic\staff\";
        public string ImgSaveDir_Resi = @"pic\residents\";
        public string xResiPath = "csv\\Residents.csv";
        public string xStaffPath = "csv\\Staff.csv";

        public List<string> Create_Staff_List(List<string[]> lstStaff)
        {
            List<string[]> arrTmp = new List<string[]>();

            //検索結果 ==================            
            for (int i = 0; i < lstStaff.Count; i++ )
            {
                // Rows whose sixth field is "3" are dropped, and every row needs at least six
                // fields or the indexing throws.
                if (lstStaff[i][5] != "3")
                {
                    arrTmp.Add(lstStaff[i]);
                }
            }
            // Kept rows go to showStaffList so their full fields stay readable, while the returned
            // list holds only each row's first field, in the same order.
            this.showStaffList = arrTmp.ToArray().ToList();
            return  arrTmp.ToArray().Select(n => n[0]).ToList();
        }

        public List<string[]> showStaffList = new List<string[]>();
        public int Count_Staff()
        {
            int cnt = 0;
            return cnt;
        }

        public int Count_Residents()
        {
            int cnt = 0;
            return cnt;
        }
    }

}
