/*
 * Declares plain data classes that Newtonsoft.Json maps to and from JSON, with no methods or
 * shared state. ProposalDetails2 holds one proposal's answers as a mix of strings and typed
 * objects. AttributemReq carries a list of PreviousPolicy entries. Two request shapes pair a
 * pdf_name and pdf_content with a company field, AttributamResponse holds four string fields, and
 * Requestlist pairs a string with an untyped list. Where a JSON key has spaces, punctuation or a
 * leading digit, a JsonProperty attribute gives the exact key. Every other property binds under
 * its own C# name.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace RenriDor
{
    /// <summary>
    /// One proposal as a flat JSON object. Properties without an attribute bind under their C#
    /// name, and when reading, Newtonsoft first tries an exact match and then a case-insensitive
    /// one. A key with no matching property is skipped under default settings, so a misspelled
    /// attribute string silently leaves its property null instead of failing.
    /// </summary>
    public class ProposalDetails2
    {
        public PoliticalExposure PEP { get; set; }
        public Gender Gender { get; set; }
        public Nationality Nationality { get; set; }
        /// <summary>
        /// "ABHA No" binds to the AbhaYesNo object, while "ABHA Number" further down is a separate
        /// string key; the two are distinct entries and must not be merged into one property.
        /// </summary>
        [JsonProperty("ABHA No")]
        public AbhaYesNo ABHANo { get; set; }
        public string fullName { get; set; }
        public string DateOfBirth { get; set; }
        public string MaritalStatus { get; set; }
        [JsonProperty("Annual Income")]
        public string AnnualIncome { get; set; }
        public Identification identification { get; set; }
        public string height { get; set; }
        public string weight { get; set; }
        public string Mobile_Number { get; set; }
        [JsonProperty("Relationship with Proposer")]
        public string RelationshipwithProposer { get; set; }
        [JsonProperty("City of Residence")]
        public string CityofResidence { get; set; }
        public string EmailId { get; set; }
        [JsonProperty("Sum Insured")]
        public string SumInsured { get; set; }
        [JsonProperty("ABHA Number")]
        public string ABHANumber { get; set; }
        [JsonProperty("Insurer Name")]
        public string InsurerName { get; set; }
        [JsonProperty("Claim in Previous Policy")]
        public string ClaiminPreviousPolicy { get; set; }
        [JsonProperty("Proposal Status")]
        public string ProposalStatus { get; set; }
        [JsonProperty("Policy Portability")]
        public string PolicyPortability { get; set; }
        /// <summary>
        /// Each numeric key becomes a property named with a leading underscore, because a C#
        /// identifier cannot begin with a digit. The attribute carries the real key, so renaming
        /// the property is harmless, but changing a single digit of the string unbinds it. Binding
        /// goes by key, so the declaration order here, which does not follow numeric order, has no
        /// effect on reading.
        /// </summary>
        [JsonProperty("1362472429092023")]
        public MedicalHistoryAnswer _1362472429092023 { get; set; }
        [JsonProperty("1362473029092023")]
        public YesNoSeptenaryAnswer _1362473029092023 { get; set; }
        [JsonProperty("1362474029092023")]
        public YesNoOctonaryAnswer _1362474029092023 { get; set; }
        [JsonProperty("1362474329092023")]
        public YesNoNonaryAnswer _1362474329092023 { get; set; }
        [JsonProperty("1362474629092023")]
        public YesNoDenaryAnswer _1362474629092023 { get; set; }
        [JsonProperty("1362474929092023")]
        public YesNoUndenaryAnswer _1362474929092023 { get; set; }
        [JsonProperty("1362475229092023")]
        public YesNoDuodenaryAnswer _1362475229092023 { get; set; }
        [JsonProperty("1362475529092023")]
        public YesNoTerdenaryAnswer _1362475529092023 { get; set; }
        [JsonProperty("1362475829092023")]
        public YesNoQuattuordenaryAnswer _1362475829092023 { get; set; }
        [JsonProperty("1362476129092023")]
        public YesNoQuindenaryAnswer _1362476129092023 { get; set; }
        [JsonProperty("1362476429092023")]
        public YesNoSexdenaryAnswer _1362476429092023 { get; set; }
        [JsonProperty("1362470729092023")]
        public YesNoPrimaryAnswer _1362470729092023 { get; set; }
        [JsonProperty("1362471229092023")]
        public YesNoSecondaryAnswer _1362471229092023 { get; set; }
        [JsonProperty("1362471529092023")]
        public YesNoTertiaryAnswer _1362471529092023 { get; set; }
        [JsonProperty("1362471829092023")]
        public YesNoQuaternaryAnswer _1362471829092023 { get; set; }
        [JsonProperty("1362472129092023")]
        public YesNoQuinaryAnswer _1362472129092023 { get; set; }
        /// <summary>
        /// Q17 has no attribute, so its JSON key is the literal "Q17", unlike the neighbouring
        /// questions, which use numeric keys.
        /// </summary>
        public QuestionSeventeenAnswer Q17 { get; set; }
        [JsonProperty("1362473329092023")]
        public ResponseAnswer _1362473329092023 { get; set; }
        [JsonProperty("1362473929092023")]
        public PanMasalaAndOtherSubstanceAnswer _1362473929092023 { get; set; }
        [JsonProperty("Additional Information")]
        public AdditionalInformation AdditionalInformation { get; set; }
        [JsonProperty("1362473729092023")]
        public SmokingAnswer _1362473729092023 { get; set; }
        [JsonProperty("1362473629092023")]
        public AlcoholAnswer _1362473629092023 { get; set; }
        [JsonProperty("1362473829092023")]
        public PanMasalaAnswer _1362473829092023 { get; set; }
        [JsonProperty("1362472729092023")]
        public YesNoSenaryAnswer _1362472729092023 { get; set; }
        [JsonProperty("Reduction in Specific Disease waiting period")]
        public ReductionInSpecificDiseaseWaitingPeriod ReductioninSpecificDiseasewaitingperiod { get; set; }
        [JsonProperty("Reduction in Pre-Existing Disease waiting period")]
        public ReductionInPreExistingDiseaseWaitingPeriod ReductioninPreExistingDiseasewaitingperiod { get; set; }
        [JsonProperty("Claim Protect (Non-Medical Expense Waiver)")]
        public ClaimProtectNonMedicalExpenseWaiver ClaimProtectNonMedicalExpenseWaiver { get; set; }
        [JsonProperty("Room Rent Type Options")]
        public RoomRentTypeOptions RoomRentTypeOptions { get; set; }
        /// <summary>
        /// The key ends in a space, and the attribute string must keep it: Newtonsoft does not trim
        /// keys, so "Per Claim Deductible" without the space would not bind here.
        /// </summary>
        [JsonProperty("Per Claim Deductible ")]
        public PerClaimDeductible PerClaimDeductible { get; set; }
        /// <summary>
        /// The whole label, including "-10%" and the parenthesised text, is the key; none of it is
        /// parsed as a value.
        /// </summary>
        [JsonProperty("Preferred Provider Network (PPN) Discount -10% co-pay of claim is outside PPN")]
        public PreferredProviderNetworkPPNDiscount10CoPayOfClaimIsOutsidePPN PreferredProviderNetworkPPNDiscount10copayofclaimisoutsidePPN { get; set; }
        [JsonProperty("Critical Illness cover")]
        public CriticalIllnessCover CriticalIllnesscover { get; set; }
        [JsonProperty("Personal Accident Cover AD+PTD+PPD")]
        public PersonalAccidentCoverADPTDPPD PersonalAccidentCoverADPTDPPD { get; set; }
        [JsonProperty("Super Credit(increases irrespective of claim)")]
        public SuperCreditIncreasesIrrespectiveOfClaim SuperCreditincreasesirrespectiveofclaim { get; set; }
        [JsonProperty("Chronic Care (Day 1 In-patient Hospitalization)")]
        public ChronicCareDay1InPatientHospitalization ChronicCareDay1InpatientHospitalization { get; set; }
        [JsonProperty("Chronic Management Program (OPD)")]
        public ChronicManagementProgramOPD ChronicManagementProgramOPD { get; set; }
        [JsonProperty("Cancer Booster")]
        public CancerBooster CancerBooster { get; set; }
        [JsonProperty("Durable equipment cover")]
        public DurableEquipmentCover Durableequipmentcover { get; set; }
        [JsonProperty("Chronic Care (Day 1 In-patient Hospitalization) Restriction")]
        public ChronicCareDay1InPatientHospitalizationRestriction ChronicCareDay1InpatientHospitalizationRestriction { get; set; }
        [JsonProperty("Compassionate Visit")]
        public CompassionateVisit CompassionateVisit { get; set; }
        /// <summary>
        /// As with the per-claim deductible key, this key ends in a trailing space that must stay
        /// for the value to bind.
        /// </summary>
        [JsonProperty("Second Medical Opinion for listed Major Illness ")]
        public SecondMedicalOpinionForListedMajorIllness SecondMedicalOpinionforlistedMajorIllness { get; set; }
        [JsonProperty("Annual Screening Package for Cancer Diagnosed Patients")]
        public AnnualScreeningPackageForCancerDiagnosedPatients AnnualScreeningPackageforCancerDiagnosedPatients { get; set; }
        [JsonProperty("Annual Health Check up")]
        public AnnualHealthCheckUp AnnualHealthCheckup { get; set; }
        [JsonProperty("Geographical extension")]
        public GeographicalExtension Geographicalextension { get; set; }
        /// <summary>
        /// General has no attribute, so it reads and writes under the key "General".
        /// </summary>
        public General General { get; set; }
    }


    /// <summary>
    /// Four string fields read from a reply. Error and Status are independent properties, so a
    /// reply can fill either, both or neither; absent keys leave them null.
    /// </summary>
    public class AttributamResponse
    {
        public string inwardNumber { get; set; }
        public string QuoteNumber { get; set; }
        public string Error { get; set; }
        public string Status { get; set; }
    }

    /// <summary>
    /// One earlier policy entry: an insurer name together with a file name and its policyCopy
    /// content, all held as strings.
    /// </summary>
    public class PreviousPolicy
    {
        public string insurerName { get; set; }
        public string fileName { get; set; }
        public string policyCopy { get; set; }
    }

    /// <summary>
    /// previousPolicy is a list. Leaving it null writes null, while an empty list writes [], so
    /// callers that send it should choose deliberately. familySize is a string, not a number, and
    /// is sent as given.
    /// </summary>
    public class AttributemReq
    {
        public string inwardNumber { get; set; }
        public string familySize { get; set; }
        public string product { get; set; }
        public string businessType { get; set; }
        public string proposalFileName { get; set; }
        public string proposalForm { get; set; }
        public List<PreviousPolicy> previousPolicy { get; set; }
    }

    /// <summary>
    /// Shares pdf_name and pdf_content with PortabilityEncryptedReq, but names its company field
    /// company_name; the two classes are not interchangeable when serialized.
    /// </summary>
    public class AttributamEncryptedReq
    {
        public string pdf_name { get; set; }
        public string pdf_content { get; set; }
        public string company_name { get; set; }
    }

    /// <summary>
    /// The company key here is insurance_company, not company_name, so this shape and
    /// AttributamEncryptedReq emit different JSON.
    /// </summary>
    public class PortabilityEncryptedReq
    {
        public string pdf_name { get; set; }
        public string pdf_content { get; set; }
        public string insurance_company { get; set; }
    }


    /// <summary>
    /// Because port is List&lt;object&gt;, Newtonsoft fills it with JToken instances (for example
    /// JObject for JSON objects) rather than typed classes, and callers must convert each element
    /// themselves.
    /// </summary>
    public class Requestlist
    {
        public string Newbusiness { get; set; }
        public List<object> port { get; set; }
    }
}
