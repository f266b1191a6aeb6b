/*
 * Declares data classes that Newtonsoft.Json fills from, and writes back to, JSON for a
 * multi-section proposal form. The sections cover client details, up to six numbered member
 * entries, payment and bank data, consents, intermediary details and cover tables. There are no
 * methods: each class holds only auto-properties, and the way the classes nest mirrors how the
 * JSON objects nest. So a root such as NewMember or NewHealthAndLifestyle pulls in the member
 * classes, which pull in their cover objects. Keys with spaces, leading digits or symbols are
 * bound through JsonProperty attributes, and the rest bind by property name. Every scalar property
 * is a string, so no number, date or flag is converted or checked by these types.
 */
using Newtonsoft.Json;

namespace RenriDor
{

    /// <summary>
    /// Wraps one NewMember under the key "Member". NewMemObj has the same single property, so both
    /// classes read the same JSON and differ only in type name.
    /// </summary>
    public class   ABHADetails
    {
        public NewMember Member { get; set; }
    }

    /// <summary>
    /// Acknowledgement block. Amount, Dated and Date bind by their own names, while keys containing
    /// spaces go through the attributes below.
    /// </summary>
    public class   NewAcknowledgement
    {
        /// <summary>
        /// Here "Extra" is a nested object holding proposer name, date and place.
        /// NewIntermediaryDetails.Extra is a plain string, so the same key expects different JSON
        /// shapes in the two classes.
        /// </summary>
        public Extra Extra { get; set; }

    /// <summary>
    /// On read, Newtonsoft matches this attribute string to the JSON key exactly first, then
    /// without regard to case. Renaming the C# property keeps the key, but editing the string
    /// changes what is read and written.
    /// </summary>
    [JsonProperty("Application Number")]
        public string ApplicationNumber { get; set; }

    [JsonProperty("Other Payment Mode")]
        public string OtherPaymentMode { get; set; }
        /// <summary>
        /// Amount is plain text, so any symbols or separators pass through unchanged, and
        /// arithmetic needs parsing by the caller.
        /// </summary>
        public string Amount { get; set; }
        public string Dated { get; set; }

    [JsonProperty("Drawn On")]
        public string DrawnOn { get; set; }

    [JsonProperty("Branch Official")]
        public string BranchOfficial { get; set; }
        public string Date { get; set; }
    }

    /// <summary>
    /// Free-text addendum naming one member and one cover with details. Only NewHealthAndLifestyle
    /// holds it; NewMember has no such slot.
    /// </summary>
    public class   NewAdditionalInformation
    {

    [JsonProperty("Member Name")]
        public string MemberName { get; set; }

    [JsonProperty("Cover Name")]
        public string CoverName { get; set; }
        public string Details { get; set; }
    }

    /// <summary>
    /// Each income band is its own string rather than one enum value. A reader must inspect all
    /// five properties to learn which band was filled, and nothing here prevents several from being
    /// set.
    /// </summary>
    public class   NewAnnualIncome
    {

    [JsonProperty("Up to 1L")]
        public string Upto1L { get; set; }

    /// <summary>
    /// C# identifiers cannot begin with a digit, hence the underscore; the JSON key comes only from
    /// the attribute.
    /// </summary>
    [JsonProperty("1L to 5L")]
        public string _1Lto5L { get; set; }

    [JsonProperty("5L to 10L")]
        public string _5Lto10L { get; set; }

    [JsonProperty("10L to 20L")]
        public string _10Lto20L { get; set; }

    /// <summary>
    /// The key carries a greater-than sign that the property name drops, so a text search for the
    /// key will not find this property by name.
    /// </summary>
    [JsonProperty("> 20L")]
        public string _20L { get; set; }
    }

