/*
 * Plan choices are strings, grouped by sum-insured objects: MAX, VYTL and NXT share one, VIP and
 * VIP Plus share another, and SAVR and MAX Plus each have their own. Cover and Tenure sit
 * alongside.
 */
using Newtonsoft.Json;

public class PlanType
{
    public string MAX { get; set; }
    /// <summary>
    /// The C# name differs from the key, so JSON still reads and writes "VYTL".
    /// </summary>
    [JsonProperty("VYTL")]
    public string VytlPlan { get; set; }
    [JsonProperty("NXT")]
    public string NxtPlan { get; set; }
    /// <summary>
    /// The key mixes underscores with a space before "SI".
    /// </summary>
    [JsonProperty("MAX_VYTL_NXT SI")]
    public MaxVytlNxtSumInsured MAX_VYTL_NXTSI { get; set; }
    public string VIP { get; set; }
    [JsonProperty("VIP Plus")]
    public string VIPPlus { get; set; }
    [JsonProperty("VIP_VIP Plus SI")]
    public VIPVIPPlusSI VIP_VIPPlusSI { get; set; }
    public string SAVR { get; set; }
    [JsonProperty("SAVR SI")]
    public SAVRSI SAVRSI { get; set; }
    [JsonProperty("MAX Plus")]
    public string MAXPlus { get; set; }

    [JsonProperty("MAX Plus SI")]
    public MAXPlusSI MAXPlusSI { get; set; }
    
    public Cover Cover { get; set; }
    public Tenure Tenure { get; set; }
}
