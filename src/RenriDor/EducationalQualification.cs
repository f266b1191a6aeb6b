/*
 * Holds one string per qualification option key.
 */
using Newtonsoft.Json;

namespace RenriDor
{
    public class EducationalQualification
    {
        public string Matric { get; set; }
        public string Graduate { get; set; }
        [JsonProperty("Post Graduate")]
        public string PostGraduate { get; set; }
        public string Diploma { get; set; }
        [JsonProperty("Professional Degree")]
        public string ProfessionalDegree { get; set; }
        /// <summary>
        /// IsOther and Other are separate keys, each read on its own; filling one leaves the other
        /// null unless the JSON also carries it.
        /// </summary>
        public string IsOther { get; set; }
        public string Other { get; set; }
    }
}
