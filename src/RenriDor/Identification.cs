/*
 * Holds ID document option strings and a Number. ClientCreations, PersonSection5 and
 * PersonSection6 use it under the key "identification".
 */
using Newtonsoft.Json;

namespace RenriDor
{
    public class Identification
    {
        [JsonProperty("Aadhar Card")]
        public string AadharCard { get; set; }
        [JsonProperty("PAN Card")]
        public string PANCard { get; set; }
        public string Passport { get; set; }
        [JsonProperty("Driving License")]
        public string DrivingLicense { get; set; }
        /// <summary>
        /// The key includes an apostrophe, "Voter's Identity Card", and the JSON must match it
        /// exactly.
        /// </summary>
        [JsonProperty("Voter's Identity Card")]
        public string VotersIdentityCard { get; set; }
        [JsonProperty("Is Others")]
        public string IsOthers { get; set; }
        public string Others { get; set; }
        public string Number { get; set; }
    }
}
