/*
 * Groups records in a list of the nested PreRegistrationInfo type, whose members are all strings
 * with no logic, so every field, including times and staff names, is null until set.
 */
using System;
using System.Collections.Generic;

namespace Mines_Public
{
    public class xmlPreRegistration
    {
        /// <summary>
        /// RegistrationInfoList starts null rather than empty, so code that adds to it must first
        /// assign a list.
        /// </summary>
        public List<PreRegistrationInfo> RegistrationInfoList { get; set; }

        /// <summary>
        /// [Serializable] marks only the nested type for runtime formatters; XmlSerializer ignores
        /// this attribute and instead relies on the public parameterless constructors that both
        /// classes get by default.
        /// </summary>
        [Serializable]
        public class PreRegistrationInfo
        {
            public string ResiName { get; set; }
            public string Number { get; set; }
            public string InDateTime { get; set; }
            public string InCheckStaff { get; set; }
            public string Room { get; set; }
            public string Nyuyoku { get; set; }
            public string LastToilet { get; set; }
            /// <summary>
            /// 特記事項
            /// </summary>
            public string Tokki { get; set; }
            public string OutPlans { get; set; }
            public string OutTiming { get; set; }
            public string Sougei { get; set; }
            public string OutDateTime { get; set; }
            public string OutCheckStaff { get; set; }
            public string LastUpdDateTime { get; set; }
            public string LastUpdStaff { get; set; }
            public string DataFlag { get; set; }
            public string DataNo { get; set; }
            public string UpdFlag { get; set; }
            public string UpdDT { get; set; }
            public string UpdStaff { get; set; }
            public string TabletId { get; set; }
        }
    }
}
