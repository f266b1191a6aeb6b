/*
 * One property per relative. Each type is its own class, and Parents and "Parent In Law" sit
 * beside the individual father, mother and in-law entries.
 */
using Newtonsoft.Json;

public class PlanCover
{
    public Father Father { get; set; }
    public Parents Parents { get; set; }
    [JsonProperty("Parent In Law")]
    public ParentInLaw ParentInLaw { get; set; }
    public Mother Mother { get; set; }
    [JsonProperty("Father In Law")]
    public FatherInLaw FatherInLaw { get; set; }
    [JsonProperty("Mother In Law")]
    public MotherInLaw MotherInLaw { get; set; }
}
