/*
 * Holds the holder, bank name, place, date and mandate as strings; the three keys with spaces are
 * mapped by JsonProperty.
 */
using Newtonsoft.Json;

namespace RenriDor
{
    public class BankAccountDetails
    {
        [JsonProperty("Holder Name")]
        public string HolderName { get; set; }
        [JsonProperty("Bank Name")]
        public string BankName { get; set; }
        public string Place { get; set; }
        public string Date { get; set; }
        [JsonProperty("NACH Mandate")]
        public string NACHMandate { get; set; }
    }
}
