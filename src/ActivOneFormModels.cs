/*
 * Plain data classes that Newtonsoft.Json fills from, or writes to, a JSON document for a policy
 * proposal form, with one class for each section or option group. Keys that contain spaces,
 * symbols or leading digits are bound through JsonProperty attributes. Keys without an attribute
 * bind by property name, and on reading Newtonsoft falls back to a case-insensitive match. Option
 * groups such as gender, marital status and the Yes/No covers give each option its own property
 * instead of one field that holds the choice. Container types such as ClientCreation and
 * OptionalCovers nest these groups, and the numbered keys "1" to "6" in HealthAndLifestyle, Member
 * and OptionalCovers map to the same six types. None of the classes has behaviour or validation,
 * so every value passes through exactly as it appears in the JSON.
 */
using System;
using System.Net.Http;
using RenriDor;
using Newtonsoft.Json;
using System.Data.SqlClient;

/// <summary>
/// Number is the text of the identifier, and whether one exists is a separate Yes/No group under
/// "Has Number". Nothing here checks the two against each other, so a number can be present while
/// No is set.
/// </summary>
public class ABHA
{
    public string Number { get; set; }

    [JsonProperty("Has Number")]
    public HasNumber HasNumber { get; set; }
}

/// <summary>
/// Has the same two-string shape as HasNumber, Form60, ElectronicPolicy and ExistingInsurance, so a
/// JSON object such as {"Yes": "x", "No": ""} fills any of them.
/// </summary>
public class AbhaYesNo
{
    public string Yes { get; set; }
    public string No { get; set; }
}

/// <summary>
/// Amount, Dated and Date are raw strings, so reading does no numeric or date parsing. Any format
/// in the source, including an empty string, is kept exactly as given and is not rejected.
/// </summary>
public class Acknowledgement
{
    [JsonProperty("Application Number")]
    public string ApplicationNumber { get; set; }

    [JsonProperty("Other Payment Mode")]
    public string OtherPaymentMode { get; set; }

    public string Amount { get; set; }
    public string Dated { get; set; }

    [JsonProperty("Drawn On")]
    public string DrawnOn { get; set; }

    [JsonProperty("Branch Official")]
    public string BranchOfficial { get; set; }

    public string Date { get; set; }
}

public class AdditionalInformation
{
    [JsonProperty("Disease Name")]
    public string DiseaseName { get; set; }

    [JsonProperty("Date of Diagnosis")]
    public string DateofDiagnosis { get; set; }

    [JsonProperty("Consultation Date")]
    public string ConsultationDate { get; set; }

    [JsonProperty("Details of Treatment")]
    public string DetailsofTreatment { get; set; }

    public string Disability { get; set; }

    [JsonProperty("Period of Hospitalization")]
    public string PeriodofHospitalization { get; set; }

    public string Other { get; set; }

    [JsonProperty("Name of Surgery")]
    public string NameofSurgery { get; set; }
}

public class Address
{
    [JsonProperty("PIN Code")]
    public string PINCode { get; set; }

    [JsonProperty("Line 1")]
    public string Line1 { get; set; }

    [JsonProperty("Line 2")]
    public string Line2 { get; set; }

    public string City { get; set; }

    [JsonProperty("Town District")]
    public string TownDistrict { get; set; }

    public string State { get; set; }
}

/// <summary>
/// Yes and No are typed object, so Newtonsoft accepts any JSON value here (string, number, boolean,
/// object or array) without a conversion error. A consumer must check the runtime type before using
/// the value. All the other object-typed Yes/No groups below share this shape.
/// </summary>
public class AnnualHealthCheckUp
{
    public object Yes { get; set; }
    public object No { get; set; }
}

