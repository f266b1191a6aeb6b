/*
 * Combines EIA account strings with two nested Yes/No objects, HasEIAAccount and CreateEIAAccount,
 * under spaced keys. A missing nested key leaves its property null.
 */
using Newtonsoft.Json;

namespace RenriDor
{
    public class EIADetails
    {
        [JsonProperty("Account Number")]
        public string AccountNumber { get; set; }
        public string Repository { get; set; }
        [JsonProperty("EIA Email ID")]
        public string EIAEmailID { get; set; }
        [JsonProperty("Has EIA Account")]
        public HasEIAAccount HasEIAAccount { get; set; }
        [JsonProperty("Create EIA Account")]
        public CreateEIAAccount CreateEIAAccount { get; set; }
    }
}
