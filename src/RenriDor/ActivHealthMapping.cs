/*
 * Turns one ActivHealth new-business proposal, read from the request's Newbusiness member, into
 * the gateway's quote request, and returns either the gateway's reply or a JSON error reply.
 * activhealthmapping reads the ticked "Yes" boxes of the form and fills the shared
 * activeoneRequestclass section by section. ActiveoneMapping's client, policy, receipt, member,
 * question, habit and previous-policy mappers do much of that work, and postQuote sends the
 * result. creatersponse builds the error replies in this class, and convertDateTime is a separate
 * helper that normalises free-text dates to dd/MM/yyyy.
 */
using PELLARO_PosP_API.RenriDor;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using System.Net.Http.Headers;
using System.ServiceModel.Web;
using System.Web;

namespace RenriDor
{
    internal partial class ActivHealthMapping
    {
        /// <summary>
        /// Holds the last error reply built by activhealthmapping; each error path overwrites it
        /// before returning it.
        /// </summary>
        private string response = string.Empty;
        /// <summary>
        /// Read once when the instance is created; the configured ActivHealthUrl setting wins, and
        /// the built-in address is used only when that setting is absent.
        /// </summary>
        private string ActivHealthUrl = System.Configuration.ConfigurationManager.AppSettings["ActivHealthUrl"] ?? "https://quote-api.example/NB/Pre/genericFullQuote";

        /// <summary>
        /// One request object per instance: activhealthmapping replaces its ClientCreation,
        /// PolicyCreationRequest, ReceiptCreation, MemObj and PreviousPolicyDetails in place, so a
        /// second call on the same instance overwrites the first call's sections.
        /// </summary>
        activeoneRequestclass activeoneRequestclass = new activeoneRequestclass();
        activeoneresponse activeoneresponse = new activeoneresponse();
        APIRequest aPI = new APIRequest();
        DBhelpercs dBhelpercs = new DBhelpercs();
        /// <summary>
        /// Supplies the base client, policy, receipt and member mappings and the postQuote call;
        /// its static helpers are also used below.
        /// </summary>
        ActiveoneMapping activeoneMapping = new ActiveoneMapping();

        string result = string.Empty;

        Portabilityclass portabilityclass = new Portabilityclass();


        //------------------------create Output response start
        public string creatersponse(string QuoteNumber, string Error, string Status)
        {

            // inwardNumber is always sent empty and the other three values are trimmed; a null
            // argument would throw on ToString, and every caller in this class passes string
            // literals, with "" for QuoteNumber.
            AttributamResponse AttributamResponses = new AttributamResponse();
            AttributamResponses.inwardNumber = "";
            AttributamResponses.Error = Error.ToString().Trim();
            AttributamResponses.Status = Status.ToString().Trim();
            AttributamResponses.QuoteNumber = QuoteNumber.ToString().Trim();

            // Newtonsoft.Json turns the reply into a JSON object of the AttributamResponse
            // properties.
            string resultString = JsonConvert.SerializeObject(AttributamResponses);

            return resultString;

        }
        //------------------------create Output response end

