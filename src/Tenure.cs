/*
 * One string per tenure, with every key using the singular "Year".
 */
using Newtonsoft.Json;

public class Tenure
{
    [JsonProperty("1 Year")]
    public string _1Year { get; set; }
    [JsonProperty("2 Year")]
    public string _2Year { get; set; }
    [JsonProperty("3 Year")]
    public string _3Year { get; set; }
}
