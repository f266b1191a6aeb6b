/*
 * Defines four classes that each hold one insured member's details for Newtonsoft.Json binding:
 * personal fields, cover options, question answers keyed by short codes, habit answers and
 * condition objects. The classes share no base type, so each carries its own copy of nearly the
 * same property list. InsuredMemberOne has EmailId and lacks Nationality, while the other three
 * have Nationality. InsuredMemberTwo and InsuredMemberThree declare identical members in the same
 * order. Any field added or changed has to be repeated in every class that should carry it.
 */
using Newtonsoft.Json;

namespace RenriDor
{
    /// <summary>
    /// First member's record. With no Nationality property, a "Nationality" key in the input is
    /// ignored under Newtonsoft's default missing-member handling, and this class never writes that
    /// key on output.
    /// </summary>
    public class InsuredMemberOne
    {
        public string fullName { get; set; }
        [JsonProperty("Relationship with Proposer")]
        public string RelationshipwithProposer { get; set; }
        /// <summary>
        /// Gender is a plain string here, while ProposalDetails2 uses a Gender object. If the
        /// incoming value under this key is a JSON object, reading it into a string throws instead
        /// of binding.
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
        /// <summary>
        /// A string rather than a bool, so whatever text the source supplies is kept unchanged;
        /// nothing here converts it to a yes/no value.
        /// </summary>
        public string OccupationRequiresSignificantManualLabor { get; set; }
        [JsonProperty("Sum Insured")]
        public string SumInsured { get; set; }
        public string RoomType { get; set; }
        /// <summary>
        /// EmailId appears only on this member class; the other three have no property for it.
        /// </summary>
        public string EmailId { get; set; }
        public string Mobile_Number { get; set; }
        public string PersonalAccidentCover { get; set; }
        public string CriticalIllnessCover { get; set; }
        public string InternationalCoverageForMajorIllness { get; set; }
        public string PPNDiscount { get; set; }
        public string WavierOfMandatoryCopayment { get; set; }
        [JsonProperty("Maternity Expense")]
        public string MaternityExpense { get; set; }
        public string OpdExpenses { get; set; }
        public string HospitalCashBenifit { get; set; }
        /// <summary>
        /// ZoneOfCover and identification are nested objects. They stay null when their keys are
        /// absent, so readers must check before accessing their members.
        /// </summary>
        public ZoneOfCover ZoneOfCover { get; set; }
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
        /// Q-coded properties have no attribute, so each code, such as "Q101", is itself the JSON
        /// key. Each code has its own answer type, so two codes cannot share a property.
        /// </summary>
        public AllOptionAnswer Q101 { get; set; }
        public GeneralConditionAnswer Q037 { get; set; }
        public NephropathyStatus Q044 { get; set; }
        public RetinopathyStatus Q045 { get; set; }
        public NeuropathyStatus Q046 { get; set; }
        public DiabeticFootStatus Q047 { get; set; }
        public StrokeStatus Q054 { get; set; }
        public MalignantHypertensionStatus Q219 { get; set; }
        public RenalArteryStenosisStatus Q220 { get; set; }
        public PheochromocytomaHistoryStatus Q221 { get; set; }
        public AneurysmHistoryStatus Q222 { get; set; }
        public PeripheralVascularDiseaseStatus Q223 { get; set; }
        public PregnancyStatus Q228 { get; set; }
        public CoverageConditionAnswer Q245 { get; set; }
        public DiabetesStatus Q246 { get; set; }
        public HypertensionStatus Q247 { get; set; }
        public HyperlipidemiaStatus Q248 { get; set; }
        public AsthmaStatus Q249 { get; set; }
        /// <summary>
        /// "Additional Information" maps to the same AdditionalInformation type that
        /// ProposalDetails2 uses.
        /// </summary>
        [JsonProperty("Additional Information")]
        public AdditionalInformation AdditionalInformation { get; set; }
        public AdditionalConditionAnswer Q240 { get; set; }
        public RegularMedicationsAnswer Q014 { get; set; }
        public RecentTestsAnswer Q015 { get; set; }
        public PendingSurgeriesAnswer Q016 { get; set; }
        /// <summary>
        /// The underscore is part of the key: this binds to "Q_F", not "QF".
        /// </summary>
        public FinalQuestionAnswer Q_F { get; set; }
        /// <summary>
        /// CK-coded habit answers also bind under their literal codes, CK012 through CK015, each to
        /// its own habit type.
        /// </summary>
        public AlcoholHabit CK012 { get; set; }
        public SmokingHabit CK013 { get; set; }
        public PanMasalaHabit CK014 { get; set; }
        /// <summary>
        /// The null initializer matches the default for a reference property. On serialization it
        /// is written as null unless the serializer settings skip null values.
        /// </summary>
        public OtherHabit CK015 { get; set; } = null;
        /// <summary>
        /// The key mixes a space and an underscore, "Medical Diagnosis_Treatment", and must be
        /// matched exactly, apart from letter case.
        /// </summary>
        [JsonProperty("Medical Diagnosis_Treatment")]
        public MedicalDiagnosisTreatment MedicalDiagnosis_Treatment { get; set; }
        /// <summary>
        /// DiabetesMellitus is a separate key and type from Q246's DiabetesStatus, and either one
        /// can be present without the other. The same split holds for Hypertension with Q247,
        /// Hyperlipidemia with Q248 and Asthma with Q249.
        /// </summary>
        [JsonProperty("Diabetes Mellitus")]
        public DiabetesMellitus DiabetesMellitus { get; set; }
        public Hypertension Hypertension { get; set; }
        public Hyperlipidemia Hyperlipidemia { get; set; }
        public Asthma Asthma { get; set; }
    }

