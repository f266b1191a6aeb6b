/*
 * Plain data classes for a portability reply: a Portabilityclass holds one Policy, which carries a
 * UniqueQuoteId, and a list of Error entries, each a code with its message.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PELLARO_PosP_API.RenriDor
{
    //Portability Start
    public class Portabilityclass
    {
        public Policy policy
        {
            get; set;
        }
        public List<Error> error
        {
            get; set;
        }
    }
    public class Policy
    {
        public string UniqueQuoteId
        {
            get; set;
        }
    }
    public class Error
    {
        public string code
        {
            get; set;
        }
        public string message
        {
            get; set;
        }
    }
    //Portability End
}
