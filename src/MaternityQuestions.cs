/*
 * Holds maternity answers as raw strings: two mapped labelled fields plus separate Response, Yes
 * and No values.
 */
using Newtonsoft.Json;

public class MaternityQuestions
{
    [JsonProperty("Expected Date of Delivery")]
    public string ExpectedDateofDelivery { get; set; }
    [JsonProperty("Any complications")]
    public string Anycomplications { get; set; }
    public string Response { get; set; }
    public string Yes { get; set; }
    public string No { get; set; }
}