    /// <summary>
    /// Second member's record. It has the same fields as the first, plus Nationality, but without
    /// EmailId, and Mobile_Number comes later in the declaration order. Binding goes by key, so
    /// that order change does not affect reading.
    /// </summary>
    public class InsuredMemberTwo
    {

        public string fullName { get; set; }
        [JsonProperty("Relationship with Proposer")]
        public string RelationshipwithProposer { get; set; }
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
        /// <summary>
        /// Kept as a string, as in the other member classes, so the source's text is stored as
        /// given.
        /// </summary>
        public string OccupationRequiresSignificantManualLabor { get; set; }
        /// <summary>
        /// Nationality is a string here, whereas ProposalDetails2 binds the same key name to a
        /// Nationality object; the two shapes do not read the same JSON value.
        /// </summary>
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
        /// <summary>
        /// Nested objects stay null when their keys are missing, as in the first member class.
        /// </summary>
        public ZoneOfCover ZoneOfCover { get; set; }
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
        /// The question and habit codes below bind by their literal names, exactly as in
        /// InsuredMemberOne, so a code renamed there must be renamed here too.
        /// </summary>
        public AllOptionAnswer Q101 { get; set; }
        public GeneralConditionAnswer Q037 { get; set; }
        public NephropathyStatus Q044 { get; set; }
        public RetinopathyStatus Q045 { get; set; }
        public NeuropathyStatus Q046 { get; set; }
        public DiabeticFootStatus Q047 { get; set; }
        public StrokeStatus Q054 { get; set; }
        public MalignantHypertensionStatus Q219 { get; set; }
        public RenalArteryStenosisStatus Q220 { get; set; }
        public PheochromocytomaHistoryStatus Q221 { get; set; }
        public AneurysmHistoryStatus Q222 { get; set; }
        public PeripheralVascularDiseaseStatus Q223 { get; set; }
        public PregnancyStatus Q228 { get; set; }
        public CoverageConditionAnswer Q245 { get; set; }
        public DiabetesStatus Q246 { get; set; }
        public HypertensionStatus Q247 { get; set; }
        public HyperlipidemiaStatus Q248 { get; set; }
        public AsthmaStatus Q249 { get; set; }
        [JsonProperty("Additional Information")]
        public AdditionalInformation AdditionalInformation { get; set; }
        public AdditionalConditionAnswer Q240 { get; set; }
        public RegularMedicationsAnswer Q014 { get; set; }
        public RecentTestsAnswer Q015 { get; set; }
        public PendingSurgeriesAnswer Q016 { get; set; }
        /// <summary>
        /// Literal key "Q_F", underscore included.
        /// </summary>
        public FinalQuestionAnswer Q_F { get; set; }
        public AlcoholHabit CK012 { get; set; }
        public SmokingHabit CK013 { get; set; }
        public PanMasalaHabit CK014 { get; set; }
        /// <summary>
        /// Explicitly null, like the other member classes; it serializes as null unless nulls are
        /// skipped.
        /// </summary>
        public OtherHabit CK015 { get; set; } = null;
        /// <summary>
        /// Same exact key, with both a space and an underscore, as in the other member classes.
        /// </summary>
        [JsonProperty("Medical Diagnosis_Treatment")]
        public MedicalDiagnosisTreatment MedicalDiagnosis_Treatment { get; set; }
        [JsonProperty("Diabetes Mellitus")]
        public DiabetesMellitus DiabetesMellitus { get; set; }
        public Hypertension Hypertension { get; set; }
        public Hyperlipidemia Hyperlipidemia { get; set; }
        public Asthma Asthma { get; set; }
    }

