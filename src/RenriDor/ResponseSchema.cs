/*
 * Defines plain data classes that Json.NET fills when a JSON document is deserialized into
 * ValtevexActivHealthResponse, the root type whose properties lead down to the nested section
 * objects. JsonProperty attributes bind JSON keys that contain spaces, digits or punctuation to
 * valid C# property names, while properties without the attribute are matched by their own name.
 * Most leaves are strings, and option groups such as plan, tenure or payment mode get one property
 * per option key, so a reader checks each property to see which options carry a value. The classes
 * hold no logic and share no state, and a key absent from the input leaves its property null.
 */
using System;
using Newtonsoft.Json;

namespace RenriDor
{
    /// <summary>
    /// Flat section of string fields. Keys such as "RM/LG/Ref Code" and "Sales Manager Name"
    /// contain slashes and spaces, so they bind only through the attribute strings, which must
    /// match the input keys character for character.
    /// </summary>
    public class IntermediaryDetails
    {
        public string Details { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        [JsonProperty("Ref Code 1")]
        public string RefCode1 { get; set; }
        /// <summary>
        /// The blank line between the attribute and the property has no effect: an attribute
        /// applies to the next declaration, so "Ref Code 2" still binds to RefCode2. The same holds
        /// for every split attribute in this file.
        /// </summary>
        [JsonProperty("Ref Code 2")]

        public string RefCode2 { get; set; }
        public string Relationship { get; set; }

        [JsonProperty("SP Code")]
        public string SPCode { get; set; }
        [JsonProperty("RM/LG/Ref Code")]
        public string RMLGRefCode { get; set; }

        [JsonProperty("Sales Manager Name")]
        public string SalesManagerName { get; set; }
        [JsonProperty("Sales Manager Code")]

        public string SalesManagerCode { get; set; }
        /// <summary>
        /// With an explicit attribute name, Json.NET looks only for that key, so an input key
        /// spelled any other way leaves ALNOREXBranchDetails null rather than failing.
        /// </summary>
        [JsonProperty("ALNOREX Branch Details")]

        public string ALNOREXBranchDetails { get; set; }

        [JsonProperty("Branch Name")]
        public string BranchName { get; set; }
        [JsonProperty("Branch Code")]

        public string BranchCode { get; set; }
        [JsonProperty("Advisor Name")]
        public string AdvisorName { get; set; }
    }
    /// <summary>
    /// A C# identifier cannot start with a digit, so keys like "6Crores" become properties with a
    /// leading underscore, and the attribute carries the real key.
    /// </summary>
    public class InternationalCoverageForMajorIllness
    {
        [JsonProperty("6Crores")]
        public string _6Crores { get; set; }
        [JsonProperty("3Crores")]
        public string _3Crores { get; set; }
    }
    /// <summary>
    /// Single, Married, Divorced and Seperated have no attribute, so they bind by property name.
    /// Json.NET tries an exact match first and then a case-insensitive one, so "seperated" would
    /// bind but any other spelling would not.
    /// </summary>
    public class MaritalStatus
    {
        public string Single { get; set; }
        public string Married { get; set; }
        public string Divorced { get; set; }
        /// <summary>
        /// The parentheses in "Widow(er)" cannot appear in an identifier, hence the attribute.
        /// </summary>
        [JsonProperty("Widow(er)")]
        public string Widower { get; set; }

        public string Seperated { get; set; }
    }

    /// <summary>
    /// Same one-string YesNo shape as GeneralConditionAnswer, AdditionalConditionAnswer,
    /// CoverageConditionAnswer and FinalQuestionAnswer. They are still distinct types, so an
    /// instance of one cannot be assigned to a property typed as another.
    /// </summary>
    public class MedicalDiagnosisTreatment
    {
        public string YesNo { get; set; }
    }

