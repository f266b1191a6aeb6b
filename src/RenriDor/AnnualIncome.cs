/*
 * Holds one string per income band key; a band missing from the JSON stays null.
 */
using Newtonsoft.Json;

namespace RenriDor
{
    public class AnnualIncome
    {
        [JsonProperty("Up to 1L")]
        public string upto1L { get; set; }
        [JsonProperty("Up to 5L")]
        public string upto5L { get; set; }
        /// <summary>
        /// Leading underscores turn digit-led keys into valid identifiers, and the attribute
        /// restores the real key, e.g. "&gt; 20L" binds to _20L.
        /// </summary>
        [JsonProperty("1L to 5L")]
        public string _1Lto5L { get; set; }
        [JsonProperty("5L to 10L")]
        public string _5Lto10L { get; set; }
        [JsonProperty("10L to 20L")]
        public string _10Lto20L { get; set; }
        [JsonProperty("> 20L")]
        public string _20L { get; set; }
    }
}
