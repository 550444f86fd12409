/*
 * Wraps one string list, InsuranceList, which is null until a caller assigns it.
 */
using System.Collections.Generic;

namespace Mines_Public
{
    public class xmlInsurance
    {
        public List<string> InsuranceList { get; set; }
    }
}
