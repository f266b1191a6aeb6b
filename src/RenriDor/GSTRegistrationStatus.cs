/*
 * One string per registration option; the two dealer keys contain spaces, so they rely on
 * JsonProperty.
 */
using Newtonsoft.Json;

namespace RenriDor
{
    public class GSTRegistrationStatus
    {
        public string Consumer { get; set; }
        [JsonProperty("Registered Dealer")]
        public string RegisteredDealer { get; set; }
        [JsonProperty("Compounding Dealer")]
        public string CompoundingDealer { get; set; }
    }
}
