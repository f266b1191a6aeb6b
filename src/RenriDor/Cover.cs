/*
 * Two option strings, under the keys "Individual" and "Family Floater".
 */
using Newtonsoft.Json;

namespace RenriDor
{
    public class Cover
    {
        public string Individual { get; set; }
        [JsonProperty("Family Floater")]
        public string FamilyFloater { get; set; }
    }
}