    /// <summary>
    /// Reads a JSON object keyed "1" to "6" into six slots, each with its own class, so the entry
    /// under "3" always deserializes as InsuredMemberThree whatever it contains. A missing number
    /// leaves its slot null. By default Json.NET ignores keys outside these six.
    /// </summary>
    public class Members
    {
        [JsonProperty("1")]
        public InsuredMemberOne MemberOne { get; set; }
        [JsonProperty("2")]
        public InsuredMemberTwo MemberTwo { get; set; }
        [JsonProperty("3")]
        public InsuredMemberThree MemberThree { get; set; }
        [JsonProperty("4")]
        public InsuredMemberFour MemberFour { get; set; }
        [JsonProperty("5")]
        public PersonSection5 MemberFive { get; set; }
        [JsonProperty("6")]
        public PersonSection6 MemberSix { get; set; }
    }
    /// <summary>
    /// The root reaches this wrapper through MemObj, so member data sits at MemObj.Member, under a
    /// JSON key named "Member".
    /// </summary>
    public class MemberObj
    {
        public Members Member { get; set; }
    }

    /// <summary>
    /// FieldsCount is declared as a string, so code that needs a count must parse it and cope with
    /// text that is not numeric.
    /// </summary>
    public class Meta
    {
        [JsonProperty("PDF Processed")]
        public string PDFProcessed { get; set; }
        [JsonProperty("Product Name")]

        public string ProductName { get; set; }
        [JsonProperty("Product UIN")]
        public string ProductUIN { get; set; }
        public string FieldsCount { get; set; }
    }

    /// <summary>
    /// Only Indian binds by name. The other four options need attributes because their keys contain
    /// spaces.
    /// </summary>
    public class Nationality
    {
        public string Indian { get; set; }
        [JsonProperty("Non Resident Indian")]

        public string NonResidentIndian { get; set; }
        [JsonProperty("Foreign National with Indian Origin")]

        public string ForeignNationalwithIndianOrigin { get; set; }
        [JsonProperty("Person of Indian Origin")]

        public string PersonofIndianOrigin { get; set; }
        [JsonProperty("Foreign National")]
        public string ForeignNational { get; set; }
    }

    /// <summary>
    /// ContactNumber is a string, so the number is kept as the input text rather than converted to
    /// a numeric type.
    /// </summary>
    public class NomineeDetails
    {
        [JsonProperty("Nominee Name")]
        public string NomineeName { get; set; }
        public string Relationship { get; set; }
        [JsonProperty("Contact Number")]

        public string ContactNumber { get; set; }
    }
    /// <summary>
    /// Lawyer, Business, Housewife, Retired, CA, Doctor, IsOther and Other bind by property name.
    /// Only the two keys with spaces need attributes.
    /// </summary>
    public class Occupation
    {
        public string Lawyer { get; set; }
        [JsonProperty("Government Employee")]
        public string GovernmentEmployee { get; set; }
        [JsonProperty("Private Service")]

        public string PrivateService { get; set; }
        public string Business { get; set; }
        public string Housewife { get; set; }

        public string Retired { get; set; }
        public string CA { get; set; }
        public string Doctor { get; set; }
        public string IsOther { get; set; }
        public string Other { get; set; }
    }



    /// <summary>
    /// Sixteen options keyed "5000" to "20000" in steps of 1000. The declaration order is
    /// interleaved, but binding goes by key, so order does not matter. For example, an input key
    /// "12000" lands in _12000, and "21000" matches nothing and is dropped.
    /// </summary>
    public class OpdExpenses
    {
        [JsonProperty("5000")]
        public string _5000 { get; set; }
        [JsonProperty("12000")]
        public string _12000 { get; set; }
        [JsonProperty("19000")]
        public string _19000 { get; set; }
        [JsonProperty("6000")]
        public string _6000 { get; set; }
        [JsonProperty("13000")]
        public string _13000 { get; set; }
        [JsonProperty("20000")]
        public string _20000 { get; set; }
        [JsonProperty("7000")]
        public string _7000 { get; set; }
        [JsonProperty("14000")]
        public string _14000 { get; set; }
        [JsonProperty("8000")]
        public string _8000 { get; set; }
        [JsonProperty("15000")]
        public string _15000 { get; set; }
        [JsonProperty("9000")]
        public string _9000 { get; set; }
        [JsonProperty("16000")]
        public string _16000 { get; set; }
        [JsonProperty("10000")]
        public string _10000 { get; set; }
        [JsonProperty("17000")]
        public string _17000 { get; set; }
        [JsonProperty("11000")]
        public string _11000 { get; set; }
        [JsonProperty("18000")]
        public string _18000 { get; set; }
    }


