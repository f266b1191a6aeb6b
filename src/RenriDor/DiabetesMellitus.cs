/*
 * Holds diabetes answers as strings, reached through the "Diabetes Mellitus" key of PersonSection5
 * and PersonSection6.
 */
using System;
using Newtonsoft.Json;

namespace RenriDor
{
    public class DiabetesMellitus
    {
        /// <summary>
        /// The key "Medication Type Oral_Insulin" mixes spaces and an underscore, and it is matched
        /// verbatim.
        /// </summary>
        [JsonProperty("Medication Type Oral_Insulin")]
        public string MedicationTypeOral_Insulin { get; set; }
        [JsonProperty("Current Medicines Name and Dosage")]
        public string CurrentMedicinesNameandDosage { get; set; }
        [JsonProperty("Diabetes Since Birth")]
        public string DiabetesSinceBirth { get; set; }
        public string Duration { get; set; }
        public string YesNo { get; set; }
        public string Hospitalization { get; set; }
    }
}