/// <summary>
/// Each income band is its own property. The keys contain spaces, and one contains a "&gt;" sign,
/// which a C# identifier cannot hold, so each band needs an explicit name.
/// </summary>
public class AnnualIncome
{
    /// <summary>
    /// Because of the attribute, writing still emits the key "upto 5L", so the lower-case C# name
    /// has no effect on the JSON.
    /// </summary>
    [JsonProperty("upto 5L")]
    public string upto5L { get; set; }

    [JsonProperty("5L to 10L")]
    public string From5To10Lakh { get; set; }

    [JsonProperty("10L to 20L")]
    public string From10To20Lakh { get; set; }

    [JsonProperty("> 20L")]
    public string Above20Lakh { get; set; }
}

public class AnnualScreeningPackageForCancerDiagnosedPatients
{
    public object Yes { get; set; }
    public object No { get; set; }
}

public class AppointeeDetails
{
    public string Name { get; set; }
    public string Relation { get; set; }
}

/// <summary>
/// Holds the account holder, bank and mandate fields only. The account number and IFSC code
/// themselves are carried as strings on ClientCreation.
/// </summary>
public class BankAccountDetails
{
    [JsonProperty("Holder Name")]
    public string HolderName { get; set; }

    [JsonProperty("Bank Name")]
    public string BankName { get; set; }

    public string Type { get; set; }
    public string Date { get; set; }
    public string Place { get; set; }

    [JsonProperty("NACH Mandate")]
    public string NACHMandate { get; set; }
}

public class CancerBooster
{
    public object Yes { get; set; }
    public object No { get; set; }
}

public class ChronicCareDay1InPatientHospitalization
{
    public object Yes { get; set; }
    public object No { get; set; }
}

public class ChronicCareDay1InPatientHospitalizationRestriction
{
    public object Yes { get; set; }
    public object No { get; set; }
}

public class ChronicManagementProgramOPD
{
    public object Yes { get; set; }
    public object No { get; set; }
}

public class ClaimProtectNonMedicalExpenseWaiver
{
    public object Yes { get; set; }
    public object No { get; set; }
}

/// <summary>
/// The applicant record, which nests most of the single-choice groups. Members without an
/// attribute, such as firstName or dateofBirth, read from a key of the same spelling, and a key
/// like "FirstName" also binds through the case-insensitive fallback. When the object is written
/// back, the declared spelling is used.
/// </summary>
public class ClientCreation
{
    public string firstName { get; set; }
    public string fullName { get; set; }
    public string IsABEmployee { get; set; }
    public string IsABCustomer { get; set; }

    [JsonProperty("IsCorporate GMC Policy Holder")]
    public string IsCorporateGMCPolicyHolder { get; set; }

    /// <summary>
    /// Address and "Permanent Address" are separate keys bound to separate types, so filling one
    /// never fills the other.
    /// </summary>
    public Address Address { get; set; }

    [JsonProperty("Permanent Address")]
    public PermanentAddress PermanentAddress { get; set; }

    public Nationality nationality { get; set; }

    [JsonProperty("PAN No")]
    public string PANNo { get; set; }

    [JsonProperty("Form 60")]
    public Form60 Form60 { get; set; }

    public Identification identification { get; set; }

    [JsonProperty("Proof of Address")]
    public ProofOfAddress ProofofAddress { get; set; }

    public Gender gender { get; set; }
    /// <summary>
    /// Kept as a string, so an empty or malformed date deserializes without error and reaches the
    /// consumer unchanged.
    /// </summary>
    public string dateofBirth { get; set; }
    public MaritalStatus maritalStatus { get; set; }
    public GSTRegistrationStatus GSTRegistrationStatus { get; set; }
    public string GSTIN { get; set; }
    public Occupation occupation { get; set; }
    public ABHA ABHA { get; set; }
    public AnnualIncome annualIncome { get; set; }
    /// <summary>
    /// Stored as a string, which keeps any leading zeros in the account number that a numeric type
    /// would drop.
    /// </summary>
    public string bankAccountNo { get; set; }
    public string ifscCode { get; set; }
}