    /// <summary>
    /// The keys here carry colons, underscores and spaces that must match exactly. The substance
    /// key at the next attribute has two spaces between "Name" and "Quantity", and a single space
    /// would not bind.
    /// </summary>
    public class OtherInfo
    {
        [JsonProperty("PAN Card Q43_1")]
        public string PANCardQ43_1 { get; set; }

        [JsonProperty("Any Other substance Name  Quantity per week4_1")]
        public string AnyOthersubstanceNameQuantityperweek4_1 { get; set; }

        /// <summary>
        /// The four Image1_af_image properties have no attribute, so their keys must equal these
        /// names. Variants ending in "_es_:date" contain a colon, which no identifier can hold, so
        /// those variants go through attributes.
        /// </summary>
        public string Image1_af_image { get; set; }

        public string Image1_af_image1 { get; set; }

        public string Image1_af_image2 { get; set; }

        public string Image1_af_image3 { get; set; }

        [JsonProperty("Image1_af_image4_es_:date")]
        public string Image1_af_image4_es_date { get; set; }

        [JsonProperty("PAN Card Q188_es_:date_1")]
        public string PANCardQ188_es_date_1 { get; set; }

        [JsonProperty("Image5_af_image_es_:date")]
        public string Image5_af_image_es_date { get; set; }
    }

    /// <summary>
    /// Single appears here and in MaritalStatus. The two are unrelated properties on different
    /// classes and bind independently.
    /// </summary>
    public class PaymentMode
    {
        public string Quarterly { get; set; }
        public string Monthly { get; set; }
        [JsonProperty("Semi Annual Instalment")]

        public string SemiAnnualInstalment { get; set; }
        public string Single { get; set; }
    }

    /// <summary>
    /// These keys have no space ("5Lac"), while the sum-insured classes below use a space ("7
    /// Lac"). An attribute string therefore cannot be copied from one class to the other without
    /// breaking the match.
    /// </summary>
    public class PersonalAccidentCover
    {
        [JsonProperty("5Lac")]
        public string _5Lac { get; set; }
        [JsonProperty("10Lac")]
        public string _10Lac { get; set; }
        [JsonProperty("15Lac")]
        public string _15Lac { get; set; }
        [JsonProperty("20Lac")]
        public string _20Lac { get; set; }
        [JsonProperty("30Lac")]
        public string _30Lac { get; set; }
    }
    /// <summary>
    /// Mixes string options with nested object options, for example "Gold Enhanced" is a string but
    /// "Gold Enhanced SI" is an object. If the input gives an object where a string is declared, or
    /// the reverse, Json.NET throws during deserialization instead of skipping the value.
    /// </summary>
    public class PlanType
    {
        [JsonProperty("Gold Enhanced")]
        public string GoldEnhanced { get; set; }
        [JsonProperty("Platinum Enhanced SI")]

        public PlatinumEnhancedSI PlatinumEnhancedSI { get; set; }
        [JsonProperty("Gold Enhanced SI")]
        public GoldEnhancedSI GoldEnhancedSI { get; set; }
        [JsonProperty("Platinum Essential SI")]
        public PlatinumEssentialSI PlatinumEssentialSI { get; set; }
        [JsonProperty("Platinum Essential")]
        public string PlatinumEssential { get; set; }
        [JsonProperty("Platinum Enhanced")]

        public string PlatinumEnhanced { get; set; }
        [JsonProperty("Gold Enhanced Room Type")]
        public GoldEnhancedRoomType GoldEnhancedRoomType { get; set; }
        [JsonProperty("Platinum Essential Room Type")]

        public PlatinumEssentialRoomType PlatinumEssentialRoomType { get; set; }
        [JsonProperty("Platinum Enhanced Room Type")]

        public PlatinumEnhancedRoomType PlatinumEnhancedRoomType { get; set; }
        /// <summary>
        /// Tenure and Cover have no attribute, so they bind to keys named "Tenure" and "Cover" in
        /// any letter case.
        /// </summary>
        public Tenure Tenure { get; set; }
        public Cover Cover { get; set; }
    }

    /// <summary>
    /// Same shape as PlatinumEssentialRoomType but a separate type. PlanType wires each to its own
    /// key, so changing one does not change the other.
    /// </summary>
    public class PlatinumEnhancedRoomType
    {
        [JsonProperty("Shared Room")]
        public string SharedRoom { get; set; }
        [JsonProperty("Single Private A/C Room")]

