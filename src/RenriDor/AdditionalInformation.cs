/*
 * Carries free-text disease, treatment and hospitalization details as strings, read and written by
 * Newtonsoft.Json under the spaced keys given in each JsonProperty.
 */
using Newtonsoft.Json;

namespace RenriDor
{
    public class AdditionalInformation
    {
        [JsonProperty("Disease name")]
        public string Diseasename { get; set; }
        [JsonProperty("Date of Diagnosis")]
        public string DateofDiagnosis { get; set; }
        [JsonProperty("Last Consultation Date")]
        public string LastConsultationDate { get; set; }
        [JsonProperty("Name of Surgery")]
        public string NameofSurgery { get; set; }
        [JsonProperty("Details of Treatment")]
        public string DetailsofTreatment { get; set; }
        /// <summary>
        /// The attribute repeats the property name, so renaming the property still keeps the JSON
        /// key "Disability".
        /// </summary>
        [JsonProperty("Disability")]
        public string Disability { get; set; }
        [JsonProperty("Period of hospitalization")]
        public string Periodofhospitalization { get; set; }
        public string Other { get; set; }
    }
}
