/*
 * Yes and No strings, bound by property name with no attributes.
 */
using Newtonsoft.Json;

namespace RenriDor
{
    public class ExistingInsurance
    {
        public string Yes { get; set; }
        public string No { get; set; }
    }
}
