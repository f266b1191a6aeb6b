/*
 * Header fields of the proposal, all read as strings.
 */
using Newtonsoft.Json;

public class ProposalDetails
{
    /// <summary>
    /// The period and hyphen are part of the key and must match exactly.
    /// </summary>
    [JsonProperty("Application No.-Barcoded")]
    public string ApplicationNoBarcoded { get; set; }
    [JsonProperty("Customer ID")]
    public string CustomerID { get; set; }
    [JsonProperty("Branch Stamp")]
    public string BranchStamp { get; set; }
}
