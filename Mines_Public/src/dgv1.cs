/*
 * Holds one record of string fields plus two image members: Image1 is a System.Drawing.Image that
 * this class never disposes, while Image is only a string.
 */
using System.Drawing;

namespace Mines_Public
{
    public class dgv1
    {
        public string Name { get; set; }
        public string Yomigana { get; set; }
        public Image Image1 { get; set; }
        public string Image { get; set; }
        public string AddDateTime { get; set; }
        /// <summary>
        /// 更新日時
        /// </summary>
        public string UpdDateTime { get; set; }
        public string DataFlag { get; set; }
        public string DataNo { get; set; }
        public string UpdFlag { get; set; }
        public string AddTimestamp { get; set; }
    }
}
