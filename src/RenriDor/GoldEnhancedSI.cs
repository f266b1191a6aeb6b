/*
 * Holds one string per amount key, from "2 Lac" to "200 Lac", bound by Newtonsoft.Json. The keys
 * contain a space and start with a digit, so each property has an underscore-led name and
 * JsonProperty gives the exact key.
 */
using Newtonsoft.Json;

namespace RenriDor
{
    public class GoldEnhancedSI
    {
        /// <summary>
        /// Properties are declared in an interleaved order (2, 10, 150, 3, 15, 200 and so on).
        /// Binding goes by key, not by position, so this order does not affect reading.
        /// </summary>
        [JsonProperty("2 Lac")]
        public string _2Lac { get; set; }
        [JsonProperty("10 Lac")]
        public string _10Lac { get; set; }
        [JsonProperty("150 Lac")]
        public string _150Lac { get; set; }
        [JsonProperty("3 Lac")]
        public string _3Lac { get; set; }
        [JsonProperty("15 Lac")]
        public string _15Lac { get; set; }
        [JsonProperty("200 Lac")]
        public string _200Lac { get; set; }
        [JsonProperty("4 Lac")]
        public string _4Lac { get; set; }
        [JsonProperty("20 Lac")]
        public string _20Lac { get; set; }
        [JsonProperty("5 Lac")]
        public string _5Lac { get; set; }
        [JsonProperty("25 Lac")]
        public string _25Lac { get; set; }
        [JsonProperty("6 Lac")]
        public string _6Lac { get; set; }
        [JsonProperty("30 Lac")]
        public string _30Lac { get; set; }
        [JsonProperty("7 Lac")]
        public string _7Lac { get; set; }
        [JsonProperty("40 Lac")]
        public string _40Lac { get; set; }
        [JsonProperty("8 Lac")]
        public string _8Lac { get; set; }
        [JsonProperty("50 Lac")]
        public string _50Lac { get; set; }
        [JsonProperty("9 Lac")]
        public string _9Lac { get; set; }
        [JsonProperty("100 Lac")]
        public string _100Lac { get; set; }
    }
}
