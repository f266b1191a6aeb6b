/*
 * Four strings; only the medicines key needs JsonProperty, because it contains spaces.
 */
using Newtonsoft.Json;

namespace RenriDor
{
    public class Hyperlipidemia
    {
        public string Duration { get; set; }
        [JsonProperty("Current Medicines Name and Dosage")]
        public string CurrentMedicinesNameandDosage { get; set; }
        public string YesNo { get; set; }
        public string Hospitalization { get; set; }
    }
}
