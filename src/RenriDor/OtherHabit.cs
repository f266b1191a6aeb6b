/*
 * Single string under the key "Other"; PersonSection5 and PersonSection6 read it from "CK015".
 */
using Newtonsoft.Json;

namespace RenriDor
{
    public class OtherHabit
    {
        public string Other { get; set; }
    }
}
