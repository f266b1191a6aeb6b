/*
 * Single string under the key "Pan Masala", nested from "CK014".
 */
using Newtonsoft.Json;

namespace RenriDor
{
    public class PanMasalaHabit
    {
        [JsonProperty("Pan Masala")]
        public string PanMasala { get; set; }
    }
}