public class CompassionateVisit
{
    public object Yes { get; set; }
    public object No { get; set; }
}

public class Cover
{
    public string Individual { get; set; }

    [JsonProperty("Family Floater")]
    public string FamilyFloater { get; set; }

    public string Optional { get; set; }
}

public class CriticalIllnessCover
{
    public object Yes { get; set; }
    public object No { get; set; }
}

/// <summary>
/// Adds sum-insured options to the Yes/No shape. A key that starts with a digit, such as "10 Lacs",
/// maps to an underscore-prefixed property because an identifier cannot begin with a digit.
/// OptionalCovers binds this type, while the plain CriticalIllnessCover keeps only Yes and No.
/// </summary>
public class CriticalIllnessCover1
{
    public object Yes { get; set; }
    public object No { get; set; }

    [JsonProperty("10 Lacs")]
    public object _10Lacs { get; set; }

    [JsonProperty("15 Lacs")]
    public object _15Lacs { get; set; }

    [JsonProperty("20 Lacs")]
    public object _20Lacs { get; set; }

    [JsonProperty("25 Lacs")]
    public object _25Lacs { get; set; }
}

public class DeclarationAuthorization
{
    public string Date { get; set; }
    public string Place { get; set; }
}

public class DurableEquipmentCover
{
    public object Yes { get; set; }
    public object No { get; set; }
}

/// <summary>
/// CreateEIA and DoNotCreateEIA are independent strings, so nothing here stops both, or neither,
/// from being set.
/// </summary>
public class EIADetails
{
    public string Repository { get; set; }

    [JsonProperty("Account Number")]
    public string AccountNumber { get; set; }

    public string Name { get; set; }

    [JsonProperty("Electronic Policy")]
    public ElectronicPolicy ElectronicPolicy { get; set; }

    [JsonProperty("Create EIA")]
    public string CreateEIA { get; set; }

    [JsonProperty("Do Not Create EIA")]
    public string DoNotCreateEIA { get; set; }
}

public class ElectronicPolicy
{
    public string Yes { get; set; }
    public string No { get; set; }
}

public class ExistingInsurance
{
    public string Yes { get; set; }
    public string No { get; set; }
}

public class Father
{
    public string Name { get; set; }
    public string IsCovered { get; set; }
    public string Age { get; set; }
}

public class FatherInLaw
{
    public string IsCovered { get; set; }
    public string Name { get; set; }
    public string Age { get; set; }
}

public class Form60
{
    public string Yes { get; set; }
    public string No { get; set; }
}

public class Gender
{
    public string Male { get; set; }
    public string Female { get; set; }
    public string Other { get; set; }
}

/// <summary>
/// Has the same options as Gender with lower-case names. On reading, both types accept "Male" or
/// "male" because of the case-insensitive fallback. On writing, Gender2 emits lower-case keys and
/// Gender emits capitalised ones.
/// </summary>
public class Gender2
{
    public string male { get; set; }
    public string female { get; set; }
    public string other { get; set; }
}

/// <summary>
/// Every field is typed object, so Occupation and the others accept any JSON value. These are
/// separate from the Occupation option group that ClientCreation uses.
/// </summary>
public class General
{
    public object Occupation { get; set; }
    public object Designation { get; set; }

    [JsonProperty("Nature of duty")]
    public object Natureofduty { get; set; }

    [JsonProperty("Occupational Hazard")]
    public object OccupationalHazard { get; set; }
}

public class GeographicalExtension
{
    public object Yes { get; set; }
    public object No { get; set; }
}

public class GoGreen
{
    public string Email { get; set; }

    [JsonProperty("WhatsApp Not Consented")]
    public string WhatsAppNotConsented { get; set; }
}

public class GSTRegistrationStatus
{
    public string Consumer { get; set; }

    [JsonProperty("Registered Dealer")]
    public string RegisteredDealer { get; set; }

