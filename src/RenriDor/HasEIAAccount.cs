/*
 * Yes and No strings; EIADetails nests this object under "Has EIA Account".
 */
using Newtonsoft.Json;

namespace RenriDor
{
    public class HasEIAAccount
    {
        public string Yes { get; set; }
        public string No { get; set; }
    }
}
