/*
 * Wraps one string list, ValuableList, which is null until a caller assigns it.
 */
using System.Collections.Generic;

namespace Mines_Public
{
    public class xmlValuables
    {
        public List<string> ValuableList { get; set; }
    }
}
