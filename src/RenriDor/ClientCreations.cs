/*
 * Collects a client's personal, contact, tax and bank fields for Newtonsoft.Json. Option groups
 * such as Gender, Identification and AnnualIncome nest as objects, while flat values stay strings.
 */
using System;
using Newtonsoft.Json;

namespace RenriDor
{
    public class ClientCreations
    {
        /// <summary>
        /// Lower-case names without attributes bind to keys such as "gender" and "dateofBirth";
        /// when reading, Newtonsoft falls back to a case-insensitive match.
        /// </summary>
        public Gender gender { get; set; }
        public string dateofBirth { get; set; }
        public string firstName { get; set; }
        public string middleName { get; set; }
        public string lastName { get; set; }
        public Address Address { get; set; }
        /// <summary>
        /// Keys with spaces, e.g. "PIN Code", bind only through the attribute.
        /// </summary>
        [JsonProperty("PIN Code")]
        public string PINCode { get; set; }
        [JsonProperty("Email ID")]
        public string EmailID { get; set; }
        public Identification identification { get; set; }
        [JsonProperty("PAN No")]
        public string PANNo { get; set; }
        public string GSTIN { get; set; }
        public GSTRegistrationStatus GSTRegistrationStatus { get; set; }
        public AnnualIncome annualIncome { get; set; }
        public Occupation occupation { get; set; }
        public EducationalQualification educationalQualification { get; set; }
        public MaritalStatus maritalStatus { get; set; }
        public Nationality nationality { get; set; }
        [JsonProperty("Account Number")]
        public string AccountNumber { get; set; }
        [JsonProperty("IFSC Code")]
        public string IFSCCode { get; set; }
        [JsonProperty("Account Type")]
        public string AccountType { get; set; }
    }
}
