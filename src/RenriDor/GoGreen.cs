/*
 * Four option strings. Each WhatsApp option has its own key, so the two can be present or absent
 * independently.
 */
using Newtonsoft.Json;

namespace RenriDor
{
    public class GoGreen
    {
        public string Email { get; set; }
        public string Hardcopy { get; set; }
        [JsonProperty("WhatsApp Consented")]
        public string WhatsAppConsented { get; set; }
        [JsonProperty("WhatsApp Not Consented")]
        public string WhatsAppNotConsented { get; set; }
    }
}
