/*
 * Waiting-period reduction choices typed as object. Each reduction option has its own property
 * next to the plain Yes and No.
 */
using Newtonsoft.Json;

public class ReductionInPreExistingDiseaseWaitingPeriod
{
    public object Yes { get; set; }
    public object No { get; set; }
    /// <summary>
    /// The key begins with a digit, so the C# name takes an underscore prefix. For example, "3
    /// Years to 2 Years" maps to _3Yearsto2Years.
    /// </summary>
    [JsonProperty("3 Years to 2 Years")]
    public object _3Yearsto2Years { get; set; }

    [JsonProperty("3 Years to 1 Year")]
    public object _3Yearsto1Year { get; set; }

    [JsonProperty("4 Years to 3 Years")]
    public object _4Yearsto3Years { get; set; }

    [JsonProperty("4 Years to 2 Years")]
    public object _4Yearsto2Years { get; set; }

    [JsonProperty("4 Years to 1 Year")]
    public object _4Yearsto1Year { get; set; }
}
