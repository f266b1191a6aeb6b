/*
 * Has the same six-key shape as Annexure1: "1" to "4" hold the insured-member types, and "5" and
 * "6" hold PersonSection5 and PersonSection6. The two classes are separate types, so a change to
 * one does not carry over to the other.
 */
using Newtonsoft.Json;

namespace RenriDor
{
    public class HealthAndLifestyle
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
