/*
 * Holds five string properties with no logic; each stays null until set, and the plan dates are
 * neither parsed nor compared.
 */
using System.Xml.Serialization;

// スケジュールテーブル用クラス
// 入居予定日、退居予定日、特記事項、部屋、を利用

namespace Mines_Public
{
    public class dbSchedule
    {
        public string ResiName { get; set; }

        public string InPlan { get; set; }

        public string OutPlan { get; set; }

        public string Tokki { get; set; }

        public string Room { get; set; }

    }
}
