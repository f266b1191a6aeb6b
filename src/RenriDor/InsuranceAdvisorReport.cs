/*
 * Nests IntermediaryDetails under a spaced key and keeps the sales channel options and the date as
 * strings, bound by name or by attribute.
 */
using Newtonsoft.Json;

namespace RenriDor
{
    public class InsuranceAdvisorReport
    {
        [JsonProperty("Intermediary Details")]
        public IntermediaryDetails IntermediaryDetails { get; set; }
        public string Agency { get; set; }
        [JsonProperty("Corporate Agency")]
        public string CorporateAgency { get; set; }
        [JsonProperty("Direct Sales")]
        public string DirectSales { get; set; }
        public string Broker { get; set; }
        public string Date { get; set; }
    }
}
