/*
 * Maps one JSON proposal object to typed properties through Newtonsoft.Json, with no methods or
 * checks of its own. Scalar answers are kept as strings, and each numbered section or cover option
 * is a nested value of its own type. A JsonProperty attribute binds a property to its JSON key,
 * and where there is no attribute the property name is the key. Callers deserialize or build an
 * instance and read the properties directly; a key absent from the input leaves its property at
 * its default, null for strings.
 */
using System;
using Newtonsoft.Json;

namespace RenriDor
{
    public class ProposalFormA
    {
        /// <summary>
        /// Without an attribute, the C# name is the JSON key, so renaming fullName, DateOfBirth or
        /// MaritalStatus changes the wire format; when reading, Newtonsoft also accepts a key that
        /// differs only in letter case.
        /// </summary>
        public string fullName { get; set; }
        /// <summary>
        /// Kept as text: nothing here parses or checks the date, so whatever string arrives is
        /// passed on unchanged.
        /// </summary>
        public string DateOfBirth { get; set; }
        public string MaritalStatus { get; set; }
        /// <summary>
        /// A key with spaces cannot be a C# identifier, so the attribute carries the exact key,
        /// spaces included, and the property name can change without affecting the JSON.
        /// </summary>
        [JsonProperty(PropertyName = "Annual Income")] public string AnnualIncome { get; set; }
        /// <summary>
        /// A nested value; if the key is missing from the input it stays at its default, so readers
        /// should check it before use.
        /// </summary>
        public Identification identification { get; set; }
        public string Mobile_Number { get; set; }

        [JsonProperty(PropertyName = "Relationship with Proposer")]
        public string RelationshipwithProposer { get; set; }
        [JsonProperty(PropertyName = "City of Residence")]
        public string CityofResidence { get; set; }
        public string EmailId { get; set; }
        public Nationality Nationality { get; set; }
        [JsonProperty(PropertyName = "Sum Insured")]
        public string SumInsured { get; set; }
        /// <summary>
        /// height and weight are free text, with no unit or range enforced here.
        /// </summary>
        public string height { get; set; }
        public string weight { get; set; }
        /// <summary>
        /// PEP, Gender and the ABHA No answer are typed values rather than strings, so JSON that
        /// cannot convert to the declared type makes deserialization throw.
        /// </summary>
        public PoliticalExposure PEP { get; set; }
        public Gender Gender { get; set; }
        /// <summary>
        /// This form keeps only the "ABHA No" answer and has no string for an "ABHA Number" key, so
        /// under default settings such a key in the input is ignored.
        /// </summary>
        [JsonProperty(PropertyName = "ABHA No")] public AbhaYesNo ABHANo { get; set; }
        [JsonProperty(PropertyName = "Insurer Name")] public string InsurerName { get; set; }
        [JsonProperty(PropertyName = "Claim in Previous Policy")] public string ClaiminPreviousPolicy { get; set; }
        [JsonProperty(PropertyName = "Proposal Status")] public string ProposalStatus { get; set; }
        [JsonProperty(PropertyName = "Policy Portability")] public string PolicyPortability { get; set; }
        /// <summary>
        /// A numeric key binds to a property named Section plus the same digits, because a C#
        /// identifier cannot begin with a digit; the attribute decides the binding, so one wrong
        /// digit leaves the property unset with no error.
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
        /// These keys are not declared in numeric order; Newtonsoft matches by name, so reordering
        /// the lines changes no binding.
        /// </summary>
        [JsonProperty(PropertyName = "1362470729092023")] public YesNoPrimaryAnswer Section1362470729092023 { get; set; }
        [JsonProperty(PropertyName = "1362471229092023")] public YesNoSecondaryAnswer Section1362471229092023 { get; set; }
        [JsonProperty(PropertyName = "1362471529092023")] public YesNoTertiaryAnswer Section1362471529092023 { get; set; }
        [JsonProperty(PropertyName = "1362471829092023")] public YesNoQuaternaryAnswer Section1362471829092023 { get; set; }
        [JsonProperty(PropertyName = "1362472129092023")] public YesNoQuinaryAnswer Section1362472129092023 { get; set; }
        /// <summary>
        /// The key is Q17 while the property is Question17Section, so a text search for one will
        /// not find the other.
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
        /// From here each key is a full label and each property has its own type, so a label must
        /// be copied exactly into the attribute when one is added.
        /// </summary>
        [JsonProperty(PropertyName = "Reduction in Specific Disease waiting period")] public ReductionInSpecificDiseaseWaitingPeriod ReductioninSpecificDiseasewaitingperiod { get; set; }
        [JsonProperty(PropertyName = "Reduction in Pre-Existing Disease waiting period")] public ReductionInPreExistingDiseaseWaitingPeriod ReductioninPreExistingDiseasewaitingperiod { get; set; }
        [JsonProperty(PropertyName = "Claim Protect (Non-Medical Expense Waiver)")] public ClaimProtectNonMedicalExpenseWaiver ClaimProtectNonMedicalExpenseWaiver { get; set; }
        [JsonProperty(PropertyName = "Room Rent Type Options")] public RoomRentTypeOptions RoomRentTypeOptions { get; set; }
        /// <summary>
        /// The key ends in a space, so the JSON must carry that trailing space or this property
        /// stays unset.
        /// </summary>
        [JsonProperty(PropertyName = "Per Claim Deductible ")] public PerClaimDeductible PerClaimDeductible { get; set; }
        /// <summary>
        /// Parentheses, a percent sign and a hyphen are part of this key and must match character
        /// for character.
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
        /// This key differs from the Chronic Care key above only by the word Restriction; each key
        /// must stay unique in the class, since Newtonsoft will not build a contract with two
        /// members of the same name.
        /// </summary>
        [JsonProperty(PropertyName = "Chronic Care (Day 1 In-patient Hospitalization) Restriction")] public ChronicCareDay1InPatientHospitalizationRestriction ChronicCareDay1InpatientHospitalizationRestriction { get; set; }
        [JsonProperty(PropertyName = "Compassionate Visit")] public CompassionateVisit CompassionateVisit { get; set; }
        /// <summary>
        /// Another key with a trailing space that incoming JSON must repeat exactly.
        /// </summary>
        [JsonProperty(PropertyName = "Second Medical Opinion for listed Major Illness ")] public SecondMedicalOpinionForListedMajorIllness SecondMedicalOpinionforlistedMajorIllness { get; set; }
        [JsonProperty(PropertyName = "Annual Screening Package for Cancer Diagnosed Patients")] public AnnualScreeningPackageForCancerDiagnosedPatients AnnualScreeningPackageforCancerDiagnosedPatients { get; set; }
        [JsonProperty(PropertyName = "Annual Health Check up")] public AnnualHealthCheckUp AnnualHealthCheckup { get; set; }
        [JsonProperty(PropertyName = "Geographical extension")] public GeographicalExtension Geographicalextension { get; set; }
        /// <summary>
        /// No attribute here, so this binds to the key General.
        /// </summary>
        public General General { get; set; }
    }
}