        public string SinglePrivateACRoom { get; set; }
        [JsonProperty("Any Room")]
        public string AnyRoom { get; set; }
    }
    /// <summary>
    /// Eighteen options keyed "2 Lac" to "200 Lac". "150 Lac" and "200 Lac" exist only here and not
    /// in PlatinumEssentialSI.
    /// </summary>
    public class PlatinumEnhancedSI
    {
        [JsonProperty("7 Lac")]
        public string _7Lac { get; set; }
        [JsonProperty("2 Lac")]
        public string _2Lac { get; set; }
        [JsonProperty("10 Lac")]
        public string _10Lac { get; set; }
        [JsonProperty("150 Lac")]
        public string _150Lac { get; set; }
        [JsonProperty("3 Lac")]
        public string _3Lac { get; set; }
        [JsonProperty("15 Lac")]
        public string _15Lac { get; set; }
        [JsonProperty("200 Lac")]
        public string _200Lac { get; set; }
        [JsonProperty("4 Lac")]
        public string _4Lac { get; set; }
        [JsonProperty("20 Lac")]
        public string _20Lac { get; set; }
        [JsonProperty("5 Lac")]
        public string _5Lac { get; set; }
        [JsonProperty("25 Lac")]
        public string _25Lac { get; set; }
        [JsonProperty("6 Lac")]
        public string _6Lac { get; set; }
        [JsonProperty("30 Lac")]
        public string _30Lac { get; set; }
        [JsonProperty("40 Lac")]
        public string _40Lac { get; set; }
        [JsonProperty("8 Lac")]
        public string _8Lac { get; set; }
        [JsonProperty("50 Lac")]
        public string _50Lac { get; set; }
        [JsonProperty("9 Lac")]
        public string _9Lac { get; set; }
        [JsonProperty("100 Lac")]
        public string _100Lac { get; set; }
    }

    /// <summary>
    /// Keys contain spaces and a slash in "Single Private A/C Room", so all three properties rely
    /// on attributes.
    /// </summary>
    public class PlatinumEssentialRoomType
    {
        [JsonProperty("Shared Room")]
        public string SharedRoom { get; set; }
        [JsonProperty("Single Private A/C Room")]

        public string SinglePrivateACRoom { get; set; }
        [JsonProperty("Any Room")]
        public string AnyRoom { get; set; }
    }
    /// <summary>
    /// Nineteen options. "50000", "75000" and "1 Lac" exist only here, so the same key under
    /// "Platinum Enhanced SI" would be ignored.
    /// </summary>
    public class PlatinumEssentialSI
    {
        [JsonProperty("50000")]
        public string _50000 { get; set; }
        [JsonProperty("7 Lac")]
        public string _7Lac { get; set; }
        [JsonProperty("40 Lac")]
        public string _40Lac { get; set; }
        [JsonProperty("75000")]
        public string _75000 { get; set; }
        [JsonProperty("8 Lac")]
        public string _8Lac { get; set; }
        [JsonProperty("50 Lac")]
        public string _50Lac { get; set; }
        [JsonProperty("1 Lac")]
        public string _1Lac { get; set; }
        [JsonProperty("9 Lac")]
        public string _9Lac { get; set; }
        [JsonProperty("100 Lac")]
        public string _100Lac { get; set; }
        [JsonProperty("2 Lac")]
        public string _2Lac { get; set; }
        [JsonProperty("10 Lac")]
        public string _10Lac { get; set; }
        [JsonProperty("3 Lac")]
        public string _3Lac { get; set; }
        [JsonProperty("15 Lac")]
        public string _15Lac { get; set; }
        [JsonProperty("4 Lac")]
        public string _4Lac { get; set; }
        [JsonProperty("20 Lac")]
        public string _20Lac { get; set; }
        [JsonProperty("5 Lac")]
        public string _5Lac { get; set; }
        [JsonProperty("25 Lac")]
        public string _25Lac { get; set; }
        [JsonProperty("6 Lac")]
        public string _6Lac { get; set; }
        [JsonProperty("30 Lac")]
        public string _30Lac { get; set; }
    }
    /// <summary>
    /// The property is named goGreen in lower camel case. Name matching falls back to
    /// case-insensitive, so "goGreen" or "GoGreen" in the input both bind.
    /// </summary>
    public class PolicyCreationRequests
    {
        public GoGreen goGreen { get; set; }
    }