    [JsonProperty("Compounding Dealer")]
    public string CompoundingDealer { get; set; }
}

public class HasNumber
{
    public string Yes { get; set; }
    public string No { get; set; }
}

/// <summary>
/// Each numbered key from "1" to "6" maps to a different type. Any key missing from the JSON leaves
/// its property null, so a consumer must null-check each choice it reads.
/// </summary>
public class HealthAndLifestyle
{
    [JsonProperty("1")]
    public InsuranceProposalMain Choice1 { get; set; }

    [JsonProperty("2")]
    public InsuranceProposalAlternate Choice2 { get; set; }

    [JsonProperty("3")]
    public ProposalFormA Choice3 { get; set; }

    [JsonProperty("4")]
    public ProposalFormB Choice4 { get; set; }

    [JsonProperty("5")]
    public ProposalFormC Choice5 { get; set; }

    [JsonProperty("6")]
    public ProposalDetails2 Choice6 { get; set; }
}

/// <summary>
/// PANCard and AadharCard are each an option property, and a single Number sits beside both of
/// them.
/// </summary>
public class Identification
{
    [JsonProperty("PAN Card")]
    public string PANCard { get; set; }

    [JsonProperty("Aadhar Card")]
    public string AadharCard { get; set; }

    public string Number { get; set; }
}

/// <summary>
/// Instrument2 declares the same properties and key names, so the same JSON object fills either
/// type.
/// </summary>
public class Instrument
{
    public string Number { get; set; }
    public string Date { get; set; }
    public string Amount { get; set; }

    [JsonProperty("Payer Name")]
    public string PayerName { get; set; }

    public string Relationship { get; set; }

    [JsonProperty("Bank Details")]
    public string BankDetails { get; set; }
}

public class Instrument2
{
    public string Number { get; set; }
    public string Date { get; set; }
    public string Amount { get; set; }

    [JsonProperty("Payer Name")]
    public string PayerName { get; set; }

    public string Relationship { get; set; }

    [JsonProperty("Bank Details")]
    public string BankDetails { get; set; }
}

/// <summary>
/// The sales-channel options are sibling strings, and the related details are nested under
/// "Intermediary Details".
/// </summary>
public class InsuranceAdvisorReport
{
    public string Agency { get; set; }

    [JsonProperty("Corporate Agency")]
    public string CorporateAgency { get; set; }

    [JsonProperty("Direct Sales")]
    public string DirectSales { get; set; }

    public string Broker { get; set; }

    [JsonProperty("Other Channels")]
    public string OtherChannels { get; set; }

    [JsonProperty("Intermediary Details")]
    public IntermediaryDetails IntermediaryDetails { get; set; }
}

public class IntermediaryDetails
{
    public string Extra { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }

    [JsonProperty("Ref Code 1")]
    public string RefCode1 { get; set; }

    [JsonProperty("Ref Code 2")]
    public string RefCode2 { get; set; }

    public string Relation { get; set; }

    [JsonProperty("SP Code")]
    public string SPCode { get; set; }

    [JsonProperty("RM LG Ref Code")]
    public string RMLGRefCode { get; set; }

    [JsonProperty("Sales Manager Name")]
    public string SalesManagerName { get; set; }

    [JsonProperty("Sales Manager Code")]
    public string SalesManagerCode { get; set; }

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
/// There is no attribute, so the JSON keys must be spelled exactly as the properties are, including
/// Seperated, with only the letter case allowed to differ.
/// </summary>
public class MaritalStatus
{
    public string Single { get; set; }
    public string Married { get; set; }
    public string Seperated { get; set; }
}

/// <summary>
/// Holds 17 sum-insured bands, from "2 Lacs" up to "6 Crores", each as a string. It is identical in
/// keys and types to MaxVytlNxtSumInsured, so one JSON object can fill either.
/// </summary>
public class MAXPlusSI
{
    [JsonProperty("2 Lacs")]
    public string _2Lacs { get; set; }

