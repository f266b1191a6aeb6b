/*
 * One string per address-proof document. Keys with spaces are mapped, and single-word ones bind by
 * property name.
 */
using Newtonsoft.Json;

public class ProofOfAddress
{
    public string Other { get; set; }
    [JsonProperty("Electricity Bill")]
    public string ElectricityBill { get; set; }
    [JsonProperty("Telephone Bill")]
    public string TelephoneBill { get; set; }
    /// <summary>
    /// IsOther is a separate string from Other, so reading one never sets the other.
    /// </summary>
    public string IsOther { get; set; }
    public string Aadhaar { get; set; }
    public string Passport { get; set; }
    [JsonProperty("Ration Card")]
    public string RationCard { get; set; }
    [JsonProperty("Driving License")]
    public string DrivingLicense { get; set; }
    [JsonProperty("Bank Account Statement")]
    public string BankAccountStatement { get; set; }
}
