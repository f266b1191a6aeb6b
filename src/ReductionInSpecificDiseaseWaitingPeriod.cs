/*
 * Yes, No and one reduction option, all typed as object.
 */
using Newtonsoft.Json;

public class ReductionInSpecificDiseaseWaitingPeriod
{
    public object Yes { get; set; }
    public object No { get; set; }
    [JsonProperty("2 Years to 1 Year")]
    public object _2Yearsto1Year { get; set; }
}
