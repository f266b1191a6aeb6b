/*
 * Defines the JSON shape of one policy request and a helper that rewrites dates from several
 * layouts as dd/MM/yyyy. ActivsecureReq groups five sections: receipt, members, policy creation,
 * previous policy and client creation. Members nest product components, which in turn nest covers
 * and question answers. ActivsecureMapping also keeps per-instance fields, including an endpoint
 * read from configuration, an APIRequest client and an empty request object.
 */
using PELLARO_PosP_API.RenriDor;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace RenriDor
{
    public partial class ActivsecureMapping
    {
        /// <summary>
        /// Tries each format in array order and writes the first exact match into result as
        /// dd/MM/yyyy, returning true; if none match, result is empty and false is returned.
        /// Parsing uses the invariant culture. inputDate must not be null, since ToUpper is called
        /// on it before any check. Example: "Midnight of 5/03/2024" is cleaned to "5/03/2024",
        /// matches "d/MM/yyyy", and becomes "05/03/2024".
        /// </summary>
        public bool convertDateTime(string inputDate, ref string result)
        {
            // The first format that matches wins, so a string that fits two layouts takes the
            // earlier one.
            string[] formats = new[] {
            "d/MM/yyyy",
            "dd/MM/yyyy",
            "dd-MMM-yyyy",
            "dd-MMM-yy",
             "HH:mm 'HRS' dd-MMM-yyyy",
            "DD/MM/yyyy HH:mm",
                       "ddMMyyyy",
                       "Midnight of dd/MM/yyyy",
                       "dd/MM/yyyy HH:mm" // Date format to try
            };

            // Upper-casing lets the prefix removals work whatever the input's casing. "MIDNIGHT OF
            // " must be removed before "MIDNIGHT ", because otherwise the shorter removal would
            // leave "OF " in front of the date and no format would match.
            inputDate = inputDate
            .ToUpper()
            .Replace("MIDNIGHT OF ", "")
            .Replace("FROM 00:00 HOURS, ON ", "")
            .Replace("MIDNIGHT ", ""); 

            // TryParseExact overwrites parsedDate on every attempt, and the loop breaks on the
            // first success, so the value kept always comes from the matching format.
            DateTime parsedDate = DateTime.MinValue;
            bool success = false;

            foreach (var format in formats)
            {
                if (DateTime.TryParseExact(inputDate, format, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out parsedDate))
                {
                    success = true;
                    break;
                }
            }

            if (!success)
            {
                result = "";
                return false;
            }
            else
            {
                // On success the output is always day first with a two-digit day and month,
                // whatever layout the input used.
                string formattedDate = parsedDate.ToString("dd/MM/yyyy");
                result = formattedDate;
                return success;
            }
        }
        /// <summary>
        /// These fields are created with each ActivsecureMapping instance, so every instance gets
        /// its own request object, client and helpers.
        /// </summary>
        string response = string.Empty;
        /// <summary>
        /// The endpoint comes from the ActivSecureUrl app setting, and the built-in default is used
        /// only when that key is absent.
        /// </summary>
        string ActivSecureUrl = System.Configuration.ConfigurationManager.AppSettings["ActivSecureUrl"] ?? "https://apimuat.insurer.example/policy_nb/Pre/activesecure";
        ActivsecureReq ActivsecureReq = new ActivsecureReq();
        APIRequest ApiClient = new APIRequest();
        DBhelpercs dBhelpercs = new DBhelpercs();
        string result=string.Empty;
        ActiveoneMapping activeoneMapping = new ActiveoneMapping( );
        /// <summary>
        /// These four cover-plan strings start empty; as fields, they keep any assigned value for
        /// the life of the instance.
        /// </summary>
        string PersonalAccidentCoverplan = string.Empty;
        string CriticalIllnessCoverplan = string.Empty;
        string HospitalCashCoverplan = string.Empty;
        string CancerSecureCoverplan = string.Empty;
        Portabilityclass portabilityclass= new Portabilityclass();

    }

  

    /// <summary>
    /// Holds one habit entry of a member, with its count and number of years kept as strings.
    /// </summary>
    public class PersonalHabitDetail1
    {
        public string numberOfYears { get; set; }
        public string count { get; set; }
        public string type { get; set; }
    }

    /// <summary>
    /// Holds the client creation section. Every value, including dates, income and yes/no flags, is
    /// a string, so the caller controls the exact text sent. Home and mailing addresses come as
    /// parallel field sets, with sameAsHomeAddress as a separate string.
    /// </summary>
    public class secureClientCreation
    {
        public string homeSTDLandlineNo { get; set; }
        public string homeSTDLandlineNo2 { get; set; }
        public string dateofBirth { get; set; }
        public string GSTIN { get; set; }
        public string mailingSTDLandlineNo2 { get; set; }
        public string occupation { get; set; }
        public string endDate { get; set; }
        public string bankAccountNo { get; set; }
        public string GSTRegistrationStatus { get; set; }
        public string IsEIAavailable { get; set; }
        public string mailingPinCode { get; set; }
        public string mailingAddressLine3 { get; set; }
        public string uidNo { get; set; }
        public string mailingAddressLine1 { get; set; }
        public string mailingAddressLine2 { get; set; }
        public string mailingContactMobileNo { get; set; }
        public string others { get; set; }
        public string ApplyEIA { get; set; }
        public string IdProof { get; set; }
        public string homeContactMobileNo2 { get; set; }
        public string primaryEmailID { get; set; }
        public string homeAddressLine2 { get; set; }
        public string homeAddressLine1 { get; set; }
        public string homeAddressLine3 { get; set; }
        public string firstName { get; set; }
        public string bankAccountType { get; set; }
        public string nationality { get; set; }
        public string pinCode { get; set; }
        public string sameAsHomeAddress { get; set; }
        public string salutation { get; set; }
        public string startDate { get; set; }
        public string maritalStatus { get; set; }
        public string lastName { get; set; }
        public string annualIncome { get; set; }
        public string gender { get; set; }
        public string homeFaxNo { get; set; }
        public string contactPerson { get; set; }
        public string mailingArea { get; set; }
        public string homePinCode { get; set; }
        public string mailingContactMobileNo2 { get; set; }
        public string ifscCode { get; set; }
        public string residenceProof { get; set; }
        public string EIAWith { get; set; }
        public string stdLandlineNo { get; set; }
        public string panNo { get; set; }
        public string contactMobileNo { get; set; }
        public string AddressProof { get; set; }
        public string homeContactMobileNo { get; set; }
        public string AccountType { get; set; }
        public string mailingFaxNo { get; set; }
        public string ageProof { get; set; }
        public string homeArea { get; set; }
        public string DOBProof { get; set; }
        public string educationalQualification { get; set; }
        public string middleName { get; set; }
        public string mailingSTDLandlineNo { get; set; }
        public string remarks { get; set; }
    }

    /// <summary>
    /// Describes one cover under a member's product component, identified by PartCode and
    /// CoverCode; all three values are strings.
    /// </summary>
    public class Coversdesc
    {
        public string PartCode { get; set; }
        public string SI { get; set; }
        public string CoverCode { get; set; }
    }

    /// <summary>
    /// Holds the family doctor details that are nested under NewPolicyCreationRequest.familyDoctor.
    /// </summary>
    public class NewFamilyDoctor
    {
        public string qualification { get; set; }
        public string pinCode { get; set; }
        public string fullName { get; set; }
        public string addressLine1 { get; set; }
        public string emailId { get; set; }
        public string RegistrationNumber { get; set; }
        public string addressLine2 { get; set; }
        public string contact_number { get; set; }
    }

    /// <summary>
    /// Represents one insured member. Five properties are int rather than string: height, weight,
    /// EMI, LoanPrincipalOutstanding and AnnualIncome. When left unset they hold 0 and serialize as
    /// 0, whereas unset strings and lists stay null.
    /// </summary>
    public class secureMember
    {
        public string Middle_Name { get; set; }
        public string occupation { get; set; }
        public string ABHA_Verified { get; set; }
        public string Marital_Status { get; set; }
        /// <summary>
        /// MemberPED is a list of object, so its items can be any JSON value and are not checked
        /// against a type.
        /// </summary>
        public List<object> MemberPED { get; set; }
        public List<PersonalHabitDetail1> personalHabitDetail { get; set; }
        public string NatureOfDuty { get; set; }
        public string Nominee_Middle_Name { get; set; }
        public string Gender { get; set; }
        public string exactDiagnosis { get; set; }
        public string Nominee_Contact_Number { get; set; }
        public string Salutation { get; set; }
        public string ABHA_Consent { get; set; }
        public string Relation_Code { get; set; }
        public string Nominee_Percentage { get; set; }
        public string Nominee_DOB { get; set; }
        public string First_Name { get; set; }
        public string LoanAccountNumber { get; set; }
        public string PrimaryMember { get; set; }
        public string doctorName { get; set; }
        public string Nominee_Age { get; set; }
        public string ABHA_Address { get; set; }
        public string Nominee_First_Name { get; set; }
        public string dateOfDiagnosis { get; set; }
        public string Upfront_Good_Health_Discount_Applicable { get; set; }
        public int height { get; set; }
        public string DateOfBirth { get; set; }
        public int EMI { get; set; }
        public string Designation { get; set; }
        public string Nominee_Last_Name { get; set; }
        public string labReport { get; set; }
        public string phoneNumberHosital { get; set; }
        public string Nominee_Relationship_Code { get; set; }
        public int weight { get; set; }
        public string lastDateConsultation { get; set; }
        public string hospitalName { get; set; }
        public int LoanPrincipalOutstanding { get; set; }
        /// <summary>
        /// Lists the products chosen for this member, each with its own covers and question
        /// answers.
        /// </summary>
        public List<MemberproductComponent> MemberproductComponents { get; set; }
        public string dischargeCardSummary { get; set; }
        public string Last_Name { get; set; }
        public string ABHA_Number { get; set; }
        public string detailsOfTreatmentGiven { get; set; }
        public string Nominee_Home_Address { get; set; }
        public int AnnualIncome { get; set; }
        public string MemberNo { get; set; }
    }

    /// <summary>
    /// Links a member to one plan with its sum insured. Coversdesc holds the covers under that
    /// plan, and MemberQuestionDetails holds the answered questions.
    /// </summary>
    public class MemberproductComponent
    {
        public string SumInsured { get; set; }
        public string PlanCode { get; set; }
        public List<Coversdesc> Coversdesc { get; set; }
        public List<newMemberQuestionDetail> MemberQuestionDetails { get; set; }
    }

    /// <summary>
    /// Holds the Answer and Remarks for one QuestionCode, both as free strings.
    /// </summary>
    public class newMemberQuestionDetail
    {
        public string QuestionCode { get; set; }
        public string Answer { get; set; }
        public string Remarks { get; set; }
    }

    /// <summary>
    /// Wraps the member list so that it is written under a Member key inside MemObj.
    /// </summary>
    public class SecureMemObj
    {
        public List<secureMember> Member { get; set; }
    }

    /// <summary>
    /// Holds the policy creation section, covering product and plan codes, intermediary and
    /// channel, mandate, card and debit details, and the family doctor. Under default serialization
    /// property names are written as they stand, so renaming one, even only its casing, changes the
    /// key sent.
    /// </summary>
    public class NewPolicyCreationRequest
    {
        public string BusinessType { get; set; }
        public string BankName { get; set; }
        public string LR_Flag { get; set; }
        public string DebitFrequency { get; set; }
        public string Member_Type_Code { get; set; }
        public string CustomerID { get; set; }
        public string CRTNO { get; set; }
        public string Customer_Signature_Date { get; set; }
        public string enumIsEmployeeDiscount { get; set; }
        public string Portal_PEP { get; set; }
        public string Remarks { get; set; }
        public string Policy_Tanure { get; set; }
        public string SPID { get; set; }
        public string AssignPolicy { get; set; }
        public string MandateType { get; set; }
        public string IsPayment { get; set; }
        public string IFSCCode { get; set; }
        public string UtilityCode { get; set; }
        public string QuoteDate { get; set; }
        public string OrderId { get; set; }
        public string intermediaryBranchCode { get; set; }
        public string AutoRenewal { get; set; }
        public string MandateEndDate { get; set; }
        public string intermediaryCode { get; set; }
        public string PaymentGatewayName { get; set; }
        public string TCN { get; set; }
        public string MandateStartDate { get; set; }
        public string MICRCode { get; set; }
        public string PreIssuanceDate { get; set; }
        public string EnumIsMandate { get; set; }
        public string SumInsured_Type { get; set; }
        public string agentSignatureDate { get; set; }
        public string TrackerRefCode { get; set; }
        public NewFamilyDoctor familyDoctor { get; set; }
        public string ifPEP { get; set; }
        public string DebitDate { get; set; }
        public string NameofAccountHolder { get; set; }
        public string Reason { get; set; }
        public string ExpectedDebitDate { get; set; }
        public string DebitfailureReason { get; set; }
        public string goGreen { get; set; }
        public string Product_Code { get; set; }
        public string PayId { get; set; }
        public string CardType { get; set; }
        public string Debitstatus { get; set; }
        public string TokenId { get; set; }
        public string UMRNNumberr { get; set; }
        public string RefCode6 { get; set; }
        public string Source_Name { get; set; }
        public string BankCity { get; set; }
        public string businessSourceChannel { get; set; }
        public string RegistrationStatus { get; set; }
        public string EmployeeDiscount { get; set; }
        public string CardNetwork { get; set; }
        public string TokenAuthorisationType { get; set; }
        public string Plan_Code { get; set; }
        public string AccountType { get; set; }
        public string AccountNumber { get; set; }
        public string Sourceupdatedby { get; set; }
        public string BankBranch { get; set; }
        /// <summary>
        /// Holds plan and scheme codes for the policy as a whole, separate from the per-member
        /// product components.
        /// </summary>
        public List<PolicyproductComponent> PolicyproductComponents { get; set; }
        public string CardsIssuer { get; set; }
        public string DebitAmount { get; set; }
        public string PreIssuanceTime { get; set; }
        public string leadID { get; set; }
    }

    public class PolicyproductComponent
    {
        public string PlanCode { get; set; }
        public string SchemeCode { get; set; }
    }

    /// <summary>
    /// Holds previous cover details as a list, with each entry carrying its own MemberNo, as
    /// secureMember does.
    /// </summary>
    public class PreviousPolicyDetails
    {
        public List<PreviousPolicyMember1> PreviousPolicyMember { get; set; }
    }

    public class  PreviousPolicyMember1
    {
        public string SumInsured { get; set; }
        public string ClaimAmount { get; set; }
        public string EnrollmentDate { get; set; }
        public string NameofInsuredPerson { get; set; }
        public string TypeofCover { get; set; }
        public string PreviousPolicyNumber { get; set; }
        public string PolicyStartDate { get; set; }
        public string PolicyEndDate { get; set; }
        public string InsurerName { get; set; }
        public string Waitingperiod { get; set; }
        public string Claim { get; set; }
        public string MemberNo { get; set; }
    }

    /// <summary>
    /// Describes the premium collection receipt. Properties typed object, such as cdAcNo,
    /// expiryDate and remarks, accept any value and stay null unless set.
    /// </summary>
    public class NewReceiptCreation
    {
        public string officeLocation { get; set; }
        public string modeOfEntry { get; set; }
        public object cdAcNo { get; set; }
        public object expiryDate { get; set; }
        public string payerType { get; set; }
        public object payerCode { get; set; }
        public string paymentBy { get; set; }
        public object paymentByName { get; set; }
        public object paymentByRelationship { get; set; }
        public string collectionAmount { get; set; }
        public string collectionRcvdDate { get; set; }
        public string collectionMode { get; set; }
        public object remarks { get; set; }
        public string instrumentNumber { get; set; }
        public string instrumentDate { get; set; }
        public string bankName { get; set; }
        public string branchName { get; set; }
        public string bankLocation { get; set; }
        public string micrNo { get; set; }
        public string chequeType { get; set; }
        public string ifscCode { get; set; }
        public string PaymentGatewayName { get; set; }
        public string TerminalID { get; set; }
        public string CardNo { get; set; }
    }

    /// <summary>
    /// Forms the top-level request body, with one property per section. A section left unset is
    /// null and, under default Newtonsoft.Json settings, is written as null rather than omitted.
    /// </summary>
    public class ActivsecureReq
    {
        public NewReceiptCreation ReceiptCreation { get; set; }
        public SecureMemObj MemObj { get; set; }
        public NewPolicyCreationRequest PolicyCreationRequest { get; set; }
        public PreviousPolicyDetails PreviousPolicyDetails { get; set; }
        public secureClientCreation ClientCreation { get; set; }
    }
}