    /// <summary>
    /// IMPS_NEFT_RTGS binds by name, underscores included. Instrument is a nested object, so the
    /// input must give an object there.
    /// </summary>
    public class PremiumPaymentDetails
    {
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

        public string IMPS_NEFT_RTGS { get; set; }
        [JsonProperty("E-Wallet")]
        public string EWallet { get; set; }
        public string UPI { get; set; }
        public Instrument Instrument { get; set; }
    }

    /// <summary>
    /// Reuses Members, so previous-insurance entries follow the same "1" to "6" slot layout and
    /// per-slot types as MemObj.Member.
    /// </summary>
    public class PreviousCurrentInsuranceDetails
    {
        public Members Member { get; set; }
        [JsonProperty("Existing Insurance")]
        public ExistingInsurance ExistingInsurance { get; set; }
    }

    /// <summary>
    /// The root binds this class under the plain key "Product". The plan and payment options sit
    /// one level lower, under spaced keys.
    /// </summary>
    public class Product
    {
        [JsonProperty("Plan Type")]
        public PlanType PlanType { get; set; }
        [JsonProperty("Payment Mode")]
        public PaymentMode PaymentMode { get; set; }
    }
    /// <summary>
    /// "Application No.-Barcoded" contains a period and a hyphen, both of which must be present in
    /// the input key.
    /// </summary>
    public class ProposalDetails
    {
        [JsonProperty("Branch Stamp")]
        public string BranchStamp { get; set; }
        [JsonProperty("Customer ID")]
        public string CustomerID { get; set; }
        [JsonProperty("Application No.-Barcoded")]
        public string ApplicationNoBarcoded { get; set; }
    }
    public class ProposerDetails
    {
        public string State { get; set; }
        /// <summary>
        /// The attribute binds the input key "PEP" to PoliticallyExposed. Renaming the property
        /// leaves binding unchanged as long as the attribute stays.
        /// </summary>
        [JsonProperty("PEP")]
        public string PoliticallyExposed { get; set; }
        [JsonProperty("Mobile Number")]
        public string MobileNumber { get; set; }
        [JsonProperty("Alternate Number")]
        public string AlternateNumber { get; set; }
        [JsonProperty("Name and Relation")]
        public string NameandRelation { get; set; }
        [JsonProperty("WhatsApp Number")]
        public string WhatsAppNumber { get; set; }
    }
    /// <summary>
    /// A single-string wrapper whose key has a space. RecentTestsAnswer and PendingSurgeriesAnswer
    /// follow the same pattern.
    /// </summary>
    public class RegularMedicationsAnswer
    {
        [JsonProperty("Regular Medications")]
        public string RegularMedications { get; set; }
    }
    public class RecentTestsAnswer
    {
        [JsonProperty("Recent Tests")]
        public string RecentTests { get; set; }
    }
    public class PendingSurgeriesAnswer
    {
        [JsonProperty("Pending Surgeries")]
        public string PendingSurgeries { get; set; }
    }

    public class GeneralConditionAnswer
    {
        public string YesNo { get; set; }
    }
    public class NephropathyStatus
    {
        public string Nephropathy { get; set; }
    }
    public class RetinopathyStatus
    {
        public string Retinopathy { get; set; }
    }
    public class NeuropathyStatus
    {
        public string Neuropathy { get; set; }
    }
    public class DiabeticFootStatus
    {
        [JsonProperty("Diabetic Foot")]
        public string DiabeticFoot { get; set; }
    }
    public class StrokeStatus
    {
        public string Stroke { get; set; }
    }
    /// <summary>
    /// Binds a key named "All" in any letter case.
    /// </summary>
    public class AllOptionAnswer
    {
        public string All { get; set; }
    }
    public class MalignantHypertensionStatus
    {
        [JsonProperty("Malignant Hypertension")]
        public string MalignantHypertension { get; set; }
    }
    public class RenalArteryStenosisStatus
    {
        [JsonProperty("Renal Artery Stenosis")]
        public string RenalArteryStenosis { get; set; }
    }
    /// <summary>
    /// Class names never appear in the JSON. This one binds wherever a property of this type is
    /// declared, and its content comes from the key "Pheochromocytoma Histology" exactly as
    /// written.
    /// </summary>
    public class PheochromocytomaHistoryStatus
    {
        [JsonProperty("Pheochromocytoma Histology")]
        public string PheochromocytomaHistology { get; set; }
    }
    public class AneurysmHistoryStatus
    {
        [JsonProperty("Aneurysm Histology")]
        public string AneurysmHistology { get; set; }
    }
    public class PeripheralVascularDiseaseStatus
    {
        [JsonProperty("Peripheral Vascular Disease")]
        public string PeripheralVascularDisease { get; set; }
    }

