/*
 * Signature details of the vernacular declaration. Dates are kept as strings, so they are not
 * parsed or checked.
 */
using Newtonsoft.Json;

public class VernacularDeclaration
{
    [JsonProperty("Declarant Name")]
    public string DeclarantName { get; set; }
    [JsonProperty("Proposer Name")]
    public string ProposerName { get; set; }
    [JsonProperty("Proposer Sign Date")]
    public string ProposerSignDate { get; set; }
    [JsonProperty("Proposer Place")]
    public string ProposerPlace { get; set; }
    /// <summary>
    /// Date has no attribute and binds by name, separately from "Proposer Sign Date".
    /// </summary>
    public string Date { get; set; }
}
