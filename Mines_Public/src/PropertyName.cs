/*
 * Wraps one list of strings, PropertyNameList, which is null until a caller assigns a list.
 */
using System.Collections.Generic;

namespace Mines_Public
{
    public class PropertyName
    {
        public List<string> PropertyNameList { get; set; }
    }
}
