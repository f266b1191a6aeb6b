using PELLARO_PosP_API.RenriDor;
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;

namespace RenriDor
{
    internal partial class ActivHealthMapping
    {
        private string response = string.Empty;
        private string ActivOneUrl = System.Configuration.ConfigurationManager.AppSettings["ActivHealthUrl"] ?? "https://quote-api.example/NB/Pre/genericFullQuote";

        activeoneRequestclass activeoneRequestclass = new activeoneRequestclass();
        activeoneresponse activeoneresponse = new activeoneresponse();
        APIRequest aPI = new APIRequest();
        DBhelpercs dBhelpercs = new DBhelpercs();

        string result = string.Empty;

        Portabilityclass portabilityclass = new Portabilityclass();


        //------------------------create Output response start
        public string creatersponse(string QuoteNumber, string Error, string Status)
        {

            // The inward number is always sent empty. Every argument is trimmed, so none may be
            // null.
            AttributamResponse AttributamResponses = new AttributamResponse();
            AttributamResponses.inwardNumber = "";
            AttributamResponses.Error = Error.ToString().Trim();
            AttributamResponses.Status = Status.ToString().Trim();
            AttributamResponses.QuoteNumber = QuoteNumber.ToString().Trim();

            string resultString = JsonConvert.SerializeObject(AttributamResponses);

            return resultString;

        }
        //------------------------create Output response end

        //----------------------convertDateTime start
        public bool convertDateTime(string inputDate, ref string result)
        {
            string[] allowedFormats = {
                    "d/MM/yyyy",
                    "dd/MM/yyyy",
                    "dd-MMM-yyyy",
                    "dd-MMM-yy",
                    "HH:mm 'HRS' dd-MMM-yyyy",
                    "DD/MM/yyyy HH:mm",
                    "ddMMyyyy",
                    "Midnight of dd/MM/yyyy",
                    "dd/MM/yyyy HH:mm"
                };
            // Strips the leading "midnight" and "from 00:00 hours" wording so that only the date
            // and time text is left to parse. Uppercasing first lets one spelling of each prefix
            // match any case.
            inputDate = inputDate.ToUpper().Replace("MIDNIGHT OF ", "").Replace("FROM 00:00 HOURS, ON ", "").Replace("MIDNIGHT ", "");
            DateTime date = DateTime.MinValue;
            bool b = false;
            // Formats are tried in order and the first one that parses wins. Invariant culture
            // keeps month abbreviations independent of the server locale, e.g. "15-JAN-24" with
            // dd-MMM-yy gives 15/01/2024.
            foreach (var format in allowedFormats)
            {
                if (DateTime.TryParseExact(inputDate, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                {
                    b = true;
                    break;
                }
            }
            // When nothing matches, the caller gets false and an empty result, never a partial
            // date.
            if (!b)
            {
                result = "";
                return false;
            }
            // Any time of day is dropped, and the output is always day/month/year with two-digit
            // day and month.
            string formattedDate = date.ToString("dd/MM/yyyy");
            result = formattedDate;
            return true;
        }
        //----------------------convertDateTime end
    }
}
