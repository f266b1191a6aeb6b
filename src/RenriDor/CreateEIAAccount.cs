/*
 * Yes and No strings bound by name; EIADetails nests this object.
 */
using Newtonsoft.Json;

namespace RenriDor
{
    public class CreateEIAAccount
    {
        public string Yes { get; set; }
        public string No { get; set; }
    }
}
