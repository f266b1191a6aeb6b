/*
 * Describes one person with the same members and JSON keys as PersonSection5, mapped through
 * Newtonsoft.Json: identity, occupation and cover strings, previous-policy details, coded
 * questionnaire answers, and habit and condition sub-objects. Annexure1 and HealthAndLifestyle
 * place it under key "6", beside PersonSection5 under "5". Because the two classes are separate
 * types, a key renamed in one still binds under the old name in the other. Values such as height,
 * weight, sum insured and dates are strings that are not validated or parsed here, and missing
 * keys leave properties null.
 */
using Newtonsoft.Json;

namespace RenriDor
{
    public class PersonSection6
    {
        /// <summary>
        /// Names without an attribute are used as keys directly, e.g. "height", "RoomType" or
        /// "PPNDiscount"; on reading, Newtonsoft falls back to a case-insensitive match.
        /// </summary>
        public string fullName { get; set; }
        [JsonProperty("Relationship with Proposer")]
        public string RelationshipwithProposer { get; set; }
        /// <summary>
        /// This Gender is a string value, not the Gender option object used by ClientCreations
        /// under "gender".
        /// </summary>
        public string Gender { get; set; }
        public string DateOfBirth { get; set; }
        [JsonProperty("City of Residence")]
        public string CityofResidence { get; set; }
        public string height { get; set; }
        public string weight { get; set; }
        public string occupation { get; set; }
        public string Designation { get; set; }
        public string NatureOfDuty { get; set; }
        [JsonProperty("Sum Insured")]
        public string SumInsured { get; set; }
        public string RoomType { get; set; }
        public string Mobile_Number { get; set; }
        public string OccupationRequiresSignificantManualLabor { get; set; }
        public string Nationality { get; set; }
        public string PersonalAccidentCover { get; set; }
        public string CriticalIllnessCover { get; set; }
        public string InternationalCoverageForMajorIllness { get; set; }
        public string PPNDiscount { get; set; }
        public string WavierOfMandatoryCopayment { get; set; }
        [JsonProperty("Maternity Expense")]
        public string MaternityExpense { get; set; }
        public string OpdExpenses { get; set; }
        public string HospitalCashBenifit { get; set; }
        public ZoneOfCover ZoneOfCover { get; set; }
        /// <summary>
        /// Unlike most members here, identification expects a JSON object shaped like
        /// Identification, not a string.
        /// </summary>
        public Identification identification { get; set; }
        [JsonProperty("Insurer Name")]
        public string InsurerName { get; set; }
        [JsonProperty("Claim in Previous Policy")]
        public string ClaiminPreviousPolicy { get; set; }
        [JsonProperty("Proposal Status")]
        public string ProposalStatus { get; set; }
        [JsonProperty("Policy Portability")]
        public string PolicyPortability { get; set; }
        /// <summary>
        /// Each coded key fills the property with the matching number, e.g. "Q037" fills
        /// Question037 and "Q_F" fills QuestionF. Changing the attribute changes the key the JSON
        /// must carry; renaming the property does not.
        /// </summary>
        [JsonProperty("Q101")]
        public AllOptionAnswer Question101 { get; set; }
        [JsonProperty("Q037")]
        public GeneralConditionAnswer Question037 { get; set; }
        [JsonProperty("Q044")]
        public NephropathyStatus Question044 { get; set; }
        [JsonProperty("Q045")]
        public RetinopathyStatus Question045 { get; set; }
        [JsonProperty("Q046")]
        public NeuropathyStatus Question046 { get; set; }
        [JsonProperty("Q047")]
        public DiabeticFootStatus Question047 { get; set; }
        [JsonProperty("Q054")]
        public StrokeStatus Question054 { get; set; }
        [JsonProperty("Q219")]
        public MalignantHypertensionStatus Question219 { get; set; }
        [JsonProperty("Q220")]
        public RenalArteryStenosisStatus Question220 { get; set; }
        [JsonProperty("Q221")]
        public PheochromocytomaHistoryStatus Question221 { get; set; }
        [JsonProperty("Q222")]
        public AneurysmHistoryStatus Question222 { get; set; }
        [JsonProperty("Q223")]
        public PeripheralVascularDiseaseStatus Question223 { get; set; }
        [JsonProperty("Q228")]
        public PregnancyStatus Question228 { get; set; }
        [JsonProperty("Q245")]
        public CoverageConditionAnswer Question245 { get; set; }
        [JsonProperty("Q246")]
        public DiabetesStatus Question246 { get; set; }
        [JsonProperty("Q247")]
        public HypertensionStatus Question247 { get; set; }
        [JsonProperty("Q248")]
        public HyperlipidemiaStatus Question248 { get; set; }
        [JsonProperty("Q249")]
        public AsthmaStatus Question249 { get; set; }
        /// <summary>
        /// This property is declared among the question codes but binds only by its spaced key, so
        /// its position in the JSON is irrelevant.
        /// </summary>
        [JsonProperty("Additional Information")]
        public AdditionalInformation AdditionalInformation { get; set; }
        [JsonProperty("Q240")]
        public AdditionalConditionAnswer Question240 { get; set; }
        [JsonProperty("Q014")]
        public RegularMedicationsAnswer Question014 { get; set; }
        [JsonProperty("Q015")]
        public RecentTestsAnswer Question015 { get; set; }
        [JsonProperty("Q016")]
        public PendingSurgeriesAnswer Question016 { get; set; }
        [JsonProperty("Q_F")]
        public FinalQuestionAnswer QuestionF { get; set; }
        /// <summary>
        /// Keys "CK012" to "CK015" hold single-string wrappers, e.g. {"CK013":{"Smoking":"No"}}
        /// fills SmokingHabitDetails.Smoking.
        /// </summary>
        [JsonProperty("CK012")]
        public AlcoholHabit AlcoholHabitDetails { get; set; }
        [JsonProperty("CK013")]
        public SmokingHabit SmokingHabitDetails { get; set; }
        [JsonProperty("CK014")]
        public PanMasalaHabit PanMasalaHabitDetails { get; set; }
        [JsonProperty("Medical Diagnosis_Treatment")]
        public MedicalDiagnosisTreatment MedicalDiagnosis_Treatment { get; set; }
        /// <summary>
        /// Condition details come as nested objects; only DiabetesMellitus needs an attribute,
        /// because its key has a space.
        /// </summary>
        [JsonProperty("Diabetes Mellitus")]
        public DiabetesMellitus DiabetesMellitus { get; set; }
        public Hypertension Hypertension { get; set; }
        public Hyperlipidemia Hyperlipidemia { get; set; }
        public Asthma Asthma { get; set; }
        /// <summary>
        /// Initialized to null, the same as the default, so an absent "CK015" leaves it null.
        /// Default serializer settings then write it as JSON null.
        /// </summary>
        [JsonProperty("CK015")]
        public OtherHabit OtherHabitDetails { get; set; } = null;
    }
}
