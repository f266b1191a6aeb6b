/*
 * Holds one proposal record as Newtonsoft.Json reads and writes it. Each property maps one JSON
 * key to a value, and JsonProperty gives the key wherever it differs from the C# name. Personal
 * and policy details stay as plain text with no parsing, while questionnaire answers and rider
 * choices deserialize into nested objects; the answer classes are declared alongside
 * InsuranceProposalMain. This class matches InsuranceProposalMain key for key in the questionnaire
 * and rider sections, but it holds identification and Nationality objects where the other has a
 * single AadhaarPAN string, and it binds MaritalStatus by property name. No logic runs here: a key
 * absent from the input leaves its property at its default, which is null for the strings and
 * answer classes.
 */
namespace RenriDor
{
    public class InsuranceProposalAlternate
    {
        /// <summary>
        /// No attribute, so the key is the property name. Newtonsoft matches it case-insensitively
        /// when reading and writes it as fullName when serializing.
        /// </summary>
        public string fullName { get; set; }
        
        /// <summary>
        /// Kept as text. No date parsing or format check happens here, so whatever format the
        /// source sends passes through unchanged.
        /// </summary>
        public string DateOfBirth { get; set; }
        
        /// <summary>
        /// Unlike InsuranceProposalMain, which reads the key "Marital Status", this property has no
        /// attribute and binds to a key named MaritalStatus. Input that uses only the spaced key
        /// leaves it null.
        /// </summary>
        public string MaritalStatus { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Annual Income")]
        public string AnnualIncome { get; set; }
        
        /// <summary>
        /// Replaces the AadhaarPAN string that InsuranceProposalMain reads; the whole
        /// identification object under this key is deserialized into it.
        /// </summary>
        public Identification identification { get; set; }
        
        /// <summary>
        /// Bound by its exact name, underscore included, because it carries no attribute.
        /// </summary>
        public string Mobile_Number { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Relationship with Proposer")]
        public string RelationshipwithProposer { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("City of Residence")]
        public string CityofResidence { get; set; }
        
        public string EmailId { get; set; }
        
        /// <summary>
        /// This property appears in this class only, not in InsuranceProposalMain.
        /// </summary>
        public Nationality Nationality { get; set; }
        
        /// <summary>
        /// The amount is stored as text, so any comparison or arithmetic on it has to parse it
        /// first.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Sum Insured")]
        public string SumInsured { get; set; }
        
        /// <summary>
        /// "ABHA Number" and "ABHA No" are separate keys. This one holds the number as text, and
        /// the other is read into AbhaYesNo.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ABHA Number")]
        public string ABHANumber { get; set; }
        
        /// <summary>
        /// height and weight stay as unparsed text, with no unit or range enforced here.
        /// </summary>
        public string height { get; set; }
        
        public string weight { get; set; }
        
        /// <summary>
        /// The JSON key is PEP, taken from the property name because there is no attribute.
        /// </summary>
        public PoliticalExposure PEP { get; set; }
        
        public Gender Gender { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ABHA No")]
        public AbhaYesNo ABHANo { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Insurer Name")]
        public string InsurerName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Claim in Previous Policy")]
        public string ClaiminPreviousPolicy { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Proposal Status")]
        public string ProposalStatus { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Policy Portability")]
        public string PolicyPortability { get; set; }
        
        /// <summary>
        /// The questionnaire keys are opaque numeric strings that must match the incoming JSON
        /// exactly. Each maps to a wrapper class that defines the answer's inner layout; for
        /// example, MedicalHistoryAnswer reads a nested "Medical History" key. Renaming the C#
        /// property is harmless to binding, but changing a key string makes that answer stay null
        /// without any error.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("1362472429092023")]
        public MedicalHistoryAnswer MedicalHistory { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("1362473029092023")]
        public YesNoSeptenaryAnswer YesNoSeptenary { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("1362474029092023")]
        public YesNoOctonaryAnswer YesNoOctonary { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("1362474329092023")]
        public YesNoNonaryAnswer YesNoNonary { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("1362474629092023")]
        public YesNoDenaryAnswer YesNoDenary { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("1362474929092023")]
        public YesNoUndenaryAnswer YesNoUndenary { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("1362475229092023")]
        public YesNoDuodenaryAnswer YesNoDuodenary { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("1362475529092023")]
        public YesNoTerdenaryAnswer YesNoTerdenary { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("1362475829092023")]
        public YesNoQuattuordenaryAnswer YesNoQuattuordenary { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("1362476129092023")]
        public YesNoQuindenaryAnswer YesNoQuindenary { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("1362476429092023")]
        public YesNoSexdenaryAnswer YesNoSexdenary { get; set; }
        
        /// <summary>
        /// The YesNo properties are not declared in key order. Newtonsoft binds by key, so
        /// declaration order has no effect on what is read.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("1362470729092023")]
        public YesNoPrimaryAnswer YesNoPrimary { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("1362471229092023")]
        public YesNoSecondaryAnswer YesNoSecondary { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("1362471529092023")]
        public YesNoTertiaryAnswer YesNoTertiary { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("1362471829092023")]
        public YesNoQuaternaryAnswer YesNoQuaternary { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("1362472129092023")]
        public YesNoQuinaryAnswer YesNoQuinary { get; set; }
        
        /// <summary>
        /// Q17 is the one questionnaire entry with a readable key. Its value carries Yes and No
        /// strings like the other YesNo answers.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Q17")]
        public QuestionSeventeenAnswer QuestionSeventeen { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("1362473329092023")]
        public ResponseAnswer Response { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Additional Information")]
        public AdditionalInformation AdditionalInformation { get; set; }
        
        /// <summary>
        /// Smoking, Alcohol, PanMasala and PanMasalaAndOtherSubstance each have their own key. The
        /// last one reads both a "Pan Masala" value and an "Other Substance" value from a single
        /// object.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("1362473729092023")]
        public SmokingAnswer Smoking { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("1362473629092023")]
        public AlcoholAnswer Alcohol { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("1362473829092023")]
        public PanMasalaAnswer PanMasala { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("1362473929092023")]
        public PanMasalaAndOtherSubstanceAnswer PanMasalaAndOtherSubstance { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("1362472729092023")]
        public YesNoSenaryAnswer YesNoSenary { get; set; }
        
        /// <summary>
        /// From here on, each rider key is the full display label, including punctuation,
        /// parentheses and spacing, and it must match the source character for character.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Reduction in Specific Disease waiting period")]
        public ReductionInSpecificDiseaseWaitingPeriod ReductioninSpecificDiseasewaitingperiod { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Reduction in Pre-Existing Disease waiting period")]
        public ReductionInPreExistingDiseaseWaitingPeriod ReductioninPreExistingDiseasewaitingperiod { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Claim Protect (Non-Medical Expense Waiver)")]
        public ClaimProtectNonMedicalExpenseWaiver ClaimProtectNonMedicalExpenseWaiver { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Room Rent Type Options")]
        public RoomRentTypeOptions RoomRentTypeOptions { get; set; }
        
        /// <summary>
        /// The key ends with a trailing space, so input whose key lacks that space will not bind to
        /// this property.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Per Claim Deductible ")]
        public PerClaimDeductible PerClaimDeductible { get; set; }
        
        /// <summary>
        /// The percent sign, hyphen and parentheses are all part of the key string.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Preferred Provider Network (PPN) Discount -10% co-pay of claim is outside PPN")]
        public PreferredProviderNetworkPPNDiscount10CoPayOfClaimIsOutsidePPN PreferredProviderNetworkPPNDiscount10copayofclaimisoutsidePPN { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Critical Illness cover")]
        public CriticalIllnessCover CriticalIllnesscover { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Personal Accident Cover AD+PTD+PPD")]
        public PersonalAccidentCoverADPTDPPD PersonalAccidentCoverADPTDPPD { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Super Credit(increases irrespective of claim)")]
        public SuperCreditIncreasesIrrespectiveOfClaim SuperCreditincreasesirrespectiveofclaim { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Chronic Care (Day 1 In-patient Hospitalization)")]
        public ChronicCareDay1InPatientHospitalization ChronicCareDay1InpatientHospitalization { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Chronic Management Program (OPD)")]
        public ChronicManagementProgramOPD ChronicManagementProgramOPD { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Cancer Booster")]
        public CancerBooster CancerBooster { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Durable equipment cover")]
        public DurableEquipmentCover Durableequipmentcover { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Chronic Care (Day 1 In-patient Hospitalization) Restriction")]
        public ChronicCareDay1InPatientHospitalizationRestriction ChronicCareDay1InpatientHospitalizationRestriction { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Compassionate Visit")]
        public CompassionateVisit CompassionateVisit { get; set; }
        
        /// <summary>
        /// This key also ends with a space, the same as the matching property in
        /// InsuranceProposalMain.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Second Medical Opinion for listed Major Illness ")]
        public SecondMedicalOpinionForListedMajorIllness SecondMedicalOpinionforlistedMajorIllness { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Annual Screening Package for Cancer Diagnosed Patients")]
        public AnnualScreeningPackageForCancerDiagnosedPatients AnnualScreeningPackageforCancerDiagnosedPatients { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Annual Health Check up")]
        public AnnualHealthCheckUp AnnualHealthCheckup { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Geographical extension")]
        public GeographicalExtension Geographicalextension { get; set; }
        
        /// <summary>
        /// General carries no attribute, so its key is General.
        /// </summary>
        public General General { get; set; }
    }
}
