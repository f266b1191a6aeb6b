/*
 * Builds one Activsecure new-business request from a JSON proposal, posts it, and turns the
 * service's XML reply into a short status reply. activsecureMapping deserializes the Newbusiness
 * node into ValtevexActivsecureResponse, checks two relationship fields, and then fills the class
 * member ActivsecureReq one section at a time: ClientCreation, PolicyCreationRequest,
 * ReceiptCreation, and MemObj with up to six insured members. Plan flags are set early from
 * Plandetails, and they decide which per-member product components are built later, so those flag
 * steps must run before the member blocks. Relationship and occupation codes come from
 * DBhelpercs.GetDecodeValue_ByCategory, and dates go through convertDateTime, which leaves its
 * output in the shared member result. The finished request is serialized and sent with
 * ApiClient.POSTApi, and activeoneMapping.creatersponse formats the status replies built from what
 * comes back.
 */
using RenriDor;
using System;
using System.Runtime.Serialization.Json;
using System.Collections.Generic;
using System.Xml;
using System.ServiceModel.Web;
using Newtonsoft.Json;

namespace RenriDor
{
    public partial class ActivsecureMapping
    {
        /// <summary>
        /// Maps one new-business proposal into ActivsecureReq, posts it to ActivSecureUrl and
        /// returns the reply built by activeoneMapping.creatersponse. There are three kinds of
        /// reply: a quote number, a relationship error when either relationship is empty, and a
        /// single generic data-level error from the catch. The generic error is returned for any
        /// exception inside the try, so the exception detail never reaches the caller.
        /// </summary>
        public string activsecureMapping(dynamic dynamicrequestlist)
        {
            // familySize holds the header of that name, and its only use is Member_Type_Code. The
            // indexer returns null when the header is absent, and that null is passed on
            // unchanged. WebOperationContext.Current is only set inside a WCF web operation.
            string familySize = WebOperationContext.Current.IncomingRequest.Headers["familySize"];
            string PreviousInsurer = WebOperationContext.Current.IncomingRequest.Headers["previousinsurer"];
            // This runs before the try. A body without a Newbusiness node, or one that fails to
            // deserialize into ValtevexActivsecureResponse, throws out of this method instead of
            // producing the error reply. ToString on the node must yield its JSON text for this
            // round trip to work.
            ValtevexActivsecureResponse rootObject = JsonConvert.DeserializeObject<ValtevexActivsecureResponse>(dynamicrequestlist.Newbusiness.ToString());
            // Everything from here to the last return runs under one catch. Any failure in a field
            // read, a lookup, a parse, the post or the reply reading therefore produces the same
            // generic data-level reply at the end, and the exception object is not kept.
            // ActivsecureReq is a class member that is filled one section at a time. A failure
            // part-way through leaves it holding the sections that were assigned before the
            // failure, with later sections still holding placeholders from the current call or
            // values from an earlier one.
            try
            {
                // Mapping goes ahead only when both relationships are non-empty.
                if (!string.IsNullOrEmpty(rootObject.PremiumPaymentDetails.Instrument.Relationship) && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice1.RelationshipwithProposer))
                {

                    // Sets PersonalAccidentCoverplan to 4111 when any of the personal accident
                    // plans is marked Yes. The value works only as a flag, read later by each
                    // member block before it builds a personal accident component; the scheme code
                    // for each plan is chosen separately further down. The test is an exact,
                    // case-sensitive match, so yes or YES do not set the flag. String == does not
                    // throw on null, so a missing plan field counts as not chosen instead of
                    // failing the request.
                    if (rootObject.Plandetails.PersonalAccidentCover.Plan1 == "Yes")
                    {
                        PersonalAccidentCoverplan = "4111";
                    }
                    else if (rootObject.Plandetails.PersonalAccidentCover.Plan2 == "Yes")
                    {
                        PersonalAccidentCoverplan = "4111";
                    }
                    else if (rootObject.Plandetails.PersonalAccidentCover.Plan3 == "Yes")
                    {
                        PersonalAccidentCoverplan = "4111";
                    }
                    else if (rootObject.Plandetails.PersonalAccidentCover.Plan4 == "Yes")
                    {
                        PersonalAccidentCoverplan = "4111";
                    }
                    else if (rootObject.Plandetails.PersonalAccidentCover.Plan5 == "Yes")
                    {
                        PersonalAccidentCoverplan = "4111";
                    }
                    else if (rootObject.Plandetails.PersonalAccidentCover.Plan5 == "Yes")
                    {
                        PersonalAccidentCoverplan = "4111";
                    }
                    // Critical illness follows the same pattern: any of Plan1 to Plan3 set to Yes
                    // gives 4217 in CriticalIllnessCoverplan. A member block builds a critical
                    // illness component only when this flag is 4217 and that member also has a
                    // non-empty critical illness sum insured. A plan marked here with no member
                    // sum therefore still gets a policy-level component in
                    // PolicyproductComponents, but no member gets a component for it.
                    if (rootObject.Plandetails.CriticalIllnessCover.Plan1 == "Yes")
                    {
                        CriticalIllnessCoverplan = "4217";
                    }
                    else if (rootObject.Plandetails.CriticalIllnessCover.Plan2 == "Yes")
                    {
                        CriticalIllnessCoverplan = "4217";
                    }
                    else if (rootObject.Plandetails.CriticalIllnessCover.Plan3 == "Yes")
                    {
                        CriticalIllnessCoverplan = "4217";
                    }

                    // Hospital cash and cancer cover each use a single Yes field, which sets the
                    // flags 4213 and 4218. Like the other two flags, they are written only when
                    // the field is Yes. Each member block compares them again, together with that
                    // member's own sum for the cover.
                    if (rootObject.Plandetails.HospitalCashCover.HospitalCashCover == "Yes")
                    {
                        HospitalCashCoverplan = "4213";
                    }
                    // CancerSecure decides only whether the 4218 flag is set.
                    // CancerSecureCover.SecondEopinion is read later, inside each member's cancer
                    // component, to decide whether that component gets its second-opinion cover.
                    if (rootObject.Plandetails.CancerSecureCover.CancerSecure == "Yes")
                    {
                        CancerSecureCoverplan = "4218";
                    }


                    ActivsecureReq.ClientCreation = new secureClientCreation();
                    // The client section is filled on this local object and attached to
                    // ActivsecureReq only when it is complete; until then
                    // ActivsecureReq.ClientCreation holds the empty instance assigned just above.
                    // secureClientCreation is read again when the receipt's IFSC code is copied
                    // from it, so it must be filled before the receipt section is built.
                    secureClientCreation secureClientCreation = new secureClientCreation();
                    // The salutation follows the Title flags, with Mr tested before Mrs, and each
                    // flag must equal Yes exactly. When no title flag is Yes, salutation is not
                    // assigned here and keeps whatever value a new secureClientCreation starts
                    // with.
                    if (rootObject.ClientCreation.Title.Mr == "Yes")
                    {
                        secureClientCreation.salutation = "Mr";
                    }
                    else if (rootObject.ClientCreation.Title.Mrs == "Yes")
                    {
                        secureClientCreation.salutation = "Mrs";
                    }
                    if (rootObject.ClientCreation.Title.Ms == "Yes")
                    {
                        secureClientCreation.salutation = "Ms";
                    }
                    
                    // The whole full name goes into firstName. Each run of whitespace, including
                    // tabs and line breaks, becomes one space, so "ab  cd\t ef" becomes "ab cd
                    // ef". The result is not trimmed, so leading spaces still leave one leading
                    // space. A null fullName throws on ToString, and the request ends in the
                    // catch.
                    secureClientCreation.firstName = System.Text.RegularExpressions.Regex.Replace(rootObject.ClientCreation.fullName.ToString(), @"\s+", " ");

                    // The home address is declared the same as the mailing address. This matches
                    // the home address lines further down, which are copied from the mailing
                    // address lines and not read from separate fields.
                    secureClientCreation.sameAsHomeAddress = "1";

                    // convertDateTime writes its output into the class member result through ref,
                    // and the next line copies it out. Every date conversion in this method reuses
                    // result, so each copy must come straight after its own call. Reading result
                    // later would give whichever date was converted last.
                    convertDateTime(rootObject.ClientCreation.DOB.ToString().Trim(), ref result);
                    secureClientCreation.dateofBirth = result;

                    // Fields read with ToString().Trim() must be present. A null value throws
                    // NullReferenceException, which the catch turns into the generic error reply,
                    // so a proposal missing GSTIN or bankAccountNo is rejected as a whole instead
                    // of being sent with a blank field. An empty string passes through as empty.
                    secureClientCreation.GSTIN = rootObject.ClientCreation.GSTIN.ToString().Trim();
                    secureClientCreation.bankAccountNo = rootObject.ClientCreation.bankAccountNo.ToString().Trim();
                    // The GST status values are upper-cased before comparison, so yes, Yes and YES
                    // all match. The chain stops at the first match, but every field it reaches
                    // must be non-null. For example, with Consumer set to No and RegisteredDealer
                    // missing, ToUpper on the null field throws and the request ends in the catch.
                    // When none of the three is yes, GSTRegistrationStatus stays unassigned.
                    if (rootObject.ClientCreation.GSTRegistrationStatus.Consumer.ToUpper() == "YES")
                    {
                        secureClientCreation.GSTRegistrationStatus = "Consumers";
                    }
                    else if (rootObject.ClientCreation.GSTRegistrationStatus.RegisteredDealer.ToUpper() == "YES")
                    {
                        secureClientCreation.GSTRegistrationStatus = "Registered";
                    }
                    else if (rootObject.ClientCreation.GSTRegistrationStatus.CompoundingDealer.ToUpper() == "YES")
                    {
                        secureClientCreation.GSTRegistrationStatus = "Compounding Dealer";
                    }
                    // IsEIAavailable is 1 for HasEIA and 0 for NoEIA. HasEIA wins when both are
                    // Yes, and when neither is Yes the field is left unassigned. Unlike the GST
                    // flags, these comparisons are an exact-case match on Yes.
                    if (rootObject.EIADetails.HasEIA == "Yes")
                    {
                        secureClientCreation.IsEIAavailable = "1";
                    }
                    else if (rootObject.EIADetails.NoEIA == "Yes")
                    {
                        secureClientCreation.IsEIAavailable = "0";
                    }

                    // The mailing pin code is taken from homePinCode. homePinCode and pinCode
                    // further down use the same source, so all three pin code fields that are sent
                    // carry the same value.
                    secureClientCreation.mailingPinCode = rootObject.ClientCreation.homePinCode.ToString().Trim();
                    secureClientCreation.mailingAddressLine1 = rootObject.ClientCreation.mailingAddressLine1.ToString().Trim();
                    secureClientCreation.mailingAddressLine2 = rootObject.ClientCreation.mailingAddressLine2.ToString().Trim();
                    // ApplyEIA uses the same 1/0 pattern as IsEIAavailable, driven by CreateEIA
                    // and DoNotCreateEIA, and it is left unassigned when neither is Yes.
                    if (rootObject.EIADetails.CreateEIA == "Yes")
                    {
                        secureClientCreation.ApplyEIA = "1";
                    }
                    else if (rootObject.EIADetails.DoNotCreateEIA == "Yes")
                    {
                        secureClientCreation.ApplyEIA = "0";
                    }
                    // IdProof is set by the first identification flag that equals Yes, in the
                    // order Aadhar Card, PAN Card, Passport, Driving License. The text values are
                    // sent as they stand. panNo is filled separately below, whichever proof is
                    // chosen.
                    if (rootObject.ClientCreation.identification.AadharCard == "Yes")
                    {
                        secureClientCreation.IdProof = "Aadhar Card";
                    }
                    else if (rootObject.ClientCreation.identification.PANCard == "Yes")
                    {
                        secureClientCreation.IdProof = "PAN Card";
                    }
                    else if (rootObject.ClientCreation.identification.Passport == "Yes")
                    {
                        secureClientCreation.IdProof = "Passport";
                    }
                    else if (rootObject.ClientCreation.identification.DrivingLicense == "Yes")
                    {
                        secureClientCreation.IdProof = "Driving License";
                    }
                    // The email and the home address lines are trimmed copies. The home lines
                    // reuse mailingAddressLine1 and mailingAddressLine2, which matches
                    // sameAsHomeAddress being 1.
                    secureClientCreation.primaryEmailID = rootObject.ClientCreation.primaryEmailID.ToString().Trim();
                    secureClientCreation.homeAddressLine1 = rootObject.ClientCreation.mailingAddressLine1.ToString().Trim();
                    secureClientCreation.homeAddressLine2 = rootObject.ClientCreation.mailingAddressLine2.ToString().Trim();


                    // bankAccountType is first set to the raw trimmed value and then replaced by
                    // the Saving or Current value below. The raw trimmed value still reaches the
                    // policy section through its AccountType. The client's own AccountType is
                    // always PRIMARY.
                    secureClientCreation.bankAccountType = rootObject.ClientCreation.bankAccountType.ToString().Trim();
                    secureClientCreation.AccountType = "PRIMARY";
                    // An account type containing SAVING in any case gives Saving; everything else,
                    // including an empty string, gives Current. For example, "Savings Account"
                    // upper-cases to "SAVINGS ACCOUNT", which contains SAVING, so Saving is sent,
                    // while "NRO" gives Current.
                    if (rootObject.ClientCreation.bankAccountType.ToUpper().Contains("SAVING"))
                    {
                        secureClientCreation.bankAccountType = "Saving";
                    }
                    else
                    {
                        secureClientCreation.bankAccountType = "Current";
                    }
                    // Each nationality flag that equals Yes maps to a text value, checked in the
                    // order Indian, Other, Foreign National with Indian Origin, Non Resident
                    // Indian, Person of Indian Origin. Other maps to an empty string instead of
                    // leaving the field unassigned, so the field is sent but blank.
                    if (rootObject.ClientCreation.nationality.Indian == "Yes")
                    {
                        secureClientCreation.nationality = "Indian";
                    }
                    else if (rootObject.ClientCreation.nationality.Other == "Yes")
                    {
                        secureClientCreation.nationality = "";
                    }
                    else if (rootObject.ClientCreation.nationality.ForeignNationalwithIndianOrigin == "Yes")
                    {
                        secureClientCreation.nationality = "Foreign National with Indian Origin";
                    }
                    else if (rootObject.ClientCreation.nationality.NonResidentIndian == "Yes")
                    {
                        secureClientCreation.nationality = "Non Resident Indian";
                    }
                    else if (rootObject.ClientCreation.nationality.PersonofIndianOrigin == "Yes")
                    {
                        secureClientCreation.nationality = "Person of Indian Origin";
                    }
                    // homePinCode and pinCode both take the trimmed homePinCode, the same value
                    // already used for mailingPinCode.
                    secureClientCreation.homePinCode = rootObject.ClientCreation.homePinCode.ToString().Trim();
                    secureClientCreation.pinCode = rootObject.ClientCreation.homePinCode.ToString().Trim();
                    // The marital status text is copied for Single, Married and Seperated, the
                    // last spelled exactly as the flag name. When no flag is Yes, maritalStatus is
                    // left unassigned.
                    if (rootObject.ClientCreation.maritalStatus.Single == "Yes")
                    {
                        secureClientCreation.maritalStatus = "Single";
                    }
                    else if (rootObject.ClientCreation.maritalStatus.Married == "Yes")
                    {
                        secureClientCreation.maritalStatus = "Married";
                    }
                    else if (rootObject.ClientCreation.maritalStatus.Seperated == "Yes")
                    {
                        secureClientCreation.maritalStatus = "Seperated";
                    }
                    // Each income band is sent as its upper bound, written out as a digit string:
                    // Upto1L gives 100000, _1Lto5L gives 500000, _5Lto10L gives 1000000 and
                    // _10Lto20L gives 2000000. Values are upper-cased before comparison, and, as
                    // with GST status, every band the chain reaches must be non-null. When none of
                    // the four bands is yes, annualIncome stays unassigned.
                    if (rootObject.ClientCreation.annualIncome.Upto1L.ToUpper() == "YES")
                    {
                        secureClientCreation.annualIncome = "100000";
                    }
                    else if (rootObject.ClientCreation.annualIncome._1Lto5L.ToUpper() == "YES")
                    {
                        secureClientCreation.annualIncome = "500000";
                    }
                    else if (rootObject.ClientCreation.annualIncome._5Lto10L.ToUpper() == "YES")
                    {
                        secureClientCreation.annualIncome = "1000000";
                    }
                    else if (rootObject.ClientCreation.annualIncome._10Lto20L.ToUpper() == "YES")
                    {
                        secureClientCreation.annualIncome = "2000000";
                    }
                    // The client's gender is M or F, from exact-case Yes flags. The client side
                    // uses separate Male and Female flags, while each member block reads a single
                    // Gender text field.
                    if (rootObject.ClientCreation.Gender.Male == "Yes")
                    {
                        secureClientCreation.gender = "M";
                    }
                    else if (rootObject.ClientCreation.Gender.Female == "Yes")
                    {
                        secureClientCreation.gender = "F";
                    }


                    // ifscCode is stored on the client here and read back from
                    // secureClientCreation when the receipt is built, so this line must run before
                    // that copy. The contact mobile number comes from ProposerDetails, not from
                    // ClientCreation.
                    secureClientCreation.ifscCode = rootObject.ClientCreation.ifscCode.ToString().Trim();
                    secureClientCreation.panNo = rootObject.ClientCreation.panNo.ToString().Trim();
                    secureClientCreation.contactMobileNo = rootObject.ProposerDetails.MobileNumber.ToString().Trim();
                    // The education text is chosen by the first exact-case Yes among Graduate,
                    // UnderGraduate and Other, and it is left unassigned when none is Yes.
                    if (rootObject.ClientCreation.educationalQualification.Graduate == "Yes")
                    {
                        secureClientCreation.educationalQualification = "Graduate";
                    }
                    else if (rootObject.ClientCreation.educationalQualification.UnderGraduate == "Yes")
                    {
                        secureClientCreation.educationalQualification = "Under Graduate";
                    }
                    else if (rootObject.ClientCreation.educationalQualification.Other == "Yes")
                    {
                        secureClientCreation.educationalQualification = "Other";
                    }
                    // The finished client object replaces the placeholder. The policy section
                    // below follows the same pattern of building locally and attaching at the end.
                    ActivsecureReq.ClientCreation = secureClientCreation;
                    ActivsecureReq.PolicyCreationRequest = new NewPolicyCreationRequest();
                    NewPolicyCreationRequest policyCreationRequest = new NewPolicyCreationRequest();
                    // BankName is read here and again for the receipt, trimmed both times, so the
                    // two sections carry the same bank name.
                    policyCreationRequest.BankName = rootObject.BankAccountDetails.BankName.ToString().Trim();
                    policyCreationRequest.Member_Type_Code = familySize;
                    // Tenure is sent as the number of years in text form, 1, 2 or 3, taken from
                    // the first exact-case Yes flag. When no flag is Yes, Policy_Tanure is left
                    // unassigned.
                    if (rootObject.Plandetails.PolicyTenure._1Year == "Yes")
                    {
                        policyCreationRequest.Policy_Tanure = "1";
                    }
                    else if (rootObject.Plandetails.PolicyTenure._2Year == "Yes")
                    {
                        policyCreationRequest.Policy_Tanure = "2";
                    }
                    else if (rootObject.Plandetails.PolicyTenure._3Years == "Yes")
                    {
                        policyCreationRequest.Policy_Tanure = "3";
                    }
                    // IsPayment and BusinessType have the same fixed values for every request
                    // built here. The receipt section below carries the actual payment details.
                    policyCreationRequest.IsPayment = "3";
                    policyCreationRequest.BusinessType = "New Business";
                    policyCreationRequest.IFSCCode = rootObject.ClientCreation.ifscCode.ToString().Trim();
                    // QuoteDate is the server's local date for today, formatted day first. In a
                    // .NET custom format the slash stands for the current culture's date
                    // separator, so under a culture that separates dates with dots the text reads
                    // dd.MM.yyyy. Under the invariant culture, the fifth day of the third month
                    // comes out as 05/03 followed by the four-digit year.
                    DateTime today = DateTime.Today;
                    policyCreationRequest.QuoteDate = today.ToString("dd/MM/yyyy");
                    // The intermediary branch code, code and agent signature date are copied as
                    // trimmed text. The signature date does not go through convertDateTime, so it
                    // is sent in whatever form the proposal holds.
                    policyCreationRequest.intermediaryBranchCode = rootObject.InsuranceAdvisorReport.IntermediaryDetails.BranchCode.ToString().Trim();
                    policyCreationRequest.intermediaryCode = rootObject.InsuranceAdvisorReport.IntermediaryDetails.Code.ToString().Trim();
                    policyCreationRequest.MICRCode = "";
                    policyCreationRequest.SumInsured_Type = "Individual";
                    policyCreationRequest.agentSignatureDate = rootObject.InsuranceAdvisorReport.IntermediaryDetails.Date.ToString().Trim();
                    // TrackerRefCode uses the same intermediary code that was read two lines
                    // above.
                    policyCreationRequest.TrackerRefCode = rootObject.InsuranceAdvisorReport.IntermediaryDetails.Code.ToString().Trim();
                    // ToUpper runs before Trim, so " yes " becomes "YES" and matches. Any other
                    // non-null value, including No or an empty string, gives N. Only a null PEP
                    // throws.
                    if (rootObject.ProposerDetails.PEP.ToUpper().Trim() == "YES")
                    {
                        policyCreationRequest.ifPEP = "Y";
                    }
                    else
                    {
                        policyCreationRequest.ifPEP = "N";
                    }
                    policyCreationRequest.NameofAccountHolder = rootObject.BankAccountDetails.HolderName.ToString().Trim();
                    // Source_Name, businessSourceChannel and Product_Code are constants for every
                    // proposal mapped here.
                    policyCreationRequest.Source_Name = "ATT";
                    policyCreationRequest.BankCity = rootObject.BankAccountDetails.BankCity.ToString().Trim();
                    policyCreationRequest.businessSourceChannel = "ATT";
                    policyCreationRequest.Product_Code = "5000";
                    // PolicyproductComponents gets one entry for each chosen plan, holding a
                    // ten-digit SchemeCode and its four-digit PlanCode. Entries go in a fixed
                    // order: personal accident Plan1 to Plan5, critical illness Plan1 to Plan3,
                    // cancer, then hospital cash. For example, personal accident Plan2 plus
                    // critical illness Plan1 gives two entries: 4111000002 with 4111, then
                    // 4217100001 with 4217. When nothing is chosen, the list is sent empty.
                    policyCreationRequest.PolicyproductComponents = new List<PolicyproductComponent>();
                    // This first instance is never added to the list. Each branch below creates
                    // its own object before adding it, so no two entries share an object.
                    PolicyproductComponent policyproductComponent = new PolicyproductComponent();
                    if (rootObject.Plandetails.PersonalAccidentCover.Plan1 == "Yes")
                    {
                        policyproductComponent = new PolicyproductComponent();
                        policyproductComponent.SchemeCode = "4111000001";
                        policyproductComponent.PlanCode = "4111";
                        policyCreationRequest.PolicyproductComponents.Add(policyproductComponent);
                    }


                    // These are independent ifs, unlike the flag chain at the top. Several
                    // personal accident plans marked Yes therefore each add their own entry, while
                    // PersonalAccidentCoverplan stays a single 4111.
                    if (rootObject.Plandetails.PersonalAccidentCover.Plan2 == "Yes")
                    {

                        policyproductComponent = new PolicyproductComponent();
                        policyproductComponent.SchemeCode = "4111000002";
                        policyproductComponent.PlanCode = "4111";
                        policyCreationRequest.PolicyproductComponents.Add(policyproductComponent);
                    }

                    if (rootObject.Plandetails.PersonalAccidentCover.Plan3 == "Yes")
                    {
                        policyproductComponent = new PolicyproductComponent();
                        policyproductComponent.SchemeCode = "4111000003";
                        policyproductComponent.PlanCode = "4111";
                        policyCreationRequest.PolicyproductComponents.Add(policyproductComponent);
                    }

                    if (rootObject.Plandetails.PersonalAccidentCover.Plan4 == "Yes")
                    {
                        policyproductComponent = new PolicyproductComponent();
                        policyproductComponent.SchemeCode = "4111000004";
                        policyproductComponent.PlanCode = "4111";
                        policyCreationRequest.PolicyproductComponents.Add(policyproductComponent);
                    }

                    if (rootObject.Plandetails.PersonalAccidentCover.Plan5 == "Yes")
                    {
                        policyproductComponent = new PolicyproductComponent();
                        policyproductComponent.SchemeCode = "4111000005";
                        policyproductComponent.PlanCode = "4111";
                        policyCreationRequest.PolicyproductComponents.Add(policyproductComponent);
                    }
                    // Critical illness entries follow all personal accident entries, with scheme
                    // codes 4217100001 to 4217100003 for Plan1 to Plan3, keeping the list order
                    // described above.
                    if (rootObject.Plandetails.CriticalIllnessCover.Plan1 == "Yes")
                    {
                        policyproductComponent = new PolicyproductComponent();
                        policyproductComponent.SchemeCode = "4217100001";
                        policyproductComponent.PlanCode = "4217";
                        policyCreationRequest.PolicyproductComponents.Add(policyproductComponent);
                    }

                    if (rootObject.Plandetails.CriticalIllnessCover.Plan2 == "Yes")
                    {
                        policyproductComponent = new PolicyproductComponent();
                        policyproductComponent.SchemeCode = "4217100002";
                        policyproductComponent.PlanCode = "4217";
                        policyCreationRequest.PolicyproductComponents.Add(policyproductComponent);
                    }

                    if (rootObject.Plandetails.CriticalIllnessCover.Plan3 == "Yes")
                    {
                        policyproductComponent = new PolicyproductComponent();
                        policyproductComponent.SchemeCode = "4217100003";
                        policyproductComponent.PlanCode = "4217";
                        policyCreationRequest.PolicyproductComponents.Add(policyproductComponent);
                    }
                    // Cancer is added before hospital cash here, while each member block builds
                    // hospital cash before cancer. Entries in the two lists therefore line up by
                    // PlanCode, not by position.
                    if (rootObject.Plandetails.CancerSecureCover.CancerSecure == "Yes")
                    {
                        policyproductComponent = new PolicyproductComponent();
                        policyproductComponent.SchemeCode = "4218100001";
                        policyproductComponent.PlanCode = "4218";
                        policyCreationRequest.PolicyproductComponents.Add(policyproductComponent);
                    }

                    if (rootObject.Plandetails.HospitalCashCover.HospitalCashCover == "Yes")
                    {
                        policyproductComponent = new PolicyproductComponent();
                        policyproductComponent.SchemeCode = "4213100001";
                        policyproductComponent.PlanCode = "4213";
                        policyCreationRequest.PolicyproductComponents.Add(policyproductComponent);
                    }

                    // Plan_Code holds a single scheme code: the first chosen plan, in the same
                    // order as the list above. With personal accident Plan2 and critical illness
                    // Plan1 both chosen, Plan_Code is 4111000002, while the list holds both
                    // schemes. When no plan is chosen, Plan_Code stays unassigned.
                    if (rootObject.Plandetails.PersonalAccidentCover.Plan1 == "Yes")
                    {
                        policyCreationRequest.Plan_Code = "4111000001";
                    }
                    else if (rootObject.Plandetails.PersonalAccidentCover.Plan2 == "Yes")
                    {
                        policyCreationRequest.Plan_Code = "4111000002";
                    }
                    else if (rootObject.Plandetails.PersonalAccidentCover.Plan3 == "Yes")
                    {
                        policyCreationRequest.Plan_Code = "4111000003";
                    }
                    else if (rootObject.Plandetails.PersonalAccidentCover.Plan4 == "Yes")
                    {
                        policyCreationRequest.Plan_Code = "4111000004";
                    }
                    else if (rootObject.Plandetails.PersonalAccidentCover.Plan5 == "Yes")
                    {
                        policyCreationRequest.Plan_Code = "4111000005";
                    }
                    else if (rootObject.Plandetails.CriticalIllnessCover.Plan1 == "Yes")
                    {
                        policyCreationRequest.Plan_Code = "4217100001";
                    }
                    else if (rootObject.Plandetails.CriticalIllnessCover.Plan2 == "Yes")
                    {
                        policyCreationRequest.Plan_Code = "4217100002";
                    }
                    else if (rootObject.Plandetails.CriticalIllnessCover.Plan3 == "Yes")
                    {
                        policyCreationRequest.Plan_Code = "4217100003";
                    }
                    else if (rootObject.Plandetails.CancerSecureCover.CancerSecure == "Yes")
                    {
                        policyCreationRequest.Plan_Code = "4218100001";
                    }
                    else if (rootObject.Plandetails.HospitalCashCover.HospitalCashCover == "Yes")
                    {
                        policyCreationRequest.Plan_Code = "4213100001";
                    }
                    // AccountType here is the raw trimmed bank account type from the proposal, not
                    // the Saving or Current value sent in the client section. BankBranch is copied
                    // without ToString or Trim, so a null branch is passed on here. The receipt
                    // section below reads the same field with ToString and throws on null.
                    policyCreationRequest.AccountType = rootObject.ClientCreation.bankAccountType.ToString().Trim();
                    policyCreationRequest.BankBranch = rootObject.BankAccountDetails.BankBranch;
                    ActivsecureReq.PolicyCreationRequest = policyCreationRequest;
                    ActivsecureReq.ReceiptCreation = new NewReceiptCreation();
                    // The receipt is built on a local object and attached at the end, like the
                    // other sections. Most receipt fields are sent as empty strings; only the
                    // payer, amount, dates, instrument number and bank details come from the
                    // proposal.
                    NewReceiptCreation receiptCreation = new NewReceiptCreation();
                    receiptCreation.officeLocation = "";
                    receiptCreation.modeOfEntry = "";
                    receiptCreation.cdAcNo = "";
                    receiptCreation.expiryDate = "";
                    receiptCreation.payerType = "";
                    receiptCreation.payerCode = "";
                    receiptCreation.paymentBy ="";
                    // paymentByName is the instrument's payer name, trimmed; a null payer name
                    // throws and ends in the catch.
                    receiptCreation.paymentByName = rootObject.PremiumPaymentDetails.Instrument.PayerName.ToString().Trim();
                    // The guard at the top only proved Relationship non-empty. After Trim, a value
                    // made only of spaces becomes empty, so "  " passes the guard and reaches the
                    // else branch, which sends an empty paymentByRelationship. Any other value is
                    // decoded through the Relations category of
                    // DBhelpercs.GetDecodeValue_ByCategory, and the code it returns is sent.
                    string relationship = rootObject.PremiumPaymentDetails.Instrument.Relationship.ToString().Trim();
                    if (!string.IsNullOrEmpty(relationship))
                    {
                        string code = DBhelpercs.GetDecodeValue_ByCategory("Relations", relationship);
                        receiptCreation.paymentByRelationship = code;
                    }
                    else
                    {
                        receiptCreation.paymentByRelationship = "";
                    }
                    // collectionAmount stays text. Nothing parses it as a number, so a value such
                    // as 1,250.00 is sent exactly as it was typed, apart from trimming.
                    receiptCreation.collectionAmount = rootObject.PremiumPaymentDetails.Instrument.Amount.ToString().Trim();
                    receiptCreation.modeOfEntry = "";
                    receiptCreation.cdAcNo = "";
                    receiptCreation.expiryDate = "";
                    receiptCreation.payerType = "";
                    receiptCreation.payerCode = "";
                    receiptCreation.paymentBy = "";
                    receiptCreation.paymentByName = rootObject.PremiumPaymentDetails.Instrument.PayerName.ToString().Trim();
                    relationship = rootObject.PremiumPaymentDetails.Instrument.Relationship.ToString().Trim();
                    if (!string.IsNullOrEmpty(relationship))
                    {
                        string code = DBhelpercs.GetDecodeValue_ByCategory("Relations", relationship);
                        receiptCreation.paymentByRelationship = code;
                    }
                    else
                    {
                        receiptCreation.paymentByRelationship = "";
                    }
                    receiptCreation.collectionAmount = rootObject.PremiumPaymentDetails.Instrument.Amount.ToString().Trim();
                    // collectionRcvdDate and instrumentDate both come from the instrument date,
                    // and each assignment follows its own convertDateTime call, which refreshes
                    // result first.
                    convertDateTime(rootObject.PremiumPaymentDetails.Instrument.Date.ToString().Trim(), ref result);
                    receiptCreation.collectionRcvdDate = result;
                    receiptCreation.collectionMode = "";
                    receiptCreation.PaymentGatewayName = "";
                    receiptCreation.TerminalID = "";
                    receiptCreation.remarks = "";
                    receiptCreation.instrumentNumber = rootObject.PremiumPaymentDetails.Instrument.Number.ToString().Trim();
                    convertDateTime(rootObject.PremiumPaymentDetails.Instrument.Date.ToString().Trim(), ref result);
                    receiptCreation.instrumentDate = result;
                    // Bank name, branch, city and MICR code come from BankAccountDetails through
                    // ToString().Trim(), so each must be present. The receipt's micrNo is filled
                    // from the proposal, while the policy section sends MICRCode empty.
                    receiptCreation.bankName = rootObject.BankAccountDetails.BankName.ToString().Trim();
                    receiptCreation.branchName = rootObject.BankAccountDetails.BankBranch.ToString().Trim();
                    receiptCreation.bankLocation = rootObject.BankAccountDetails.BankCity.ToString().Trim();
                    receiptCreation.micrNo = rootObject.BankAccountDetails.MICRCode.ToString().Trim();
                    receiptCreation.chequeType = "";
                    // The IFSC code is read back from the client object built earlier instead of
                    // from the proposal again, and it was already trimmed there.
                    receiptCreation.ifscCode = secureClientCreation.ifscCode.ToString().Trim();
                    receiptCreation.CardNo = "";
                    // No convertDateTime call runs between the instrumentDate assignment and this
                    // line, so result still holds the converted instrument date and
                    // collectionRcvdDate keeps the same value. Adding another date conversion
                    // above this line would change what is sent here.
                    receiptCreation.collectionRcvdDate = result;
                    receiptCreation.collectionMode = "";
                    receiptCreation.PaymentGatewayName = "";
                    receiptCreation.TerminalID = "";
                    receiptCreation.remarks = "";
                    // The receipt object replaces the placeholder, so the payment section is
                    // complete before any member is mapped.
                    ActivsecureReq.ReceiptCreation = receiptCreation;
                    // The nominee relationship is decoded once here and given to every member
                    // added below, because the proposal has a single NomineeDetails block. Unlike
                    // the payment relationship, it is not checked for emptiness first. An empty
                    // value is passed to the lookup as an empty string, and a null one throws.
                    string nomineeRelationship = DBhelpercs.GetDecodeValue_ByCategory("Relations", rootObject.NomineeDetails.Relationship.ToString().Trim());
                    // MemObj uses the same placeholder-then-replace pattern. memObj.Member
                    // collects the mapped members in slot order, from slot 1 to slot 6.
                    ActivsecureReq.MemObj = new SecureMemObj();

                    SecureMemObj memObj = new SecureMemObj();

                    memObj.Member = new List<secureMember>();


                    // member, memberproductComponent and coversdesc are reused across all six
                    // member blocks. Each is given a new instance before every use, so no object
                    // is shared between two members or two components. occupation likewise holds
                    // each member's decoded occupation in turn.
                    secureMember member = new secureMember();
                    member.MemberproductComponents = new List<MemberproductComponent>();
                    MemberproductComponent memberproductComponent = new MemberproductComponent();
                    Coversdesc coversdesc = new Coversdesc();
                    string occupation = string.Empty;
                    // A member slot is mapped only when its fullName is non-empty, and empty slots
                    // are skipped without an error. MemberNo comes from the slot, not from how
                    // many members were added, so with Choice2 empty and Choice3 filled the list
                    // holds members numbered 1 and 3. The guard at the top requires only Choice1's
                    // RelationshipwithProposer, so slot 1 can reach this check with an empty
                    // fullName and be left out.
                    if (!string.IsNullOrEmpty(rootObject.MemObj.Member.Choice1.fullName))
                    {
                        // Member_Question_1 is declared inside the slot 1 block, so each later
                        // slot declares its own variable of the same name. Its first instance is
                        // replaced before anything is added.
                        newMemberQuestionDetail Member_Question_1 = new newMemberQuestionDetail();
                        member.MemberNo = "1";
                        // The member's full name goes into First_Name as it stands, without the
                        // whitespace collapsing applied to the client name. Middle_Name and
                        // Last_Name are always empty.
                        member.First_Name = rootObject.MemObj.Member.Choice1.fullName;
                        member.Middle_Name = "";
                        member.Last_Name = "";
                        // Gender is compared after ToUpper and Trim, so " male " matches. Male
                        // gives M and Mr, Female gives F and Mrs, and an empty value gives an
                        // empty Gender with no salutation. Any other text, such as Other, leaves
                        // both unassigned. A null Gender throws on ToUpper.
                        if (rootObject.MemObj.Member.Choice1.Gender.ToUpper().Trim() == "MALE")
                        {
                            member.Gender = "M";
                            member.Salutation = "Mr";
                        }
                        else if (rootObject.MemObj.Member.Choice1.Gender.ToUpper().Trim() == "FEMALE")
                        {
                            member.Gender = "F";
                            member.Salutation = "Mrs";
                        }
                        else if (rootObject.MemObj.Member.Choice1.Gender.ToUpper().Trim() == "")
                        {
                            member.Gender = "";
                        }

                        // The date of birth goes through convertDateTime and is copied out of
                        // result on the next line, before any later conversion can overwrite it.
                        convertDateTime(rootObject.MemObj.Member.Choice1.DateOfBirth.ToString().Trim(), ref result);
                        member.DateOfBirth = result;

                        // The relationship to the proposer is decoded through the Relations
                        // category, and the code returned by the lookup is sent as Relation_Code.
                        string relation = DBhelpercs.GetDecodeValue_ByCategory("Relations", rootObject.MemObj.Member.Choice1.RelationshipwithProposer.ToString().Trim());
                        member.Relation_Code = relation;
                        // Height is optional: when it is null or empty, the member's height is not
                        // assigned. The value is trimmed before the unit checks, but the NA test
                        // compares the untrimmed field, so only exactly NA gives 0.
                        if (!string.IsNullOrEmpty(rootObject.MemObj.Member.Choice1.height))
                        {
                            string height = rootObject.MemObj.Member.Choice1.height.ToString().Trim();
                            // Height is parsed in this order. A CM suffix is stripped and the rest
                            // parsed as an integer. NA gives 0. A value containing a decimal point
                            // is parsed as a double and rounded. Anything else is parsed as an
                            // integer. For example, 170CM gives 170, and "170 CM" also gives 170
                            // because int.Parse accepts the trailing space. Lower-case 170cm
                            // reaches the last int.Parse and throws, which sends the whole request
                            // to the catch.
                            if (height.Contains("CM"))
                                member.height = int.Parse(height.Replace("CM", ""));
                            else if (rootObject.MemObj.Member.Choice1.height == "NA")
                            {
                                member.height = 0;
                            }
                            else if (height.Contains("."))
                            {
                                double number;
                                // Math.Round on a double rounds a value exactly halfway to the
                                // even neighbour, so 170.5 gives 170 and 171.5 gives 172, while
                                // 170.4 gives 170. If TryParse fails, as for 5.7ft, height is left
                                // unassigned instead of throwing. double.TryParse uses the current
                                // culture, so the decimal separator must match it.
                                if (double.TryParse(height, out number))
                                {
                                    member.height = (int)Math.Round(number);
                                }
                            }
                            else
                                member.height = int.Parse(height);
                        }

                        // A weight that contains NA anywhere after trimming gives 0. That test
                        // calls ToString first, so a null weight throws there, and the
                        // IsNullOrEmpty check below only catches an empty string, which also gives
                        // 0.
                        if (rootObject.MemObj.Member.Choice1.weight.ToString().Trim().Contains("NA"))
                        {
                            member.weight = 0;
                        }
                        else
                        {
                            // A KG suffix is removed and the rest is parsed as an integer. 65KG
                            // gives 65, and "65 KG" also gives 65 because int.Parse allows the
                            // remaining space. A lower-case kg, or a decimal such as 65.5KG, makes
                            // int.Parse throw FormatException, and the request ends in the catch.
                            if (!string.IsNullOrEmpty(rootObject.MemObj.Member.Choice1.weight))
                                member.weight = int.Parse(rootObject.MemObj.Member.Choice1.weight.ToString().Trim().Replace("KG", ""));
                            else
                                member.weight = 0;
                        }

                        // The occupation text is decoded through the Occupation category.
                        // NatureOfDuty and Designation are copied as trimmed text, so both must be
                        // present. PrimaryMember is sent empty for every member.
                        occupation = DBhelpercs.GetDecodeValue_ByCategory("Occupation", rootObject.MemObj.Member.Choice1.occupation.ToString().Trim());
                        member.occupation = occupation;
                        member.NatureOfDuty = rootObject.MemObj.Member.Choice1.NatureOfDuty.ToString().Trim();
                        member.Designation = rootObject.MemObj.Member.Choice1.Designation.ToString().Trim();
                        member.PrimaryMember = "";
                        // Personal habits come from four SupplementalHealthCover answers in the
                        // member's own HealthandLifestyle slot, mapped to the types ALCOHOL,
                        // SMOKING, TOBACCO and Others. An entry is added for any non-empty answer,
                        // and count carries the answer text untrimmed, so an answer of No still
                        // produces an entry with count No. numberOfYears is always empty.
                        member.personalHabitDetail = new List<PersonalHabitDetail1>();
                        PersonalHabitDetail1 personalHabitDetail = new PersonalHabitDetail1();
                        // The ALCOHOL entry comes from this first field. The same field is
                        // compared with Yes in the question lists below, so a Yes answer produces
                        // both this habit entry with count Yes and a question entry.
                        if (!string.IsNullOrEmpty(rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._125901028122020))
                        {
                            personalHabitDetail = new PersonalHabitDetail1();
                            personalHabitDetail.numberOfYears = "";
                            personalHabitDetail.count = rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._125901028122020.ToString();
                            personalHabitDetail.type = "ALCOHOL";
                            member.personalHabitDetail.Add(personalHabitDetail);
                        }
                        if (!string.IsNullOrEmpty(rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._125901328122020))
                        {
                            personalHabitDetail = new PersonalHabitDetail1();
                            personalHabitDetail.numberOfYears = "";
                            personalHabitDetail.count = rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._125901328122020.ToString();
                            personalHabitDetail.type = "SMOKING";
                            member.personalHabitDetail.Add(personalHabitDetail);
                        }
                        if (!string.IsNullOrEmpty(rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._125901428122020))
                        {
                            personalHabitDetail = new PersonalHabitDetail1();
                            personalHabitDetail.numberOfYears = "";
                            personalHabitDetail.count = rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._125901428122020.ToString();
                            personalHabitDetail.type = "TOBACCO";
                            member.personalHabitDetail.Add(personalHabitDetail);
                        }
                        if (!string.IsNullOrEmpty(rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._125901528122020))
                        {
                            personalHabitDetail = new PersonalHabitDetail1();
                            personalHabitDetail.numberOfYears = "";
                            personalHabitDetail.count = rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._125901528122020.ToString();
                            personalHabitDetail.type = "Others";
                            member.personalHabitDetail.Add(personalHabitDetail);
                        }
                        // The personal accident component is built only when the flag set at the
                        // top is 4111 and this member has a non-empty SumInsuredForPac. Its
                        // SumInsured is that value trimmed, and most covers below reuse it as
                        // their SI. A member without a personal accident sum gets no personal
                        // accident component, even though the policy-level list includes the plan.
                        if (PersonalAccidentCoverplan == "4111" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice1.SumInsuredForPac))
                        {
                            memberproductComponent = new MemberproductComponent();
                            memberproductComponent.Coversdesc = new List<Coversdesc>();
                            memberproductComponent.SumInsured = rootObject.MemObj.Member.Choice1.SumInsuredForPac.ToString().Trim();
                            memberproductComponent.PlanCode = "4111";
                            // The optional covers are proposal-wide flags under
                            // Plandetails.PersonalAccident.OptionalCover, so every member with a
                            // personal accident sum gets the same set of covers; only the SI
                            // changes with the member. Each cover is a new Coversdesc with an
                            // empty PartCode and a fixed CoverCode, and the covers are added in
                            // the order the flags are tested.
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.AccidentalinpatienthospitalizationCover == "Yes")
                            {

                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114113";
                                coversdesc.SI = rootObject.MemObj.Member.Choice1.SumInsuredForPac.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.WorldwideEmergency == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114119";
                                coversdesc.SI = rootObject.MemObj.Member.Choice1.SumInsuredForPac.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // Loan protection needs both the Yes flag and a non-empty
                            // LoanProtectLimit for the member, and that limit becomes the cover's
                            // SI instead of the personal accident sum. When the flag is Yes but
                            // the limit is empty, the cover is left out for this member only.
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.LoanProtect == "Yes" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice1.LoanProtectLimit))
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114121";
                                coversdesc.SI = rootObject.MemObj.Member.Choice1.LoanProtectLimit.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // Choosing EMI protection also sets the member's EMI to the constant
                            // 2000, whatever EmiLimit holds. EmiLimit goes only into the cover's
                            // SI. Without EMI protection, or with an empty EmiLimit, the member's
                            // EMI is not assigned.
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.EMIProtect == "Yes" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice1.EmiLimit))
                            {
                                member.EMI = 2000;
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114120";
                                coversdesc.SI = rootObject.MemObj.Member.Choice1.EmiLimit.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // The coma, adventure sports and medical expenses covers need only
                            // their flag, and each takes the personal accident sum as its SI.
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.ComaBenefit == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114115";
                                coversdesc.SI = rootObject.MemObj.Member.Choice1.SumInsuredForPac.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.AdventureSportsCover == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114118";
                                coversdesc.SI = rootObject.MemObj.Member.Choice1.SumInsuredForPac.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.AccidentalMedicalexpenses == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114117";
                                coversdesc.SI = rootObject.MemObj.Member.Choice1.SumInsuredForPac.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // TTD is read from OptionalCover.TTD.Yes, a nested field unlike the
                            // flat flags above, and it is an exact-case match on Yes. Like loan
                            // and EMI protection, it also needs the member's own TTDLimit, which
                            // becomes the SI.
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.TTD.Yes == "Yes" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice1.TTDLimit))
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114112";
                                coversdesc.SI = rootObject.MemObj.Member.Choice1.TTDLimit.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // Broken bones uses a fixed SI taken from the chosen band: 1 lac gives
                            // 100000, 3 lacs gives 300000 and 5 lacs gives 500000, checked in that
                            // order. If the benefit is Yes but no band is, the cover is still
                            // added with its SI unassigned.
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.BrokenBones.Benefit == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114114";
                                if (rootObject.Plandetails.PersonalAccident.OptionalCover.BrokenBones._1Lac == "Yes")
                                {
                                    coversdesc.SI = "100000";
                                }
                                else if (rootObject.Plandetails.PersonalAccident.OptionalCover.BrokenBones._3Lacs == "Yes")
                                {
                                    coversdesc.SI = "300000";
                                }
                                else if (rootObject.Plandetails.PersonalAccident.OptionalCover.BrokenBones._5Lacs == "Yes")
                                {
                                    coversdesc.SI = "500000";
                                }
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // Burn follows the same pattern, with its bands checked in the order 1
                            // lac (100000), 3 lacs (300000), 2 lacs (200000). When several bands
                            // are marked Yes, the first in that order wins, so 3 lacs takes
                            // precedence over 2 lacs.
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.Burn.Benefit == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114116";
                                if (rootObject.Plandetails.PersonalAccident.OptionalCover.Burn._1Lac == "Yes")
                                {
                                    coversdesc.SI = "100000";
                                }
                                else if (rootObject.Plandetails.PersonalAccident.OptionalCover.Burn._3Lacs == "Yes")
                                {
                                    coversdesc.SI = "300000";
                                }
                                else if (rootObject.Plandetails.PersonalAccident.OptionalCover.Burn._2Lacs == "Yes")
                                {
                                    coversdesc.SI = "200000";
                                }
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // Each component gets its own new question list, so a member with
                            // personal accident and critical illness components carries the same
                            // answers twice. Nine questions are checked in the member's
                            // HealthandLifestyle slot. Each one answered Yes adds an entry with
                            // that code, Answer 1 and empty Remarks; a question not answered Yes
                            // is left out instead of being sent with another answer.
                            memberproductComponent.MemberQuestionDetails = new List<newMemberQuestionDetail>();
                            // The comparisons are case-sensitive: this first question matches only
                            // YES in capitals, while the eight after it match only Yes.
                            if (rootObject.HealthandLifestyle.Choice1.PersonalAccidentCover._181220709022021 == "YES")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181220709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice1.PersonalAccidentCover._466151925072021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "466151925072021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._181223009022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223009022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._181223709022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._181223809022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223809022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            // These four codes are the same answers used for the habit entries
                            // above. An answer of Yes gives a question entry here and a habit
                            // entry with count Yes there, while any other non-empty answer gives
                            // only the habit entry.
                            if (rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._125901028122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901028122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._125901328122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901328122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._125901428122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901428122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._125901528122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901528122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            // The finished component is attached only inside the plan check, so a
                            // member gets at most one personal accident component, however many
                            // personal accident plans were marked.
                            member.MemberproductComponents.Add(memberproductComponent);
                        }
                        // Critical illness uses the 4217 flag and the member's
                        // SumInsuredforCriticalIllnessCover, which becomes both the component's
                        // SumInsured and the SI of each of its covers.
                        if (CriticalIllnessCoverplan == "4217" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice1.SumInsuredforCriticalIllnessCover))
                        {
                            memberproductComponent = new MemberproductComponent();
                            memberproductComponent.Coversdesc = new List<Coversdesc>();
                            memberproductComponent.SumInsured = rootObject.MemObj.Member.Choice1.SumInsuredforCriticalIllnessCover.ToString().Trim();
                            memberproductComponent.PlanCode = "4217";
                            // SecondEopinion is upper-cased before comparison, so any case of yes
                            // matches, but a null value throws and ends in the catch.
                            if (rootObject.Plandetails.CriticalIllnessCover.SecondEopinion.ToUpper() == "YES")
                            {

                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "42174202";
                                coversdesc.SI = rootObject.MemObj.Member.Choice1.SumInsuredforCriticalIllnessCover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // The wellness coach flag is shared with the hospital cash and cancer
                            // components. Each component adds its own wellness cover code with its
                            // own sum as SI, so one Yes can add up to three wellness covers for a
                            // member.
                            if (rootObject.Plandetails.OptionalCover.WellnessCoach.Yes.ToUpper() == "YES")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "42174205";
                                coversdesc.SI = rootObject.MemObj.Member.Choice1.SumInsuredforCriticalIllnessCover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // The critical illness component gets the same nine-question check as
                            // the personal accident one, built into a separate list.
                            memberproductComponent.MemberQuestionDetails = new List<newMemberQuestionDetail>();
                            if (rootObject.HealthandLifestyle.Choice1.PersonalAccidentCover._181220709022021 == "YES")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181220709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice1.PersonalAccidentCover._466151925072021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "466151925072021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._181223009022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223009022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._181223709022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._181223809022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223809022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._125901028122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901028122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._125901328122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901328122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._125901428122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901428122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._125901528122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901528122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            member.MemberproductComponents.Add(memberproductComponent);
                        }
                        // Hospital cash needs the 4213 flag and a non-empty HospitalCashCover
                        // amount for the member. That amount is used both as SumInsured and as the
                        // SI of its covers.
                        if (HospitalCashCoverplan == "4213" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice1.HospitalCashCover))
                        {
                            memberproductComponent = new MemberproductComponent();
                            memberproductComponent.Coversdesc = new List<Coversdesc>();
                            memberproductComponent.SumInsured = rootObject.MemObj.Member.Choice1.HospitalCashCover.ToString().Trim();
                            memberproductComponent.PlanCode = "4213";
                            // The day-limit choice sets PartCode through three independent ifs, so
                            // the last Yes wins: with both 30 and 60 days marked, PartCode ends as
                            // 42134205-03. With none marked, PartCode keeps whatever a new
                            // Coversdesc starts with. Each day field is upper-cased first, so each
                            // must be non-null.
                            if (rootObject.Plandetails.HospitalCashCover.HospitalCashCover.ToUpper() == "YES")
                            {
                                coversdesc = new Coversdesc();
                                if (rootObject.Plandetails.HospitalCashCover._30Days.ToUpper() == "YES")
                                {
                                    coversdesc.PartCode = "42134205-01";
                                }
                                if (rootObject.Plandetails.HospitalCashCover._45Days.ToUpper() == "YES")
                                {
                                    coversdesc.PartCode = "42134205-02";
                                }
                                if (rootObject.Plandetails.HospitalCashCover._60Days.ToUpper() == "YES")
                                {
                                    coversdesc.PartCode = "42134205-03";
                                }
                                coversdesc.CoverCode = "42134205";
                                coversdesc.SI = rootObject.MemObj.Member.Choice1.HospitalCashCover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // The hospital cash wellness cover uses code 42134208, distinct from
                            // the critical illness and cancer wellness codes, with the hospital
                            // cash amount as its SI.
                            if (rootObject.Plandetails.OptionalCover.WellnessCoach.Yes.ToUpper() == "YES")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "42134208";
                                coversdesc.SI = rootObject.MemObj.Member.Choice1.HospitalCashCover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            memberproductComponent.MemberQuestionDetails = new List<newMemberQuestionDetail>();
                            if (rootObject.HealthandLifestyle.Choice1.PersonalAccidentCover._181220709022021 == "YES")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181220709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice1.PersonalAccidentCover._466151925072021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "466151925072021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._181223009022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223009022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._181223709022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._181223809022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223809022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._125901028122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901028122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._125901328122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901328122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._125901428122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901428122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._125901528122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901528122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            member.MemberproductComponents.Add(memberproductComponent);
                        }
                        // The cancer component mirrors critical illness: it needs the 4218 flag
                        // and the member's SumInsuredforCancerSecurecover, adds a second-opinion
                        // cover from CancerSecureCover.SecondEopinion, and adds a wellness cover
                        // with its own code.
                        if (CancerSecureCoverplan == "4218" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice1.SumInsuredforCancerSecurecover))
                        {
                            memberproductComponent = new MemberproductComponent();
                            memberproductComponent.Coversdesc = new List<Coversdesc>();
                            memberproductComponent.SumInsured = rootObject.MemObj.Member.Choice1.SumInsuredforCancerSecurecover.ToString().Trim();
                            memberproductComponent.PlanCode = "4218";
                            // This second-opinion flag belongs to CancerSecureCover, separate from
                            // the critical illness one, so either component can carry a
                            // second-opinion cover without the other.
                            if (rootObject.Plandetails.CancerSecureCover.SecondEopinion.ToUpper() == "YES")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "42184203";
                                coversdesc.SI = rootObject.MemObj.Member.Choice1.SumInsuredforCancerSecurecover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.OptionalCover.WellnessCoach.Yes.ToUpper() == "YES")
                            {

                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "42184206";
                                coversdesc.SI = rootObject.MemObj.Member.Choice1.SumInsuredforCancerSecurecover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            memberproductComponent.MemberQuestionDetails = new List<newMemberQuestionDetail>();
                            if (rootObject.HealthandLifestyle.Choice1.PersonalAccidentCover._181220709022021 == "YES")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181220709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice1.PersonalAccidentCover._466151925072021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "466151925072021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._181223009022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223009022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._181223709022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._181223809022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223809022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._125901028122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901028122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._125901328122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901328122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._125901428122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901428122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice1.SupplementalHealthCover._125901528122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901528122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            member.MemberproductComponents.Add(memberproductComponent);
                        }

                        // The nominee name and contact number are copied when non-empty and
                        // otherwise sent as empty strings. Last name and home address are always
                        // empty.
                        if (!string.IsNullOrEmpty(rootObject.NomineeDetails.NomineeName))
                        {
                            member.Nominee_First_Name = rootObject.NomineeDetails.NomineeName.ToString().Trim();
                        }
                        else
                        {
                            member.Nominee_First_Name = "";
                        }
                        member.Nominee_Last_Name = "";
                        if (!string.IsNullOrEmpty(rootObject.NomineeDetails.ContactNumber))
                        {
                            member.Nominee_Contact_Number = rootObject.NomineeDetails.ContactNumber.ToString().Trim();
                        }
                        else
                        {
                            member.Nominee_Contact_Number = "";
                        }
                        member.Nominee_Home_Address = "";
                        // The nominee date of birth is the same fixed string for every member and
                        // every proposal; no nominee date is read from the proposal.
                        member.Nominee_DOB = "01/01/1990";

                        // The relationship code decoded once before the member blocks is reused
                        // here. The member is added only after all its components and nominee
                        // fields are set, so no partly built member reaches the list.
                        member.Nominee_Relationship_Code = nomineeRelationship;
                        memObj.Member.Add(member);
                    }
                    // Slot 2 repeats the slot 1 mapping against Choice2 and
                    // HealthandLifestyle.Choice2. It is added with MemberNo 2 whenever its
                    // fullName is non-empty, whether or not slot 1 was added.
                    if (!string.IsNullOrEmpty(rootObject.MemObj.Member.Choice2.fullName))
                    {
                        // A new secureMember replaces the slot 1 object, which is already in
                        // memObj.Member. Without this line, the assignments below would overwrite
                        // member 1's fields through the shared reference and add the same object
                        // twice.
                        member = new secureMember();
                        member.MemberNo = "2";
                        member.First_Name = rootObject.MemObj.Member.Choice2.fullName;
                        member.Middle_Name = "";
                        member.Last_Name = "";
                        // Gender handling matches slot 1: " Female " is trimmed and upper-cased to
                        // FEMALE and gives F and Mrs, while a value such as Other leaves both
                        // gender and salutation unassigned.
                        if (rootObject.MemObj.Member.Choice2.Gender.ToUpper().Trim() == "MALE")
                        {
                            member.Gender = "M";
                            member.Salutation = "Mr";
                        }
                        else if (rootObject.MemObj.Member.Choice2.Gender.ToUpper().Trim() == "FEMALE")
                        {
                            member.Gender = "F";
                            member.Salutation = "Mrs";
                        }
                        else if (rootObject.MemObj.Member.Choice2.Gender.ToUpper().Trim() == "")
                        {
                            member.Gender = "";
                        }

                        // Choice2's date of birth goes through the shared result like every other
                        // conversion, so the copy on the next line must stay directly after the
                        // call.
                        convertDateTime(rootObject.MemObj.Member.Choice2.DateOfBirth.ToString().Trim(), ref result);
                        member.DateOfBirth = result;

                        // Choice2's RelationshipwithProposer is decoded without an emptiness
                        // check, because the guard at the top covers only slot 1. An empty value
                        // here is passed to the lookup as an empty string, and a null one throws.
                        string relation = DBhelpercs.GetDecodeValue_ByCategory("Relations", rootObject.MemObj.Member.Choice2.RelationshipwithProposer.ToString().Trim());
                        member.Relation_Code = relation;
                        // The height rules are the same as in slot 1. For example, 162CM gives
                        // 162, NA gives 0, and 5.5 is rounded to 6 because a value exactly halfway
                        // goes to the even neighbour.
                        if (!string.IsNullOrEmpty(rootObject.MemObj.Member.Choice2.height))
                        {
                            string height = rootObject.MemObj.Member.Choice2.height.ToString().Trim();
                            if (height.Contains("CM"))
                                member.height = int.Parse(height.Replace("CM", ""));
                            else if (rootObject.MemObj.Member.Choice2.height == "NA")
                            {
                                member.height = 0;
                            }
                            else if (height.Contains("."))
                            {
                                double number;
                                if (double.TryParse(height, out number))
                                {
                                    member.height = (int)Math.Round(number);
                                }
                            }
                            else
                                member.height = int.Parse(height);
                        }

                        // The weight rules are the same as in slot 1: NA anywhere gives 0, 72KG
                        // gives 72, and an empty value gives 0.
                        if (rootObject.MemObj.Member.Choice2.weight.ToString().Trim().Contains("NA"))
                        {
                            member.weight = 0;
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(rootObject.MemObj.Member.Choice2.weight))
                                member.weight = int.Parse(rootObject.MemObj.Member.Choice2.weight.ToString().Trim().Replace("KG", ""));
                            else
                                member.weight = 0;
                        }
                        // The occupation is decoded through the Occupation category for Choice2,
                        // and the shared occupation variable now holds this member's code.
                        occupation = DBhelpercs.GetDecodeValue_ByCategory("Occupation", rootObject.MemObj.Member.Choice2.occupation.ToString().Trim());
                        member.occupation = occupation;
                        member.NatureOfDuty = rootObject.MemObj.Member.Choice2.NatureOfDuty.ToString().Trim();
                        member.Designation = rootObject.MemObj.Member.Choice2.Designation.ToString().Trim();
                        member.PrimaryMember = "";
                        // Habit entries come from Choice2's own answers, so each member's list
                        // reflects only that member's replies.
                        member.personalHabitDetail = new List<PersonalHabitDetail1>();
                        PersonalHabitDetail1 personalHabitDetail = new PersonalHabitDetail1();
                        if (!string.IsNullOrEmpty(rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._125901028122020))
                        {
                            personalHabitDetail = new PersonalHabitDetail1();
                            personalHabitDetail.numberOfYears = "";
                            personalHabitDetail.count = rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._125901028122020.ToString();
                            personalHabitDetail.type = "ALCOHOL";
                            member.personalHabitDetail.Add(personalHabitDetail);
                        }
                        if (!string.IsNullOrEmpty(rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._125901328122020))
                        {
                            personalHabitDetail = new PersonalHabitDetail1();
                            personalHabitDetail.numberOfYears = "";
                            personalHabitDetail.count = rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._125901328122020.ToString();
                            personalHabitDetail.type = "SMOKING";
                            member.personalHabitDetail.Add(personalHabitDetail);
                        }
                        if (!string.IsNullOrEmpty(rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._125901428122020))
                        {
                            personalHabitDetail = new PersonalHabitDetail1();
                            personalHabitDetail.numberOfYears = "";
                            personalHabitDetail.count = rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._125901428122020.ToString();
                            personalHabitDetail.type = "TOBACCO";
                            member.personalHabitDetail.Add(personalHabitDetail);
                        }
                        if (!string.IsNullOrEmpty(rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._125901528122020))
                        {
                            personalHabitDetail = new PersonalHabitDetail1();
                            personalHabitDetail.numberOfYears = "";
                            personalHabitDetail.count = rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._125901528122020.ToString();
                            personalHabitDetail.type = "Others";
                            member.personalHabitDetail.Add(personalHabitDetail);
                        }


                        // Slot 2 creates its component list here, after the habits, while slot 1
                        // created its list before the name check. In both cases the list exists
                        // before the first component is added.
                        member.MemberproductComponents = new List<MemberproductComponent>();

                        // Member_Question_1 is declared again in this block's scope, and its first
                        // instance is replaced before every add.
                        newMemberQuestionDetail Member_Question_1 = new newMemberQuestionDetail();
                        // Example for slot 2: with the flag at 4111, a SumInsuredForPac of "
                        // 500000 " and only the coma benefit chosen, the component has SumInsured
                        // 500000, PlanCode 4111 and one cover, 41114115, with SI 500000.
                        if (PersonalAccidentCoverplan == "4111" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice2.SumInsuredForPac))
                        {
                            memberproductComponent = new MemberproductComponent();
                            memberproductComponent.Coversdesc = new List<Coversdesc>();
                            memberproductComponent.SumInsured = rootObject.MemObj.Member.Choice2.SumInsuredForPac.ToString().Trim();
                            memberproductComponent.PlanCode = "4111";
                            // The covers below read the same proposal-wide OptionalCover flags as
                            // slot 1, so this member gets the same covers as member 1 wherever the
                            // member's own limits allow.
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.AccidentalinpatienthospitalizationCover == "Yes")
                            {

                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114113";
                                coversdesc.SI = rootObject.MemObj.Member.Choice2.SumInsuredForPac.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.WorldwideEmergency == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114119";
                                coversdesc.SI = rootObject.MemObj.Member.Choice2.SumInsuredForPac.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // Loan protection for slot 2 takes Choice2's LoanProtectLimit as its
                            // SI. An empty limit leaves the cover out even when the proposal-wide
                            // flag is Yes.
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.LoanProtect == "Yes" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice2.LoanProtectLimit))
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114121";
                                coversdesc.SI = rootObject.MemObj.Member.Choice2.LoanProtectLimit.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // EMI protection sets member 2's EMI to 2000 and uses Choice2's
                            // EmiLimit as the cover's SI. The constant does not depend on the
                            // limit.
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.EMIProtect == "Yes" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice2.EmiLimit))
                            {
                                member.EMI = 2000;
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114120";
                                coversdesc.SI = rootObject.MemObj.Member.Choice2.EmiLimit.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.ComaBenefit == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114115";
                                coversdesc.SI = rootObject.MemObj.Member.Choice2.SumInsuredForPac.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.AdventureSportsCover == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114118";
                                coversdesc.SI = rootObject.MemObj.Member.Choice2.SumInsuredForPac.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.AccidentalMedicalexpenses == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114117";
                                coversdesc.SI = rootObject.MemObj.Member.Choice2.SumInsuredForPac.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.TTD.Yes == "Yes" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice2.TTDLimit))
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114112";
                                coversdesc.SI = rootObject.MemObj.Member.Choice2.TTDLimit.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // Broken bones with _3Lacs marked Yes gives SI 300000, whatever this
                            // member's personal accident sum is, because the band value is fixed.
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.BrokenBones.Benefit == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114114";
                                if (rootObject.Plandetails.PersonalAccident.OptionalCover.BrokenBones._1Lac == "Yes")
                                {
                                    coversdesc.SI = "100000";
                                }
                                else if (rootObject.Plandetails.PersonalAccident.OptionalCover.BrokenBones._3Lacs == "Yes")
                                {
                                    coversdesc.SI = "300000";
                                }
                                else if (rootObject.Plandetails.PersonalAccident.OptionalCover.BrokenBones._5Lacs == "Yes")
                                {
                                    coversdesc.SI = "500000";
                                }
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // Burn with _2Lacs marked Yes and _3Lacs not marked gives SI 200000.
                            // With both marked, the 3 lacs branch is tested first and gives
                            // 300000.
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.Burn.Benefit == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114116";
                                if (rootObject.Plandetails.PersonalAccident.OptionalCover.Burn._1Lac == "Yes")
                                {
                                    coversdesc.SI = "100000";
                                }
                                else if (rootObject.Plandetails.PersonalAccident.OptionalCover.Burn._3Lacs == "Yes")
                                {
                                    coversdesc.SI = "300000";
                                }
                                else if (rootObject.Plandetails.PersonalAccident.OptionalCover.Burn._2Lacs == "Yes")
                                {
                                    coversdesc.SI = "200000";
                                }
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // The questions for slot 2 read HealthandLifestyle.Choice2, so each
                            // member's answers stay separate even though the question codes are
                            // the same.
                            memberproductComponent.MemberQuestionDetails = new List<newMemberQuestionDetail>();
                            if (rootObject.HealthandLifestyle.Choice2.PersonalAccidentCover._181220709022021 == "YES")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181220709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice2.PersonalAccidentCover._466151925072021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "466151925072021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._181223009022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223009022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._181223709022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._181223809022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223809022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._125901028122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901028122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._125901328122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901328122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._125901428122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901428122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._125901528122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901528122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            // Member 2's personal accident component is added here; its question
                            // list belongs only to this component.
                            member.MemberproductComponents.Add(memberproductComponent);
                        }
                        // Example: with the 4217 flag, a sum of 1000000 and SecondEopinion set to
                        // yes, the component carries cover 42174202 with SI 1000000, and also
                        // 42174205 with the same SI if the wellness coach flag is yes.
                        if (CriticalIllnessCoverplan == "4217" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice2.SumInsuredforCriticalIllnessCover))
                        {
                            memberproductComponent = new MemberproductComponent();
                            memberproductComponent.Coversdesc = new List<Coversdesc>();
                            memberproductComponent.SumInsured = rootObject.MemObj.Member.Choice2.SumInsuredforCriticalIllnessCover.ToString().Trim();
                            memberproductComponent.PlanCode = "4217";
                            if (rootObject.Plandetails.CriticalIllnessCover.SecondEopinion.ToUpper() == "YES")
                            {

                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "42174202";
                                coversdesc.SI = rootObject.MemObj.Member.Choice2.SumInsuredforCriticalIllnessCover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // The wellness coach flag is read from Plandetails.OptionalCover, the
                            // same field for every member and every component.
                            if (rootObject.Plandetails.OptionalCover.WellnessCoach.Yes.ToUpper() == "YES")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "42174205";
                                coversdesc.SI = rootObject.MemObj.Member.Choice2.SumInsuredforCriticalIllnessCover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            memberproductComponent.MemberQuestionDetails = new List<newMemberQuestionDetail>();
                            if (rootObject.HealthandLifestyle.Choice2.PersonalAccidentCover._181220709022021 == "YES")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181220709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice2.PersonalAccidentCover._466151925072021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "466151925072021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._181223009022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223009022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._181223709022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._181223809022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223809022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._125901028122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901028122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._125901328122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901328122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._125901428122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901428122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._125901528122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901528122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            member.MemberproductComponents.Add(memberproductComponent);
                        }
                        // Hospital cash for slot 2 uses Choice2's HospitalCashCover amount, and it
                        // is skipped when that amount is empty even if the flag is 4213.
                        if (HospitalCashCoverplan == "4213" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice2.HospitalCashCover))
                        {
                            memberproductComponent = new MemberproductComponent();
                            memberproductComponent.Coversdesc = new List<Coversdesc>();
                            memberproductComponent.SumInsured = rootObject.MemObj.Member.Choice2.HospitalCashCover.ToString().Trim();
                            memberproductComponent.PlanCode = "4213";
                            if (rootObject.Plandetails.HospitalCashCover.HospitalCashCover.ToUpper() == "YES")
                            {
                                coversdesc = new Coversdesc();
                                // Example: with only _45Days marked yes, PartCode is 42134205-02,
                                // CoverCode is 42134205, and SI is the member's hospital cash
                                // amount.
                                if (rootObject.Plandetails.HospitalCashCover._30Days.ToUpper() == "YES")
                                {
                                    coversdesc.PartCode = "42134205-01";
                                }
                                if (rootObject.Plandetails.HospitalCashCover._45Days.ToUpper() == "YES")
                                {
                                    coversdesc.PartCode = "42134205-02";
                                }
                                if (rootObject.Plandetails.HospitalCashCover._60Days.ToUpper() == "YES")
                                {
                                    coversdesc.PartCode = "42134205-03";
                                }
                                coversdesc.CoverCode = "42134205";
                                coversdesc.SI = rootObject.MemObj.Member.Choice2.HospitalCashCover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.OptionalCover.WellnessCoach.Yes.ToUpper() == "YES")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "42134208";
                                coversdesc.SI = rootObject.MemObj.Member.Choice2.HospitalCashCover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            memberproductComponent.MemberQuestionDetails = new List<newMemberQuestionDetail>();
                            if (rootObject.HealthandLifestyle.Choice2.PersonalAccidentCover._181220709022021 == "YES")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181220709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice2.PersonalAccidentCover._466151925072021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "466151925072021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._181223009022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223009022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._181223709022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._181223809022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223809022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._125901028122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901028122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._125901328122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901328122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._125901428122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901428122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._125901528122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901528122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            member.MemberproductComponents.Add(memberproductComponent);
                        }
                        // The cancer component for slot 2 needs Choice2's
                        // SumInsuredforCancerSecurecover, and that sum also becomes the SI of the
                        // second-opinion and wellness covers.
                        if (CancerSecureCoverplan == "4218" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice2.SumInsuredforCancerSecurecover))
                        {
                            memberproductComponent = new MemberproductComponent();
                            memberproductComponent.Coversdesc = new List<Coversdesc>();
                            memberproductComponent.SumInsured = rootObject.MemObj.Member.Choice2.SumInsuredforCancerSecurecover.ToString().Trim();
                            memberproductComponent.PlanCode = "4218";
                            if (rootObject.Plandetails.CancerSecureCover.SecondEopinion.ToUpper() == "YES")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "42184203";
                                coversdesc.SI = rootObject.MemObj.Member.Choice2.SumInsuredforCancerSecurecover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.OptionalCover.WellnessCoach.Yes.ToUpper() == "YES")
                            {

                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "42184206";
                                coversdesc.SI = rootObject.MemObj.Member.Choice2.SumInsuredforCancerSecurecover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            memberproductComponent.MemberQuestionDetails = new List<newMemberQuestionDetail>();
                            if (rootObject.HealthandLifestyle.Choice2.PersonalAccidentCover._181220709022021 == "YES")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181220709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice2.PersonalAccidentCover._466151925072021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "466151925072021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._181223009022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223009022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._181223709022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._181223809022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223809022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._125901028122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901028122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._125901328122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901328122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._125901428122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901428122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice2.SupplementalHealthCover._125901528122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901528122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            member.MemberproductComponents.Add(memberproductComponent);
                        }

                        // The nominee fields are the same for every member, because they come from
                        // the single NomineeDetails block. Only the order of these assignments
                        // differs from slot 1, which has no effect on the result.
                        if (!string.IsNullOrEmpty(rootObject.NomineeDetails.NomineeName))
                        {
                            member.Nominee_First_Name = rootObject.NomineeDetails.NomineeName.ToString().Trim();
                        }
                        else
                        {
                            member.Nominee_First_Name = "";
                        }

                        member.Nominee_Last_Name = "";
                        member.Nominee_Home_Address = "";
                        if (!string.IsNullOrEmpty(rootObject.NomineeDetails.ContactNumber))
                        {
                            member.Nominee_Contact_Number = rootObject.NomineeDetails.ContactNumber.ToString().Trim();
                        }
                        else
                        {
                            member.Nominee_Contact_Number = "";
                        }

                        member.Nominee_DOB = "01/01/1990";
                        // The shared nominee relationship code is attached, and member 2 joins the
                        // list after member 1, if member 1 was added.
                        member.Nominee_Relationship_Code = nomineeRelationship;
                        memObj.Member.Add(member);
                    }
                    // Slot 3 maps Choice3 the same way, with MemberNo 3, and it is added only when
                    // Choice3's fullName is non-empty.
                    if (!string.IsNullOrEmpty(rootObject.MemObj.Member.Choice3.fullName))
                    {
                        // This is a new secureMember instance, so the earlier members already in
                        // memObj.Member are left unchanged.
                        member = new secureMember();
                        member.MemberNo = "3";
                        // This slot sets Salutation to an empty string before the gender test, and
                        // so do slots 5 and 6. An unrecognised gender value therefore leaves the
                        // salutation empty in these slots, while in slots 1, 2 and 4 it stays
                        // unassigned.
                        member.Salutation = "";
                        member.First_Name = rootObject.MemObj.Member.Choice3.fullName;
                        member.Middle_Name = "";
                        member.Last_Name = "";
                        if (rootObject.MemObj.Member.Choice3.Gender.ToUpper().Trim() == "MALE")
                        {
                            member.Gender = "M";
                            member.Salutation = "Mr";
                        }
                        else if (rootObject.MemObj.Member.Choice3.Gender.ToUpper().Trim() == "FEMALE")
                        {
                            member.Gender = "F";
                            member.Salutation = "Mrs";
                        }
                        else if (rootObject.MemObj.Member.Choice3.Gender.ToUpper().Trim() == "")
                        {
                            member.Gender = "";
                        }

                        // Choice3's date of birth goes through convertDateTime, and result is
                        // copied straight away into member.DateOfBirth.
                        convertDateTime(rootObject.MemObj.Member.Choice3.DateOfBirth.ToString().Trim(), ref result);
                        member.DateOfBirth = result;

                        // Choice3's relationship is decoded through the Relations category without
                        // an emptiness check, so a null value throws and an empty one is passed to
                        // the lookup as an empty string.
                        string relation = DBhelpercs.GetDecodeValue_ByCategory("Relations", rootObject.MemObj.Member.Choice3.RelationshipwithProposer.ToString().Trim());
                        member.Relation_Code = relation;
                        // Example heights for this slot: 155 has no unit or decimal point and
                        // parses directly to 155, and 168.4 takes the decimal branch and rounds to
                        // 168.
                        if (!string.IsNullOrEmpty(rootObject.MemObj.Member.Choice3.height))
                        {
                            string height = rootObject.MemObj.Member.Choice3.height.ToString().Trim();
                            if (height.Contains("CM"))
                                member.height = int.Parse(height.Replace("CM", ""));
                            else if (rootObject.MemObj.Member.Choice3.height == "NA")
                            {
                                member.height = 0;
                            }
                            else if (height.Contains("."))
                            {
                                double number;
                                if (double.TryParse(height, out number))
                                {
                                    member.height = (int)Math.Round(number);
                                }
                            }
                            else
                                member.height = int.Parse(height);
                        }

                        // Weight follows the same rules: a trimmed value containing NA gives 0,
                        // and otherwise the KG suffix is removed before the integer parse.
                        if (rootObject.MemObj.Member.Choice3.weight.ToString().Trim().Contains("NA"))
                        {
                            member.weight = 0;
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(rootObject.MemObj.Member.Choice3.weight))
                                member.weight = int.Parse(rootObject.MemObj.Member.Choice3.weight.ToString().Trim().Replace("KG", ""));
                            else
                                member.weight = 0;
                        }
                        // The occupation code for Choice3 comes from the Occupation category
                        // lookup; NatureOfDuty and Designation must be present because ToString is
                        // called on them.
                        occupation = DBhelpercs.GetDecodeValue_ByCategory("Occupation", rootObject.MemObj.Member.Choice3.occupation.ToString().Trim());
                        member.occupation = occupation;
                        member.NatureOfDuty = rootObject.MemObj.Member.Choice3.NatureOfDuty.ToString().Trim();
                        member.Designation = rootObject.MemObj.Member.Choice3.Designation.ToString().Trim();
                        member.PrimaryMember = "";
                        // Habit entries for slot 3 use HealthandLifestyle.Choice3. An empty answer
                        // adds nothing, and any other answer adds an entry carrying that text as
                        // count.
                        member.personalHabitDetail = new List<PersonalHabitDetail1>();
                        PersonalHabitDetail1 personalHabitDetail = new PersonalHabitDetail1();
                        if (!string.IsNullOrEmpty(rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._125901028122020))
                        {
                            personalHabitDetail = new PersonalHabitDetail1();
                            personalHabitDetail.numberOfYears = "";
                            personalHabitDetail.count = rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._125901028122020.ToString();
                            personalHabitDetail.type = "ALCOHOL";
                            member.personalHabitDetail.Add(personalHabitDetail);
                        }
                        if (!string.IsNullOrEmpty(rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._125901328122020))
                        {
                            personalHabitDetail = new PersonalHabitDetail1();
                            personalHabitDetail.numberOfYears = "";
                            personalHabitDetail.count = rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._125901328122020.ToString();
                            personalHabitDetail.type = "SMOKING";
                            member.personalHabitDetail.Add(personalHabitDetail);
                        }
                        if (!string.IsNullOrEmpty(rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._125901428122020))
                        {
                            personalHabitDetail = new PersonalHabitDetail1();
                            personalHabitDetail.numberOfYears = "";
                            personalHabitDetail.count = rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._125901428122020.ToString();
                            personalHabitDetail.type = "TOBACCO";
                            member.personalHabitDetail.Add(personalHabitDetail);
                        }
                        if (!string.IsNullOrEmpty(rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._125901528122020))
                        {
                            personalHabitDetail = new PersonalHabitDetail1();
                            personalHabitDetail.numberOfYears = "";
                            personalHabitDetail.count = rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._125901528122020.ToString();
                            personalHabitDetail.type = "Others";
                            member.personalHabitDetail.Add(personalHabitDetail);
                        }

                        // The component list is created before any component check, so a member
                        // with no qualifying sums is still added, with an empty component list.
                        member.MemberproductComponents = new List<MemberproductComponent>();

                        newMemberQuestionDetail Member_Question_1 = new newMemberQuestionDetail();
                        // The personal accident component for slot 3 needs the 4111 flag and
                        // Choice3's SumInsuredForPac. The flag reflects the whole proposal and the
                        // sum reflects this member.
                        if (PersonalAccidentCoverplan == "4111" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice3.SumInsuredForPac))
                        {
                            memberproductComponent = new MemberproductComponent();
                            memberproductComponent.Coversdesc = new List<Coversdesc>();
                            memberproductComponent.SumInsured = rootObject.MemObj.Member.Choice3.SumInsuredForPac.ToString().Trim();
                            memberproductComponent.PlanCode = "4111";
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.AccidentalinpatienthospitalizationCover == "Yes")
                            {

                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114113";
                                coversdesc.SI = rootObject.MemObj.Member.Choice3.SumInsuredForPac.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.WorldwideEmergency == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114119";
                                coversdesc.SI = rootObject.MemObj.Member.Choice3.SumInsuredForPac.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // Loan protection uses Choice3's LoanProtectLimit as its SI. That
                            // limit and the personal accident sum are separate fields and can
                            // differ.
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.LoanProtect == "Yes" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice3.LoanProtectLimit))
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114121";
                                coversdesc.SI = rootObject.MemObj.Member.Choice3.LoanProtectLimit.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // EMI protection again sets EMI to 2000 for this member and puts
                            // Choice3's EmiLimit in the cover's SI.
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.EMIProtect == "Yes" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice3.EmiLimit))
                            {
                                member.EMI = 2000;
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114120";
                                coversdesc.SI = rootObject.MemObj.Member.Choice3.EmiLimit.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.ComaBenefit == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114115";
                                coversdesc.SI = rootObject.MemObj.Member.Choice3.SumInsuredForPac.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.AdventureSportsCover == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114118";
                                coversdesc.SI = rootObject.MemObj.Member.Choice3.SumInsuredForPac.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.AccidentalMedicalexpenses == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114117";
                                coversdesc.SI = rootObject.MemObj.Member.Choice3.SumInsuredForPac.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // TTD for slot 3 needs both the proposal-wide TTD.Yes flag and
                            // Choice3's TTDLimit, which becomes the SI of cover 41114112.
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.TTD.Yes == "Yes" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice3.TTDLimit))
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114112";
                                coversdesc.SI = rootObject.MemObj.Member.Choice3.TTDLimit.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // The broken bones SI comes only from the proposal-wide band flags, so
                            // all members with the cover get the same SI.
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.BrokenBones.Benefit == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114114";
                                if (rootObject.Plandetails.PersonalAccident.OptionalCover.BrokenBones._1Lac == "Yes")
                                {
                                    coversdesc.SI = "100000";
                                }
                                else if (rootObject.Plandetails.PersonalAccident.OptionalCover.BrokenBones._3Lacs == "Yes")
                                {
                                    coversdesc.SI = "300000";
                                }
                                else if (rootObject.Plandetails.PersonalAccident.OptionalCover.BrokenBones._5Lacs == "Yes")
                                {
                                    coversdesc.SI = "500000";
                                }
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // The burn bands are checked in the order 1, 3, 2 lacs, and the first
                            // one marked Yes decides the SI for every member.
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.Burn.Benefit == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114116";
                                if (rootObject.Plandetails.PersonalAccident.OptionalCover.Burn._1Lac == "Yes")
                                {
                                    coversdesc.SI = "100000";
                                }
                                else if (rootObject.Plandetails.PersonalAccident.OptionalCover.Burn._3Lacs == "Yes")
                                {
                                    coversdesc.SI = "300000";
                                }
                                else if (rootObject.Plandetails.PersonalAccident.OptionalCover.Burn._2Lacs == "Yes")
                                {
                                    coversdesc.SI = "200000";
                                }
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // A fresh question list is created for this component, and the answers
                            // come from Choice3's HealthandLifestyle slot.
                            memberproductComponent.MemberQuestionDetails = new List<newMemberQuestionDetail>();
                            if (rootObject.HealthandLifestyle.Choice3.PersonalAccidentCover._181220709022021 == "YES")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181220709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice3.PersonalAccidentCover._466151925072021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "466151925072021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._181223009022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223009022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._181223709022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._181223809022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223809022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._125901028122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901028122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._125901328122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901328122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._125901428122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901428122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._125901528122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901528122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            // Member 3's personal accident component is attached after all its
                            // covers and questions are set.
                            member.MemberproductComponents.Add(memberproductComponent);
                        }
                        // Critical illness for slot 3 needs the 4217 flag and Choice3's
                        // SumInsuredforCriticalIllnessCover.
                        if (CriticalIllnessCoverplan == "4217" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice3.SumInsuredforCriticalIllnessCover))
                        {
                            memberproductComponent = new MemberproductComponent();
                            memberproductComponent.Coversdesc = new List<Coversdesc>();
                            memberproductComponent.SumInsured = rootObject.MemObj.Member.Choice3.SumInsuredforCriticalIllnessCover.ToString().Trim();
                            memberproductComponent.PlanCode = "4217";
                            if (rootObject.Plandetails.CriticalIllnessCover.SecondEopinion.ToUpper() == "YES")
                            {

                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "42174202";
                                coversdesc.SI = rootObject.MemObj.Member.Choice3.SumInsuredforCriticalIllnessCover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // The wellness cover code for critical illness is 42174205, and it
                            // takes the critical illness sum as its SI.
                            if (rootObject.Plandetails.OptionalCover.WellnessCoach.Yes.ToUpper() == "YES")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "42174205";
                                coversdesc.SI = rootObject.MemObj.Member.Choice3.SumInsuredforCriticalIllnessCover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            memberproductComponent.MemberQuestionDetails = new List<newMemberQuestionDetail>();
                            if (rootObject.HealthandLifestyle.Choice3.PersonalAccidentCover._181220709022021 == "YES")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181220709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice3.PersonalAccidentCover._466151925072021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "466151925072021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._181223009022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223009022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._181223709022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._181223809022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223809022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._125901028122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901028122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._125901328122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901328122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._125901428122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901428122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._125901528122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901528122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            member.MemberproductComponents.Add(memberproductComponent);
                        }
                        // Hospital cash for slot 3 uses Choice3's amount and the proposal-wide
                        // day-limit flags.
                        if (HospitalCashCoverplan == "4213" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice3.HospitalCashCover))
                        {
                            memberproductComponent = new MemberproductComponent();
                            memberproductComponent.Coversdesc = new List<Coversdesc>();
                            memberproductComponent.SumInsured = rootObject.MemObj.Member.Choice3.HospitalCashCover.ToString().Trim();
                            memberproductComponent.PlanCode = "4213";
                            if (rootObject.Plandetails.HospitalCashCover.HospitalCashCover.ToUpper() == "YES")
                            {
                                coversdesc = new Coversdesc();
                                // With only _30Days marked yes, PartCode is 42134205-01. A later
                                // 45- or 60-day Yes would replace it, because the three tests are
                                // independent.
                                if (rootObject.Plandetails.HospitalCashCover._30Days.ToUpper() == "YES")
                                {
                                    coversdesc.PartCode = "42134205-01";
                                }
                                if (rootObject.Plandetails.HospitalCashCover._45Days.ToUpper() == "YES")
                                {
                                    coversdesc.PartCode = "42134205-02";
                                }
                                if (rootObject.Plandetails.HospitalCashCover._60Days.ToUpper() == "YES")
                                {
                                    coversdesc.PartCode = "42134205-03";
                                }
                                coversdesc.CoverCode = "42134205";
                                coversdesc.SI = rootObject.MemObj.Member.Choice3.HospitalCashCover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.OptionalCover.WellnessCoach.Yes.ToUpper() == "YES")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "42134208";
                                coversdesc.SI = rootObject.MemObj.Member.Choice3.HospitalCashCover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            memberproductComponent.MemberQuestionDetails = new List<newMemberQuestionDetail>();
                            if (rootObject.HealthandLifestyle.Choice3.PersonalAccidentCover._181220709022021 == "YES")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181220709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice3.PersonalAccidentCover._466151925072021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "466151925072021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._181223009022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223009022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._181223709022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._181223809022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223809022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._125901028122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901028122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._125901328122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901328122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._125901428122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901428122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._125901528122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901528122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            member.MemberproductComponents.Add(memberproductComponent);
                        }
                        // The cancer component for slot 3 mirrors slots 1 and 2, using Choice3's
                        // cancer sum for SumInsured and for each cover's SI.
                        if (CancerSecureCoverplan == "4218" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice3.SumInsuredforCancerSecurecover))
                        {
                            memberproductComponent = new MemberproductComponent();
                            memberproductComponent.Coversdesc = new List<Coversdesc>();
                            memberproductComponent.SumInsured = rootObject.MemObj.Member.Choice3.SumInsuredforCancerSecurecover.ToString().Trim();
                            memberproductComponent.PlanCode = "4218";
                            if (rootObject.Plandetails.CancerSecureCover.SecondEopinion.ToUpper() == "YES")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "42184203";
                                coversdesc.SI = rootObject.MemObj.Member.Choice3.SumInsuredforCancerSecurecover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.OptionalCover.WellnessCoach.Yes.ToUpper() == "YES")
                            {

                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "42184206";
                                coversdesc.SI = rootObject.MemObj.Member.Choice3.SumInsuredforCancerSecurecover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            memberproductComponent.MemberQuestionDetails = new List<newMemberQuestionDetail>();
                            if (rootObject.HealthandLifestyle.Choice3.PersonalAccidentCover._181220709022021 == "YES")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181220709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice3.PersonalAccidentCover._466151925072021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "466151925072021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._181223009022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223009022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._181223709022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._181223809022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223809022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._125901028122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901028122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._125901328122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901328122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._125901428122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901428122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice3.SupplementalHealthCover._125901528122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901528122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            member.MemberproductComponents.Add(memberproductComponent);
                        }

                        // The nominee name and contact number are copied from NomineeDetails when
                        // non-empty, exactly as for earlier members.
                        if (!string.IsNullOrEmpty(rootObject.NomineeDetails.NomineeName))
                        {
                            member.Nominee_First_Name = rootObject.NomineeDetails.NomineeName.ToString().Trim();
                        }
                        else
                        {
                            member.Nominee_First_Name = "";
                        }

                        member.Nominee_Last_Name = "";
                        member.Nominee_Home_Address = "";
                        if (!string.IsNullOrEmpty(rootObject.NomineeDetails.ContactNumber))
                        {
                            member.Nominee_Contact_Number = rootObject.NomineeDetails.ContactNumber.ToString().Trim();
                        }
                        else
                        {
                            member.Nominee_Contact_Number = "";
                        }

                        member.Nominee_DOB = "01/01/1990";
                        // The shared nominee relationship code is attached, and member 3 is
                        // appended after any members from slots 1 and 2.
                        member.Nominee_Relationship_Code = nomineeRelationship;
                        memObj.Member.Add(member);
                    }
                    // Slot 4 maps Choice4 with MemberNo 4, and it is skipped without error when
                    // its fullName is empty.
                    if (!string.IsNullOrEmpty(rootObject.MemObj.Member.Choice4.fullName))
                    {
                        // A new secureMember instance keeps member 4's fields separate from the
                        // members already added.
                        member = new secureMember();
                        member.MemberNo = "4";
                        member.First_Name = rootObject.MemObj.Member.Choice4.fullName;
                        member.Middle_Name = "";
                        member.Last_Name = "";
                        // Gender for slot 4: MALE after trimming and upper-casing gives M and Mr.
                        // This slot does not preset Salutation, so an unrecognised value leaves it
                        // unassigned.
                        if (rootObject.MemObj.Member.Choice4.Gender.ToUpper().Trim() == "MALE")
                        {
                            member.Gender = "M";
                            member.Salutation = "Mr";
                        }
                        else if (rootObject.MemObj.Member.Choice4.Gender.ToUpper().Trim() == "FEMALE")
                        {
                            member.Gender = "F";
                            member.Salutation = "Mrs";
                        }
                        else if (rootObject.MemObj.Member.Choice4.Gender.ToUpper().Trim() == "")
                        {
                            member.Gender = "";
                        }

                        // Choice4's date of birth is converted and copied from result right away,
                        // as in every slot.
                        convertDateTime(rootObject.MemObj.Member.Choice4.DateOfBirth.ToString().Trim(), ref result);
                        member.DateOfBirth = result;

                        // Choice4's relationship code comes from the Relations lookup. Only slot
                        // 1's relationship was checked at the top.
                        string relation = DBhelpercs.GetDecodeValue_ByCategory("Relations", rootObject.MemObj.Member.Choice4.RelationshipwithProposer.ToString().Trim());
                        member.Relation_Code = relation;
                        // Example heights for this slot: 0.5 takes the decimal branch and rounds
                        // to 0, the even neighbour, while 1.7E2 also contains a decimal point and
                        // is parsed by double.TryParse as 170.
                        if (!string.IsNullOrEmpty(rootObject.MemObj.Member.Choice4.height))
                        {
                            string height = rootObject.MemObj.Member.Choice4.height.ToString().Trim();
                            if (height.Contains("CM"))
                                member.height = int.Parse(height.Replace("CM", ""));
                            else if (rootObject.MemObj.Member.Choice4.height == "NA")
                            {
                                member.height = 0;
                            }
                            else if (height.Contains("."))
                            {
                                double number;
                                if (double.TryParse(height, out number))
                                {
                                    member.height = (int)Math.Round(number);
                                }
                            }
                            else
                                member.height = int.Parse(height);
                        }

                        // A value such as "NA KG" contains NA and gives 0 before the KG handling
                        // is reached.
                        if (rootObject.MemObj.Member.Choice4.weight.ToString().Trim().Contains("NA"))
                        {
                            member.weight = 0;
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(rootObject.MemObj.Member.Choice4.weight))
                                member.weight = int.Parse(rootObject.MemObj.Member.Choice4.weight.ToString().Trim().Replace("KG", ""));
                            else
                                member.weight = 0;
                        }
                        // The occupation for Choice4 is decoded, and the shared occupation
                        // variable is overwritten with this member's code.
                        occupation = DBhelpercs.GetDecodeValue_ByCategory("Occupation", rootObject.MemObj.Member.Choice4.occupation.ToString().Trim());
                        member.occupation = occupation;
                        member.NatureOfDuty = rootObject.MemObj.Member.Choice4.NatureOfDuty.ToString().Trim();
                        member.Designation = rootObject.MemObj.Member.Choice4.Designation.ToString().Trim();
                        member.PrimaryMember = "";
                        // Habit entries for slot 4 read HealthandLifestyle.Choice4, with
                        // numberOfYears always empty.
                        member.personalHabitDetail = new List<PersonalHabitDetail1>();
                        PersonalHabitDetail1 personalHabitDetail = new PersonalHabitDetail1();
                        if (!string.IsNullOrEmpty(rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._125901028122020))
                        {
                            personalHabitDetail = new PersonalHabitDetail1();
                            personalHabitDetail.numberOfYears = "";
                            personalHabitDetail.count = rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._125901028122020.ToString();
                            personalHabitDetail.type = "ALCOHOL";
                            member.personalHabitDetail.Add(personalHabitDetail);
                        }
                        if (!string.IsNullOrEmpty(rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._125901328122020))
                        {
                            personalHabitDetail = new PersonalHabitDetail1();
                            personalHabitDetail.numberOfYears = "";
                            personalHabitDetail.count = rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._125901328122020.ToString();
                            personalHabitDetail.type = "SMOKING";
                            member.personalHabitDetail.Add(personalHabitDetail);
                        }
                        if (!string.IsNullOrEmpty(rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._125901428122020))
                        {
                            personalHabitDetail = new PersonalHabitDetail1();
                            personalHabitDetail.numberOfYears = "";
                            personalHabitDetail.count = rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._125901428122020.ToString();
                            personalHabitDetail.type = "TOBACCO";
                            member.personalHabitDetail.Add(personalHabitDetail);
                        }
                        if (!string.IsNullOrEmpty(rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._125901528122020))
                        {
                            personalHabitDetail = new PersonalHabitDetail1();
                            personalHabitDetail.numberOfYears = "";
                            personalHabitDetail.count = rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._125901528122020.ToString();
                            personalHabitDetail.type = "Others";
                            member.personalHabitDetail.Add(personalHabitDetail);
                        }


                        // Slot 4's component list is created here, before the plan checks, so the
                        // member is sent with an empty list when no component qualifies.
                        member.MemberproductComponents = new List<MemberproductComponent>();

                        newMemberQuestionDetail Member_Question_1 = new newMemberQuestionDetail();
                        // The personal accident component for slot 4 needs the 4111 flag and
                        // Choice4's SumInsuredForPac, which is trimmed into SumInsured.
                        if (PersonalAccidentCoverplan == "4111" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice4.SumInsuredForPac))
                        {
                            memberproductComponent = new MemberproductComponent();
                            memberproductComponent.Coversdesc = new List<Coversdesc>();
                            memberproductComponent.SumInsured = rootObject.MemObj.Member.Choice4.SumInsuredForPac.ToString().Trim();
                            memberproductComponent.PlanCode = "4111";
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.AccidentalinpatienthospitalizationCover == "Yes")
                            {

                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114113";
                                coversdesc.SI = rootObject.MemObj.Member.Choice4.SumInsuredForPac.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.WorldwideEmergency == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114119";
                                coversdesc.SI = rootObject.MemObj.Member.Choice4.SumInsuredForPac.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // Loan protection for slot 4 uses Choice4's LoanProtectLimit, and the
                            // cover is left out when the limit is empty.
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.LoanProtect == "Yes" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice4.LoanProtectLimit))
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114121";
                                coversdesc.SI = rootObject.MemObj.Member.Choice4.LoanProtectLimit.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // EMI protection puts the constant 2000 in member 4's EMI and
                            // Choice4's EmiLimit in the cover's SI.
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.EMIProtect == "Yes" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice4.EmiLimit))
                            {
                                member.EMI = 2000;
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114120";
                                coversdesc.SI = rootObject.MemObj.Member.Choice4.EmiLimit.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.ComaBenefit == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114115";
                                coversdesc.SI = rootObject.MemObj.Member.Choice4.SumInsuredForPac.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.AdventureSportsCover == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114118";
                                coversdesc.SI = rootObject.MemObj.Member.Choice4.SumInsuredForPac.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.AccidentalMedicalexpenses == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114117";
                                coversdesc.SI = rootObject.MemObj.Member.Choice4.SumInsuredForPac.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.TTD.Yes == "Yes" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice4.TTDLimit))
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114112";
                                coversdesc.SI = rootObject.MemObj.Member.Choice4.TTDLimit.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // Broken bones with _5Lacs marked Yes gives SI 500000. The 1 lac and 3
                            // lacs branches are tested first and win when also marked.
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.BrokenBones.Benefit == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114114";
                                if (rootObject.Plandetails.PersonalAccident.OptionalCover.BrokenBones._1Lac == "Yes")
                                {
                                    coversdesc.SI = "100000";
                                }
                                else if (rootObject.Plandetails.PersonalAccident.OptionalCover.BrokenBones._3Lacs == "Yes")
                                {
                                    coversdesc.SI = "300000";
                                }
                                else if (rootObject.Plandetails.PersonalAccident.OptionalCover.BrokenBones._5Lacs == "Yes")
                                {
                                    coversdesc.SI = "500000";
                                }
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // Burn with only _1Lac marked Yes gives SI 100000. With no band
                            // marked, the cover is still added with its SI unassigned.
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.Burn.Benefit == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114116";
                                if (rootObject.Plandetails.PersonalAccident.OptionalCover.Burn._1Lac == "Yes")
                                {
                                    coversdesc.SI = "100000";
                                }
                                else if (rootObject.Plandetails.PersonalAccident.OptionalCover.Burn._3Lacs == "Yes")
                                {
                                    coversdesc.SI = "300000";
                                }
                                else if (rootObject.Plandetails.PersonalAccident.OptionalCover.Burn._2Lacs == "Yes")
                                {
                                    coversdesc.SI = "200000";
                                }
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // The question list for slot 4 reads HealthandLifestyle.Choice4, and
                            // the first question still needs YES in capitals.
                            memberproductComponent.MemberQuestionDetails = new List<newMemberQuestionDetail>();
                            if (rootObject.HealthandLifestyle.Choice4.PersonalAccidentCover._181220709022021 == "YES")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181220709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice4.PersonalAccidentCover._466151925072021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "466151925072021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._181223009022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223009022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._181223709022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._181223809022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223809022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._125901028122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901028122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._125901328122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901328122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._125901428122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901428122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._125901528122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901528122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            member.MemberproductComponents.Add(memberproductComponent);
                        }
                        // Critical illness for slot 4 needs the 4217 flag and Choice4's critical
                        // illness sum, which is also used as the SI of its covers.
                        if (CriticalIllnessCoverplan == "4217" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice4.SumInsuredforCriticalIllnessCover))
                        {
                            memberproductComponent = new MemberproductComponent();
                            memberproductComponent.Coversdesc = new List<Coversdesc>();
                            memberproductComponent.SumInsured = rootObject.MemObj.Member.Choice4.SumInsuredforCriticalIllnessCover.ToString().Trim();
                            memberproductComponent.PlanCode = "4217";
                            if (rootObject.Plandetails.CriticalIllnessCover.SecondEopinion.ToUpper() == "YES")
                            {

                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "42174202";
                                coversdesc.SI = rootObject.MemObj.Member.Choice4.SumInsuredforCriticalIllnessCover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.OptionalCover.WellnessCoach.Yes.ToUpper() == "YES")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "42174205";
                                coversdesc.SI = rootObject.MemObj.Member.Choice4.SumInsuredforCriticalIllnessCover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            memberproductComponent.MemberQuestionDetails = new List<newMemberQuestionDetail>();
                            if (rootObject.HealthandLifestyle.Choice4.PersonalAccidentCover._181220709022021 == "YES")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181220709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice4.PersonalAccidentCover._466151925072021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "466151925072021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._181223009022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223009022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._181223709022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._181223809022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223809022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._125901028122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901028122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._125901328122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901328122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._125901428122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901428122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._125901528122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901528122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            member.MemberproductComponents.Add(memberproductComponent);
                        }
                        // Hospital cash for slot 4 needs the 4213 flag and a non-empty Choice4
                        // amount.
                        if (HospitalCashCoverplan == "4213" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice4.HospitalCashCover))
                        {
                            memberproductComponent = new MemberproductComponent();
                            memberproductComponent.Coversdesc = new List<Coversdesc>();
                            memberproductComponent.SumInsured = rootObject.MemObj.Member.Choice4.HospitalCashCover.ToString().Trim();
                            memberproductComponent.PlanCode = "4213";
                            if (rootObject.Plandetails.HospitalCashCover.HospitalCashCover.ToUpper() == "YES")
                            {
                                coversdesc = new Coversdesc();
                                // With 30 and 45 days both marked yes, the 45-day test runs later
                                // and PartCode ends as 42134205-02.
                                if (rootObject.Plandetails.HospitalCashCover._30Days.ToUpper() == "YES")
                                {
                                    coversdesc.PartCode = "42134205-01";
                                }
                                if (rootObject.Plandetails.HospitalCashCover._45Days.ToUpper() == "YES")
                                {
                                    coversdesc.PartCode = "42134205-02";
                                }
                                if (rootObject.Plandetails.HospitalCashCover._60Days.ToUpper() == "YES")
                                {
                                    coversdesc.PartCode = "42134205-03";
                                }
                                coversdesc.CoverCode = "42134205";
                                coversdesc.SI = rootObject.MemObj.Member.Choice4.HospitalCashCover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.OptionalCover.WellnessCoach.Yes.ToUpper() == "YES")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "42134208";
                                coversdesc.SI = rootObject.MemObj.Member.Choice4.HospitalCashCover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            memberproductComponent.MemberQuestionDetails = new List<newMemberQuestionDetail>();
                            if (rootObject.HealthandLifestyle.Choice4.PersonalAccidentCover._181220709022021 == "YES")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181220709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice4.PersonalAccidentCover._466151925072021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "466151925072021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._181223009022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223009022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._181223709022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._181223809022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223809022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._125901028122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901028122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._125901328122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901328122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._125901428122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901428122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._125901528122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901528122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            member.MemberproductComponents.Add(memberproductComponent);
                        }
                        // The cancer component for slot 4 uses Choice4's cancer sum, and it is
                        // built only under the 4218 flag.
                        if (CancerSecureCoverplan == "4218" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice4.SumInsuredforCancerSecurecover))
                        {
                            memberproductComponent = new MemberproductComponent();
                            memberproductComponent.Coversdesc = new List<Coversdesc>();
                            memberproductComponent.SumInsured = rootObject.MemObj.Member.Choice4.SumInsuredforCancerSecurecover.ToString().Trim();
                            memberproductComponent.PlanCode = "4218";
                            if (rootObject.Plandetails.CancerSecureCover.SecondEopinion.ToUpper() == "YES")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "42184203";
                                coversdesc.SI = rootObject.MemObj.Member.Choice4.SumInsuredforCancerSecurecover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.OptionalCover.WellnessCoach.Yes.ToUpper() == "YES")
                            {

                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "42184206";
                                coversdesc.SI = rootObject.MemObj.Member.Choice4.SumInsuredforCancerSecurecover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            memberproductComponent.MemberQuestionDetails = new List<newMemberQuestionDetail>();
                            if (rootObject.HealthandLifestyle.Choice4.PersonalAccidentCover._181220709022021 == "YES")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181220709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice4.PersonalAccidentCover._466151925072021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "466151925072021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._181223009022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223009022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._181223709022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._181223809022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223809022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._125901028122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901028122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._125901328122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901328122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._125901428122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901428122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice4.SupplementalHealthCover._125901528122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901528122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            member.MemberproductComponents.Add(memberproductComponent);
                        }

                        // The nominee details are the same as for every other member, because the
                        // proposal holds one nominee.
                        if (!string.IsNullOrEmpty(rootObject.NomineeDetails.NomineeName))
                        {
                            member.Nominee_First_Name = rootObject.NomineeDetails.NomineeName.ToString().Trim();
                        }
                        else
                        {
                            member.Nominee_First_Name = "";
                        }

                        member.Nominee_Last_Name = "";
                        member.Nominee_Home_Address = "";
                        if (!string.IsNullOrEmpty(rootObject.NomineeDetails.ContactNumber))
                        {
                            member.Nominee_Contact_Number = rootObject.NomineeDetails.ContactNumber.ToString().Trim();
                        }
                        else
                        {
                            member.Nominee_Contact_Number = "";
                        }

                        member.Nominee_DOB = "01/01/1990";
                        member.Nominee_Relationship_Code = nomineeRelationship;
                        // Member 4 is appended, so the list order follows the slots that had a
                        // name, for example 1, 2 and 4.
                        memObj.Member.Add(member);
                    }
                    // Slot 5 maps Choice5 with MemberNo 5 under the same rules. It is skipped
                    // without error when its fullName is empty.
                    if (!string.IsNullOrEmpty(rootObject.MemObj.Member.Choice5.fullName))
                    {
                        member = new secureMember();
                        member.MemberNo = "5";
                        // Salutation is preset to an empty string for slot 5, so only MALE or
                        // FEMALE replace it.
                        member.Salutation = "";
                        member.First_Name = rootObject.MemObj.Member.Choice5.fullName;
                        member.Middle_Name = "";
                        member.Last_Name = "";
                        if (rootObject.MemObj.Member.Choice5.Gender.ToUpper().Trim() == "MALE")
                        {
                            member.Gender = "M";
                            member.Salutation = "Mr";
                        }
                        else if (rootObject.MemObj.Member.Choice5.Gender.ToUpper().Trim() == "FEMALE")
                        {
                            member.Gender = "F";
                            member.Salutation = "Mrs";
                        }
                        else if (rootObject.MemObj.Member.Choice5.Gender.ToUpper().Trim() == "")
                        {
                            member.Gender = "";
                        }

                        // Choice5's date of birth is converted through the shared result and
                        // copied straight into member.DateOfBirth.
                        convertDateTime(rootObject.MemObj.Member.Choice5.DateOfBirth.ToString().Trim(), ref result);
                        member.DateOfBirth = result;

                        // Choice5's relationship is decoded without an emptiness check, so a null
                        // value throws and ends in the catch.
                        string relation = DBhelpercs.GetDecodeValue_ByCategory("Relations", rootObject.MemObj.Member.Choice5.RelationshipwithProposer.ToString().Trim());
                        member.Relation_Code = relation;
                        // A height of just CM passes the CM test, and removing the suffix leaves
                        // an empty string, which int.Parse rejects, so the request ends in the
                        // catch.
                        if (!string.IsNullOrEmpty(rootObject.MemObj.Member.Choice5.height))
                        {
                            string height = rootObject.MemObj.Member.Choice5.height.ToString().Trim();
                            if (height.Contains("CM"))
                                member.height = int.Parse(height.Replace("CM", ""));
                            else if (rootObject.MemObj.Member.Choice5.height == "NA")
                            {
                                member.height = 0;
                            }
                            else if (height.Contains("."))
                            {
                                double number;
                                if (double.TryParse(height, out number))
                                {
                                    member.height = (int)Math.Round(number);
                                }
                            }
                            else
                                member.height = int.Parse(height);
                        }

                        // A weight of 80 with no suffix skips the NA branch, and the KG replace
                        // changes nothing, so it parses to 80.
                        if (rootObject.MemObj.Member.Choice5.weight.ToString().Trim().Contains("NA"))
                        {
                            member.weight = 0;
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(rootObject.MemObj.Member.Choice5.weight))
                                member.weight = int.Parse(rootObject.MemObj.Member.Choice5.weight.ToString().Trim().Replace("KG", ""));
                            else
                                member.weight = 0;
                        }
                        // The occupation for Choice5 is decoded through the Occupation category.
                        // NatureOfDuty and Designation follow with ToString().Trim().
                        occupation = DBhelpercs.GetDecodeValue_ByCategory("Occupation", rootObject.MemObj.Member.Choice5.occupation.ToString().Trim());
                        member.occupation = occupation;
                        member.NatureOfDuty = rootObject.MemObj.Member.Choice5.NatureOfDuty.ToString().Trim();
                        member.Designation = rootObject.MemObj.Member.Choice5.Designation.ToString().Trim();
                        member.PrimaryMember = "";
                        // Habit entries for slot 5 come from HealthandLifestyle.Choice5; each
                        // non-empty answer adds one entry.
                        member.personalHabitDetail = new List<PersonalHabitDetail1>();
                        PersonalHabitDetail1 personalHabitDetail = new PersonalHabitDetail1();
                        if (!string.IsNullOrEmpty(rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._125901028122020))
                        {
                            personalHabitDetail = new PersonalHabitDetail1();
                            personalHabitDetail.numberOfYears = "";
                            personalHabitDetail.count = rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._125901028122020.ToString();
                            personalHabitDetail.type = "ALCOHOL";
                            member.personalHabitDetail.Add(personalHabitDetail);
                        }
                        if (!string.IsNullOrEmpty(rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._125901328122020))
                        {
                            personalHabitDetail = new PersonalHabitDetail1();
                            personalHabitDetail.numberOfYears = "";
                            personalHabitDetail.count = rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._125901328122020.ToString();
                            personalHabitDetail.type = "SMOKING";
                            member.personalHabitDetail.Add(personalHabitDetail);
                        }
                        if (!string.IsNullOrEmpty(rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._125901428122020))
                        {
                            personalHabitDetail = new PersonalHabitDetail1();
                            personalHabitDetail.numberOfYears = "";
                            personalHabitDetail.count = rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._125901428122020.ToString();
                            personalHabitDetail.type = "TOBACCO";
                            member.personalHabitDetail.Add(personalHabitDetail);
                        }
                        if (!string.IsNullOrEmpty(rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._125901528122020))
                        {
                            personalHabitDetail = new PersonalHabitDetail1();
                            personalHabitDetail.numberOfYears = "";
                            personalHabitDetail.count = rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._125901528122020.ToString();
                            personalHabitDetail.type = "Others";
                            member.personalHabitDetail.Add(personalHabitDetail);
                        }


                        // Slot 5's component list is created before the plan checks, as in slots 2
                        // to 4.
                        member.MemberproductComponents = new List<MemberproductComponent>();

                        newMemberQuestionDetail Member_Question_1 = new newMemberQuestionDetail();
                        // The personal accident component for slot 5 needs the 4111 flag and
                        // Choice5's SumInsuredForPac.
                        if (PersonalAccidentCoverplan == "4111" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice5.SumInsuredForPac))
                        {
                            memberproductComponent = new MemberproductComponent();
                            memberproductComponent.Coversdesc = new List<Coversdesc>();
                            memberproductComponent.SumInsured = rootObject.MemObj.Member.Choice5.SumInsuredForPac.ToString().Trim();
                            memberproductComponent.PlanCode = "4111";
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.AccidentalinpatienthospitalizationCover == "Yes")
                            {

                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114113";
                                coversdesc.SI = rootObject.MemObj.Member.Choice5.SumInsuredForPac.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.WorldwideEmergency == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114119";
                                coversdesc.SI = rootObject.MemObj.Member.Choice5.SumInsuredForPac.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.LoanProtect == "Yes" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice5.LoanProtectLimit))
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114121";
                                coversdesc.SI = rootObject.MemObj.Member.Choice5.LoanProtectLimit.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // EMI protection for slot 5 sets EMI to 2000 and uses Choice5's
                            // EmiLimit as the SI. Without a limit, neither the EMI value nor the
                            // cover is set.
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.EMIProtect == "Yes" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice5.EmiLimit))
                            {
                                member.EMI = 2000;
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114120";
                                coversdesc.SI = rootObject.MemObj.Member.Choice5.EmiLimit.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.ComaBenefit == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114115";
                                coversdesc.SI = rootObject.MemObj.Member.Choice5.SumInsuredForPac.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.AdventureSportsCover == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114118";
                                coversdesc.SI = rootObject.MemObj.Member.Choice5.SumInsuredForPac.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.AccidentalMedicalexpenses == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114117";
                                coversdesc.SI = rootObject.MemObj.Member.Choice5.SumInsuredForPac.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.TTD.Yes == "Yes" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice5.TTDLimit))
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114112";
                                coversdesc.SI = rootObject.MemObj.Member.Choice5.TTDLimit.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // The broken bones band flags are proposal-wide, so slot 5 gets the
                            // same SI as any earlier member with the cover.
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.BrokenBones.Benefit == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114114";
                                if (rootObject.Plandetails.PersonalAccident.OptionalCover.BrokenBones._1Lac == "Yes")
                                {
                                    coversdesc.SI = "100000";
                                }
                                else if (rootObject.Plandetails.PersonalAccident.OptionalCover.BrokenBones._3Lacs == "Yes")
                                {
                                    coversdesc.SI = "300000";
                                }
                                else if (rootObject.Plandetails.PersonalAccident.OptionalCover.BrokenBones._5Lacs == "Yes")
                                {
                                    coversdesc.SI = "500000";
                                }
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // The burn bands follow the fixed order 1, 3, 2 lacs, giving 100000,
                            // 300000 or 200000.
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.Burn.Benefit == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114116";
                                if (rootObject.Plandetails.PersonalAccident.OptionalCover.Burn._1Lac == "Yes")
                                {
                                    coversdesc.SI = "100000";
                                }
                                else if (rootObject.Plandetails.PersonalAccident.OptionalCover.Burn._3Lacs == "Yes")
                                {
                                    coversdesc.SI = "300000";
                                }
                                else if (rootObject.Plandetails.PersonalAccident.OptionalCover.Burn._2Lacs == "Yes")
                                {
                                    coversdesc.SI = "200000";
                                }
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // The question list for slot 5 reads HealthandLifestyle.Choice5, and
                            // each Yes adds an entry with Answer 1.
                            memberproductComponent.MemberQuestionDetails = new List<newMemberQuestionDetail>();
                            if (rootObject.HealthandLifestyle.Choice5.PersonalAccidentCover._181220709022021 == "YES")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181220709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice5.PersonalAccidentCover._466151925072021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "466151925072021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._181223009022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223009022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._181223709022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._181223809022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223809022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._125901028122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901028122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._125901328122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901328122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._125901428122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901428122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._125901528122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901528122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            member.MemberproductComponents.Add(memberproductComponent);
                        }
                        // Critical illness for slot 5 uses Choice5's sum, adds second-opinion
                        // cover 42174202 when SecondEopinion is yes, and adds wellness cover
                        // 42174205 when the wellness coach flag is yes.
                        if (CriticalIllnessCoverplan == "4217" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice5.SumInsuredforCriticalIllnessCover))
                        {
                            memberproductComponent = new MemberproductComponent();
                            memberproductComponent.Coversdesc = new List<Coversdesc>();
                            memberproductComponent.SumInsured = rootObject.MemObj.Member.Choice5.SumInsuredforCriticalIllnessCover.ToString().Trim();
                            memberproductComponent.PlanCode = "4217";
                            if (rootObject.Plandetails.CriticalIllnessCover.SecondEopinion.ToUpper() == "YES")
                            {

                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "42174202";
                                coversdesc.SI = rootObject.MemObj.Member.Choice5.SumInsuredforCriticalIllnessCover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.OptionalCover.WellnessCoach.Yes.ToUpper() == "YES")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "42174205";
                                coversdesc.SI = rootObject.MemObj.Member.Choice5.SumInsuredforCriticalIllnessCover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            memberproductComponent.MemberQuestionDetails = new List<newMemberQuestionDetail>();
                            if (rootObject.HealthandLifestyle.Choice5.PersonalAccidentCover._181220709022021 == "YES")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181220709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice5.PersonalAccidentCover._466151925072021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "466151925072021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._181223009022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223009022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._181223709022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._181223809022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223809022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._125901028122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901028122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._125901328122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901328122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._125901428122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901428122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._125901528122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901528122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            member.MemberproductComponents.Add(memberproductComponent);
                        }
                        // Hospital cash for slot 5 uses Choice5's amount and is built only under
                        // the 4213 flag.
                        if (HospitalCashCoverplan == "4213" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice5.HospitalCashCover))
                        {
                            memberproductComponent = new MemberproductComponent();
                            memberproductComponent.Coversdesc = new List<Coversdesc>();
                            memberproductComponent.SumInsured = rootObject.MemObj.Member.Choice5.HospitalCashCover.ToString().Trim();
                            memberproductComponent.PlanCode = "4213";
                            if (rootObject.Plandetails.HospitalCashCover.HospitalCashCover.ToUpper() == "YES")
                            {
                                coversdesc = new Coversdesc();
                                // With only _60Days marked yes, PartCode is 42134205-03. The
                                // upper-case comparison accepts any case of yes.
                                if (rootObject.Plandetails.HospitalCashCover._30Days.ToUpper() == "YES")
                                {
                                    coversdesc.PartCode = "42134205-01";
                                }
                                if (rootObject.Plandetails.HospitalCashCover._45Days.ToUpper() == "YES")
                                {
                                    coversdesc.PartCode = "42134205-02";
                                }
                                if (rootObject.Plandetails.HospitalCashCover._60Days.ToUpper() == "YES")
                                {
                                    coversdesc.PartCode = "42134205-03";
                                }
                                coversdesc.CoverCode = "42134205";
                                coversdesc.SI = rootObject.MemObj.Member.Choice5.HospitalCashCover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.OptionalCover.WellnessCoach.Yes.ToUpper() == "YES")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "42134208";
                                coversdesc.SI = rootObject.MemObj.Member.Choice5.HospitalCashCover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            memberproductComponent.MemberQuestionDetails = new List<newMemberQuestionDetail>();
                            if (rootObject.HealthandLifestyle.Choice5.PersonalAccidentCover._181220709022021 == "YES")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181220709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice5.PersonalAccidentCover._466151925072021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "466151925072021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._181223009022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223009022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._181223709022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._181223809022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223809022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._125901028122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901028122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._125901328122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901328122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._125901428122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901428122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._125901528122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901528122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            member.MemberproductComponents.Add(memberproductComponent);
                        }
                        // The cancer component for slot 5 uses Choice5's cancer sum and the
                        // proposal-wide cancer second-opinion flag.
                        if (CancerSecureCoverplan == "4218" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice5.SumInsuredforCancerSecurecover))
                        {
                            memberproductComponent = new MemberproductComponent();
                            memberproductComponent.Coversdesc = new List<Coversdesc>();
                            memberproductComponent.SumInsured = rootObject.MemObj.Member.Choice5.SumInsuredforCancerSecurecover.ToString().Trim();
                            memberproductComponent.PlanCode = "4218";
                            if (rootObject.Plandetails.CancerSecureCover.SecondEopinion.ToUpper() == "YES")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "42184203";
                                coversdesc.SI = rootObject.MemObj.Member.Choice5.SumInsuredforCancerSecurecover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.OptionalCover.WellnessCoach.Yes.ToUpper() == "YES")
                            {

                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "42184206";
                                coversdesc.SI = rootObject.MemObj.Member.Choice5.SumInsuredforCancerSecurecover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            memberproductComponent.MemberQuestionDetails = new List<newMemberQuestionDetail>();
                            if (rootObject.HealthandLifestyle.Choice5.PersonalAccidentCover._181220709022021 == "YES")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181220709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice5.PersonalAccidentCover._466151925072021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "466151925072021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._181223009022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223009022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._181223709022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._181223809022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223809022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._125901028122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901028122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._125901328122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901328122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._125901428122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901428122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice5.SupplementalHealthCover._125901528122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901528122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            member.MemberproductComponents.Add(memberproductComponent);
                        }

                        // The nominee name and contact come from the single NomineeDetails block,
                        // and they are empty strings when missing.
                        if (!string.IsNullOrEmpty(rootObject.NomineeDetails.NomineeName))
                        {
                            member.Nominee_First_Name = rootObject.NomineeDetails.NomineeName.ToString().Trim();
                        }
                        else
                        {
                            member.Nominee_First_Name = "";
                        }


                        member.Nominee_Last_Name = "";
                        member.Nominee_Home_Address = "";
                        if (!string.IsNullOrEmpty(rootObject.NomineeDetails.ContactNumber))
                        {
                            member.Nominee_Contact_Number = rootObject.NomineeDetails.ContactNumber.ToString().Trim();
                        }
                        else
                        {
                            member.Nominee_Contact_Number = "";
                        }

                        member.Nominee_DOB = "01/01/1990";
                        member.Nominee_Relationship_Code = nomineeRelationship;
                        // Member 5 is appended with the shared nominee relationship code already
                        // set.
                        memObj.Member.Add(member);
                    }
                    // Slot 6, the last slot, maps Choice6 with MemberNo 6 under the same rules as
                    // the others. Choice6 is the last slot the method reads, so at most six
                    // members are sent.
                    if (!string.IsNullOrEmpty(rootObject.MemObj.Member.Choice6.fullName))
                    {
                        member = new secureMember();
                        member.MemberNo = "6";
                        // Salutation is preset to an empty string for slot 6, as in slots 3 and 5.
                        member.Salutation = "";
                        member.First_Name = rootObject.MemObj.Member.Choice6.fullName;
                        member.Middle_Name = "";
                        member.Last_Name = "";
                        if (rootObject.MemObj.Member.Choice6.Gender.ToUpper().Trim() == "MALE")
                        {
                            member.Gender = "M";
                            member.Salutation = "Mr";
                        }
                        else if (rootObject.MemObj.Member.Choice6.Gender.ToUpper().Trim() == "FEMALE")
                        {
                            member.Gender = "F";
                            member.Salutation = "Mrs";
                        }
                        else if (rootObject.MemObj.Member.Choice6.Gender.ToUpper().Trim() == "")
                        {
                            member.Gender = "";
                        }

                        // Choice6's date of birth is converted, and the next line copies result
                        // into the member.
                        convertDateTime(rootObject.MemObj.Member.Choice6.DateOfBirth.ToString().Trim(), ref result);
                        member.DateOfBirth = result;

                        // Choice6's relationship is decoded through the Relations category, and it
                        // is not checked for emptiness beforehand.
                        string relation = DBhelpercs.GetDecodeValue_ByCategory("Relations", rootObject.MemObj.Member.Choice6.RelationshipwithProposer.ToString().Trim());
                        member.Relation_Code = relation;
                        // Example for slot 6: a height of 172.6 rounds to 173, and 180CM gives
                        // 180.
                        if (!string.IsNullOrEmpty(rootObject.MemObj.Member.Choice6.height))
                        {
                            string height = rootObject.MemObj.Member.Choice6.height.ToString().Trim();
                            if (height.Contains("CM"))
                                member.height = int.Parse(height.Replace("CM", ""));
                            else if (rootObject.MemObj.Member.Choice6.height == "NA")
                            {
                                member.height = 0;
                            }
                            else if (height.Contains("."))
                            {
                                double number;
                                if (double.TryParse(height, out number))
                                {
                                    member.height = (int)Math.Round(number);
                                }
                            }
                            else
                                member.height = int.Parse(height);
                        }

                        // An empty weight skips the NA branch, because an empty string does not
                        // contain NA, and the empty check then gives 0.
                        if (rootObject.MemObj.Member.Choice6.weight.ToString().Trim().Contains("NA"))
                        {
                            member.weight = 0;
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(rootObject.MemObj.Member.Choice6.weight))
                                member.weight = int.Parse(rootObject.MemObj.Member.Choice6.weight.ToString().Trim().Replace("KG", ""));
                            else
                                member.weight = 0;
                        }
                        // The occupation for Choice6 is decoded, and the shared variable holds
                        // this last member's code after the block.
                        occupation = DBhelpercs.GetDecodeValue_ByCategory("Occupation", rootObject.MemObj.Member.Choice6.occupation.ToString().Trim());
                        member.occupation = occupation;
                        member.NatureOfDuty = rootObject.MemObj.Member.Choice6.NatureOfDuty.ToString().Trim();
                        member.Designation = rootObject.MemObj.Member.Choice6.Designation.ToString().Trim();
                        member.PrimaryMember = "";
                        // Habit entries for slot 6 read HealthandLifestyle.Choice6, with the four
                        // types in the fixed order ALCOHOL, SMOKING, TOBACCO, Others.
                        member.personalHabitDetail = new List<PersonalHabitDetail1>();
                        PersonalHabitDetail1 personalHabitDetail = new PersonalHabitDetail1();
                        if (!string.IsNullOrEmpty(rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._125901028122020))
                        {
                            personalHabitDetail = new PersonalHabitDetail1();
                            personalHabitDetail.numberOfYears = "";
                            personalHabitDetail.count = rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._125901028122020.ToString();
                            personalHabitDetail.type = "ALCOHOL";
                            member.personalHabitDetail.Add(personalHabitDetail);
                        }
                        if (!string.IsNullOrEmpty(rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._125901328122020))
                        {
                            personalHabitDetail = new PersonalHabitDetail1();
                            personalHabitDetail.numberOfYears = "";
                            personalHabitDetail.count = rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._125901328122020.ToString();
                            personalHabitDetail.type = "SMOKING";
                            member.personalHabitDetail.Add(personalHabitDetail);
                        }
                        if (!string.IsNullOrEmpty(rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._125901428122020))
                        {
                            personalHabitDetail = new PersonalHabitDetail1();
                            personalHabitDetail.numberOfYears = "";
                            personalHabitDetail.count = rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._125901428122020.ToString();
                            personalHabitDetail.type = "TOBACCO";
                            member.personalHabitDetail.Add(personalHabitDetail);
                        }
                        if (!string.IsNullOrEmpty(rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._125901528122020))
                        {
                            personalHabitDetail = new PersonalHabitDetail1();
                            personalHabitDetail.numberOfYears = "";
                            personalHabitDetail.count = rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._125901528122020.ToString();
                            personalHabitDetail.type = "Others";
                            member.personalHabitDetail.Add(personalHabitDetail);
                        }


                        // Slot 6's component list is created here, so the member is sent even when
                        // no component qualifies.
                        member.MemberproductComponents = new List<MemberproductComponent>();

                        newMemberQuestionDetail Member_Question_1 = new newMemberQuestionDetail();
                        // The personal accident component for slot 6 needs the 4111 flag and
                        // Choice6's SumInsuredForPac.
                        if (PersonalAccidentCoverplan == "4111" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice6.SumInsuredForPac))
                        {
                            memberproductComponent = new MemberproductComponent();
                            memberproductComponent.Coversdesc = new List<Coversdesc>();
                            memberproductComponent.SumInsured = rootObject.MemObj.Member.Choice6.SumInsuredForPac.ToString().Trim();
                            memberproductComponent.PlanCode = "4111";
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.AccidentalinpatienthospitalizationCover == "Yes")
                            {

                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114113";
                                coversdesc.SI = rootObject.MemObj.Member.Choice6.SumInsuredForPac.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.WorldwideEmergency == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114119";
                                coversdesc.SI = rootObject.MemObj.Member.Choice6.SumInsuredForPac.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.LoanProtect == "Yes" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice6.LoanProtectLimit))
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114121";
                                coversdesc.SI = rootObject.MemObj.Member.Choice6.LoanProtectLimit.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // EMI protection for slot 6 sets EMI to 2000, and Choice6's EmiLimit
                            // becomes the cover's SI.
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.EMIProtect == "Yes" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice6.EmiLimit))
                            {
                                member.EMI = 2000;
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114120";
                                coversdesc.SI = rootObject.MemObj.Member.Choice6.EmiLimit.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.ComaBenefit == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114115";
                                coversdesc.SI = rootObject.MemObj.Member.Choice6.SumInsuredForPac.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.AdventureSportsCover == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114118";
                                coversdesc.SI = rootObject.MemObj.Member.Choice6.SumInsuredForPac.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.AccidentalMedicalexpenses == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114117";
                                coversdesc.SI = rootObject.MemObj.Member.Choice6.SumInsuredForPac.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.TTD.Yes == "Yes" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice6.TTDLimit))
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114112";
                                coversdesc.SI = rootObject.MemObj.Member.Choice6.TTDLimit.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // Broken bones for slot 6 uses the same fixed band SI as every other
                            // member.
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.BrokenBones.Benefit == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114114";
                                if (rootObject.Plandetails.PersonalAccident.OptionalCover.BrokenBones._1Lac == "Yes")
                                {
                                    coversdesc.SI = "100000";
                                }
                                else if (rootObject.Plandetails.PersonalAccident.OptionalCover.BrokenBones._3Lacs == "Yes")
                                {
                                    coversdesc.SI = "300000";
                                }
                                else if (rootObject.Plandetails.PersonalAccident.OptionalCover.BrokenBones._5Lacs == "Yes")
                                {
                                    coversdesc.SI = "500000";
                                }
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // Burn for slot 6 uses the same fixed band SI, with 1 lac tested
                            // first.
                            if (rootObject.Plandetails.PersonalAccident.OptionalCover.Burn.Benefit == "Yes")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "41114116";
                                if (rootObject.Plandetails.PersonalAccident.OptionalCover.Burn._1Lac == "Yes")
                                {
                                    coversdesc.SI = "100000";
                                }
                                else if (rootObject.Plandetails.PersonalAccident.OptionalCover.Burn._3Lacs == "Yes")
                                {
                                    coversdesc.SI = "300000";
                                }
                                else if (rootObject.Plandetails.PersonalAccident.OptionalCover.Burn._2Lacs == "Yes")
                                {
                                    coversdesc.SI = "200000";
                                }
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            // The question list for slot 6 reads HealthandLifestyle.Choice6, and
                            // it is created again for each of this member's components.
                            memberproductComponent.MemberQuestionDetails = new List<newMemberQuestionDetail>();
                            if (rootObject.HealthandLifestyle.Choice6.PersonalAccidentCover._181220709022021 == "YES")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181220709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice6.PersonalAccidentCover._466151925072021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "466151925072021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._181223009022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223009022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._181223709022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._181223809022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223809022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._125901028122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901028122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._125901328122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901328122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._125901428122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901428122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._125901528122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901528122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            member.MemberproductComponents.Add(memberproductComponent);
                        }
                        // Critical illness for slot 6 needs the 4217 flag and Choice6's critical
                        // illness sum.
                        if (CriticalIllnessCoverplan == "4217" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice6.SumInsuredforCriticalIllnessCover))
                        {
                            memberproductComponent = new MemberproductComponent();
                            memberproductComponent.Coversdesc = new List<Coversdesc>();
                            memberproductComponent.SumInsured = rootObject.MemObj.Member.Choice6.SumInsuredforCriticalIllnessCover.ToString().Trim();
                            memberproductComponent.PlanCode = "4217";
                            if (rootObject.Plandetails.CriticalIllnessCover.SecondEopinion.ToUpper() == "YES")
                            {

                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "42174202";
                                coversdesc.SI = rootObject.MemObj.Member.Choice6.SumInsuredforCriticalIllnessCover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.OptionalCover.WellnessCoach.Yes.ToUpper() == "YES")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "42174205";
                                coversdesc.SI = rootObject.MemObj.Member.Choice6.SumInsuredforCriticalIllnessCover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            memberproductComponent.MemberQuestionDetails = new List<newMemberQuestionDetail>();
                            if (rootObject.HealthandLifestyle.Choice6.PersonalAccidentCover._181220709022021 == "YES")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181220709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice6.PersonalAccidentCover._466151925072021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "466151925072021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._181223009022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223009022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._181223709022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._181223809022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223809022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._125901028122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901028122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._125901328122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901328122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._125901428122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901428122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._125901528122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901528122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            member.MemberproductComponents.Add(memberproductComponent);
                        }
                        // Hospital cash for slot 6 needs the 4213 flag and Choice6's amount.
                        if (HospitalCashCoverplan == "4213" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice6.HospitalCashCover))
                        {
                            memberproductComponent = new MemberproductComponent();
                            memberproductComponent.Coversdesc = new List<Coversdesc>();
                            memberproductComponent.SumInsured = rootObject.MemObj.Member.Choice6.HospitalCashCover.ToString().Trim();
                            memberproductComponent.PlanCode = "4213";
                            if (rootObject.Plandetails.HospitalCashCover.HospitalCashCover.ToUpper() == "YES")
                            {
                                coversdesc = new Coversdesc();
                                // The day-limit flags are read again for each member, and all
                                // three must be non-null because ToUpper is called on each.
                                if (rootObject.Plandetails.HospitalCashCover._30Days.ToUpper() == "YES")
                                {
                                    coversdesc.PartCode = "42134205-01";
                                }
                                if (rootObject.Plandetails.HospitalCashCover._45Days.ToUpper() == "YES")
                                {
                                    coversdesc.PartCode = "42134205-02";
                                }
                                if (rootObject.Plandetails.HospitalCashCover._60Days.ToUpper() == "YES")
                                {
                                    coversdesc.PartCode = "42134205-03";
                                }
                                coversdesc.CoverCode = "42134205";
                                coversdesc.SI = rootObject.MemObj.Member.Choice6.HospitalCashCover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.OptionalCover.WellnessCoach.Yes.ToUpper() == "YES")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "42134208";
                                coversdesc.SI = rootObject.MemObj.Member.Choice6.HospitalCashCover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            memberproductComponent.MemberQuestionDetails = new List<newMemberQuestionDetail>();
                            if (rootObject.HealthandLifestyle.Choice6.PersonalAccidentCover._181220709022021 == "YES")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181220709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice6.PersonalAccidentCover._466151925072021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "466151925072021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._181223009022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223009022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._181223709022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._181223809022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223809022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._125901028122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901028122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._125901328122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901328122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._125901428122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901428122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._125901528122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901528122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            member.MemberproductComponents.Add(memberproductComponent);
                        }
                        // The cancer component for slot 6 uses Choice6's cancer sum under the 4218
                        // flag.
                        if (CancerSecureCoverplan == "4218" && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice6.SumInsuredforCancerSecurecover))
                        {
                            memberproductComponent = new MemberproductComponent();
                            memberproductComponent.Coversdesc = new List<Coversdesc>();
                            memberproductComponent.SumInsured = rootObject.MemObj.Member.Choice6.SumInsuredforCancerSecurecover.ToString().Trim();
                            memberproductComponent.PlanCode = "4218";
                            if (rootObject.Plandetails.CancerSecureCover.SecondEopinion.ToUpper() == "YES")
                            {
                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "42184203";
                                coversdesc.SI = rootObject.MemObj.Member.Choice6.SumInsuredforCancerSecurecover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            if (rootObject.Plandetails.OptionalCover.WellnessCoach.Yes.ToUpper() == "YES")
                            {

                                coversdesc = new Coversdesc();
                                coversdesc.PartCode = "";
                                coversdesc.CoverCode = "42184206";
                                coversdesc.SI = rootObject.MemObj.Member.Choice6.SumInsuredforCancerSecurecover.ToString().Trim();
                                memberproductComponent.Coversdesc.Add(coversdesc);
                            }
                            memberproductComponent.MemberQuestionDetails = new List<newMemberQuestionDetail>();
                            if (rootObject.HealthandLifestyle.Choice6.PersonalAccidentCover._181220709022021 == "YES")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181220709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice6.PersonalAccidentCover._466151925072021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "466151925072021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._181223009022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223009022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._181223709022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223709022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._181223809022021 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "181223809022021";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._125901028122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901028122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._125901328122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901328122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._125901428122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901428122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            if (rootObject.HealthandLifestyle.Choice6.SupplementalHealthCover._125901528122020 == "Yes")
                            {
                                Member_Question_1 = new newMemberQuestionDetail();
                                Member_Question_1.QuestionCode = "125901528122020";
                                Member_Question_1.Answer = "1";
                                Member_Question_1.Remarks = "";
                                memberproductComponent.MemberQuestionDetails.Add(Member_Question_1);
                            }
                            member.MemberproductComponents.Add(memberproductComponent);
                        }

                        // The nominee fields for the last member match those of every earlier
                        // member.
                        if (!string.IsNullOrEmpty(rootObject.NomineeDetails.NomineeName))
                        {
                            member.Nominee_First_Name = rootObject.NomineeDetails.NomineeName.ToString().Trim();
                        }
                        else
                        {
                            member.Nominee_First_Name = "";
                        }
                        member.Nominee_Last_Name = "";
                        member.Nominee_Home_Address = "";
                        if (!string.IsNullOrEmpty(rootObject.NomineeDetails.ContactNumber))
                        {
                            member.Nominee_Contact_Number = rootObject.NomineeDetails.ContactNumber.ToString().Trim();
                        }
                        else
                        {
                            member.Nominee_Contact_Number = "";
                        }

                        member.Nominee_DOB = "01/01/1990";
                        member.Nominee_Relationship_Code = nomineeRelationship;
                        // Member 6 is appended last, which completes the member list in slot
                        // order.
                        memObj.Member.Add(member);
                    }
                    // All six slots have been processed. memObj, holding only the slots that had a
                    // name, becomes the request's member section, and the request is complete.
                    ActivsecureReq.MemObj = memObj;
                    // The whole ActivsecureReq graph is serialized with Json.NET's default
                    // settings, which write null-valued properties too. Fields left unassigned
                    // above are therefore still sent.
                    string PostJson = JsonConvert.SerializeObject(ActivsecureReq);
                    // POSTApi sends the JSON to ActivSecureUrl and writes the reply body into the
                    // class member response through ref. Any exception it throws ends in the
                    // catch.
                    ApiClient.POSTApi(ActivSecureUrl, PostJson, ref response);
                    // The reply is parsed as XML. A reply that is not well-formed XML makes
                    // LoadXml throw XmlException, which ends in the generic error reply.
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(response);
                    // SerializeXmlNode turns the document into JSON text. Elements become
                    // properties, attributes become properties prefixed with @, and an element
                    // repeated under the same parent becomes an array, which changes how it must
                    // be read below. The root element keeps its namespace prefix in its name, as
                    // in ns0:ActiveSecureRes.
                    response = JsonConvert.SerializeXmlNode(doc, Newtonsoft.Json.Formatting.Indented);
                    // Removing the prefix from the root name lets the dynamic lookup below use
                    // ActiveSecureRes as a plain member name. Replace works on the whole text, so
                    // any other occurrence of that exact string is rewritten too, while other ns0
                    // prefixes stay as they are.
                    response = response.Replace("ns0:ActiveSecureRes", "ActiveSecureRes");
                    // The text is parsed into a dynamic Json.NET object, so the member lookups
                    // below are resolved at run time. A missing section, such as
                    // PolCreationRespons, throws during the lookup and ends in the catch.
                    var jsonObject = JsonConvert.DeserializeObject<dynamic>(response);
                    // A non-empty quote number means success. The value is trimmed before the
                    // emptiness check, so a quote number made only of spaces counts as empty.
                    if (!string.IsNullOrEmpty(jsonObject.ActiveSecureRes.PolCreationRespons.quoteNumber.ToString().Trim()))
                    {
                        // creatersponse receives the quote number, a success status text and a
                        // user-facing message, in that order, and its result replaces the raw
                        // reply in response.
                        response = activeoneMapping.creatersponse(jsonObject.ActiveSecureRes.PolCreationRespons.quoteNumber.ToString().Trim(), "Valtevex data transformation complete - Success", "Quote generated Successfully...");
                    }
                    else
                    {
                        // Without a quote number, the error reply is built when the receipt
                        // section's errorNumber differs from 0, and its text comes from the policy
                        // section's errorList.ErrorObject. When errorNumber is 0 and no quote
                        // number came back, neither branch assigns response, so the converted
                        // reply JSON from above is returned as it stands.
                        if (jsonObject.ActiveSecureRes.ReceiptCreationResponse.errorNumber != "0")
                        {
                            response = activeoneMapping.creatersponse("", "Data transformation failure - " + jsonObject.ActiveSecureRes.PolCreationRespons.errorList.ErrorObject.errormessage.ToString().Trim(), "Error Occured in processing...!");
                        }
                    }
                    // response now holds the success reply, the error reply, or the converted
                    // service reply, depending on the branch taken above.
                    return response;
                }
                else
                {
                    // This branch is reached when either relationship is null or empty.
                    if (string.IsNullOrEmpty(rootObject.PremiumPaymentDetails.Instrument.Relationship))
                    {
                        // The payment relationship is tested first, so when both relationships are
                        // empty only the payment message is returned.
                        string errorList = "Relationship Code for Payment Details is not Valid or Empty";
                        response = activeoneMapping.creatersponse("", "Valtevex failure - " + errorList, "Error Occured in processing...!");

                    }
                    else if (string.IsNullOrEmpty(rootObject.MemObj.Member.Choice1.RelationshipwithProposer))
                    {
                        // This message is returned only when the payment relationship is present
                        // and slot 1's relationship is empty.
                        string errorList = "Member Relationship Code for member is not Valid or Empty";
                        response = activeoneMapping.creatersponse("", "Valtevex failure - " + errorList, "Error Occured in processing...!");

                    }
                    // Reaching this branch means at least one of the two tests above is true, so
                    // response always holds one of the two relationship messages here.
                    return response;
                }
            }
            catch (Exception)
            {

                // The reply has an empty quote number, like the relationship errors, but a
                // different status text, so a caller can tell the two kinds of failure apart.
                response = activeoneMapping.creatersponse("", "Valtevex failure - Data level Error Occured", "Error Occured in processing...!");
                return response;
            }
        }
    }
}