    /// <summary>
    /// IsPregnant has no attribute, so the input key must be "IsPregnant" in some letter case.
    /// </summary>
    public class PregnancyStatus
    {
        public string IsPregnant { get; set; }
    }
    public class AdditionalConditionAnswer
    {
        public string YesNo { get; set; }
    }

    public class CoverageConditionAnswer
    {
        public string YesNo { get; set; }
    }
    public class DiabetesStatus
    {
        public string Diabetes { get; set; }
    }
    public class HypertensionStatus
    {
        public string Hypertension { get; set; }
    }
    public class HyperlipidemiaStatus
    {
        public string Hyperlipidemia { get; set; }
    }
    public class AsthmaStatus
    {
        public string Asthma { get; set; }
    }
    public class FinalQuestionAnswer
    {
        public string YesNo { get; set; }
    }

    /// <summary>
    /// Root of the deserialized document. Each property takes one top-level section, and a section
    /// missing from the input leaves its property null, so callers must null-check before walking
    /// down.
    /// </summary>
    public class ValtevexActivHealthResponse
    {
        [JsonProperty("Proposal Details")]
        public ProposalDetails ProposalDetails { get; set; }

        /// <summary>
        /// ClientCreation, PolicyCreationRequest, MemObj, Product and Other_Info have no attribute,
        /// so their top-level keys are these exact names, including the underscore in "Other_Info".
        /// </summary>
        public ClientCreations ClientCreation { get; set; }
        [JsonProperty("Proposer Details")]
        public ProposerDetails ProposerDetails { get; set; }
        public PolicyCreationRequests PolicyCreationRequest { get; set; }
        public MemberObj MemObj { get; set; }
        public Product Product { get; set; }
        public OtherInfo Other_Info { get; set; }
        [JsonProperty("Insured Details")]

        public InsuredDetails InsuredDetails { get; set; }
        [JsonProperty("Previous Current Insurance Details")]

        public PreviousCurrentInsuranceDetails PreviousCurrentInsuranceDetails { get; set; }
        /// <summary>
        /// PersonalAccidentCover binds the unspaced key "PersonalAccidentCover".
        /// FamilyMemberDetails uses the spaced key "Personal Accident Cover" with a different type.
        /// </summary>
        public PersonalAccidentCover PersonalAccidentCover { get; set; }
        public CriticalIllnessCover2 CriticalIllnessCover { get; set; }
        public InternationalCoverageForMajorIllness InternationalCoverageForMajorIllness { get; set; }
        public OpdExpenses OpdExpenses { get; set; }
        public HospitalCashBenifit HospitalCashBenifit { get; set; }

        [JsonProperty("Nominee Details")]
        public NomineeDetails NomineeDetails { get; set; }
        public Assignment Assignment { get; set; }

        [JsonProperty("Health and Lifestyle")]
        public HealthAndLifestyle HealthandLifestyle { get; set; }

        [JsonProperty("Premium Payment Details")]
        public PremiumPaymentDetails PremiumPaymentDetails { get; set; }

        [JsonProperty("Bank Account Details")]
        public BankAccountDetails BankAccountDetails { get; set; }
        [JsonProperty("Insurance Advisor Report")]
        public InsuranceAdvisorReport InsuranceAdvisorReport { get; set; }
        [JsonProperty("EIA Details")]
        public EIADetails EIADetails { get; set; }
        [JsonProperty("Annexure 1")]
        public Annexure1 Annexure1 { get; set; }

