/*
 * One string per amount key, from "500" to "5000" in steps of 500. Each value sits on an
 * underscore-led property because identifiers cannot begin with a digit.
 */
using Newtonsoft.Json;

namespace RenriDor
{
    public class HospitalCashBenifit
    {
        /// <summary>
        /// Declaration order interleaves the amounts (500, 4000, 1000 and so on); keys, not
        /// position, decide the binding.
        /// </summary>
        [JsonProperty("500")]
        public string _500 { get; set; }
        [JsonProperty("4000")]
        public string _4000 { get; set; }
        [JsonProperty("1000")]
        public string _1000 { get; set; }
        [JsonProperty("4500")]
        public string _4500 { get; set; }
        [JsonProperty("1500")]
        public string _1500 { get; set; }
        [JsonProperty("5000")]
        public string _5000 { get; set; }
        [JsonProperty("2000")]
        public string _2000 { get; set; }
        [JsonProperty("2500")]
        public string _2500 { get; set; }
        [JsonProperty("3000")]
        public string _3000 { get; set; }
        [JsonProperty("3500")]
        public string _3500 { get; set; }
    }
}
