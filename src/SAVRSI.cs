/*
 * One string per sum-insured amount for SAVR. Names take an underscore prefix because C#
 * identifiers cannot start with a digit. Properties are declared out of numeric order, which does
 * not matter because binding is by key.
 */
using Newtonsoft.Json;

public class SAVRSI
{
    /// <summary>
    /// Maps "2 Lacs", the smallest amount declared here.
    /// </summary>
    [JsonProperty("2 Lacs")]
    public string _2Lacs { get; set; }

    [JsonProperty("7 Lacs")]
    public string _7Lacs { get; set; }

    [JsonProperty("25 Lacs")]
    public string _25Lacs { get; set; }

    /// <summary>
    /// "Crores" is plural here, while "1 Crore" further down is singular, and each key must match
    /// exactly.
    /// </summary>
    [JsonProperty("2 Crores")]
    public string _2Crores { get; set; }

    [JsonProperty("6 Crores")]
    public string _6Crores { get; set; }

    [JsonProperty("3 Lacs")]
    public string _3Lacs { get; set; }

    [JsonProperty("10 Lacs")]
    public string _10Lacs { get; set; }

    [JsonProperty("50 Lacs")]
    public string _50Lacs { get; set; }

    [JsonProperty("3 Crores")]
    public string _3Crores { get; set; }

    [JsonProperty("4 Lacs")]
    public string _4Lacs { get; set; }

    [JsonProperty("15 Lacs")]
    public string _15Lacs { get; set; }

    [JsonProperty("75 Lacs")]
    public string _75Lacs { get; set; }

    [JsonProperty("4 Crores")]
    public string _4Crores { get; set; }

    [JsonProperty("5 Lacs")]
    public string _5Lacs { get; set; }

    [JsonProperty("20 Lacs")]
    public string _20Lacs { get; set; }

    /// <summary>
    /// The singular "Crore" differs from the other crore keys.
    /// </summary>
    [JsonProperty("1 Crore")]
    public string _1Crore { get; set; }

    [JsonProperty("5 Crores")]
    public string _5Crores { get; set; }
}