    /// <summary>
    /// Third member's record. It declares the same properties in the same order as
    /// InsuredMemberTwo, so the two produce the same keys and a change to one should be mirrored in
    /// the other.
    /// </summary>
    public class InsuredMemberThree
    {
        public string fullName { get; set; }
        [JsonProperty("Relationship with Proposer")]
        public string RelationshipwithProposer { get; set; }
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
        /// <summary>
        /// Nationality as a string, the same as for the second member.
        /// </summary>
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
        /// Q-coded answers bind under the codes themselves, each to its own answer type.
        /// </summary>
        public AllOptionAnswer Q101 { get; set; }
        public GeneralConditionAnswer Q037 { get; set; }
        public NephropathyStatus Q044 { get; set; }
        public RetinopathyStatus Q045 { get; set; }
        public NeuropathyStatus Q046 { get; set; }
        public DiabeticFootStatus Q047 { get; set; }
        public StrokeStatus Q054 { get; set; }
        public MalignantHypertensionStatus Q219 { get; set; }
        public RenalArteryStenosisStatus Q220 { get; set; }
        public PheochromocytomaHistoryStatus Q221 { get; set; }
        public AneurysmHistoryStatus Q222 { get; set; }
        public PeripheralVascularDiseaseStatus Q223 { get; set; }
        public PregnancyStatus Q228 { get; set; }
        public CoverageConditionAnswer Q245 { get; set; }
        public DiabetesStatus Q246 { get; set; }
        public HypertensionStatus Q247 { get; set; }
        public HyperlipidemiaStatus Q248 { get; set; }
        public AsthmaStatus Q249 { get; set; }
        [JsonProperty("Additional Information")]
        public AdditionalInformation AdditionalInformation { get; set; }
        public AdditionalConditionAnswer Q240 { get; set; }
        public RegularMedicationsAnswer Q014 { get; set; }
        public RecentTestsAnswer Q015 { get; set; }
        public PendingSurgeriesAnswer Q016 { get; set; }
        public FinalQuestionAnswer Q_F { get; set; }
        public AlcoholHabit CK012 { get; set; }
        public SmokingHabit CK013 { get; set; }
        public PanMasalaHabit CK014 { get; set; }
        /// <summary>
        /// Starts null, the same as in each other member class.
        /// </summary>
        public OtherHabit CK015 { get; set; } = null;
        [JsonProperty("Medical Diagnosis_Treatment")]
        public MedicalDiagnosisTreatment MedicalDiagnosis_Treatment { get; set; }
        /// <summary>
        /// Condition objects are separate keys from the matching Q246–Q249 status answers.
        /// </summary>
        [JsonProperty("Diabetes Mellitus")]
        public DiabetesMellitus DiabetesMellitus { get; set; }
        public Hypertension Hypertension { get; set; }
        public Hyperlipidemia Hyperlipidemia { get; set; }
        public Asthma Asthma { get; set; }
    }

