/*
 * Cover choices typed as object, so each one holds whatever JSON token arrives, such as a string,
 * number, boolean or nested object.
 */
using Newtonsoft.Json;

public class PersonalAccidentCoverADPTDPPD
{
    public object Yes { get; set; }
    public object No { get; set; }
    /// <summary>
    /// The underscore exists only because a C# name cannot start with a digit. The key is "10
    /// Lacs".
    /// </summary>
    [JsonProperty("10 Lacs")]
    public object _10Lacs { get; set; }

    [JsonProperty("15 Lacs")]
    public object _15Lacs { get; set; }

    [JsonProperty("20 Lacs")]
    public object _20Lacs { get; set; }

    [JsonProperty("25 Lacs")]
    public object _25Lacs { get; set; }

    [JsonProperty("50 Lacs")]
    public object _50Lacs { get; set; }
}
