/*
 * Maps one JSON proposal object to typed properties through Newtonsoft.Json, carrying the same
 * keys as ProposalFormA plus a string under "ABHA Number". There is no logic: deserialization
 * fills each property whose key is found, and serialization writes them back under the same keys.
 * Plain values such as name, income and measurements stay strings, while each numbered section and
 * each cover option is its own nested type.
 */
using System;
using Newtonsoft.Json;

namespace RenriDor
{
    public class ProposalFormB
    {
        /// <summary>
        /// Plain properties use their C# spelling, lower-case fullName included, as the key when
        /// written out.
        /// </summary>
        public string fullName { get; set; }
        public string DateOfBirth { get; set; }
        public string MaritalStatus { get; set; }
        /// <summary>
        /// The spaced key is fixed by the attribute, so renaming the property leaves the JSON
        /// format unchanged.
        /// </summary>
        [JsonProperty(PropertyName = "Annual Income")] public string AnnualIncome { get; set; }
        public Identification identification { get; set; }
        public string Mobile_Number { get; set; }

        [JsonProperty(PropertyName = "Relationship with Proposer")]
        public string RelationshipwithProposer { get; set; }
        [JsonProperty(PropertyName = "City of Residence")]
        public string CityofResidence { get; set; }
        public string EmailId { get; set; }
        public Nationality Nationality { get; set; }
        /// <summary>
        /// This string and the "ABHA No" property below use different keys and fill independently,
        /// so one can be set while the other is left at its default.
        /// </summary>
        [JsonProperty(PropertyName = "ABHA Number")]
        public string ABHANumber { get; set; }
        /// <summary>
        /// height, weight and SumInsured are strings, so any arithmetic on them needs parsing by
        /// the caller, which can fail on unexpected text.
        /// </summary>
        public string height { get; set; }
        public string weight { get; set; }
        [JsonProperty(PropertyName = "Sum Insured")]
        public string SumInsured { get; set; }
        /// <summary>
        /// PEP and Gender are typed members, not strings; a JSON value that cannot convert to the
        /// declared type makes deserialization throw instead of leaving the member empty.
        /// </summary>
        public PoliticalExposure PEP { get; set; }
        public Gender Gender { get; set; }
        [JsonProperty(PropertyName = "ABHA No")] public AbhaYesNo ABHANo { get; set; }
        [JsonProperty(PropertyName = "Insurer Name")] public string InsurerName { get; set; }
        [JsonProperty(PropertyName = "Claim in Previous Policy")] public string ClaiminPreviousPolicy { get; set; }
        [JsonProperty(PropertyName = "Proposal Status")] public string ProposalStatus { get; set; }
        [JsonProperty(PropertyName = "Policy Portability")] public string PolicyPortability { get; set; }
        /// <summary>
        /// Numeric keys go through the attribute because a property name cannot start with a digit;
        /// the Section prefix keeps the same digits, and a key that does not match them exactly
        /// leaves the property unset.
        /// </summary>
        [JsonProperty(PropertyName = "1362472429092023")] public MedicalHistoryAnswer Section1362472429092023 { get; set; }
        [JsonProperty(PropertyName = "1362473029092023")] public YesNoSeptenaryAnswer Section1362473029092023 { get; set; }
        [JsonProperty(PropertyName = "1362474029092023")] public YesNoOctonaryAnswer Section1362474029092023 { get; set; }
        [JsonProperty(PropertyName = "1362474329092023")] public YesNoNonaryAnswer Section1362474329092023 { get; set; }
        [JsonProperty(PropertyName = "1362474629092023")] public YesNoDenaryAnswer Section1362474629092023 { get; set; }
        [JsonProperty(PropertyName = "1362474929092023")] public YesNoUndenaryAnswer Section1362474929092023 { get; set; }
        [JsonProperty(PropertyName = "1362475229092023")] public YesNoDuodenaryAnswer Section1362475229092023 { get; set; }
        [JsonProperty(PropertyName = "1362475529092023")] public YesNoTerdenaryAnswer Section1362475529092023 { get; set; }
        [JsonProperty(PropertyName = "1362475829092023")] public YesNoQuattuordenaryAnswer Section1362475829092023 { get; set; }
        [JsonProperty(PropertyName = "1362476129092023")] public YesNoQuindenaryAnswer Section1362476129092023 { get; set; }
        [JsonProperty(PropertyName = "1362476429092023")] public YesNoSexdenaryAnswer Section1362476429092023 { get; set; }
        /// <summary>
        /// Declaration order has no effect on binding, because keys are matched by their text
        /// alone.
        /// </summary>
        [JsonProperty(PropertyName = "1362470729092023")] public YesNoPrimaryAnswer Section1362470729092023 { get; set; }
        [JsonProperty(PropertyName = "1362471229092023")] public YesNoSecondaryAnswer Section1362471229092023 { get; set; }
        [JsonProperty(PropertyName = "1362471529092023")] public YesNoTertiaryAnswer Section1362471529092023 { get; set; }
        [JsonProperty(PropertyName = "1362471829092023")] public YesNoQuaternaryAnswer Section1362471829092023 { get; set; }
        [JsonProperty(PropertyName = "1362472129092023")] public YesNoQuinaryAnswer Section1362472129092023 { get; set; }
        /// <summary>
        /// Q17 is the only short code among the section keys, and its property name differs from
        /// the key.
        /// </summary>
        [JsonProperty(PropertyName = "Q17")] public MaternityQuestions Question17Section { get; set; }
        [JsonProperty(PropertyName = "1362473329092023")] public ResponseAnswer Section1362473329092023 { get; set; }
        [JsonProperty(PropertyName = "Additional Information")] public AdditionalInformation AdditionalInformation { get; set; }
        [JsonProperty(PropertyName = "1362473729092023")] public SmokingAnswer Section1362473729092023 { get; set; }
        [JsonProperty(PropertyName = "1362473629092023")] public AlcoholAnswer Section1362473629092023 { get; set; }
        [JsonProperty(PropertyName = "1362473829092023")] public PanMasalaAnswer Section1362473829092023 { get; set; }
        [JsonProperty(PropertyName = "1362473929092023")] public PanMasalaAndOtherSubstanceAnswer Section1362473929092023 { get; set; }
        [JsonProperty(PropertyName = "1362472729092023")] public YesNoSenaryAnswer Section1362472729092023 { get; set; }
        /// <summary>
        /// Each cover option key is a full label with spaces and symbols, held verbatim in its
        /// attribute.
        /// </summary>
        [JsonProperty(PropertyName = "Reduction in Specific Disease waiting period")] public ReductionInSpecificDiseaseWaitingPeriod ReductioninSpecificDiseasewaitingperiod { get; set; }
        [JsonProperty(PropertyName = "Reduction in Pre-Existing Disease waiting period")] public ReductionInPreExistingDiseaseWaitingPeriod ReductioninPreExistingDiseasewaitingperiod { get; set; }
        [JsonProperty(PropertyName = "Claim Protect (Non-Medical Expense Waiver)")] public ClaimProtectNonMedicalExpenseWaiver ClaimProtectNonMedicalExpenseWaiver { get; set; }
        [JsonProperty(PropertyName = "Room Rent Type Options")] public RoomRentTypeOptions RoomRentTypeOptions { get; set; }
        /// <summary>
        /// The trailing space belongs to the key; JSON without it leaves this property unset.
        /// </summary>
        [JsonProperty(PropertyName = "Per Claim Deductible ")] public PerClaimDeductible PerClaimDeductible { get; set; }
        /// <summary>
        /// Parentheses, the percent sign and the hyphen must appear in the input exactly as written
        /// here.
        /// </summary>
        [JsonProperty(PropertyName = "Preferred Provider Network (PPN) Discount -10% co-pay of claim is outside PPN")] public PreferredProviderNetworkPPNDiscount10CoPayOfClaimIsOutsidePPN PreferredProviderNetworkPPNDiscount10copayofclaimisoutsidePPN { get; set; }
        [JsonProperty(PropertyName = "Critical Illness cover")] public CriticalIllnessCover CriticalIllnesscover { get; set; }
        [JsonProperty(PropertyName = "Personal Accident Cover AD+PTD+PPD")] public PersonalAccidentCoverADPTDPPD PersonalAccidentCoverADPTDPPD { get; set; }
        [JsonProperty(PropertyName = "Super Credit(increases irrespective of claim)")] public SuperCreditIncreasesIrrespectiveOfClaim SuperCreditincreasesirrespectiveofclaim { get; set; }
        [JsonProperty(PropertyName = "Chronic Care (Day 1 In-patient Hospitalization)")] public ChronicCareDay1InPatientHospitalization ChronicCareDay1InpatientHospitalization { get; set; }
        [JsonProperty(PropertyName = "Chronic Management Program (OPD)")] public ChronicManagementProgramOPD ChronicManagementProgramOPD { get; set; }
        [JsonProperty(PropertyName = "Cancer Booster")] public CancerBooster CancerBooster { get; set; }
        [JsonProperty(PropertyName = "Durable equipment cover")] public DurableEquipmentCover Durableequipmentcover { get; set; }
        /// <summary>
        /// Shares its opening words with the Chronic Care key above but is a separate key; every
        /// key in the class must be distinct or Newtonsoft rejects the type.
        /// </summary>
        [JsonProperty(PropertyName = "Chronic Care (Day 1 In-patient Hospitalization) Restriction")] public ChronicCareDay1InPatientHospitalizationRestriction ChronicCareDay1InpatientHospitalizationRestriction { get; set; }
        [JsonProperty(PropertyName = "Compassionate Visit")] public CompassionateVisit CompassionateVisit { get; set; }
        /// <summary>
        /// Again a key with a trailing space that the JSON must include.
        /// </summary>
        [JsonProperty(PropertyName = "Second Medical Opinion for listed Major Illness ")] public SecondMedicalOpinionForListedMajorIllness SecondMedicalOpinionforlistedMajorIllness { get; set; }
        [JsonProperty(PropertyName = "Annual Screening Package for Cancer Diagnosed Patients")] public AnnualScreeningPackageForCancerDiagnosedPatients AnnualScreeningPackageforCancerDiagnosedPatients { get; set; }
        [JsonProperty(PropertyName = "Annual Health Check up")] public AnnualHealthCheckUp AnnualHealthCheckup { get; set; }
        [JsonProperty(PropertyName = "Geographical extension")] public GeographicalExtension Geographicalextension { get; set; }
        /// <summary>
        /// Binds to the key General by property name, as it carries no attribute.
        /// </summary>
        public General General { get; set; }
    }
}