    /// <summary>
    /// Extracted record for the fourth insured member. It has no EmailId property, so that key is
    /// dropped when read for this member.
    /// </summary>
    public class InsuredMemberFour
    {
        /// <summary>
        /// Apart from WavierOfMandatoryCopayment, properties follow the same set and order as the
        /// second and third member classes.
        /// </summary>
        public string fullName { get; set; }
        [JsonProperty("Relationship with Proposer")]
        public string RelationshipwithProposer { get; set; }
        public string Gender { get; set; }
        public string DateOfBirth { get; set; }
        [JsonProperty("City of Residence")]
        public string CityofResidence { get; set; }
        /// <summary>
        /// Declared earlier here than in the other member classes. Reading matches by key and is
        /// unaffected, but output key order from serialization can follow declaration order and so
        /// differ from the other members.
        /// </summary>
        public string WavierOfMandatoryCopayment { get; set; }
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
        [JsonProperty("Maternity Expense")]
        public string MaternityExpense { get; set; }
        public string OpdExpenses { get; set; }
        public string HospitalCashBenifit { get; set; }
        public ZoneOfCover ZoneOfCover { get; set; }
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
        /// Q-coded answers use the literal codes as keys, matching the other member classes one for
        /// one.
        /// </summary>
        public AllOptionAnswer Q101 { get; set; }
        public GeneralConditionAnswer Q037 { get; set; }
        public NephropathyStatus Q044 { get; set; }
        public RetinopathyStatus Q045 { get; set; }
        public NeuropathyStatus Q046 { get; set; }
        public DiabeticFootStatus Q047 { get; set; }
        public StrokeStatus Q054 { get; set; }
        public MalignantHypertensionStatus Q219 { get; set; }
        public RenalArteryStenosisStatus Q220 { get; set; }
        public PheochromocytomaHistoryStatus Q221 { get; set; }
        public AneurysmHistoryStatus Q222 { get; set; }
        public PeripheralVascularDiseaseStatus Q223 { get; set; }
        public PregnancyStatus Q228 { get; set; }
        public CoverageConditionAnswer Q245 { get; set; }
        public DiabetesStatus Q246 { get; set; }
        public HypertensionStatus Q247 { get; set; }
        public HyperlipidemiaStatus Q248 { get; set; }
        public AsthmaStatus Q249 { get; set; }
        [JsonProperty("Additional Information")]
        public AdditionalInformation AdditionalInformation { get; set; }
        public AdditionalConditionAnswer Q240 { get; set; }
        public RegularMedicationsAnswer Q014 { get; set; }
        public RecentTestsAnswer Q015 { get; set; }
        public PendingSurgeriesAnswer Q016 { get; set; }
        /// <summary>
        /// Literal key "Q_F", as in the other member classes.
        /// </summary>
        public FinalQuestionAnswer Q_F { get; set; }
        public AlcoholHabit CK012 { get; set; }
        public SmokingHabit CK013 { get; set; }
        public PanMasalaHabit CK014 { get; set; }
        /// <summary>
        /// Null by default, the same as in the other three classes.
        /// </summary>
        public OtherHabit CK015 { get; set; } = null;
        [JsonProperty("Medical Diagnosis_Treatment")]
        public MedicalDiagnosisTreatment MedicalDiagnosis_Treatment { get; set; }
        /// <summary>
        /// "Diabetes Mellitus", with its space, is the key; the condition objects below bind under
        /// their own names.
        /// </summary>
        [JsonProperty("Diabetes Mellitus")]
        public DiabetesMellitus DiabetesMellitus { get; set; }
        public Hypertension Hypertension { get; set; }
        public Hyperlipidemia Hyperlipidemia { get; set; }
        public Asthma Asthma { get; set; }
    }
}
