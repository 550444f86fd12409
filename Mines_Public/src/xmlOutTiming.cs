/*
 * Wraps one string list, OutTimingList, which is null until a caller assigns it.
 */
using System.Collections.Generic;

namespace Mines_Public
{
    public class xmlOutTiming
    {
        public List<string> OutTimingList { get; set; }
    }
}
