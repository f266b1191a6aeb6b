/// <summary>
/// Two independent strings rather than one field holding the chosen answer.
/// </summary>
public class PoliticalExposure
{
    public string No { get; set; }
    public string Yes { get; set; }
}
