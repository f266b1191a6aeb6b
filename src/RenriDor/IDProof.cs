/*
 * One string per ID document option, plus IsOther and Other; InsuredDetails nests it under "ID
 * Proof". Its keys "Aadhaar Card" and "Voters Identity Card" are spelled differently from
 * Identification's, so JSON for those fields does not fit both classes.
 */
using Newtonsoft.Json;

namespace RenriDor
{
    public class IDProof
    {
        public string Other { get; set; }
        [JsonProperty("Aadhaar Card")]
        public string AadhaarCard { get; set; }
        [JsonProperty("PAN Card")]
        public string PANCard { get; set; }
        [JsonProperty("Driving License")]
        public string DrivingLicense { get; set; }
        public string Passport { get; set; }
        [JsonProperty("Voters Identity Card")]
        public string VotersIdentityCard { get; set; }
        public string IsOther { get; set; }
        [JsonProperty("Not Available")]
        public string NotAvailable { get; set; }
    }
}
