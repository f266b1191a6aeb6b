/*
 * Maps a proposal JSON document onto typed objects through Newtonsoft.Json. InsuranceProposalMain
 * holds the top-level fields and one property per questionnaire answer, and the small answer
 * classes below give each answer its inner shape. Deserialization goes from a key to its property
 * and then into the answer class, so an object such as {"Yes": "..."} under a question key ends up
 * in that answer object's Yes string. The answer classes hold only strings and are reused by
 * InsuranceProposalAlternate, so editing one changes both models. Nothing is validated: keys
 * absent from the input leave defaults, and every answer value stays as text.
 */
namespace RenriDor
{
    public class InsuranceProposalMain
    {
        /// <summary>
        /// fullName binds by property name. When reading, Newtonsoft also accepts other letter
        /// casings of it.
        /// </summary>
        public string fullName { get; set; }
        
        public string DateOfBirth { get; set; }
        
        /// <summary>
        /// Read from the spaced key "Marital Status"; the property name itself is not used as the
        /// key.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Marital Status")]
        public string MaritalStatus { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Annual Income")]
        public string AnnualIncome { get; set; }
        
        /// <summary>
        /// Aadhaar and PAN share one string here, so any split or format check has to happen
        /// outside this class.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Aadhaar PAN")]
        public string AadhaarPAN { get; set; }
        
        /// <summary>
        /// No attribute, so the key is Mobile_Number exactly as spelled.
        /// </summary>
        public string Mobile_Number { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Relationship with Proposer")]
        public string RelationshipwithProposer { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("City of Residence")]
        public string CityofResidence { get; set; }
        
        public string EmailId { get; set; }
        
        /// <summary>
        /// height and weight are plain text, with no units or ranges enforced.
        /// </summary>
        public string height { get; set; }
        
        public string weight { get; set; }
        
        /// <summary>
        /// Stored as text rather than a number, so callers must parse it before comparing amounts.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Sum Insured")]
        public string SumInsured { get; set; }
        
        /// <summary>
        /// Distinct from the "ABHA No" key below, which reads into AbhaYesNo rather than a string.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ABHA Number")]
        public string ABHANumber { get; set; }
        
        public Gender Gender { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ABHA No")]
        public AbhaYesNo ABHANo { get; set; }
        
        /// <summary>
        /// No attribute, so the key is PEP.
        /// </summary>
        public PoliticalExposure PEP { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Insurer Name")]
        public string InsurerName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Claim in Previous Policy")]
        public string ClaiminPreviousPolicy { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Policy Portability")]
        public string PolicyPortability { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Proposal Status")]
        public string ProposalStatus { get; set; }
        
        /// <summary>
        /// Each numeric key is opaque and must match the source exactly. InsuranceProposalAlternate
        /// uses the same keys, so a change here must be mirrored there for both models to read the
        /// same input.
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
        /// Q17 is the only readable question key, and its value is read the same way as the YesNo
        /// answers.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Q17")]
        public QuestionSeventeenAnswer QuestionSeventeen { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("1362473729092023")]
        public SmokingAnswer Smoking { get; set; }
        
        /// <summary>
        /// The value under this key is an object whose inner Response key holds the text, not a
        /// bare string.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("1362473329092023")]
        public ResponseAnswer Response { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("1362473629092023")]
        public AlcoholAnswer Alcohol { get; set; }
        
        /// <summary>
        /// Sits between the questionnaire answers, but its key is the readable label "Additional
        /// Information" rather than a numeric one.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Additional Information")]
        public AdditionalInformation AdditionalInformation { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("1362473829092023")]
        public PanMasalaAnswer PanMasala { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("1362473929092023")]
        public PanMasalaAndOtherSubstanceAnswer PanMasalaAndOtherSubstance { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("1362472729092023")]
        public YesNoSenaryAnswer YesNoSenary { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Reduction in Specific Disease waiting period")]
        public ReductionInSpecificDiseaseWaitingPeriod ReductioninSpecificDiseasewaitingperiod { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Reduction in Pre-Existing Disease waiting period")]
        public ReductionInPreExistingDiseaseWaitingPeriod ReductioninPreExistingDiseasewaitingperiod { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Claim Protect (Non-Medical Expense Waiver)")]
        public ClaimProtectNonMedicalExpenseWaiver ClaimProtectNonMedicalExpenseWaiver { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Room Rent Type Options")]
        public RoomRentTypeOptions RoomRentTypeOptions { get; set; }
        
        /// <summary>
        /// The trailing space is part of the key; a key without that space won't bind.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Per Claim Deductible ")]
        public PerClaimDeductible PerClaimDeductible { get; set; }
        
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
        /// This key also ends with a space that must be present in the input.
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
        /// No attribute, so the key is General.
        /// </summary>
        public General General { get; set; }
    }

    /// <summary>
    /// Each YesNo answer class reads an object with Yes and No keys into two strings. They share a
    /// layout but are separate types, one per question, so each question's shape can be changed
    /// without touching the others.
    /// </summary>
    public class YesNoPrimaryAnswer
    {
        public string Yes { get; set; }
        
        public string No { get; set; }
    }

    public class YesNoSecondaryAnswer
    {
        public string Yes { get; set; }
        
        public string No { get; set; }
    }

    public class YesNoTertiaryAnswer
    {
        public string Yes { get; set; }
        
        public string No { get; set; }
    }

    /// <summary>
    /// Reads an object whose single Response key holds the answer text.
    /// </summary>
    public class ResponseAnswer
    {
        public string Response { get; set; }
    }

    /// <summary>
    /// Declares No before Yes. Binding is by key, so this order does not change what is read.
    /// </summary>
    public class YesNoQuaternaryAnswer
    {
        public string No { get; set; }
        
        public string Yes { get; set; }
    }

    public class YesNoQuinaryAnswer
    {
        public string No { get; set; }
        
        public string Yes { get; set; }
    }

    /// <summary>
    /// The inner key is "Medical History", with a space, and is separate from the numeric key under
    /// which this object sits in the proposal.
    /// </summary>
    public class MedicalHistoryAnswer
    {
        [Newtonsoft.Json.JsonPropertyAttribute("Medical History")]
        public string MedicalHistory { get; set; }
    }

    /// <summary>
    /// Bound in the proposal classes to its own numeric key, with the same Yes and No strings as
    /// the other YesNo answers.
    /// </summary>
    public class YesNoSenaryAnswer
    {
        public string Yes { get; set; }
        
        public string No { get; set; }
    }

    public class YesNoSeptenaryAnswer
    {
        public string Yes { get; set; }
        
        public string No { get; set; }
    }

    /// <summary>
    /// Reads an object with a single Smoking key. The outer numeric key in the proposal decides
    /// that this class is used.
    /// </summary>
    public class SmokingAnswer
    {
        public string Smoking { get; set; }
    }

    /// <summary>
    /// Same layout as SmokingAnswer, with Alcohol as the inner key.
    /// </summary>
    public class AlcoholAnswer
    {
        public string Alcohol { get; set; }
    }

    /// <summary>
    /// The inner key contains a space: "Pan Masala".
    /// </summary>
    public class PanMasalaAnswer
    {
        [Newtonsoft.Json.JsonPropertyAttribute("Pan Masala")]
        public string PanMasala { get; set; }
    }

    /// <summary>
    /// Holds two answers from one object, "Pan Masala" and "Other Substance". Either may be absent,
    /// in which case it stays null.
    /// </summary>
    public class PanMasalaAndOtherSubstanceAnswer
    {
        [Newtonsoft.Json.JsonPropertyAttribute("Pan Masala")]
        public string PanMasala { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Other Substance")]
        public string OtherSubstance { get; set; }
    }

    /// <summary>
    /// Octonary through Sexdenary repeat the Yes and No layout, each bound to its own numeric key
    /// in both proposal classes.
    /// </summary>
    public class YesNoOctonaryAnswer
    {
        public string Yes { get; set; }
        
        public string No { get; set; }
    }

    public class YesNoNonaryAnswer
    {
        public string Yes { get; set; }
        
        public string No { get; set; }
    }

    public class YesNoDenaryAnswer
    {
        public string Yes { get; set; }
        
        public string No { get; set; }
    }

    public class YesNoUndenaryAnswer
    {
        public string Yes { get; set; }
        
        public string No { get; set; }
    }

    public class YesNoDuodenaryAnswer
    {
        public string Yes { get; set; }
        
        public string No { get; set; }
    }

    public class YesNoTerdenaryAnswer
    {
        public string Yes { get; set; }
        
        public string No { get; set; }
    }

    public class YesNoQuattuordenaryAnswer
    {
        public string Yes { get; set; }
        
        public string No { get; set; }
    }

    public class YesNoQuindenaryAnswer
    {
        public string Yes { get; set; }
        
        public string No { get; set; }
    }

    public class YesNoSexdenaryAnswer
    {
        public string Yes { get; set; }
        
        public string No { get; set; }
    }

    /// <summary>
    /// Bound to the Q17 key, with the same two-string layout as the YesNo answers.
    /// </summary>
    public class QuestionSeventeenAnswer
    {
        public string Yes { get; set; }
        
        public string No { get; set; }
    }
}
