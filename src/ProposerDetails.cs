/*
 * Proposer contact and political-exposure fields, all stored as strings.
 */
using Newtonsoft.Json;

public class ProposerDetails
{
    [JsonProperty("Mobile Number")]
    public string MobileNumber { get; set; }
    [JsonProperty("Alternate Number")]
    public string AlternateNumber { get; set; }
    /// <summary>
    /// The property name differs from the key "PEP", and "Non PEP" is a separate field.
    /// </summary>
    [JsonProperty("PEP")]
    public string PoliticallyExposed { get; set; }
    [JsonProperty("Non PEP")]
    public string NonPEP { get; set; }
}
