/*
 * One string per payment frequency, and only "Semi Annual" needs a key mapping.
 */
using Newtonsoft.Json;

public class PaymentMode
{
    public string Monthly { get; set; }
    public string Quarterly { get; set; }
    [JsonProperty("Semi Annual")]
    public string SemiAnnual { get; set; }
    public string Single { get; set; }
}
