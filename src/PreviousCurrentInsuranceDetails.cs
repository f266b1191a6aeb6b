/*
 * Pairs Member with the mapped "Existing Insurance" section.
 */
using Newtonsoft.Json;

public class PreviousCurrentInsuranceDetails
{
    public Member Member { get; set; }
    [JsonProperty("Existing Insurance")]
    public ExistingInsurance ExistingInsurance { get; set; }
}
