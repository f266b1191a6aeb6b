/*
 * Deductible choices typed as object, so any JSON token is accepted.
 */
using Newtonsoft.Json;

public class PerClaimDeductible
{
    public object Yes { get; set; }
    public object No { get; set; }
    /// <summary>
    /// The key has two spaces after "Option 2" and must match exactly.
    /// </summary>
    [JsonProperty("Option 2  INR 25000")]
    public object Option2INR25000 { get; set; }
    [JsonProperty("Option 1  INR 15000")]
    public object Option1INR15000 { get; set; }
}
