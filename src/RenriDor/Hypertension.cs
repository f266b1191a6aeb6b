/*
 * Uses the same four keys as Hyperlipidemia in a different order, each bound by name or by the
 * medicines attribute.
 */
using Newtonsoft.Json;

namespace RenriDor
{
    public class Hypertension
    {
        public string Duration { get; set; }
        [JsonProperty("Current Medicines Name and Dosage")]
        public string CurrentMedicinesNameandDosage { get; set; }
        public string Hospitalization { get; set; }
        public string YesNo { get; set; }
    }
}
