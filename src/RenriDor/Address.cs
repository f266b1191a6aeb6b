/*
 * Groups the correspondence address, city and district as strings; only the two spaced keys need
 * JsonProperty.
 */
using Newtonsoft.Json;

namespace RenriDor
{
    public class Address
    {
        [JsonProperty("Correspondence Address")]
        public string CorrespondenceAddress { get; set; }
        public string City { get; set; }
        [JsonProperty("Town District")]
        public string TownDistrict { get; set; }
    }
}