    [JsonProperty("3 Lacs")]
    public string _3Lacs { get; set; }

    [JsonProperty("4 Lacs")]
    public string _4Lacs { get; set; }

    [JsonProperty("5 Lacs")]
    public string _5Lacs { get; set; }

    [JsonProperty("7 Lacs")]
    public string _7Lacs { get; set; }

    [JsonProperty("10 Lacs")]
    public string _10Lacs { get; set; }

    [JsonProperty("15 Lacs")]
    public string _15Lacs { get; set; }

    [JsonProperty("20 Lacs")]
    public string _20Lacs { get; set; }

    [JsonProperty("25 Lacs")]
    public string _25Lacs { get; set; }

    [JsonProperty("50 Lacs")]
    public string _50Lacs { get; set; }

    [JsonProperty("75 Lacs")]
    public string _75Lacs { get; set; }

    [JsonProperty("1 Crore")]
    public string _1Crore { get; set; }

    [JsonProperty("2 Crores")]
    public string _2Crores { get; set; }

    [JsonProperty("3 Crores")]
    public string _3Crores { get; set; }

    [JsonProperty("4 Crores")]
    public string _4Crores { get; set; }

    [JsonProperty("5 Crores")]
    public string _5Crores { get; set; }

    [JsonProperty("6 Crores")]
    public string _6Crores { get; set; }
}

public class MaxVytlNxtSumInsured
{
    [JsonProperty("2 Lacs")]
    public string _2Lacs { get; set; }

    [JsonProperty("3 Lacs")]
    public string _3Lacs { get; set; }

    [JsonProperty("4 Lacs")]
    public string _4Lacs { get; set; }

    [JsonProperty("5 Lacs")]
    public string _5Lacs { get; set; }

    [JsonProperty("7 Lacs")]
    public string _7Lacs { get; set; }

    [JsonProperty("10 Lacs")]
    public string _10Lacs { get; set; }

    [JsonProperty("15 Lacs")]
    public string _15Lacs { get; set; }

    [JsonProperty("20 Lacs")]
    public string _20Lacs { get; set; }

    [JsonProperty("25 Lacs")]
    public string _25Lacs { get; set; }

    [JsonProperty("50 Lacs")]
    public string _50Lacs { get; set; }

    [JsonProperty("75 Lacs")]
    public string _75Lacs { get; set; }

    [JsonProperty("1 Crore")]
    public string _1Crore { get; set; }

    [JsonProperty("2 Crores")]
    public string _2Crores { get; set; }

    [JsonProperty("3 Crores")]
    public string _3Crores { get; set; }

    [JsonProperty("4 Crores")]
    public string _4Crores { get; set; }

    [JsonProperty("5 Crores")]
    public string _5Crores { get; set; }

    [JsonProperty("6 Crores")]
    public string _6Crores { get; set; }
}

/// <summary>
/// Key "4" is declared after "5" and "6". On reading this order does not matter, because binding is
/// by key. On writing, Newtonsoft emits properties in declaration order unless an Order is set, so
/// "4" comes out last.
/// </summary>
public class Member
{
    [JsonProperty("1")]
    public InsuranceProposalMain Choice1 { get; set; }

    [JsonProperty("2")]
    public InsuranceProposalAlternate Choice2 { get; set; }

    [JsonProperty("3")]
    public ProposalFormA Choice3 { get; set; }

    [JsonProperty("5")]
    public ProposalFormC Choice5 { get; set; }

    [JsonProperty("6")]
    public ProposalDetails2 Choice6 { get; set; }

