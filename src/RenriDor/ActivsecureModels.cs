/*
 * Maps a JSON document onto nested C# classes through Newtonsoft.Json. Its keys are human-readable
 * labels, many with spaces, punctuation or leading digits. ValtevexActivsecureResponse is the
 * root: each of its properties holds one section, and sections nest further, for example root to
 * PlanDetails to PersonalAccident to NewOptionalCover. JsonProperty attributes carry the exact
 * label wherever it cannot be a C# identifier, while properties without an attribute bind by their
 * own name. Almost every leaf is a string, and these classes hold no logic, no conversion and no
 * shared state.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace RenriDor
{
    /// <summary>
    /// Each nationality choice is a separate string property rather than one enum, so a reply marks
    /// its choice by which key carries a value. Under default settings, a key that is absent leaves
    /// its property null.
    /// </summary>
    public class NewNationality
    {
        public string Other { get; set; }
        public string Indian { get; set; }
        /// <summary>
        /// When reading, Newtonsoft looks for this exact label first and then tries a
        /// case-insensitive match. When writing, it emits the label as given, spaces included.
        /// </summary>
        [JsonProperty("Non Resident Indian")]
        public string NonResidentIndian { get; set; }
        [JsonProperty("Foreign National with Indian Origin")]
        public string ForeignNationalwithIndianOrigin { get; set; }
        [JsonProperty("Person of Indian Origin")]
        public string PersonofIndianOrigin { get; set; }
        /// <summary>
        /// IsOther has no attribute, so it binds to a JSON key spelled IsOther, and case is ignored
        /// when reading.
        /// </summary>
        public string IsOther { get; set; }
    }

    /// <summary>
    /// Contact Number is kept as a string, so leading zeros or a plus sign in a number pass through
    /// unchanged.
    /// </summary>
    public class NewNomineeDetails
    {
        [JsonProperty("Nominee Name")]
        public string NomineeName { get; set; }
        public string Relationship { get; set; }
        [JsonProperty("Contact Number")]
        public string ContactNumber { get; set; }
    }

    public class NewOptionalCover
    {
        [JsonProperty("Accidental in-patient hospitalization Cover")]
        public string AccidentalinpatienthospitalizationCover { get; set; }
        /// <summary>
        /// Unlike the string entries beside them, Broken Bones, Burn, TTD and Wellness Coach expect
        /// a nested JSON object rather than a text value.
        /// </summary>
        [JsonProperty("Broken Bones")]
        public BrokenBones BrokenBones { get; set; }
        public Burn Burn { get; set; }
        [JsonProperty("Worldwide Emergency")]
        public string WorldwideEmergency { get; set; }
        [JsonProperty("Loan Protect")]
        public string LoanProtect { get; set; }
        [JsonProperty("EMI Protect")]
        public string EMIProtect { get; set; }
        [JsonProperty("Coma Benefit")]
        public string ComaBenefit { get; set; }
        [JsonProperty("Adventure Sports Cover")]
        public string AdventureSportsCover { get; set; }
        [JsonProperty("Accidental Medical expenses")]
        public string AccidentalMedicalexpenses { get; set; }
        public TTD TTD { get; set; }
        [JsonProperty("Wellness Coach")]
        public WellnessCoach WellnessCoach { get; set; }
    }

    /// <summary>
    /// This wraps only an Optional Cover section. PlanDetails also holds the same NewOptionalCover
    /// type directly, so the two places parse identically but are separate instances.
    /// </summary>
    public class PersonalAccident
    {
        [JsonProperty("Optional Cover")]
        public NewOptionalCover OptionalCover { get; set; }
    }
    /// <summary>
    /// Plans 1 to 5 have plain labels. The last two keys are numeric strings that C# cannot use as
    /// identifiers, so their properties add a leading underscore while the attribute holds the real
    /// key.
    /// </summary>
    public class NewPersonalAccidentCover
    {
        [JsonProperty("Plan 1")]
        public string Plan1 { get; set; }
        [JsonProperty("Plan 2")]
        public string Plan2 { get; set; }
        [JsonProperty("Plan 3")]
        public string Plan3 { get; set; }
        [JsonProperty("Plan 4")]
        public string Plan4 { get; set; }
        [JsonProperty("Plan 5")]
        public string Plan5 { get; set; }
        /// <summary>
        /// The attribute key, not the property name, decides the match, so renaming the property
        /// alone leaves the JSON binding as it was.
        /// </summary>
        [JsonProperty("181220709022021")]
        public string _181220709022021 { get; set; }
        [JsonProperty("466151925072021")]
        public string _466151925072021 { get; set; }
    }

    /// <summary>
    /// Every section here is a reference type, so a reply that omits a section leaves that property
    /// null. Code reading deeper paths, such as PersonalAccident.OptionalCover, needs a null check
    /// at each level.
    /// </summary>
    public class PlanDetails
    {
        [JsonProperty("Personal Accident Cover")]
        public NewPersonalAccidentCover PersonalAccidentCover { get; set; }
        [JsonProperty("Personal Accident")]
        public PersonalAccident PersonalAccident { get; set; }
        [JsonProperty("Critical Illness Cover")]
        public NewCriticalIllnessCover CriticalIllnessCover { get; set; }
        [JsonProperty("Hospital Cash Cover")]
        public NewHospitalCashCover HospitalCashCover { get; set; }
        [JsonProperty("Policy Tenure")]
        public PolicyTenure PolicyTenure { get; set; }
        [JsonProperty("Cancer Secure Cover")]
        public CancerSecureCover CancerSecureCover { get; set; }
        [JsonProperty("Optional Cover")]
        public NewOptionalCover OptionalCover { get; set; }
        [JsonProperty("Mode of Premium payment")]
        public ModeOfPremiumPayment ModeofPremiumpayment { get; set; }
    }

    /// <summary>
    /// The labels are not uniform: "1 Year" and "2 Year" against "3 Years". They must match the
    /// incoming keys letter for letter, apart from case.
    /// </summary>
    public class PolicyTenure
    {
        [JsonProperty("1 Year")]
        public string _1Year { get; set; }
        [JsonProperty("2 Year")]
        public string _2Year { get; set; }
        [JsonProperty("3 Years")]
        public string _3Years { get; set; }
    }

    /// <summary>
    /// Instrument is the only nested object here. Each payment method is its own string key, the
    /// same one-field-per-option pattern used for nationality and title.
    /// </summary>
    public class NewPremiumPaymentDetails
    {
        public NewInstrument Instrument { get; set; }
        public string Cash { get; set; }
        public string Cheque { get; set; }
        [JsonProperty("Demand Draft")]
        public string DemandDraft { get; set; }
        [JsonProperty("Pay Order")]
        public string PayOrder { get; set; }
        [JsonProperty("Credit Card")]
        public string CreditCard { get; set; }
        [JsonProperty("Debit Card")]
        public string DebitCard { get; set; }
        public string Online { get; set; }
        [JsonProperty("E-Wallet")]
        public string EWallet { get; set; }
        /// <summary>
        /// With no attribute, the JSON key is the property name itself, underscores included.
        /// </summary>
        public string IMPS_NEFT_RTGS { get; set; }
    }

    public class NewPreviousCurrentInsuranceDetails
    {
        public Member Member { get; set; }
    }

    /// <summary>
    /// The attribute keeps the period and hyphen of "Application No.-Barcoded" because the key must
    /// match the label exactly.
    /// </summary>
    public class NewProposalDetails
    {
        [JsonProperty("Application No.-Barcoded")]
        public string ApplicationNoBarcoded { get; set; }
        [JsonProperty("Customer ID")]
        public string CustomerID { get; set; }
    }

    public class NewProposerDetails
    {
        public string City { get; set; }
        public string Town { get; set; }
        public string State { get; set; }
        [JsonProperty("STD Code")]
        public string STDCode { get; set; }
        [JsonProperty("Landline Number")]
        public string LandlineNumber { get; set; }
        [JsonProperty("Mobile Number")]
        public string MobileNumber { get; set; }
        [JsonProperty("Alternate Number")]
        public string AlternateNumber { get; set; }
        [JsonProperty("Name and Relation")]
        public string NameandRelation { get; set; }
        public string PEP { get; set; }
        [JsonProperty("Non PEP")]
        public string NonPEP { get; set; }
    }

    /// <summary>
    /// Deserializing a whole reply into this root fills each section present in the JSON.
    /// ClientCreation, MemObj, Assignment, Acknowledgement and Meta bind by property name, and the
    /// rest by their labels.
    /// </summary>
    public class ValtevexActivsecureResponse
    {
        [JsonProperty("Proposal Details")]
        public NewProposalDetails ProposalDetails { get; set; }
        public NewClientCreation ClientCreation { get; set; }
        [JsonProperty("Proposer Details")]
        public NewProposerDetails ProposerDetails { get; set; }
        [JsonProperty("Plan details")]
        public PlanDetails Plandetails { get; set; }
        public NewMemObj MemObj { get; set; }
        [JsonProperty("Previous Current Insurance Details")]
        public NewPreviousCurrentInsuranceDetails PreviousCurrentInsuranceDetails { get; set; }
        [JsonProperty("ABHA Details")]
        public ABHADetails ABHADetails { get; set; }
        [JsonProperty("Nominee Details")]
        public NewNomineeDetails NomineeDetails { get; set; }
        public NewAssignment Assignment { get; set; }
        [JsonProperty("Health and Lifestyle")]
        public NewHealthAndLifestyle HealthandLifestyle { get; set; }
        [JsonProperty("Premium Payment Details")]
        public NewPremiumPaymentDetails PremiumPaymentDetails { get; set; }
        [JsonProperty("Bank Account Details")]
        public NewBankAccountDetails BankAccountDetails { get; set; }
        [JsonProperty("Declaration & Authorization")]
        public NewDeclarationAuthorization DeclarationAuthorization { get; set; }
        /// <summary>
        /// The property name is the label run together with altered capitals; only the attribute
        /// string is compared with the JSON.
        /// </summary>
        [JsonProperty("Authorization for electronic policy fulfillment and service communications")]
        public AuthorizationForElectronicPolicyFulfillmentAndServiceCommunications Authorizationforelectronicpolicyfulfillmentandservicecommunications { get; set; }
        [JsonProperty("Vernacular Declaration")]
        public NewVernacularDeclaration VernacularDeclaration { get; set; }
        [JsonProperty("EIA Details")]
        public NewEIADetails EIADetails { get; set; }
        [JsonProperty("Insurance Advisor Report")]
        public NewInsuranceAdvisorReport InsuranceAdvisorReport { get; set; }
        public NewAcknowledgement Acknowledgement { get; set; }
        public NewMeta Meta { get; set; }
    }

    public class SupplementalHealthCover
    {
        /// <summary>
        /// The numeric keys are matched as literal strings, and the property names repeat them
        /// after an underscore. When the form adds or removes an entry, the attribute key is what
        /// has to change.
        /// </summary>
        [JsonProperty("181223809022021")]
        public string _181223809022021 { get; set; }
        [JsonProperty("181223009022021")]
        public string _181223009022021 { get; set; }
        [JsonProperty("181223709022021")]
        public string _181223709022021 { get; set; }
        [JsonProperty("125901028122020")]
        public string _125901028122020 { get; set; }
        [JsonProperty("125901328122020")]
        public string _125901328122020 { get; set; }
        [JsonProperty("125901428122020")]
        public string _125901428122020 { get; set; }
        [JsonProperty("125901528122020")]
        public string _125901528122020 { get; set; }
    }

    /// <summary>
    /// Each salutation is its own key, and nothing here stops more than one of them from holding a
    /// value.
    /// </summary>
    public class Title
    {
        public string Mr { get; set; }
        public string Mrs { get; set; }
        public string Ms { get; set; }
    }

    /// <summary>
    /// TTD and WellnessCoach have the same Yes/No shape but are distinct types, so a value of one
    /// cannot be assigned to the other.
    /// </summary>
    public class TTD
    {
        public string Yes { get; set; }
        public string No { get; set; }
    }

    public class NewVernacularDeclaration
    {
        [JsonProperty("Declarant Name")]
        public string DeclarantName { get; set; }
        /// <summary>
        /// Date and ProposerSignDate stay strings, so whatever date format the reply uses is stored
        /// without parsing or validation.
        /// </summary>
        public string Date { get; set; }
        [JsonProperty("Proposer Name")]
        public string ProposerName { get; set; }
        [JsonProperty("Proposer Sign Date")]
        public string ProposerSignDate { get; set; }
        public string Place { get; set; }
    }

    public class WellnessCoach
    {
        public string Yes { get; set; }
        public string No { get; set; }
    }

    /// <summary>
    /// This class stands apart from the form sections and carries no attributes, so its keys match
    /// the property names.
    /// </summary>
    public class ContentResult
    {
        public string Content { get; set; }
        public string ContentType { get; set; }
        /// <summary>
        /// StatusCode is an int, so an absent key reads as 0 rather than null.
        /// </summary>
        public int StatusCode { get; set; }
    }
}
