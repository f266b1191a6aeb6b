/*
 * Sum-insured options shared by VIP and VIP Plus, from "50 Lacs" to "6 Crores". They are stored as
 * strings under underscore-prefixed names because C# names cannot start with a digit.
 */
using Newtonsoft.Json;

public class VIPVIPPlusSI
{
    [JsonProperty("50 Lacs")]
    public string _50Lacs { get; set; }

    [JsonProperty("75 Lacs")]
    public string _75Lacs { get; set; }

    /// <summary>
    /// This is the only singular key here, "1 Crore", and it must match exactly.
    /// </summary>
    [JsonProperty("1 Crore")]
    public string _1Crore { get; set; }

    [JsonProperty("2 Crores")]
    public string _2Crores { get; set; }

    [JsonProperty("3 Crores")]
    public string _3Crores { get; set; }

    [JsonProperty("4 Crores")]
    public string _4Crores { get; set; }

    [JsonProperty("5 Crores")]
    public string _5Crores { get; set; }

    [JsonProperty("6 Crores")]
    public string _6Crores { get; set; }
}