    [JsonProperty("4")]
    public ProposalFormB Choice4 { get; set; }
}

/// <summary>
/// Wraps Member under a "Member" key, so the expected input is {"Member": {"1": …, "2": …}}.
/// </summary>
public class MemObj
{
    public Member Member { get; set; }
}

/// <summary>
/// FieldsCount and "PDF Processed" are strings, so a count or flag is carried as text and is never
/// parsed.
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

public class Mother
{
    public string IsCovered { get; set; }
    public string Name { get; set; }
    public string Age { get; set; }
}

public class MotherInLaw
{
    public string IsCovered { get; set; }
    public string Name { get; set; }
    public string Age { get; set; }
}

/// <summary>
/// Other and IsOther are separate strings, so the nationality text and the flag that marks it are
/// held independently.
/// </summary>
public class Nationality
{
    public string Other { get; set; }
    public string Indian { get; set; }
    public string IsOther { get; set; }
}

/// <summary>
/// Differs from Nationality only in the lower-case indian. Both read the same input through the
/// case-insensitive fallback, but they write different keys.
/// </summary>
public class Nationality2
{
    public string Other { get; set; }
    public string indian { get; set; }
    public string IsOther { get; set; }
}

public class NomineeDetails
{
    [JsonProperty("Nominee Name")]
    public string NomineeName { get; set; }

    public string Relationship { get; set; }

    [JsonProperty("Contact Number")]
    public string ContactNumber { get; set; }
}

/// <summary>
/// Each occupation is an option property, and Other plus IsOther carry free text and its flag in
/// the same way as Nationality.
/// </summary>
public class Occupation
{
    public string Other { get; set; }

    [JsonProperty("Government Employee")]
    public string GovernmentEmployee { get; set; }

    [JsonProperty("Private Service")]
    public string PrivateService { get; set; }

    public string Business { get; set; }
    public string Housewife { get; set; }
    public string Retired { get; set; }
    public string Professional { get; set; }
    public string CA { get; set; }
    public string Doctor { get; set; }
    public string Lawyer { get; set; }
    public string IsOther { get; set; }
}

/// <summary>
/// Besides the six numbered keys it shares with HealthAndLifestyle, this holds the named optional
/// cover groups.
/// </summary>
public class OptionalCovers
{
    [JsonProperty("1")]
    public InsuranceProposalMain Choice1 { get; set; }

    [JsonProperty("2")]
    public InsuranceProposalAlternate Choice2 { get; set; }

    [JsonProperty("3")]
    public ProposalFormA Choice3 { get; set; }

    [JsonProperty("4")]
    public ProposalFormB Choice4 { get; set; }

    [JsonProperty("5")]
    public ProposalFormC Choice5 { get; set; }

    [JsonProperty("6")]
    public ProposalDetails2 Choice6 { get; set; }

    [JsonProperty("Reduction in Specific Disease waiting period")]
    public ReductionInSpecificDiseaseWaitingPeriod ReductioninSpecificDiseasewaitingperiod { get; set; }

    [JsonProperty("Reduction in Pre-Existing Disease waiting period")]
    public ReductionInPreExistingDiseaseWaitingPeriod ReductioninPreExistingDiseasewaitingperiod { get; set; }

    [JsonProperty("Room Rent Type Options")]
    public RoomRentTypeOptions RoomRentTypeOptions { get; set; }

    /// <summary>
    /// The key has a trailing space, "Per Claim Deductible ". Newtonsoft's name match ignores case
    /// but not whitespace, so a JSON key without that space leaves this property null.
    /// </summary>
    [JsonProperty("Per Claim Deductible ")]
    public PerClaimDeductible PerClaimDeductible { get; set; }

    [JsonProperty("Critical Illness cover")]
    public CriticalIllnessCover1 CriticalIllnesscover { get; set; }

    /// <summary>
    /// The "+" signs and spaces in the key cannot appear in an identifier, so the property name
    /// drops them and the attribute supplies the exact key.
    /// </summary>
    [JsonProperty("Personal Accident Cover AD+PTD+PPD")]
    public PersonalAccidentCoverADPTDPPD PersonalAccidentCoverADPTDPPD { get; set; }
}
