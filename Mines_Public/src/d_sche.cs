/*
 * Carries one schedule record as six string properties with no logic; each is null until set, and
 * dates are not parsed.
 */
namespace Mines_Public
{
    public class d_sche
    {
        public string sche_id { get; set; }
        // ユーザーID
        public string user_id { get; set; }
        // 入居予定日
        public string idt_plan { get; set; }
        // 退居予定日
        public string odt_plan { get; set; }
        // 特記事項
        public string tokki { get; set; }
        public string room_list { get; set; }
    }
}
