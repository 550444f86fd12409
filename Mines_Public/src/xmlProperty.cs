/*
 * Groups records in a list of the nested PropertyInfo type; all eighteen of its members are
 * strings with no logic, so OutCheck, Keep and Valuable hold text rather than bools, and each is
 * null until set.
 */
using System;
using System.Collections.Generic;

namespace Mines_Public
{
    public class xmlProperty
    {
        /// <summary>
        /// PropertyInfoList starts null, so it must be assigned before any items are added.
        /// </summary>
        public List<PropertyInfo> PropertyInfoList { get; set; }

        /// <summary>
        /// PropertyInfo is nested, so outside code names it xmlProperty.PropertyInfo; the short
        /// name also matches System.Reflection.PropertyInfo, which a file importing both namespaces
        /// must qualify.
        /// </summary>
        [Serializable]
        public class PropertyInfo
        {
            public string InDateTime { get; set; }
            public string ResiName { get; set; }
            public string AddTimeStamp { get; set; }
            public string PropName { get; set; }
            public string Notice { get; set; }
            public string Other { get; set; }
            public string ChgDateTime { get; set; }
            public string ChgStaff { get; set; }
            public string Image { get; set; }
            public string OutCheck { get; set; }
            public string Keep { get; set; }
            public string Valuable { get; set; }
            public string DataFlag { get; set; }
            public string DataNo { get; set; }
            public string UpdFlag { get; set; }
            public string UpdDT { get; set; }
            public string UpdStaff { get; set; }
            public string TabletId { get; set; }
        }
    }
}