        //----------------------convertDateTime start
        public bool convertDateTime(string inputDate, ref string result)
        {
            // The formats are tried in this order and the first one that parses wins; the input is
            // uppercased before matching, so literal parts such as 'HRS' are written in capitals.
            string[] allowedFormats = {
                    "d/MM/yyyy",
                    "dd/MM/yyyy",
                    "dd-MMM-yyyy",
                    "dd-MMM-yy",
                    "HH:mm 'HRS' dd-MMM-yyyy",
                    "DD/MM/yyyy HH:mm",
                    "ddMMyyyy",
                    "Midnight of dd/MM/yyyy",
                    "dd/MM/yyyy HH:mm"
                };
            // Strips the textual prefixes after uppercasing, so "Midnight of 05/03/2021" becomes
            // "05/03/2021", which d/MM/yyyy accepts because d takes one or two digits. A null
            // inputDate throws here.
            inputDate = inputDate.ToUpper().Replace("MIDNIGHT OF ", "").Replace("FROM 00:00 HOURS, ON ", "").Replace("MIDNIGHT ", "");
            DateTime date = DateTime.MinValue;
            bool b = false;
            foreach (var format in allowedFormats)
            {
                // Parsing is exact and uses the invariant culture; for example "12032021" fails
                // the slash and dash patterns and is read by ddMMyyyy as 12 March 2021.
                if (DateTime.TryParseExact(inputDate, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                {
                    b = true;
                    break;
                }
            }
            // When no format matched, result is cleared to an empty string and false is returned.
            if (!b)
            {
                result = "";
                return false;
            }
            // Only the day, month and year are kept; the time from any pattern that has one is
            // dropped.
            string formattedDate = date.ToString("dd/MM/yyyy");
            result = formattedDate;
            return true;
        }
        //----------------------convertDateTime end

        /// <summary>
        /// Maps one ActivHealth proposal into activeoneRequestclass and posts it to ActivHealthUrl
        /// (the genericFullQuote address), as ActiveoneMapping.activonemapping does for ActivOne
        /// and with its helpers: a quote number, the gateway's error message, a relationship error
        /// when either relationship is empty, or a single generic data-level error.
        /// </summary>
        public string activhealthmapping(dynamic dynamicrequestlist)
        {
            // This header read and the deserialization both run before the try, so a missing web
            // operation context or a malformed Newbusiness payload throws to the caller instead of
            // producing the data-level error reply. familySize is passed on to policyMapping
            // unchanged.
            string familySize = WebOperationContext.Current.IncomingRequest.Headers["familySize"];
            // Newbusiness is turned back into JSON text and read as ValtevexActivHealthResponse,
            // the typed form that all the mappings below read.
            ValtevexActivHealthResponse rootObject = JsonConvert.DeserializeObject<ValtevexActivHealthResponse>(dynamicrequestlist.Newbusiness.ToString());
            try
            {
                // Both the payment instrument's relationship and the first member's relationship
                // to the proposer must be non-empty before any mapping is done; a null
                // PremiumPaymentDetails, Instrument, MemObj or MemberOne throws here and ends in
                // the catch.
                if (!string.IsNullOrEmpty(rootObject.PremiumPaymentDetails.Instrument.Relationship) && !string.IsNullOrEmpty(rootObject.MemObj.Member.MemberOne.RelationshipwithProposer))
                {
                    // Starts from ActiveoneMapping's client mapping and overrides the fields this
                    // form supplies; each ToString().Trim() on a null value throws and is answered
                    // by the catch.
                    ClientCreation clientCreation = activeoneMapping.clientMapping(rootObject);
                    clientCreation.firstName = rootObject.ClientCreation.firstName.ToString().Trim();
                    clientCreation.middleName = rootObject.ClientCreation.middleName.ToString().Trim();
                    clientCreation.lastName = rootObject.ClientCreation.lastName.ToString().Trim();
                    // In each tick group the first "Yes" in the listed order wins, compared
                    // case-sensitively; when none is ticked, the value set by clientMapping stays.
                    if (rootObject.ClientCreation.maritalStatus.Single == "Yes")
                    {
                        clientCreation.maritalStatus = "Single";
                    }
                    else if (rootObject.ClientCreation.maritalStatus.Married == "Yes")
                    {
                        clientCreation.maritalStatus = "Married";
                    }
                    else if (rootObject.ClientCreation.maritalStatus.Divorced == "Yes")
                    {
                        clientCreation.maritalStatus = "Divorced";
                    }
                    else if (rootObject.ClientCreation.maritalStatus.Widower == "Yes")
                    {
                        clientCreation.maritalStatus = "Widow(er)";
                    }
                    else if (rootObject.ClientCreation.maritalStatus.Seperated == "Yes")
                    {
                        clientCreation.maritalStatus = "Seperated";
                    }
                    if (rootObject.ClientCreation.nationality.Indian == "Yes")
                    {
                        clientCreation.nationality = "Indian";
                    }
                    else if (rootObject.ClientCreation.nationality.NonResidentIndian == "Yes")
                    {
                        clientCreation.nationality = "Non Resident Indian";
                    }
                    else if (rootObject.ClientCreation.nationality.ForeignNationalwithIndianOrigin == "Yes")
                    {
                        clientCreation.nationality = "Foreign National with Indian Origin";
                    }
                    else if (rootObject.ClientCreation.nationality.PersonofIndianOrigin == "Yes")
                    {
                        clientCreation.nationality = "Person of Indian Origin";
                    }
                    else if (rootObject.ClientCreation.nationality.ForeignNational == "Yes")
                    {
                        clientCreation.nationality = "Foreign National";
                    }
                    // Only Aadhar Card and Passport copy the form's Number, into uidNo and
                    // passportNumber respectively; the other proofs set just IdProof.
                    if (rootObject.ClientCreation.identification.AadharCard == "Yes")
                    {
                        clientCreation.IdProof = "Aadhar Card";
                        clientCreation.uidNo = rootObject.ClientCreation.identification.Number.ToString().Trim();
                    }
                    else if (rootObject.ClientCreation.identification.PANCard == "Yes")
                    {
                        clientCreation.IdProof = "PAN Card";
                    }
                    else if (rootObject.ClientCreation.identification.Passport == "Yes")
                    {
                        clientCreation.IdProof = "Passport";
                        clientCreation.passportNumber = rootObject.ClientCreation.identification.Number.ToString().Trim();
                    }
                    else if (rootObject.ClientCreation.identification.DrivingLicense == "Yes")
                    {
                        clientCreation.IdProof = "Driving License";
                    }
                    else if (rootObject.ClientCreation.identification.VotersIdentityCard == "Yes")
                    {
                        clientCreation.IdProof = "Voter's Identity Card";
                    }
                    // Each band is sent as its upper limit; the open band above 20L as 2500000.
                    if (rootObject.ClientCreation.annualIncome.upto1L == "Yes")
                    {
                        clientCreation.annualIncome = "100000";
                    }
                    else if (rootObject.ClientCreation.annualIncome.upto5L == "Yes" || rootObject.ClientCreation.annualIncome._1Lto5L == "Yes")
                    {
                        clientCreation.annualIncome = "500000";
                    }
                    else if (rootObject.ClientCreation.annualIncome._5Lto10L == "Yes")
                    {
                        clientCreation.annualIncome = "1000000";
                    }
                    else if (rootObject.ClientCreation.annualIncome._10Lto20L == "Yes")
                    {
                        clientCreation.annualIncome = "2000000";
                    }
                    else if (rootObject.ClientCreation.annualIncome._20L == "Yes")
                    {
                        clientCreation.annualIncome = "2500000";
                    }
                    // The ticked occupation is decoded through the "Occupation" category.
                    string occupation = string.Empty;
                    if (rootObject.ClientCreation.occupation.GovernmentEmployee == "Yes" || rootObject.ClientCreation.occupation.PrivateService == "Yes")
                    {
                        occupation = "Salaried";
                    }
                    else if (rootObject.ClientCreation.occupation.Business == "Yes")
                    {
                        occupation = "Business";
                    }
                    else if (rootObject.ClientCreation.occupation.CA == "Yes" || rootObject.ClientCreation.occupation.Doctor == "Yes" || rootObject.ClientCreation.occupation.Lawyer == "Yes")
                    {
                        occupation = "Professional";
                    }
                    else if (rootObject.ClientCreation.occupation.Housewife == "Yes")
                    {
                        occupation = "Housewife";
                    }
                    else if (rootObject.ClientCreation.occupation.Retired == "Yes")
                    {
                        occupation = "Retired";
                    }
                    else if (rootObject.ClientCreation.occupation.Other == "Yes")
                    {
                        occupation = "Others";
                    }
                    // The chosen label is decoded by category before it is stored; when no box is
                    // ticked, an empty string is looked up.
                    clientCreation.occupation = DBhelpercs.GetDecodeValue_ByCategory("Occupation", occupation);
                    if (rootObject.ClientCreation.educationalQualification.Matric == "Yes")
                    {
                        clientCreation.educationalQualification = "Matric";
                    }
                    else if (rootObject.ClientCreation.educationalQualification.Graduate == "Yes")
                    {
                        clientCreation.educationalQualification = "Graduate";
                    }
                    else if (rootObject.ClientCreation.educationalQualification.PostGraduate == "Yes")
                    {
                        clientCreation.educationalQualification = "Post Graduate";
                    }
                    else if (rootObject.ClientCreation.educationalQualification.Diploma == "Yes")
                    {
                        clientCreation.educationalQualification = "Diploma";
                    }
                    else if (rootObject.ClientCreation.educationalQualification.ProfessionalDegree == "Yes")
                    {
                        clientCreation.educationalQualification = "Professional Degree";
                    }
                    else if (rootObject.ClientCreation.educationalQualification.Other == "Yes")
                    {
                        clientCreation.educationalQualification = "Other";
                    }
                    // The form has one correspondence address, sent as both home and mailing.
                    clientCreation.sameAsHomeAddress = "1";
                    clientCreation.mailingAddressLine1 = rootObject.ClientCreation.Address.CorrespondenceAddress.ToString().Trim();
                    clientCreation.mailingAddressLine2 = rootObject.ClientCreation.Address.TownDistrict.ToString().Trim();
                    clientCreation.mailingAddressLine3 = rootObject.ClientCreation.Address.City.ToString().Trim();
                    clientCreation.mailingPinCode = rootObject.ClientCreation.PINCode.ToString().Trim();
                    // The home address and both pin code fields are copied from the mailing values
                    // after trimming, so on this path they are identical.
                    clientCreation.homeAddressLine1 = clientCreation.mailingAddressLine1;
                    clientCreation.homeAddressLine2 = clientCreation.mailingAddressLine2;
                    clientCreation.homeAddressLine3 = clientCreation.mailingAddressLine3;
                    clientCreation.homePinCode = clientCreation.mailingPinCode;
                    clientCreation.pinCode = clientCreation.mailingPinCode;
                    clientCreation.primaryEmailID = rootObject.ClientCreation.EmailID.ToString().Trim();
                    clientCreation.bankAccountNo = rootObject.ClientCreation.AccountNumber.ToString().Trim();
                    clientCreation.ifscCode = rootObject.ClientCreation.IFSCCode.ToString().Trim();
                    // Any account type that does not contain SAVING, in any case, becomes Current.
                    if (rootObject.ClientCreation.AccountType.ToUpper().Contains("SAVING"))
                    {
                        // For example, "savings a/c" uppercases to "SAVINGS A/C", which contains
                        // SAVING; a null AccountType throws into the catch.
                        clientCreation.bankAccountType = "Saving";
                    }
                    else
                    {
                        clientCreation.bankAccountType = "Current";
                    }
                    // Stored before the policy and receipt are built; receiptMapping below reads
                    // the trimmed ifscCode from this same object.
                    activeoneRequestclass.ClientCreation = clientCreation;

                    // The form carries no product code, so ActivHealth's is fixed here; the plan
                    // goes by the name the form gives it, with the sum insured of its block.
                    PolicyCreationRequest policyCreationRequest = activeoneMapping.policyMapping(rootObject, familySize, "4212");
                    // Gold Enhanced is checked first; with no plan ticked, Plan_Code stays as
                    // policyMapping set it and a null block is passed to tickedOption.
                    PlanType planType = rootObject.Product.PlanType;
                    object sumInsuredBlock = null;
                    if (planType.GoldEnhanced == "Yes")
                    {
                        policyCreationRequest.Plan_Code = "Gold Enhanced";
                        sumInsuredBlock = planType.GoldEnhancedSI;
                    }
                    else if (planType.PlatinumEssential == "Yes")
                    {
                        policyCreationRequest.Plan_Code = "Platinum Essential";
                        sumInsuredBlock = planType.PlatinumEssentialSI;
                    }
                    else if (planType.PlatinumEnhanced == "Yes")
                    {
                        policyCreationRequest.Plan_Code = "Platinum Enhanced";
                        sumInsuredBlock = planType.PlatinumEnhancedSI;
                    }
                    // Computed once and shared, so every member below gets this same SumInsured
                    // value.
                    string sumInsured = ActiveoneMapping.sumInsuredAmount(ActiveoneMapping.tickedOption(sumInsuredBlock));
                    // The advisor report date is copied trimmed, as written, without going through
                    // convertDateTime.
                    policyCreationRequest.agentSignatureDate = rootObject.InsuranceAdvisorReport.Date.ToString().Trim();
                    activeoneRequestclass.PolicyCreationRequest = policyCreationRequest;

                    // Uses the IFSC code already trimmed into clientCreation, so this step must
                    // stay after the client section.
                    ReceiptCreation receiptCreation = activeoneMapping.receiptMapping(rootObject.PremiumPaymentDetails.Instrument, rootObject.BankAccountDetails.BankName, clientCreation.ifscCode);
                    // The collection mode that receiptMapping set is replaced by whichever payment
                    // option is ticked in PremiumPaymentDetails.
                    receiptCreation.collectionMode = ActiveoneMapping.tickedOption(rootObject.PremiumPaymentDetails);
                    activeoneRequestclass.ReceiptCreation = receiptCreation;

                    // Each slot "1" to "6" with a fullName becomes a member, numbered by its slot,
                    // with its Health and Lifestyle section's answers; a cover the member takes
                    // goes with the amount ticked in that cover's section.
                    MemObj memObj = new MemObj();
                    memObj.Member = new List<Member>();
                    // slots, health, coverNames and coverSections are parallel by index: slot i
                    // uses Section i+1, and cover c is read from the slot property named
                    // coverNames[c], with its amount taken from coverSections[c].
                    dynamic[] slots = { rootObject.MemObj.Member.MemberOne, rootObject.MemObj.Member.MemberTwo, rootObject.MemObj.Member.MemberThree, rootObject.MemObj.Member.MemberFour, rootObject.MemObj.Member.MemberFive, rootObject.MemObj.Member.MemberSix };
                    object[] health = { rootObject.HealthandLifestyle.Section1, rootObject.HealthandLifestyle.Section2, rootObject.HealthandLifestyle.Section3, rootObject.HealthandLifestyle.Section4, rootObject.HealthandLifestyle.Section5, rootObject.HealthandLifestyle.Section6 };
                    string[] coverNames = { "PersonalAccidentCover", "CriticalIllnessCover", "InternationalCoverageForMajorIllness", "OpdExpenses", "HospitalCashBenifit" };
                    object[] coverSections = { rootObject.PersonalAccidentCover, rootObject.CriticalIllnessCover, rootObject.InternationalCoverageForMajorIllness, rootObject.OpdExpenses, rootObject.HospitalCashBenifit };
                    // Habit questions: the question, its answer box and the habit it is sent as.
                    string[,] habits = { { "CK012", "Alcohol", "ALCOHOL" }, { "CK013", "Smoking", "SMOKING" }, { "CK014", "Pan Masala", "TOBACCO" }, { "CK015", "Other", "Others" } };
                    // Empty slots are skipped without renumbering: with only MemberOne and
                    // MemberThree filled, two members are sent, numbered 1 and 3.
                    for (int i = 0; i < slots.Length; i++)
                    {
                        if (slots[i] != null && !string.IsNullOrEmpty(slots[i].fullName))
                        {
                            // Every member is mapped with the same NomineeDetails.
                            Member member = activeoneMapping.memberMapping(i + 1, slots[i], slots[i].Gender, slots[i].occupation, rootObject.NomineeDetails);
                            member.NatureOfDuty = slots[i].NatureOfDuty;
                            member.Designation = slots[i].Designation;
                            member.productComponents = new List<ProductComponent> { new ProductComponent { productComponentName = "SumInsured", productComponentValue = sumInsured } };
                            // Questions and habits both come from the Health and Lifestyle section
                            // at the member's own index, and the four-row habits table is passed
                            // whole to habitMapping.
                            member.MemberQuestionDetails = ActiveoneMapping.questionMapping(health[i]);
                            member.personalHabitDetail = ActiveoneMapping.habitMapping(health[i], habits);
                            member.optionalCovers = new List<OptionalCover>();
                            // The slot becomes a JObject so each cover flag can be looked up by
                            // name; a missing property reads as null, and that cover is then not
                            // added.
                            JObject slot = JObject.FromObject(slots[i]);
                            for (int c = 0; c < coverNames.Length; c++)
                            {
                                if ((string)slot[coverNames[c]] == "Yes")
                                {
                                    member.optionalCovers.Add(new OptionalCover { optionalCoverName = coverNames[c], optionalCoverValue = ActiveoneMapping.sumInsuredAmount(ActiveoneMapping.tickedOption(coverSections[c])), CoverPartCode = "", CoverPartValue = "" });
                                }
                            }
                            memObj.Member.Add(member);
                        }
                    }
                    activeoneRequestclass.MemObj = memObj;
                    // The six previous-insurance slots go in the same order as the member slots,
                    // together with the ExistingInsurance Yes flag.
                    activeoneRequestclass.PreviousPolicyDetails = ActiveoneMapping.previousPolicyMapping(new dynamic[] { rootObject.PreviousCurrentInsuranceDetails.Member.MemberOne, rootObject.PreviousCurrentInsuranceDetails.Member.MemberTwo, rootObject.PreviousCurrentInsuranceDetails.Member.MemberThree, rootObject.PreviousCurrentInsuranceDetails.Member.MemberFour, rootObject.PreviousCurrentInsuranceDetails.Member.MemberFive, rootObject.PreviousCurrentInsuranceDetails.Member.MemberSix }, rootObject.PreviousCurrentInsuranceDetails.ExistingInsurance.Yes);

                    // postQuote's result is returned unchanged.
                    return activeoneMapping.postQuote(ActivHealthUrl, activeoneRequestclass);
                }
                else
                {
                    // This branch is reached when either relationship is null or empty.
                    if (string.IsNullOrEmpty(rootObject.PremiumPaymentDetails.Instrument.Relationship))
                    {
                        // When both relationships are empty, the payment-details message is the
                        // one returned because it is checked first; QuoteNumber is empty in both
                        // replies.
                        response = creatersponse("", "Valtevex failure - Relationship Code for Payment Details is not Valid or Empty", "Error Occured in processing...!");
                    }
                    else
                    {
                        response = creatersponse("", "Valtevex failure - Member Relationship Code for member is not Valid or Empty", "Error Occured in processing...!");
                    }
                    return response;
                }
            }
            catch (Exception)
            {
                // Every exception inside the try gives this same reply, as in activsecureMapping.
                response = creatersponse("", "Valtevex failure - Data level Error Occured", "Error Occured in processing...!");
                // Failures inside the ActiveoneMapping helpers and postQuote also end here, since
                // they run inside the try.
                return response;
            }
        }
    }
}
