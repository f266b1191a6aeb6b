/*
 * Place and date as strings, bound by property name.
 */
using Newtonsoft.Json;

namespace RenriDor
{
    public class DeclarationAuthorization
    {
        public string Place { get; set; }
        public string Date { get; set; }
    }
}