        /// <summary>
        /// The ampersand in "Declaration &amp; Authorization" is part of the key and must appear in
        /// the input.
        /// </summary>
        [JsonProperty("Declaration & Authorization")]
        public DeclarationAuthorization DeclarationAuthorization { get; set; }
        [JsonProperty("Vernacular Declaration")]

        public VernacularDeclaration VernacularDeclaration { get; set; }

        public Acknowledgement Acknowledgement { get; set; }
        public Meta Meta { get; set; }

    }

    /// <summary>
    /// Keys like "1 Year" start with a digit and contain a space, hence the underscore-prefixed
    /// names.
    /// </summary>
    public class Tenure
    {
        [JsonProperty("1 Year")]
        public string _1Year { get; set; }
        [JsonProperty("2 Year")]
        public string _2Year { get; set; }
        [JsonProperty("3 Year")]
        public string _3Year { get; set; }
    }

    /// <summary>
    /// ProposerSignDate and Date are declared as strings, so any date logic must parse them.
    /// </summary>
    public class VernacularDeclaration
    {
        [JsonProperty("Declarant Name")]
        public string DeclarantName { get; set; }
        [JsonProperty("Proposer Name")]

        public string ProposerName { get; set; }
        [JsonProperty("Proposer Sign Date")]
        public string ProposerSignDate { get; set; }
        public string Place { get; set; }
        public string Date { get; set; }
    }

    /// <summary>
    /// All three zones bind by name with no attributes.
    /// </summary>
    public class ZoneOfCover
    {
        public string Zone1 { get; set; }
        public string Zone2 { get; set; }
        public string Zone3 { get; set; }
    }

    /// <summary>
    /// Mixes camel-case names (fullName, height, weight, occupation) with Pascal-case ones. All of
    /// them bind because name matching falls back to case-insensitive.
    /// </summary>
    public class FamilyMemberDetails
    {
        public string fullName { get; set; }
        [JsonProperty("Relationship with Proposer")]

        public string RelationshipwithProposer { get; set; }
        public string DateOfBirth { get; set; }
        public string Gender { get; set; }
        public string Nationality { get; set; }
        public string height { get; set; }
        public string weight { get; set; }
        public string occupation { get; set; }
        public string Designation { get; set; }
        public string NatureOfDuty { get; set; }
        public string AnnualIncome { get; set; }
        public string SumInsuredForPac { get; set; }
        public string TTDLimit { get; set; }
        public string EmiLimit { get; set; }
        public string Emi { get; set; }
        public string LoanProtectLimit { get; set; }
        public string LoanAccountNumber { get; set; }
        public string LoanPrincipalOutstanding { get; set; }
        public string SumInsuredforCriticalIllnessCover { get; set; }
        public string SumInsuredforCancerSecurecover { get; set; }
        public string HospitalCashCover { get; set; }
        /// <summary>
        /// The key "Policy_Application Number" mixes an underscore and a space, and both must match
        /// the input exactly.
        /// </summary>
        [JsonProperty("Policy_Application Number")]
        public string Policy_ApplicationNumber { get; set; }
        [JsonProperty("Benefit covered")]
        public string Benefitcovered { get; set; }
        [JsonProperty("Sum Insured")]
        public string SumInsured { get; set; }
        [JsonProperty("Claim in Previous Policy")]
        public string ClaiminPreviousPolicy { get; set; }
        [JsonProperty("Proposal Status")]
        public string ProposalStatus { get; set; }
        [JsonProperty("Policy Portability")]
        public string PolicyPortability { get; set; }
        [JsonProperty("ABHA Id")]
        public string ABHAId { get; set; }
        [JsonProperty("ABHA Address")]
        public string ABHAAddress { get; set; }
        /// <summary>
        /// The spaced key binds to NewPersonalAccidentCover, not to the PersonalAccidentCover class
        /// declared above, so the two shapes are not interchangeable.
        /// </summary>
        [JsonProperty("Personal Accident Cover")]
        public NewPersonalAccidentCover PersonalAccidentCover { get; set; }
        [JsonProperty("Supplemental Health Cover")]

        public SupplementalHealthCover SupplementalHealthCover { get; set; }
    }

    /// <summary>
    /// Binds a key named "Disease" in any letter case into a single string.
    /// </summary>
    public class DiseaseInfo
    {
        public string Disease { get; set; }
    }
}
