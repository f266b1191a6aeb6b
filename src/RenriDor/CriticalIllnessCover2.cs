/*
 * One string per amount key from "3Lac" to "30Lac". Each property has a leading underscore because
 * identifiers cannot start with a digit.
 */
using Newtonsoft.Json;

namespace RenriDor
{
    public class CriticalIllnessCover2
    {
        [JsonProperty("3Lac")]
        public string _3Lac { get; set; }
        [JsonProperty("5Lac")]
        public string _5Lac { get; set; }
        [JsonProperty("10Lac")]
        public string _10Lac { get; set; }
        [JsonProperty("15Lac")]
        public string _15Lac { get; set; }
        [JsonProperty("20Lac")]
        public string _20Lac { get; set; }
        [JsonProperty("30Lac")]
        public string _30Lac { get; set; }
    }
}
