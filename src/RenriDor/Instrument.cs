/*
 * Holds the instrument number, date, amount, payer and bank details as strings; amounts and dates
 * are not parsed here.
 */
using Newtonsoft.Json;

namespace RenriDor
{
    public class Instrument
    {
        public string Number { get; set; }
        public string Date { get; set; }
        public string Amount { get; set; }
        [JsonProperty("Payer Name")]
        public string PayerName { get; set; }
        public string Relationship { get; set; }
        [JsonProperty("Bank Details")]
        public string BankDetails { get; set; }
    }
}
