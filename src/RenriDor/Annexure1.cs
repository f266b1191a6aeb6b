/*
 * Maps the JSON keys "1" to "6" onto six sections: four insured-member types, then PersonSection5
 * and PersonSection6. Digit keys need JsonProperty because C# names cannot start with a digit.
 */
using Newtonsoft.Json;

namespace RenriDor
{
    public class Annexure1
    {
        [JsonProperty("1")]
        public InsuredMemberOne Section1 { get; set; }
        [JsonProperty("2")]
        public InsuredMemberTwo Section2 { get; set; }
        [JsonProperty("3")]
        public InsuredMemberThree Section3 { get; set; }
        [JsonProperty("4")]
        public InsuredMemberFour Section4 { get; set; }
        [JsonProperty("5")]
        public PersonSection5 Section5 { get; set; }
        [JsonProperty("6")]
        public PersonSection6 Section6 { get; set; }
    }
}
