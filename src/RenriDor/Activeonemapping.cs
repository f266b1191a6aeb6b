using PELLARO_PosP_API.RenriDor;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace RenriDor
{
    partial class ActiveoneMapping
    {

        private string response = string.Empty;
        string ActivOneUrl = System.Configuration.ConfigurationManager.AppSettings["ActivOneUrl"] ?? "https://gateway.example/NB/Pre/activeOne";
        activeoneRequestclass activeoneRequestclass = new activeoneRequestclass();
        APIRequest aPI = new APIRequest();
        DBhelpercs dBhelpercs = new DBhelpercs();
        string result = string.Empty;
        Portabilityclass portabilityclass = new Portabilityclass();
        /// <summary>
        /// Builds the JSON status reply. inwardNumber is always sent as an empty string. Each
        /// argument is trimmed, so a null QuoteNumber, Error or Status throws
        /// NullReferenceException instead of being serialised as null.
        /// </summary>
        public string creatersponse(string QuoteNumber, string Error,string Status)
        {

            AttributamResponse attributamResponse = new AttributamResponse();
            attributamResponse.inwardNumber = "";
            attributamResponse.Error = Error.ToString().Trim();
            attributamResponse.Status = Status.ToString().Trim();
            attributamResponse.QuoteNumber = QuoteNumber.ToString().Trim();
            // Property names are serialised exactly as declared on AttributamResponse, so renaming
            // a property changes the reply's JSON keys.
            string jsonRequest = Newtonsoft.Json.JsonConvert.SerializeObject(attributamResponse);
            return jsonRequest;
        }

        /// <summary>
        /// Normalises a free-text start date to dd/MM/yyyy. It returns false, with result set to
        /// empty, when no format matches.
        /// </summary>
        public bool convertDateTime(String inputDate, ref String result)
        {
            // Formats are tried in array order and the first exact match wins, so an earlier,
            // looser pattern decides how ambiguous text is read. "d/MM/yyyy" accepts both
            // "5/03/2024" and "05/03/2024" because "d" also takes two digits. Entries carrying
            // "DD" or the words "Midnight of" can never match the cleaned, upper-cased input, and
            // the final entry repeats an earlier one; a valid parse always comes from one of the
            // other patterns.
            string[] formats = new[] { "d/MM/yyyy", "dd/MM/yyyy", "dd-MMM-yyyy", "dd-MMM-yy", "HH:mm 'HRS' dd-MMM-yyyy", "DD/MM/yyyy HH:mm", "ddMMyyyy", "Midnight of dd/MM/yyyy", "dd/MM/yyyy HH:mm" };
            // Upper-casing comes first so each Replace matches regardless of the caller's casing.
            // It also lets "MMM" month names parse under the invariant culture, since that match
            // ignores case. "FROM 00:00 HOURS, ON " is stripped before "MIDNIGHT " so that longer
            // prefixes go whole. For example, "Midnight of 05/03/2024" becomes "05/03/2024". A
            // null input stays null through the "?." chain, every TryParseExact call then fails,
            // and the method returns false rather than throwing.
            inputDate = inputDate?.ToUpper()
               .Replace("MIDNIGHT OF ", "")
               .Replace("FROM 00:00 HOURS, ON ", "")
               .Replace("MIDNIGHT ", "");

            // MinValue is only a placeholder; a failed TryParseExact overwrites it with
            // default(DateTime), and it is only read after a successful parse.
            DateTime parsedDateTime = DateTime.MinValue;
            bool success = false;

            foreach (var format in formats)
            {
                // DateTimeStyles.None rejects leading or trailing whitespace, so text left with
                // extra spaces around the date after the prefixes are removed fails every format.
                if (DateTime.TryParseExact(inputDate, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsedDateTime))
                {
                    success = true;
                    break;
                }
            }

            // The out value is cleared on failure, so callers that ignore the return value see an
            // empty string rather than stale text.
            if (!success)
            {
                result = "";
                return false;
            }

            // Output is always two-digit day, two-digit month and four-digit year, whatever format
            // matched. "5/03/2024" becomes "05/03/2024", "05-MAR-24" becomes "05/03/2024" because
            // "yy" maps into the current century, and "14:30 HRS 05-MAR-2024" drops the time and
            // gives "05/03/2024". With the invariant culture "/" stays a literal slash.
            string dateString = parsedDateTime.ToString("dd/MM/yyyy");
            result=dateString;
            return true; // Converted successfully
        }

    }
    public class ClientCreation
    {
        public string AccountType { get; set; }
        public string salutation { get; set; }
        public string firstName { get; set; }
        public string middleName { get; set; }
        public string lastName { get; set; }
        public string dateofBirth { get; set; }
        public string gender { get; set; }
        public string educationalQualification { get; set; }
        public string pinCode { get; set; }
        public string uidNo { get; set; }
        public string maritalStatus { get; set; }
        public string nationality { get; set; }
        public string occupation { get; set; }
        public string primaryEmailID { get; set; }
        public string contactMobileNo { get; set; }
        public string stdLandlineNo { get; set; }
        public string panNo { get; set; }
        public string passportNumber { get; set; }
        public string contactPerson { get; set; }
        public string annualIncome { get; set; }
        public string remarks { get; set; }
        public string startDate { get; set; }
        public string endDate { get; set; }
        public string IdProof { get; set; }
        public string residenceProof { get; set; }
        public string ageProof { get; set; }
        public string others { get; set; }
        public string homeAddressLine1 { get; set; }
        public string homeAddressLine2 { get; set; }
        public string homeAddressLine3 { get; set; }
        public string homePinCode { get; set; }
        public string homeArea { get; set; }
        public string homeContactMobileNo { get; set; }
        public string homeContactMobileNo2 { get; set; }
        public string homeSTDLandlineNo { get; set; }
        public string homeSTDLandlineNo2 { get; set; }
        public string homeFaxNo { get; set; }
        public string sameAsHomeAddress { get; set; }
        public string mailingAddressLine1 { get; set; }
        public string mailingAddressLine2 { get; set; }
        public string mailingAddressLine3 { get; set; }
        public string mailingPinCode { get; set; }
        public string mailingArea { get; set; }
        public string mailingContactMobileNo { get; set; }
        public string mailingContactMobileNo2 { get; set; }
        public string mailingSTDLandlineNo { get; set; }
        public string mailingSTDLandlineNo2 { get; set; }
        public string mailingFaxNo { get; set; }
        public string bankAccountType { get; set; }
        public string bankAccountNo { get; set; }
        public string ifscCode { get; set; }
        public string GSTIN { get; set; }
        public string GSTRegistrationStatus { get; set; }
    }

    public class FamilyDoctor

    {
        public string fullName { get; set; }
        public string qualification { get; set; }
        public string emailId { get; set; }
        public string RegistrationNumber { get; set; }
        public string addressLine1 { get; set; }
        public string addressLine2 { get; set; }
        public string pinCode { get; set; }
        public string contact_number { get; set; }
    }

    /// <summary>
    /// Root of the outgoing request. The property names here and in the nested types become the
    /// JSON keys sent to the gateway, so their mixed casing and spellings must be kept as they are.
    /// </summary>
    public class activeoneRequestclass
    {
        public ClientCreation ClientCreation { get; set; }
        public PolicyCreationRequest PolicyCreationRequest { get; set; }
        public MemObj MemObj { get; set; }
        public ReceiptCreation ReceiptCreation { get; set; }

        public PreviousPolicyDetails1 PreviousPolicyDetails { get; set; }
    }

    public class ErrorList
    {
        public ErrorObject ErrorObject { get; set; }

    }

    public class ErrorObject
    {
        public string errorCode { get; set; }
        public string errormessage { get; set; }
    }

    public class MemberDetails
    {
        public string memberId { get; set; }
        public string fullName { get; set; }
        public string dateOfBirth { get; set; }
        public string gender { get; set; }
        public string firstName { get; set; }
        public string middleName { get; set; }
        public string lastName { get; set; }
    }

    public class Ns0ActiveHealthRes
    {
        [JsonProperty("@xmlns:ns0")]
        public string XmlNamespace { get; set; }
        public PolCreationRespons PolCreationRespons { get; set; }
        public ReceiptCreationResponse ReceiptCreationResponse { get; set; }
    }

    public class PolCreationRespons
    {
        public string quoteNumber { get; set; }
        public string customerId { get; set; }
        public string Source_Name { get; set; }
        public string productName { get; set; }
        public string Plan { get; set; }
        public string productCode { get; set; }
        public string lineOfBusiness { get; set; }
        public string quoteStatus { get; set; }
        public string quoteValidFromDate { get; set; }
        public string quoteValidToDate { get; set; }
        public string policyNumber { get; set; }
        public string proposalNumber { get; set; }
        public string policyStatus { get; set; }
        public string tenure { get; set; }
        public string stpflag { get; set; }
        public PremiumDetails premiumDetails { get; set; }
        public string MedicalTestInfo { get; set; }
        /// <summary>
        /// This holds a single ErrorObject rather than a list, so a reply that carries an array
        /// here will not deserialise into this shape.
        /// </summary>
        public ErrorList errorList { get; set; }
        public MemberDetails memberDetails { get; set; }
    }


    public class Member
    {
        public List<HospiObj> Hospi_Obj { get; set; }
        public int MemberNo { get; set; }
        public string Salutation { get; set; }
        public string First_Name { get; set; }
        public string Middle_Name { get; set; }
        public string Last_Name { get; set; }
        public string Gender { get; set; }
        public string DateOfBirth { get; set; }
        public string Relation_Code { get; set; }
        public string Marital_Status { get; set; }
        public string height { get; set; }
        public string weight { get; set; }
        public string occupation { get; set; }
        public string NatureOfDuty { get; set; }
        public string Designation { get; set; }
        public string PrimaryMember { get; set; }
        public List<ProductComponent> productComponents { get; set; }
        /// <summary>
        /// An untyped list: its items come through as raw JSON tokens rather than a defined type.
        /// </summary>
        public List<object> PreviousInsuranceDetails { get; set; }
        public List<MemberPED> MemberPED { get; set; }
        public List<MemberQuestionDetail> MemberQuestionDetails { get; set; }
        public string exactDiagnosis { get; set; }
        public string dateOfDiagnosis { get; set; }
        public string lastDateConsultation { get; set; }
        public string detailsOfTreatmentGiven { get; set; }
        public string doctorName { get; set; }
        public string hospitalName { get; set; }
        public string phoneNumberHosital { get; set; }
        public string labReport { get; set; }
        public string dischargeCardSummary { get; set; }
        public List<PersonalHabitDetail> personalHabitDetail { get; set; }
        public string Nominee_First_Name { get; set; }
        public string Nominee_Last_Name { get; set; }
        public string Nominee_Contact_Number { get; set; }
        public string Nominee_Home_Address { get; set; }
        public string Nominee_DOB { get; set; }
        public string Nominee_Relationship_Code { get; set; }
        public string IdProof { get; set; }
        /// <summary>
        /// Declared as object so any JSON type is accepted; callers must check what was actually
        /// received.
        /// </summary>
        public object IdProofNumber { get; set; }
        public string EmailId { get; set; }
        public string Mobile_Number { get; set; }
        public List<OptionalCover> optionalCovers { get; set; }
    }

    public class MemberPED
    {
        public string PEDCode { get; set; }
        public string Remarks { get; set; }
    }


    public class MemberQuestionDetail
    {
        public string Answer { get; set; }
        public string QuestionCode { get; set; }
        public string Remarks { get; set; }
    }

    public class MemObj
    {
        public List<Member> Member { get; set; }
    }

    public class OptionalCover
    {
        public string optionalCoverName { get; set; }
        public string optionalCoverValue { get; set; }
        public string CoverPartCode { get; set; }
        public string CoverPartValue { get; set; }
    }

    public class HospiObj
    {
        public string Hospi_Age { get; set; }
        public string Hospi_UserName { get; set; }
        public string Hospi_RelationWithProposer { get; set; }
        public string Hospi_Title { get; set; }
        public string Hospi_DOB { get; set; }
        public string Hospi_Gender { get; set; }

    }
    public class PersonalHabitDetail
    {
        public string numberOfYears { get; set; }
        public string count { get; set; }
        public string type { get; set; }
    }

    public class PremiumDetails
    {
        public Premium Premium { get; set; }
    }

    public class Premium
    {
        public string BasePremium { get; set; }
        public string RiderAmount { get; set; }
        public string NetPremium { get; set; }
        public string ServiceTax { get; set; }
        public string SBC { get; set; }
        public string KKC { get; set; }
        public string BMI_loading { get; set; }
        public string GrossPremium { get; set; }
        public string FinalPremium { get; set; }
        public string Discount_Amount { get; set; }
        public string Loading_Amount { get; set; }
        public string Emi_Amount { get; set; }
    }


    public class PolicyCreationRequest
    {
        public string BusinessType { get; set; }
        public string Quotation_Number { get; set; }
        public string QuoteDate { get; set; }
        public string Product_Code { get; set; }
        public string Plan_Code { get; set; }
        public string SumInsured_Type { get; set; }
        public string Policy_Tanure { get; set; }
        public string Member_Type_Code { get; set; }
        public string intermediaryCode { get; set; }
        public string AutoRenewal { get; set; }
        public string intermediaryBranchCode { get; set; }
        public string agentSignatureDate { get; set; }
        public string Customer_Signature_Date { get; set; }
        public string businessSourceChannel { get; set; }
        public string leadID { get; set; }
        public string Source_Name { get; set; }
        public string SPID { get; set; }
        public string RefCode1 { get; set; }
        public string RefCode2 { get; set; }
        public string RefCode6 { get; set; }
        public string TCN { get; set; }
        /// <summary>
        /// This is an int, unlike the string flags around it, so the JSON carries a number and a
        /// missing value deserialises to 0.
        /// </summary>
        public int goGreen { get; set; }
        public string CRTNO { get; set; }
        public string IsPayment { get; set; }
        public string TeleOpd { get; set; }
        public string CKYC_FLAG { get; set; }
        public string Digi_Locker_Verified { get; set; }
        public string Hyper_verge_OPD_status { get; set; }
        public string CKYC_Number { get; set; }
        public string ifPEP { get; set; }

        public FamilyDoctor familyDoctor { get; set; }
    }

    public class ProductComponent
    {
        public string productComponentName { get; set; }
        public string productComponentValue { get; set; }
    }

    public class ReceiptCreation
    {
        public string officeLocation { get; set; }
        public string modeOfEntry { get; set; }
        public string cdAcNo { get; set; }
        public string expiryDate { get; set; }
        public string payerType { get; set; }
        public string payerCode { get; set; }
        public string paymentBy { get; set; }
        public string paymentByName { get; set; }
        public string paymentByRelationship { get; set; }
        /// <summary>
        /// An integer amount means a JSON value with a fractional part fails to deserialise into
        /// this field.
        /// </summary>
        public int collectionAmount { get; set; }
        public string collectionRcvdDate { get; set; }
        public string collectionMode { get; set; }
        public string PaymentGatewayName { get; set; }
        public string TerminalID { get; set; }
        public string remarks { get; set; }
        public string instrumentNumber { get; set; }
        public string instrumentDate { get; set; }
        public string bankName { get; set; }
        public string branchName { get; set; }
        public string bankLocation { get; set; }
        public string micrNo { get; set; }
        public string chequeType { get; set; }
        public string ifscCode { get; set; }
        /// <summary>
        /// Declared as object so any JSON type is accepted; callers must check what was actually
        /// received.
        /// </summary>
        public object CardNo { get; set; }
    }
    public class ReceiptCreationResponse
    {
        public string errorMessage { get; set; }
        public string errorNumber { get; set; }
        public string ReceiptNumber { get; set; }
        public string ReceiptAmount { get; set; }
        public string ExcessAmount { get; set; }
    }

    /// <summary>
    /// The wrapper key keeps the "ns0:" namespace prefix from the XML reply, so it has to be named
    /// explicitly; it cannot be expressed as a C# identifier.
    /// </summary>
    public class activeoneresponse
    {
        [JsonProperty("ns0:ActiveHealthRes")]
        public Ns0ActiveHealthRes ns0ActiveHealthRes { get; set; }
    }

    /// <summary>
    /// The "1" suffix keeps this class name distinct. The JSON key still comes from the property
    /// name PreviousPolicyDetails on activeoneRequestclass.
    /// </summary>
    public class PreviousPolicyDetails1
    {
        public List<PreviousPolicyMember> PreviousPolicyMember { get; set; }
        public List<PolicyDetail> PolicyDetails { get; set; }
    }
    public class PolicyDetail
    {
        public string SumInsured { get; set; }
        public string BreakIn { get; set; }
        public string PreviousPolicyStartdate { get; set; }
        public string Addons { get; set; }
        public string PreviousPolicyNumber { get; set; }
        public string PreviousInsurerName { get; set; }
        public string ClaimOnPreviousYearPolicy { get; set; }
        public string PreviousPolicyVariant { get; set; }
        public string PreviousPolicyType { get; set; }
        public string Reason { get; set; }
        public string AreParentsCoveredInPreviuosPolicy { get; set; }
        public string Nameoftheproduct { get; set; }
        public string CumulativeBonusAmount { get; set; }
        public string PreviousPolicyEnddate { get; set; }
        public string AnyPreExistingDisease { get; set; }
        public string NoOfClaims { get; set; }
        public string OtherRemarks { get; set; }
        public string InsuranceDate { get; set; }
    }

    public class PreviousPolicyMember
    {
        public string SumInsured { get; set; }
        public string NameofInsuredPerson { get; set; }
        public string TypeofCover { get; set; }
        public string InsurerSumInsurd { get; set; }
        public string PreviousPolicyNumber { get; set; }
        public string PolicyStartDate { get; set; }
        public string PolicyEndDate { get; set; }
        public string InsurerName { get; set; }
        public string InsurerCummBonus { get; set; }
        public string Claim { get; set; }
        public string MemberNo { get; set; }
    }
}