    /// <summary>
    /// Yes and No are separate strings beside Name, so the answer is not a single boolean and
    /// either may be present without the other.
    /// </summary>
    public class   NewAssignment
    {
        public string Yes { get; set; }
        public string No { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// Pairs the email address with two consent objects. EmailConsent and CallConsent repeat the
    /// same Yes/No layout as separate classes, so a change to one does not carry over to the other.
    /// </summary>
    public class   AuthorizationForElectronicPolicyFulfillmentAndServiceCommunications
    {
        public string Email { get; set; }

    [JsonProperty("Email Consent")]
        public EmailConsent EmailConsent { get; set; }

    [JsonProperty("Call Consent")]
        public CallConsent CallConsent { get; set; }
    }

    /// <summary>
    /// Bank mandate block. AsPerCheque and AsSpecified are independent strings rather than one
    /// choice, and Date and Place bind by name without attributes.
    /// </summary>
    public class   NewBankAccountDetails
    {

    [JsonProperty("Holder Name")]
        public string HolderName { get; set; }

    [JsonProperty("Bank Name")]
        public string BankName { get; set; }

    [JsonProperty("Bank Branch")]
        public string BankBranch { get; set; }

    [JsonProperty("MICR Code")]
        public string MICRCode { get; set; }

    [JsonProperty("Bank City")]
        public string BankCity { get; set; }
        public string Date { get; set; }
        public string Place { get; set; }

    [JsonProperty("As Per Cheque")]
        public string AsPerCheque { get; set; }

    [JsonProperty("As Specified")]
        public string AsSpecified { get; set; }
    }

    /// <summary>
    /// A Benefit label plus one string per tier, with the tier keys "1Lac", "3Lacs" and "5Lacs".
    /// Burn has the same pattern but different keys, so JSON for one class does not fill the tiers
    /// of the other.
    /// </summary>
    public class   BrokenBones
    {
        public string Benefit { get; set; }

    [JsonProperty("1Lac")]
        public string _1Lac { get; set; }

    [JsonProperty("3Lacs")]
        public string _3Lacs { get; set; }

    [JsonProperty("5Lacs")]
        public string _5Lacs { get; set; }
    }

    /// <summary>
    /// The tiers here are keyed "1Lac", "2Lacs" and "3Lacs"; a "5Lacs" key sent to this class is
    /// not bound.
    /// </summary>
    public class   Burn
    {
        public string Benefit { get; set; }

    [JsonProperty("1Lac")]
        public string _1Lac { get; set; }

    [JsonProperty("2Lacs")]
        public string _2Lacs { get; set; }

    [JsonProperty("3Lacs")]
        public string _3Lacs { get; set; }
    }

    public class   CallConsent
    {
        public string Yes { get; set; }
        public string No { get; set; }
    }

    /// <summary>
    /// SecondEopinion here and in NewCriticalIllnessCover both use the key "Second E-opinion". They
    /// are still distinct properties on distinct classes, and nothing links their values.
    /// </summary>
    public class   CancerSecureCover
    {

    [JsonProperty("Cancer Secure")]
        public string CancerSecure { get; set; }

    [JsonProperty("Second E-opinion")]
        public string SecondEopinion { get; set; }
    }

    /// <summary>
    /// Client record whose keys are mostly the camelCase property names themselves, so renaming an
    /// unattributed property here changes its JSON key. Only "UPIN Handle" needs an attribute.
    /// Identifiers such as panNo, GSTIN and the bank fields are raw strings, while categorical
    /// answers (income, education, nationality, title, gender, GST status, marital status) are
    /// nested option objects.
    /// </summary>
    public class   NewClientCreation
    {
        public string mailingAddressLine1 { get; set; }
        public string mailingAddressLine2 { get; set; }
        public string homePinCode { get; set; }
        public string primaryEmailID { get; set; }
        /// <summary>
        /// The identification object has its own PAN option and Number field. These are separate
        /// from panNo, and nothing here reconciles them.
        /// </summary>
        public NewIdentification identification { get; set; }
        public string panNo { get; set; }
        public string GSTIN { get; set; }

    [JsonProperty("UPIN Handle")]
        public string UPINHandle { get; set; }
        public NewAnnualIncome annualIncome { get; set; }
        public NewEducationalQualification educationalQualification { get; set; }
        public NewNationality nationality { get; set; }
        public Title Title { get; set; }
        public NewGender Gender { get; set; }
        /// <summary>
        /// DOB is a string with no enforced format. The member classes name the same idea
        /// DateOfBirth, so mapping between client and member data must translate the key.
        /// </summary>
        public string DOB { get; set; }
        public string fullName { get; set; }
        public NewGSTRegistrationStatus GSTRegistrationStatus { get; set; }
        public NewMaritalStatus maritalStatus { get; set; }
        public string bankAccountNo { get; set; }
        public string ifscCode { get; set; }
        public string bankAccountType { get; set; }
    }

    /// <summary>
    /// Plan1 to Plan3 are separate strings, not an index, so finding the chosen plan means checking
    /// each property.
    /// </summary>
    public class   NewCriticalIllnessCover
    {

    [JsonProperty("Plan 1")]
        public string Plan1 { get; set; }

    [JsonProperty("Plan 2")]
        public string Plan2 { get; set; }

    [JsonProperty("Plan 3")]
        public string Plan3 { get; set; }

    [JsonProperty("Second E-opinion")]
        public string SecondEopinion { get; set; }
    }

    public class   NewDeclarationAuthorization
    {
        public string Date { get; set; }
        public string Place { get; set; }
    }

    /// <summary>
    /// Other and IsOther are separate strings that nothing here keeps consistent with each other or
    /// with Graduate and UnderGraduate.
    /// </summary>
    public class   NewEducationalQualification
    {
        public string Other { get; set; }
        public string Graduate { get; set; }

    [JsonProperty("Under Graduate")]
        public string UnderGraduate { get; set; }
        public string IsOther { get; set; }
    }

    /// <summary>
    /// HasEIA/NoEIA and CreateEIA/DoNotCreateEIA are pairs of separate strings rather than
    /// booleans, so a reader must check both members of each pair.
    /// </summary>
    public class   NewEIADetails
    {

    [JsonProperty("Account Number")]
        public string AccountNumber { get; set; }

    [JsonProperty("Has EIA")]
        public string HasEIA { get; set; }

    [JsonProperty("No EIA")]
        public string NoEIA { get; set; }
        public string Repository { get; set; }

    [JsonProperty("EIA Email ID")]
        public string EIAEmailID { get; set; }

    [JsonProperty("Create EIA")]
        public string CreateEIA { get; set; }

    [JsonProperty("Do Not Create EIA")]
        public string DoNotCreateEIA { get; set; }
    }

    public class   EmailConsent
    {
        public string Yes { get; set; }
        public string No { get; set; }
    }

    /// <summary>
    /// Reached through NewAcknowledgement.Extra. Only "Proposer Name" has a space and needs an
    /// attribute.
    /// </summary>
    public class   Extra
    {

    [JsonProperty("Proposer Name")]
        public string ProposerName { get; set; }
        public string Date { get; set; }
        public string Place { get; set; }
    }

    /// <summary>
    /// Gender is split into two option strings here. The member classes instead store Gender as one
    /// string, so converting between the two forms is up to the caller.
    /// </summary>
    public class   NewGender
    {
        public string Male { get; set; }
        public string Female { get; set; }
    }

    public class   NewGSTRegistrationStatus
    {
        public string Consumer { get; set; }

    [JsonProperty("Registered Dealer")]
        public string RegisteredDealer { get; set; }

    [JsonProperty("Compounding Dealer")]
        public string CompoundingDealer { get; set; }
    }

    /// <summary>
    /// Keyed by the strings "1" to "6" with the same types as NewMember, plus "Additional
    /// Information", so member entries read identically through either class. Choice1 has a
    /// different type from Choice2 to Choice6, so code walking all six slots cannot treat them as
    /// one type.
    /// </summary>
    public class   NewHealthAndLifestyle
    {

    /// <summary>
    /// Digit keys need attributes. A key absent from the JSON leaves its Choice property null, so
    /// each slot must be checked before use.
    /// </summary>
    [JsonProperty("1")]
        public FamilyMemberDetails Choice1 { get; set; }

    [JsonProperty("2")]
        public InsuredMemberTwo2 Choice2 { get; set; }

    [JsonProperty("3")]
        public InsuredMemberThree2 Choice3 { get; set; }

    [JsonProperty("4")]
        public InsuredMemberFour2 Choice4 { get; set; }

    [JsonProperty("5")]
        public InsuredMemberFive Choice5 { get; set; }

    [JsonProperty("6")]
        public InsuredMemberSix Choice6 { get; set; }

    [JsonProperty("Additional Information")]
        public NewAdditionalInformation AdditionalInformation { get; set; }
    }

    /// <summary>
    /// A cover flag beside one string per day tier. The member classes also hold a
    /// HospitalCashCover string, which is independent of this object.
    /// </summary>
    public class   NewHospitalCashCover
    {

    [JsonProperty("Hospital Cash Cover")]
        public string HospitalCashCover { get; set; }

    [JsonProperty("30 Days")]
        public string _30Days { get; set; }

    [JsonProperty("45 Days")]
        public string _45Days { get; set; }

    [JsonProperty("60 Days")]
        public string _60Days { get; set; }
    }

    /// <summary>
    /// Each document type is its own string, with one shared Number field. Other and IsOther follow
    /// the same unlinked pattern as in NewEducationalQualification.
    /// </summary>
    public class   NewIdentification
    {
        public string Other { get; set; }
        public string Number { get; set; }

    [JsonProperty("Aadhar Card")]
        public string AadharCard { get; set; }

    [JsonProperty("PAN Card")]
        public string PANCard { get; set; }
        public string Passport { get; set; }

    [JsonProperty("Driving License")]
        public string DrivingLicense { get; set; }
        public string IsOther { get; set; }
    }

    /// <summary>
    /// Date and Amount are strings, so ordering instruments by date or totalling amounts requires
    /// parsing first.
    /// </summary>
    public class   NewInstrument
    {
        public string Date { get; set; }
        public string Amount { get; set; }

    [JsonProperty("Payer Name")]
        public string PayerName { get; set; }
        public string Relationship { get; set; }

    [JsonProperty("Bank Details")]
        public string BankDetails { get; set; }
        public string Number { get; set; }
    }

    /// <summary>
    /// The channel options are separate strings, so more than one may be set. WebAggregator has no
    /// attribute and binds to the key "WebAggregator" without a space, unlike its spaced
    /// neighbours.
    /// </summary>
    public class   NewInsuranceAdvisorReport
    {

    [JsonProperty("Intermediary Details")]
        public NewIntermediaryDetails IntermediaryDetails { get; set; }
        public string Agency { get; set; }

    [JsonProperty("Corporate Agency")]
        public string CorporateAgency { get; set; }

    [JsonProperty("Direct Sales")]
        public string DirectSales { get; set; }
        public string Broker { get; set; }

    [JsonProperty("Other Channels")]
        public string OtherChannels { get; set; }
        public string WebAggregator { get; set; }
    }

    /// <summary>
    /// Intermediary and branch fields, all strings; here Extra is plain text rather than the Extra
    /// object used in NewAcknowledgement.
    /// </summary>
    public class   NewIntermediaryDetails
    {
        public string Extra { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// PAN_Aadhar has no attribute, so the underscore is part of the JSON key.
        /// </summary>
        public string PAN_Aadhar { get; set; }

    [JsonProperty("Ref Code 1")]
        public string RefCode1 { get; set; }

    [JsonProperty("Ref Code 2")]
        public string RefCode2 { get; set; }

    [JsonProperty("SP Code")]
        public string SPCode { get; set; }

    /// <summary>
    /// Slashes are allowed in JSON keys but not in C# names, hence the attribute.
    /// </summary>
    [JsonProperty("RM/LG/Ref Code")]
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
        public string Date { get; set; }
    }

    /// <summary>
    /// Five separate status strings. "Widow(er)" is mapped to Widower because parentheses cannot
    /// appear in an identifier, and Seperated binds to a key with that same spelling.
    /// </summary>
    public class   NewMaritalStatus
    {
        public string Single { get; set; }
        public string Married { get; set; }
        public string Divorced { get; set; }

    [JsonProperty("Widow(er)")]
        public string Widower { get; set; }
        public string Seperated { get; set; }
    }

    /// <summary>
    /// Six numbered member slots keyed "1" to "6", wrapped as "Member" by ABHADetails and
    /// NewMemObj. The keys and types repeat the first six properties of NewHealthAndLifestyle, so a
    /// change to a slot type in one class must be repeated in the other for both to read the same
    /// JSON.
    /// </summary>
    public class   NewMember
    {

    [JsonProperty("1")]
        public FamilyMemberDetails Choice1 { get; set; }

    [JsonProperty("2")]
        public InsuredMemberTwo2 Choice2 { get; set; }

    [JsonProperty("3")]
        public InsuredMemberThree2 Choice3 { get; set; }

    [JsonProperty("4")]
        public InsuredMemberFour2 Choice4 { get; set; }

    [JsonProperty("5")]
        public InsuredMemberFive Choice5 { get; set; }

    [JsonProperty("6")]
        public InsuredMemberSix Choice6 { get; set; }
    }

    /// <summary>
    /// Same shape as ABHADetails: a single NewMember under "Member".
    /// </summary>
    public class   NewMemObj
    {
        public NewMember Member { get; set; }
    }

    /// <summary>
    /// Metadata about the processed form. FieldsCount is a string and must be parsed before use as
    /// a number.
    /// </summary>
    public class   NewMeta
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
    /// Premium frequency options as separate strings. Single here is independent of
    /// NewMaritalStatus.Single despite the shared name.
    /// </summary>
    public class   ModeOfPremiumPayment
    {

    [JsonProperty("Monthly Installment")]
        public string MonthlyInstallment { get; set; }

    [JsonProperty("Semi Annual")]
        public string SemiAnnual { get; set; }

    [JsonProperty("Quarterly Installment")]
        public string QuarterlyInstallment { get; set; }
        public string Single { get; set; }
    }

    /// <summary>
    /// Member record for slot 2. InsuredMemberThree2, InsuredMemberFour2, InsuredMemberFive and
    /// InsuredMemberSix declare the same properties with the same keys, so a JSON member entry
    /// reads the same into any of them. Adding or renaming a field must be repeated in all five
    /// classes to keep the slots aligned.
    /// </summary>
    public class InsuredMemberTwo2
    {
        /// <summary>
        /// Unattributed properties bind by their C# names, so keys such as "fullName" and
        /// "DateOfBirth" mix casing styles. Matching ignores case on read, but on write the exact
        /// property name is emitted.
        /// </summary>
        public string fullName { get; set; }

    [JsonProperty("Relationship with Proposer")]
        public string RelationshipwithProposer { get; set; }
        public string DateOfBirth { get; set; }
        public string Gender { get; set; }
        public string Nationality { get; set; }
        /// <summary>
        /// height and weight are strings, so units and numeric ranges are not checked here.
        /// </summary>
        public string height { get; set; }
        public string weight { get; set; }
        public string occupation { get; set; }
        public string Designation { get; set; }
        public string NatureOfDuty { get; set; }
        /// <summary>
        /// Income, sums insured, limits, Emi and outstanding principal are all strings, so totals
        /// or comparisons across members need parsing first.
        /// </summary>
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
    /// The key mixes an underscore and a space; the property keeps the underscore and drops the
    /// space.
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

    /// <summary>
    /// ABHA fields are held per member as plain strings, with no format check.
    /// </summary>
    [JsonProperty("ABHA Id")]
        public string ABHAId { get; set; }

    [JsonProperty("ABHA Address")]
        public string ABHAAddress { get; set; }

    /// <summary>
    /// The two cover objects below stay null when their keys are absent, so callers should check
    /// them before reading nested values.
    /// </summary>
    [JsonProperty("Personal Accident Cover")]
        public NewPersonalAccidentCover PersonalAccidentCover { get; set; }

    [JsonProperty("Supplemental Health Cover")]
        public SupplementalHealthCover SupplementalHealthCover { get; set; }
    }

    /// <summary>
    /// Slot 3 record, identical in properties and keys to InsuredMemberTwo2; changes must stay in
    /// step with the other member classes.
    /// </summary>
    public class InsuredMemberThree2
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

    [JsonProperty("Personal Accident Cover")]
        public NewPersonalAccidentCover PersonalAccidentCover { get; set; }

    [JsonProperty("Supplemental Health Cover")]
        public SupplementalHealthCover SupplementalHealthCover { get; set; }
    }

    /// <summary>
    /// Slot 4 record, identical in properties and keys to InsuredMemberTwo2.
    /// </summary>
    public class InsuredMemberFour2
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

    [JsonProperty("Personal Accident Cover")]
        public NewPersonalAccidentCover PersonalAccidentCover { get; set; }

    [JsonProperty("Supplemental Health Cover")]
        public SupplementalHealthCover SupplementalHealthCover { get; set; }
    }

    /// <summary>
    /// Slot 5 record, identical in properties and keys to InsuredMemberTwo2.
    /// </summary>
    public class InsuredMemberFive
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

    [JsonProperty("Personal Accident Cover")]
        public NewPersonalAccidentCover PersonalAccidentCover { get; set; }

    [JsonProperty("Supplemental Health Cover")]
        public SupplementalHealthCover SupplementalHealthCover { get; set; }
    }

    /// <summary>
    /// Slot 6 record, the last slot NewMember or NewHealthAndLifestyle declares. A "7" key in the
    /// JSON has no matching property, and with Newtonsoft's default settings it is ignored rather
    /// than bound.
    /// </summary>
    public class InsuredMemberSix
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
    /// As in the other member classes, the key spelling in these attributes must stay identical
    /// across all five classes for the same JSON to fill each slot.
    /// </summary>
    [JsonProperty("Personal Accident Cover")]
        public NewPersonalAccidentCover PersonalAccidentCover { get; set; }

    [JsonProperty("Supplemental Health Cover")]
        public SupplementalHealthCover SupplementalHealthCover { get; set; }
    }
}
