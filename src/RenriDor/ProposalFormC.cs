/*
 * Binds a proposal's JSON to typed properties with Newtonsoft.Json, using the same set of keys as
 * ProposalFormB but declaring them in a different order, with the typed identity answers first.
 * Because keys are matched by name, JSON that fills one class fills the other in the same way.
 * Nothing is validated or derived here; each value is kept as the converter produces it, and a
 * missing key leaves its property at its default.
 */
using System;
using Newtonsoft.Json;
namespace RenriDor
{
    public  class ProposalFormC
    {
        /// <summary>
        /// PEP, Gender, the ABHA No answer and Nationality are typed values, so input that does not
        /// convert to those types stops deserialization with an exception.
        /// </summary>
        public PoliticalExposure PEP { get; set; }
        public Gender Gender { get; set; }
        [JsonProperty(PropertyName = "ABHA No")] public AbhaYesNo ABHANo { get; set; }
        public Nationality Nationality { get; set; }
        /// <summary>
        /// These properties have no attribute, so their own spelling, including Mobile_Number and
        /// EmailId, is the wire format, and a rename changes the key.
        /// </summary>
        public string fullName { get; set; }
        public string DateOfBirth { get; set; }
        public string Mobile_Number { get; set; }
        public string EmailId { get; set; }
        public string MaritalStatus { get; set; }
        public Identification identification { get; set; }

        [JsonProperty(PropertyName = "Relationship with Proposer")]
        public string RelationshipwithProposer { get; set; }
        /// <summary>
        /// Two ABHA keys sit side by side: this one holds text, while "ABHA No" above holds an
        /// AbhaYesNo value, and each is set independently.
        /// </summary>
        [JsonProperty(PropertyName = "ABHA Number")]
        public string ABHANumber { get; set; }
        /// <summary>
        /// An attribute on the line above applies exactly as the inline form used elsewhere.
        /// </summary>
        [JsonProperty(PropertyName = "Annual Income")] 
        public string AnnualIncome { get; set; }
        /// <summary>
        /// height and weight are unparsed strings, with no unit or range checked here.
        /// </summary>
        public string height { get; set; }
        public string weight { get; set; }
        [JsonProperty(PropertyName = "City of Residence")]
        public string CityofResidence { get; set; }
        /// <summary>
        /// SumInsured is text too, so a caller needing a number must parse it and handle failure.
        /// </summary>
        [JsonProperty(PropertyName = "Sum Insured")]
        public string SumInsured { get; set; }
        [JsonProperty(PropertyName = "Insurer Name")] public string InsurerName { get; set; }
        [JsonProperty(PropertyName = "Claim in Previous Policy")] public string ClaiminPreviousPolicy { get; set; }
        [JsonProperty(PropertyName = "Proposal Status")] public string ProposalStatus { get; set; }
        [JsonProperty(PropertyName = "Policy Portability")] public string PolicyPortability { get; set; }
        /// <summary>
        /// Numeric keys need the attribute because an identifier cannot start with a digit; the
        /// property repeats the digits after Section, and one wrong digit leaves it unset without
        /// error.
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
        [JsonProperty(PropertyName = "1362470729092023")] public YesNoPrimaryAnswer Section1362470729092023 { get; set; }
        [JsonProperty(PropertyName = "1362471229092023")] public YesNoSecondaryAnswer Section1362471229092023 { get; set; }
        [JsonProperty(PropertyName = "1362471529092023")] public YesNoTertiaryAnswer Section1362471529092023 { get; set; }
        [JsonProperty(PropertyName = "1362471829092023")] public YesNoQuaternaryAnswer Section1362471829092023 { get; set; }
        [JsonProperty(PropertyName = "1362472129092023")] public YesNoQuinaryAnswer Section1362472129092023 { get; set; }
        [JsonProperty(PropertyName = "Q17")] public MaternityQuestions Question17Section { get; set; }
        [JsonProperty(PropertyName = "1362473329092023")] public ResponseAnswer Section1362473329092023 { get; set; }
        /// <summary>
        /// In this class this section comes before Additional Information, while the other two
        /// forms place it after; position changes nothing, since each key binds by its text.
        /// </summary>
        [JsonProperty(PropertyName = "1362473829092023")] public PanMasalaAnswer Section1362473829092023 { get; set; }
        [JsonProperty(PropertyName = "Additional Information")] public AdditionalInformation AdditionalInformation { get; set; }
        [JsonProperty(PropertyName = "1362473729092023")] public SmokingAnswer Section1362473729092023 { get; set; }
        [JsonProperty(PropertyName = "1362473629092023")] public AlcoholAnswer Section1362473629092023 { get; set; }
        [JsonProperty(PropertyName = "1362473929092023")] public PanMasalaAndOtherSubstanceAnswer Section1362473929092023 { get; set; }
        [JsonProperty(PropertyName = "1362472729092023")] public YesNoSenaryAnswer Section1362472729092023 { get; set; }
        /// <summary>
        /// From here each key is a full label, and the attribute must hold it exactly for the
        /// binding to work.
        /// </summary>
        [JsonProperty(PropertyName = "Reduction in Specific Disease waiting period")] public ReductionInSpecificDiseaseWaitingPeriod ReductioninSpecificDiseasewaitingperiod { get; set; }
        [JsonProperty(PropertyName = "Reduction in Pre-Existing Disease waiting period")] public ReductionInPreExistingDiseaseWaitingPeriod ReductioninPreExistingDiseasewaitingperiod { get; set; }
        [JsonProperty(PropertyName = "Claim Protect (Non-Medical Expense Waiver)")] public ClaimProtectNonMedicalExpenseWaiver ClaimProtectNonMedicalExpenseWaiver { get; set; }
        [JsonProperty(PropertyName = "Room Rent Type Options")] public RoomRentTypeOptions RoomRentTypeOptions { get; set; }
        /// <summary>
        /// The key ends with a space that the incoming JSON must also carry.
        /// </summary>
        [JsonProperty(PropertyName = "Per Claim Deductible ")] public PerClaimDeductible PerClaimDeductible { get; set; }
        /// <summary>
        /// Brackets, a percent sign and a hyphen are part of this key and must match exactly.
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
        /// A separate key from the Chronic Care entry above despite the shared words; keys must be
        /// unique within the class or Newtonsoft cannot build its contract.
        /// </summary>
        [JsonProperty(PropertyName = "Chronic Care (Day 1 In-patient Hospitalization) Restriction")] public ChronicCareDay1InPatientHospitalizationRestriction ChronicCareDay1InpatientHospitalizationRestriction { get; set; }
        [JsonProperty(PropertyName = "Compassionate Visit")] public CompassionateVisit CompassionateVisit { get; set; }
        /// <summary>
        /// This key also keeps a trailing space.
        /// </summary>
        [JsonProperty(PropertyName = "Second Medical Opinion for listed Major Illness ")] public SecondMedicalOpinionForListedMajorIllness SecondMedicalOpinionforlistedMajorIllness { get; set; }
        [JsonProperty(PropertyName = "Annual Screening Package for Cancer Diagnosed Patients")] public AnnualScreeningPackageForCancerDiagnosedPatients AnnualScreeningPackageforCancerDiagnosedPatients { get; set; }
        [JsonProperty(PropertyName = "Annual Health Check up")] public AnnualHealthCheckUp AnnualHealthCheckup { get; set; }
        [JsonProperty(PropertyName = "Geographical extension")] public GeographicalExtension Geographicalextension { get; set; }
        /// <summary>
        /// The last property binds to the key General by its own name.
        /// </summary>
        public General General { get; set; }
    }
}
