/*
 * Holds the acknowledgement fields as plain strings for Newtonsoft.Json. Keys that contain spaces
 * are bound through JsonProperty, and the rest are bound by the property name.
 */
using Newtonsoft.Json;

namespace RenriDor
{
    public class Acknowledgement
    {
        [JsonProperty("Application Number")]
        public string ApplicationNumber { get; set; }
        public string Amount { get; set; }
        public string Dated { get; set; }
        [JsonProperty("Drawn On")]
        public string DrawnOn { get; set; }
        public string Other { get; set; }
        [JsonProperty("Branch Official")]
        public string BranchOfficial { get; set; }
        public string Date { get; set; }
    }
}
