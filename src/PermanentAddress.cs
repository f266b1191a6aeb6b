/*
 * Address parts kept as strings. The four keys with spaces are mapped, while City and State bind
 * by property name.
 */
using Newtonsoft.Json;

public class PermanentAddress
{
    /// <summary>
    /// As a string, the PIN code keeps whatever formatting was sent.
    /// </summary>
    [JsonProperty("PIN Code")]
    public string PINCode { get; set; }
    [JsonProperty("Line 1")]
    public string Line1 { get; set; }
    [JsonProperty("Line 2")]
    public string Line2 { get; set; }
    public string City { get; set; }
    [JsonProperty("Town District")]
    public string TownDistrict { get; set; }
    public string State { get; set; }
}
