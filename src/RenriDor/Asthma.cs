/*
 * Holds asthma answers as strings under the JSON keys given in each attribute; properties without
 * one bind by their own name.
 */
using Newtonsoft.Json;

namespace RenriDor
{
    public class Asthma
    {
        public string Duration { get; set; }
        public string Hospitalization { get; set; }
        [JsonProperty("Symptoms Frequency")]
        public string SymptomsFrequency { get; set; }
        [JsonProperty("Current Medicines Name and Dosage")]
        public string CurrentMedicinesNameandDosage { get; set; }
        [JsonProperty("Nighttime Symptoms Frequency")]
        public string NighttimeSymptomsFrequency { get; set; }
        /// <summary>
        /// This key keeps both an underscore and spaces, "Steroid_Bronchodilator Usage Frequency",
        /// and the JSON must spell it exactly that way.
        /// </summary>
        [JsonProperty("Steroid_Bronchodilator Usage Frequency")]
        public string Steroid_BronchodilatorUsageFrequency { get; set; }
        [JsonProperty("Exercise-Induced Asthma")]
        public string ExerciseInducedAsthma { get; set; }
        [JsonProperty("Symptoms Affect Routine")]
        public string SymptomsAffectRoutine { get; set; }
        public string YesNo { get; set; }
    }
}
