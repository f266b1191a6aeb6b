/*
 * Turns a JSON new-business proposal form into the nested request the ActivOne gateway takes,
 * posts it, and wraps the gateway's reply in a small JSON status message. activonemapping
 * deserializes the form's Newbusiness section and checks two relationship fields. It then fills
 * the client, policy, receipt, member and previous-policy sections through the helper methods, and
 * postQuote sends the request. The helpers share instance fields: convertDateTime writes into
 * result, which each caller copies straight after the call, and postQuote uses response first for
 * the raw reply and then for the message it returns. The classes after ActiveoneMapping are the
 * JSON shapes of the request and of the gateway's XML reply once converted to JSON.
 */
using PELLARO_PosP_API.RenriDor;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel.Web;
using System.Xml;

namespace RenriDor
{
    partial class ActiveoneMapping
    {

        /// <summary>
        /// Holds the raw gateway text written by POSTApi and then the JSON message returned to the
        /// caller; activonemapping and postQuote both overwrite it.
        /// </summary>
        private string response = string.Empty;
        /// <summary>
        /// Read from the ActivOneUrl app setting; the literal after ?? is used only when that key
        /// is absent.
        /// </summary>
        string ActivOneUrl = System.Configuration.ConfigurationManager.AppSettings["ActivOneUrl"] ?? "https://gateway.example/NB/Pre/activeOne";
        /// <summary>
        /// An instance field, so its sections are filled step by step during activonemapping and
        /// replaced on each later call that reaches the post.
        /// </summary>
        activeoneRequestclass activeoneRequestclass = new activeoneRequestclass();
        /// <summary>
        /// Its POSTApi call in postQuote sends the serialized request and fills response by
        /// reference.
        /// </summary>
        APIRequest aPI = new APIRequest();
        DBhelpercs dBhelpercs = new DBhelpercs();
        /// <summary>
        /// Output slot for convertDateTime, passed by ref. It holds the last converted date, or ""
        /// after a failed parse, so each caller must copy it before the next conversion.
        /// </summary>
        string result = string.Empty;
        Portabilityclass portabilityclass = new Portabilityclass();
        /// <summary>
        /// Builds the status reply as JSON. inwardNumber is always "", and the three arguments are
        /// trimmed. Failure paths pass "" as the quote number; a null argument makes the ToString
        /// call throw.
        /// </summary>
        public string creatersponse(string QuoteNumber, string Error,string Status)
        {

            AttributamResponse attributamResponse = new AttributamResponse();
            attributamResponse.inwardNumber = "";
            attributamResponse.Error = Error.ToString().Trim();
            attributamResponse.Status = Status.ToString().Trim();
            attributamResponse.QuoteNumber = QuoteNumber.ToString().Trim();
            // Serialized with Json.NET's default settings.
            string jsonRequest = Newtonsoft.Json.JsonConvert.SerializeObject(attributamResponse);
            return jsonRequest;
        }

        /// <summary>
        /// Tries each pattern in order with the invariant culture, and the first exact match wins.
        /// The date is returned as dd/MM/yyyy with any time of day dropped, so an input in
        /// "dd-MMM-yy" form comes back as a numeric day/month/four-digit-year string. On no match,
        /// result is set to "" and false is returned.
        /// </summary>
        public bool convertDateTime(String inputDate, ref String result)
        {
            string[] formats = new[] { "d/MM/yyyy", "dd/MM/yyyy", "dd-MMM-yyyy", "dd-MMM-yy", "HH:mm 'HRS' dd-MMM-yyyy", "DD/MM/yyyy HH:mm", "ddMMyyyy", "Midnight of dd/MM/yyyy", "dd/MM/yyyy HH:mm" };
            // Upper-casing comes first so the prefix removals match whatever case the form used. A
            // null input stays null, and TryParseExact then fails, which gives "" and false.
            inputDate = inputDate?.ToUpper()
               .Replace("MIDNIGHT OF ", "")
               .Replace("FROM 00:00 HOURS, ON ", "")
               .Replace("MIDNIGHT ", "");

            // Stays at MinValue unless a pattern matches; it is only read after success is true.
            DateTime parsedDateTime = DateTime.MinValue;
            bool success = false;

            foreach (var format in formats)
            {
                if (DateTime.TryParseExact(inputDate, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsedDateTime))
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

            // Re-emitted as day/month/four-digit year whichever input pattern matched, so
            // two-digit years and month names are normalized here.
            string dateString = parsedDateTime.ToString("dd/MM/yyyy");
            result=dateString;
            return true; // Converted successfully
        }

        /// <summary>
        /// Maps one ActivOne proposal into activeoneRequestclass, posts it to ActivOneUrl and
        /// returns the reply built by creatersponse, step for step as
        /// ActivsecureMapping.activsecureMapping: a quote number, the gateway's error message, a
        /// relationship error when either relationship is empty, or a single generic data-level
        /// error from the catch.
        /// </summary>
        public string activonemapping(dynamic dynamicrequestlist)
        {
            // The familySize header goes to Member_Type_Code, as in activsecureMapping.
            string familySize = WebOperationContext.Current.IncomingRequest.Headers["familySize"];
            // This runs before the try, so malformed JSON or a missing Newbusiness section throws
            // out to the caller instead of becoming the data-level error reply.
            AttributamActiveOneResponse rootObject = JsonConvert.DeserializeObject<AttributamActiveOneResponse>(dynamicrequestlist.Newbusiness.ToString());
            try
            {
                // Only the payment instrument's relationship and the first member slot's
                // relationship are checked. A missing section on either path throws a
                // NullReferenceException, which the catch below turns into the generic reply.
                if (!string.IsNullOrEmpty(rootObject.PremiumPaymentDetails.Instrument.Relationship) && !string.IsNullOrEmpty(rootObject.MemObj.Member.Choice1.RelationshipwithProposer))
                {
                    // clientMapping fills the fields shared with the other form; the lines below
                    // add the ones read from this form's typed classes.
                    ClientCreation clientCreation = clientMapping(rootObject);
                    // Whitespace runs in the name collapse to one space, and the whole name goes
                    // into firstName.
                    clientCreation.firstName = System.Text.RegularExpressions.Regex.Replace(rootObject.ClientCreation.fullName.ToString(), @"\s+", " ");
                    // The name is not split, so middle and last names are always sent empty.
                    clientCreation.middleName = "";
                    clientCreation.lastName = "";
                    // The first box holding "Yes" wins, in the order Single, Married, Seperated;
                    // when none is ticked, maritalStatus stays null. The value "Seperated" is sent
                    // with that spelling.
                    if (rootObject.ClientCreation.maritalStatus.Single == "Yes")
                    {
                        clientCreation.maritalStatus = "Single";
                    }
                    else if (rootObject.ClientCreation.maritalStatus.Married == "Yes")
                    {
                        clientCreation.maritalStatus = "Married";
                    }
                    else if (rootObject.ClientCreation.maritalStatus.Seperated == "Yes")
                    {
                        clientCreation.maritalStatus = "Seperated";
                    }
                    // Ticking Other sends an empty nationality; ticking neither leaves it null.
                    if (rootObject.ClientCreation.nationality.Indian == "Yes")
                    {
                        clientCreation.nationality = "Indian";
                    }
                    else if (rootObject.ClientCreation.nationality.Other == "Yes")
                    {
                        clientCreation.nationality = "";
                    }
                    // Only the Aadhar path copies the identification number into uidNo. The PAN
                    // path sets IdProof alone, because panNo is already filled from PANNo in
                    // clientMapping.
                    if (rootObject.ClientCreation.identification.AadharCard == "Yes")
                    {
                        clientCreation.IdProof = "Aadhar Card";
                        clientCreation.uidNo = rootObject.ClientCreation.identification.Number.ToString().Trim();
                    }
                    else if (rootObject.ClientCreation.identification.PANCard == "Yes")
                    {
                        clientCreation.IdProof = "PAN Card";
                    }
                    // Each band is sent as its upper limit; the open band above 20L as 2500000.
                    if (rootObject.ClientCreation.annualIncome.upto5L == "Yes")
                    {
                        clientCreation.annualIncome = "500000";
                    }
                    else if (rootObject.ClientCreation.annualIncome.From5To10Lakh == "Yes")
                    {
                        clientCreation.annualIncome = "1000000";
                    }
                    else if (rootObject.ClientCreation.annualIncome.From10To20Lakh == "Yes")
                    {
                        clientCreation.annualIncome = "2000000";
                    }
                    else if (rootObject.ClientCreation.annualIncome.Above20Lakh == "Yes")
                    {
                        // Bands are checked from lowest to highest, so if several are ticked the
                        // lowest wins; with none ticked, annualIncome stays null.
                        clientCreation.annualIncome = "2500000";
                    }
                    // The ticked occupation is decoded through the "Occupation" category.
                    string occupation = string.Empty;
                    // Government and private service both send Salaried, and four ticks send
                    // Professional. The first match in this order wins. With nothing ticked, the
                    // empty string is what gets decoded.
                    if (rootObject.ClientCreation.occupation.GovernmentEmployee == "Yes" || rootObject.ClientCreation.occupation.PrivateService == "Yes")
                    {
                        occupation = "Salaried";
                    }
                    else if (rootObject.ClientCreation.occupation.Business == "Yes")
                    {
                        occupation = "Business";
                    }
                    else if (rootObject.ClientCreation.occupation.Professional == "Yes" || rootObject.ClientCreation.occupation.CA == "Yes" || rootObject.ClientCreation.occupation.Doctor == "Yes" || rootObject.ClientCreation.occupation.Lawyer == "Yes")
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
                    // The label chosen above is passed to the decoder, and its return value is
                    // what the gateway receives.
                    clientCreation.occupation = DBhelpercs.GetDecodeValue_ByCategory("Occupation", occupation);
                    // The mailing address is the form's Address and the home address its
                    // Permanent Address.
                    clientCreation.mailingAddressLine1 = rootObject.ClientCreation.Address.Line1.ToString().Trim();
                    clientCreation.mailingAddressLine2 = rootObject.ClientCreation.Address.Line2.ToString().Trim();
                    clientCreation.mailingAddressLine3 = rootObject.ClientCreation.Address.City.ToString().Trim();
                    clientCreation.mailingPinCode = rootObject.ClientCreation.Address.PINCode.ToString().Trim();
                    // The generic pinCode always repeats the mailing pin code.
                    clientCreation.pinCode = clientCreation.mailingPinCode;
                    clientCreation.homeAddressLine1 = rootObject.ClientCreation.PermanentAddress.Line1.ToString().Trim();
                    clientCreation.homeAddressLine2 = rootObject.ClientCreation.PermanentAddress.Line2.ToString().Trim();
                    clientCreation.homeAddressLine3 = rootObject.ClientCreation.PermanentAddress.City.ToString().Trim();
                    clientCreation.homePinCode = rootObject.ClientCreation.PermanentAddress.PINCode.ToString().Trim();
                    clientCreation.sameAsHomeAddress = clientCreation.homeAddressLine1 == clientCreation.mailingAddressLine1 && clientCreation.homePinCode == clientCreation.mailingPinCode ? "1" : "0";
                    // A null value here makes ToString throw, which the catch turns into the
                    // data-level error reply; the same holds for every ToString().Trim() read
                    // below.
                    clientCreation.bankAccountNo = rootObject.ClientCreation.bankAccountNo.ToString().Trim();
                    clientCreation.ifscCode = rootObject.ClientCreation.ifscCode.ToString().Trim();
                    // Any account type that does not contain SAVING, in any case, becomes Current.
                    if (rootObject.BankAccountDetails.Type.ToUpper().Contains("SAVING"))
                    {
                        clientCreation.bankAccountType = "Saving";
                    }
                    else
                    {
                        clientCreation.bankAccountType = "Current";
                    }
                    activeoneRequestclass.ClientCreation = clientCreation;

                    // The form carries no product code, so ActivOne's is fixed here; the plan
                    // goes by the name the form gives it, with the sum insured of its block.
                    PolicyCreationRequest policyCreationRequest = policyMapping(rootObject, familySize, "4211");
                    // The first plan ticked wins, in the order MAX, VYTL, NXT, VIP, VIP Plus,
                    // SAVR, MAX Plus. The first three share one sum-insured block and VIP and VIP
                    // Plus share another.
                    global::PlanType planType = rootObject.Product.PlanType;
                    // If no plan is ticked, this stays null and Plan_Code stays unset.
                    // tickedOption then has to serialize null, which throws, and the request ends
                    // in the catch.
                    object sumInsuredBlock = null;
                    if (planType.MAX == "Yes")
                    {
                        policyCreationRequest.Plan_Code = "MAX";
                        sumInsuredBlock = planType.MAX_VYTL_NXTSI;
                    }
                    else if (planType.VytlPlan == "Yes")
                    {
                        policyCreationRequest.Plan_Code = "VYTL";
                        sumInsuredBlock = planType.MAX_VYTL_NXTSI;
                    }
                    else if (planType.NxtPlan == "Yes")
                    {
                        policyCreationRequest.Plan_Code = "NXT";
                        sumInsuredBlock = planType.MAX_VYTL_NXTSI;
                    }
                    else if (planType.VIP == "Yes")
                    {
                        policyCreationRequest.Plan_Code = "VIP";
                        sumInsuredBlock = planType.VIP_VIPPlusSI;
                    }
                    else if (planType.VIPPlus == "Yes")
                    {
                        policyCreationRequest.Plan_Code = "VIP Plus";
                        sumInsuredBlock = planType.VIP_VIPPlusSI;
                    }
                    else if (planType.SAVR == "Yes")
                    {
                        policyCreationRequest.Plan_Code = "SAVR";
                        sumInsuredBlock = planType.SAVRSI;
                    }
                    else if (planType.MAXPlus == "Yes")
                    {
                        policyCreationRequest.Plan_Code = "MAX Plus";
                        sumInsuredBlock = planType.MAXPlusSI;
                    }
                    // Example: a block whose "5 Lacs" box holds "Yes" gives "500000". A block with
                    // nothing ticked gives "", which sumInsuredAmount returns unchanged, so the
                    // members carry an empty sum insured.
                    string sumInsured = sumInsuredAmount(tickedOption(sumInsuredBlock));
                    activeoneRequestclass.PolicyCreationRequest = policyCreationRequest;

                    // The bank name comes from the form's bank section and the IFSC code from the
                    // value already trimmed into clientCreation.
                    activeoneRequestclass.ReceiptCreation = receiptMapping(rootObject.PremiumPaymentDetails.Instrument, rootObject.BankAccountDetails.BankName, clientCreation.ifscCode);

                    // Each slot "1" to "6" with a fullName becomes a member, numbered by its slot,
                    // with its Health and Lifestyle answers and its Optional Covers.
                    MemObj memObj = new MemObj();
                    // The three arrays below are lined up by index, so slots[i], health[i] and
                    // covers[i] all describe the member in slot i + 1.
                    memObj.Member = new List<Member>();
                    dynamic[] slots = { rootObject.MemObj.Member.Choice1, rootObject.MemObj.Member.Choice2, rootObject.MemObj.Member.Choice3, rootObject.MemObj.Member.Choice4, rootObject.MemObj.Member.Choice5, rootObject.MemObj.Member.Choice6 };
                    object[] health = { rootObject.HealthandLifestyle.Choice1, rootObject.HealthandLifestyle.Choice2, rootObject.HealthandLifestyle.Choice3, rootObject.HealthandLifestyle.Choice4, rootObject.HealthandLifestyle.Choice5, rootObject.HealthandLifestyle.Choice6 };
                    object[] covers = { rootObject.OptionalCovers.Choice1, rootObject.OptionalCovers.Choice2, rootObject.OptionalCovers.Choice3, rootObject.OptionalCovers.Choice4, rootObject.OptionalCovers.Choice5, rootObject.OptionalCovers.Choice6 };
                    // Habit questions: the question, its answer box and the habit it is sent as.
                    string[,] habits = { { "1362473629092023", "Alcohol", "ALCOHOL" }, { "1362473729092023", "Smoking", "SMOKING" }, { "1362473829092023", "Pan Masala", "TOBACCO" }, { "1362473929092023", "Other Substance", "Others" } };
                    // Empty slots are skipped but numbering stays tied to the slot. If slots 1 and
                    // 3 are filled and slot 2 is empty, the members are numbered 1 and 3.
                    for (int i = 0; i < slots.Length; i++)
                    {
                        if (slots[i] != null && !string.IsNullOrEmpty(slots[i].fullName))
                        {
                            // Male is tested first, so a slot with both boxes ticked counts as
                            // Male. With neither ticked, "" is passed, and memberMapping then
                            // leaves Gender and Salutation unset.
                            string gender = slots[i].Gender.Male == "Yes" ? "Male" : slots[i].Gender.Female == "Yes" ? "Female" : "";
                            Member member = memberMapping(i + 1, slots[i], gender, Convert.ToString(slots[i].General.Occupation), rootObject.NomineeDetails);
                            member.NatureOfDuty = Convert.ToString(slots[i].General.Natureofduty);
                            member.Designation = Convert.ToString(slots[i].General.Designation);
                            // Every member gets the same single SumInsured component, taken from
                            // the plan's block above.
                            member.productComponents = new List<ProductComponent> { new ProductComponent { productComponentName = "SumInsured", productComponentValue = sumInsured } };
                            // Both helpers read the same Health and Lifestyle slot: one lists
                            // questions answered Yes, the other pulls habit answers by the codes
                            // in habits.
                            member.MemberQuestionDetails = questionMapping(health[i]);
                            member.personalHabitDetail = habitMapping(health[i], habits);
                            member.optionalCovers = new List<OptionalCover>();
                            // A cover is taken when its Yes box holds "Yes"; its value is the
                            // option ticked beside it, if any.
                            foreach (JProperty cover in JObject.FromObject(covers[i]).Properties())
                            {
                                // Three tests must pass: the property is an object, its name is
                                // not a question key (a number or Q plus a code), and its Yes box
                                // holds exactly "Yes". A missing Yes box gives null through ?. and
                                // is skipped.
                                if (cover.Value.Type == JTokenType.Object && !isQuestion(cover.Name) && cover.Value["Yes"]?.ToString() == "Yes")
                                {
                                    string option = tickedOption(cover.Value);
                                    // Example: a cover ticked Yes with "2 Lacs" ticked beside it
                                    // gets "200000". A label that is not a Lac or Crore amount
                                    // passes through unchanged. With no option ticked, the value
                                    // is "Yes".
                                    member.optionalCovers.Add(new OptionalCover { optionalCoverName = cover.Name.Trim(), optionalCoverValue = option == "" ? "Yes" : sumInsuredAmount(option), CoverPartCode = "", CoverPartValue = "" });
                                }
                            }
                            memObj.Member.Add(member);
                        }
                    }
                    activeoneRequestclass.MemObj = memObj;
                    // The six previous-insurance slots are passed in slot order so that their
                    // positions become member numbers. The Yes box of Existing Insurance decides
                    // whether any are read.
                    activeoneRequestclass.PreviousPolicyDetails = previousPolicyMapping(new dynamic[] { rootObject.PreviousCurrentInsuranceDetails.Member.Choice1, rootObject.PreviousCurrentInsuranceDetails.Member.Choice2, rootObject.PreviousCurrentInsuranceDetails.Member.Choice3, rootObject.PreviousCurrentInsuranceDetails.Member.Choice4, rootObject.PreviousCurrentInsuranceDetails.Member.Choice5, rootObject.PreviousCurrentInsuranceDetails.Member.Choice6 }, rootObject.PreviousCurrentInsuranceDetails.ExistingInsurance.Yes);

                    // Any exception thrown by postQuote, such as a reply that is not XML, is
                    // caught below like a mapping error.
                    return postQuote(ActivOneUrl, activeoneRequestclass);
                }
                else
                {
                    // This branch is reached when either relationship is null or empty.
                    if (string.IsNullOrEmpty(rootObject.PremiumPaymentDetails.Instrument.Relationship))
                    {
                        // The payment relationship is tested first, so when both are empty the
                        // payment message is the one returned.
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
                // The exception is discarded; the caller sees only the fixed message with an empty
                // quote number.
                return response;
            }
        }

        /// <summary>
        /// The client fields that the ActivOne and ActivHealth forms share, read from the form as
        /// dynamic: salutation and gender, date of birth, PAN, GSTIN and GST status, and the
        /// proposer's mobile numbers.
        /// </summary>
        internal ClientCreation clientMapping(dynamic rootObject)
        {
            // Reads the form through dynamic, so a missing member fails at run time rather than at
            // compile time, and the caller's catch handles it.
            ClientCreation clientCreation = new ClientCreation();
            // Every client from this mapping is sent as the PRIMARY account.
            clientCreation.AccountType = "PRIMARY";
            // Male is tested first. Female always gets "Mrs" whatever the marital status, and with
            // neither ticked, salutation and gender stay null.
            if (rootObject.ClientCreation.gender.Male == "Yes")
            {
                clientCreation.salutation = "Mr";
                clientCreation.gender = "M";
            }
            else if (rootObject.ClientCreation.gender.Female == "Yes")
            {
                clientCreation.salutation = "Mrs";
                clientCreation.gender = "F";
            }
            // A date that fits none of convertDateTime's patterns leaves dateofBirth as "".
            convertDateTime(rootObject.ClientCreation.dateofBirth.ToString().Trim(), ref result);
            clientCreation.dateofBirth = result;
            clientCreation.panNo = rootObject.ClientCreation.PANNo.ToString().Trim();
            clientCreation.GSTIN = rootObject.ClientCreation.GSTIN.ToString().Trim();
            // The first status ticked wins, in the order Consumer, RegisteredDealer,
            // CompoundingDealer; with none ticked, the field stays null.
            if (rootObject.ClientCreation.GSTRegistrationStatus.Consumer == "Yes")
            {
                clientCreation.GSTRegistrationStatus = "Consumers";
            }
            else if (rootObject.ClientCreation.GSTRegistrationStatus.RegisteredDealer == "Yes")
            {
                clientCreation.GSTRegistrationStatus = "Registered";
            }
            else if (rootObject.ClientCreation.GSTRegistrationStatus.CompoundingDealer == "Yes")
            {
                clientCreation.GSTRegistrationStatus = "Compounding Dealer";
            }
            clientCreation.contactMobileNo = rootObject.ProposerDetails.MobileNumber.ToString().Trim();
            // The home mobile repeats the contact mobile, and the alternate number goes only into
            // the second home slot.
            clientCreation.homeContactMobileNo = clientCreation.contactMobileNo;
            clientCreation.homeContactMobileNo2 = rootObject.ProposerDetails.AlternateNumber.ToString().Trim();
            return clientCreation;
        }

        /// <summary>
        /// The policy fields that the ActivOne and ActivHealth forms share, read from the form as
        /// dynamic: the values fixed as in activsecureMapping, Member_Type_Code from familySize,
        /// cover, tenure, goGreen, PEP and the intermediary.
        /// </summary>
        internal PolicyCreationRequest policyMapping(dynamic rootObject, string familySize, string productCode)
        {
            // Also read through dynamic, so the plan's cover and tenure boxes are found by name at
            // run time.
            PolicyCreationRequest policyCreationRequest = new PolicyCreationRequest();
            policyCreationRequest.BusinessType = "New Business";
            // Uses the server's local date when the mapping runs, not a date from the form.
            policyCreationRequest.QuoteDate = DateTime.Today.ToString("dd/MM/yyyy");
            policyCreationRequest.Source_Name = "ATT";
            policyCreationRequest.businessSourceChannel = "ATT";
            policyCreationRequest.IsPayment = "3";
            // The header value is copied unchanged; a request without the header gives null.
            policyCreationRequest.Member_Type_Code = familySize;
            policyCreationRequest.Product_Code = productCode;
            dynamic planType = rootObject.Product.PlanType;
            // Individual is tested before Family Floater; with neither ticked, SumInsured_Type
            // stays null.
            if (planType.Cover.Individual == "Yes")
            {
                policyCreationRequest.SumInsured_Type = "Individual";
            }
            else if (planType.Cover.FamilyFloater == "Yes")
            {
                policyCreationRequest.SumInsured_Type = "Family Floater";
            }
            // Tenure is the first of the 1, 2 or 3 year boxes holding "Yes"; with none ticked,
            // Policy_Tanure stays null.
            if (planType.Tenure._1Year == "Yes")
            {
                policyCreationRequest.Policy_Tanure = "1";
            }
            else if (planType.Tenure._2Year == "Yes")
            {
                policyCreationRequest.Policy_Tanure = "2";
            }
            else if (planType.Tenure._3Year == "Yes")
            {
                policyCreationRequest.Policy_Tanure = "3";
            }
            // goGreen is 1 only when the Email box holds exactly "Yes"; anything else, including a
            // missing value, gives 0.
            policyCreationRequest.goGreen = rootObject.PolicyCreationRequest.goGreen.Email == "Yes" ? 1 : 0;
            // Compared after upper-casing and trimming, so "yes " gives "Y" and every other text,
            // including "", gives "N". A null value throws.
            if (rootObject.ProposerDetails.PoliticallyExposed.ToUpper().Trim() == "YES")
            {
                policyCreationRequest.ifPEP = "Y";
            }
            else
            {
                policyCreationRequest.ifPEP = "N";
            }
            // All three intermediary values come from the advisor report's intermediary block and
            // are trimmed.
            policyCreationRequest.intermediaryCode = rootObject.InsuranceAdvisorReport.IntermediaryDetails.Code.ToString().Trim();
            policyCreationRequest.intermediaryBranchCode = rootObject.InsuranceAdvisorReport.IntermediaryDetails.BranchCode.ToString().Trim();
            policyCreationRequest.SPID = rootObject.InsuranceAdvisorReport.IntermediaryDetails.SPCode.ToString().Trim();
            return policyCreationRequest;
        }

        /// <summary>
        /// Builds the member of slot memberNo from a member section read as dynamic: the six slot
        /// classes of the ActivOne and ActivHealth forms all carry the names read here. gender is
        /// the form's "Male" or "Female", occupation its text; relation, occupation and the
        /// nominee's relationship are decoded through DBhelpercs.
        /// </summary>
        internal Member memberMapping(int memberNo, dynamic slot, string gender, string occupation, dynamic nominee)
        {
            // Takes its values as dynamic, so the same method serves any slot class with these
            // member names.
            Member member = new Member();
            member.MemberNo = memberNo;
            // fullName is copied as given, without the whitespace collapsing applied to the
            // client's name.
            member.First_Name = slot.fullName;
            member.Middle_Name = "";
            member.Last_Name = "";
            // Compared case-insensitively after trimming; any other value leaves Gender and
            // Salutation null.
            if (gender.ToUpper().Trim() == "MALE")
            {
                member.Gender = "M";
                member.Salutation = "Mr";
            }
            else if (gender.ToUpper().Trim() == "FEMALE")
            {
                member.Gender = "F";
                member.Salutation = "Mrs";
            }
            // As in clientMapping, an unparsed date leaves "" in DateOfBirth.
            convertDateTime(slot.DateOfBirth.ToString().Trim(), ref result);
            member.DateOfBirth = result;
            // The slot's relationship text is decoded through the "Relations" category.
            member.Relation_Code = DBhelpercs.GetDecodeValue_ByCategory("Relations", slot.RelationshipwithProposer.ToString().Trim());
            // Height and weight follow activsecureMapping's rules: "170CM" gives 170, "NA" gives
            // 0 and a decimal is rounded; a weight with "NA" gives 0 and "72KG" gives 72.
            string height = slot.height;
            if (!string.IsNullOrEmpty(height))
            {
                height = height.Trim();
                // The CM test is case-sensitive. "170 CM" leaves "170 ", which int.Parse accepts
                // because surrounding whitespace is allowed. An empty or null height leaves
                // member.height null.
                if (height.Contains("CM"))
                    member.height = int.Parse(height.Replace("CM", "")).ToString();
                else if (slot.height == "NA")
                    member.height = "0";
                else if (height.Contains("."))
                {
                    // Only reached for a value with a decimal point, such as "165.6", which rounds
                    // to 166. Text that does not parse leaves height null.
                    double number;
                    if (double.TryParse(height, out number))
                    {
                        member.height = ((int)Math.Round(number)).ToString();
                    }
                }
                else
                    member.height = int.Parse(height).ToString();
            }
            // "NA" anywhere in the text, or an empty value, gives "0". "72 KG" becomes "72 ",
            // which parses as 72, while a decimal such as "72.5" makes int.Parse throw into the
            // caller's catch.
            string weight = slot.weight.ToString().Trim();
            if (weight.Contains("NA") || weight == "")
            {
                member.weight = "0";
            }
            else
            {
                member.weight = int.Parse(weight.Replace("KG", "")).ToString();
            }
            // Unlike the client's occupation, the member's text is decoded as typed, without
            // mapping ticked boxes to labels first.
            member.occupation = DBhelpercs.GetDecodeValue_ByCategory("Occupation", occupation.Trim());
            member.PrimaryMember = "";
            member.Mobile_Number = slot.Mobile_Number;
            // Every member gets the same nominee. Null name or number becomes "", while a null
            // Relationship throws on ToString below.
            member.Nominee_First_Name = nominee.NomineeName ?? "";
            member.Nominee_Last_Name = "";
            member.Nominee_Home_Address = "";
            member.Nominee_Contact_Number = nominee.ContactNumber ?? "";
            member.Nominee_DOB = "01/01/1990";
            member.Nominee_Relationship_Code = DBhelpercs.GetDecodeValue_ByCategory("Relations", nominee.Relationship.ToString().Trim());
            return member;
        }

        /// <summary>
        /// A question is keyed by its number (ActivOne) or by Q and its code (ActivHealth).
        /// </summary>
        internal static bool isQuestion(string key)
        {
            // Matches a key made only of digits, such as "12", or a capital Q followed by word
            // characters, such as "Q12". Because \w includes letters, any key like "Qx" also
            // counts, while "Yes" or a cover name with spaces does not.
            return System.Text.RegularExpressions.Regex.IsMatch(key, @"^(\d+|Q\w+)$");
        }

        /// <summary>
        /// Each question of a Health and Lifestyle section answered Yes, with Answer "1": an
        /// answer box other than "No" holds "Yes".
        /// </summary>
        internal static List<MemberQuestionDetail> questionMapping(object health)
        {
            // Walks the section's properties in their serialized order, so questions are listed in
            // form order.
            List<MemberQuestionDetail> questions = new List<MemberQuestionDetail>();
            foreach (JProperty question in JObject.FromObject(health).Properties())
            {
                // A question counts as answered Yes when any box other than "No" holds "Yes".
                // {"No":"Yes"} is skipped, while {"Yes":"Yes"} or {"Details":"Yes"} are added.
                // Non-question keys and non-object values are ignored.
                if (isQuestion(question.Name) && question.Value.Type == JTokenType.Object
                    && ((JObject)question.Value).Properties().Any(box => box.Name != "No" && box.Value.ToString() == "Yes"))
                {
                    questions.Add(new MemberQuestionDetail { QuestionCode = question.Name, Answer = "1", Remarks = "" });
                }
            }
            return questions;
        }

        /// <summary>
        /// Any non-empty habit answer adds a habit whose count is the answer text, as in
        /// activsecureMapping; habits rows are the question, its answer box and the habit type.
        /// </summary>
        internal static List<PersonalHabitDetail> habitMapping(object health, string[,] habits)
        {
            // Each habits row names the question key, the box inside it and the habit type to
            // send.
            JObject answers = JObject.FromObject(health);
            List<PersonalHabitDetail> personalHabitDetail = new List<PersonalHabitDetail>();
            for (int i = 0; i < habits.GetLength(0); i++)
            {
                // If the question key is absent or not an object, the answer is null. If the box
                // is absent, the indexer gives null and the string cast keeps it null, so the row
                // is skipped.
                string answer = answers[habits[i, 0]]?.Type == JTokenType.Object ? (string)answers[habits[i, 0]][habits[i, 1]] : null;
                if (!string.IsNullOrEmpty(answer))
                {
                    // Example: a Smoking box holding "10" under its question gives count "10" and
                    // type "SMOKING". numberOfYears is always "".
                    personalHabitDetail.Add(new PersonalHabitDetail { numberOfYears = "", count = answer, type = habits[i, 2] });
                }
            }
            return personalHabitDetail;
        }

        /// <summary>
        /// The label of the first box holding "Yes" in a block of options, other than a Yes/No
        /// pair, or "" when none is ticked.
        /// </summary>
        internal static string tickedOption(object block)
        {
            // A JToken, such as a cover's value, is used as it is; any other object is first
            // serialized to JSON. The JObject cast throws if the token is not an object.
            JToken options = block as JToken ?? JObject.FromObject(block);
            // Yes and No are left out so a cover's own Yes box is not taken as its option. With
            // {"Yes":"Yes","5 Lacs":"Yes"}, the result is "5 Lacs".
            return ((JObject)options).Properties().Where(option => option.Name != "Yes" && option.Name != "No" && option.Value.ToString() == "Yes").Select(option => option.Name).FirstOrDefault() ?? "";
        }

        /// <summary>
        /// An amount label as a figure: "5 Lacs" or "5Lac" gives 500000 and "2 Crores" 20000000;
        /// a plain figure stays as it is.
        /// </summary>
        internal static string sumInsuredAmount(string label)
        {
            // The match is anchored and case-insensitive: digits, optional spaces, then Lac, Lacs,
            // Crore or Crores. "10 lacs" matches, but "1.5 Lacs" or "" do not and come back
            // unchanged.
            System.Text.RegularExpressions.Match amount = System.Text.RegularExpressions.Regex.Match(label, @"^(\d+)\s*(Lacs?|Crores?)$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            if (!amount.Success)
            {
                return label;
            }
            // The pattern only admits Lac or Crore, so a suffix not starting with L is a Crore.
            // For example, "2 Crores" gives 2 × 10000000 = 20000000. A digit run too long for a
            // long makes long.Parse throw.
            long figure = long.Parse(amount.Groups[1].Value) * (amount.Groups[2].Value.ToUpper().StartsWith("L") ? 100000 : 10000000);
            return figure.ToString();
        }

        /// <summary>
        /// The receipt from the premium's instrument, read as dynamic, as activsecureMapping fills
        /// its receipt: the payer's relationship decoded, both dates from the instrument date.
        /// </summary>
        internal ReceiptCreation receiptMapping(dynamic instrument, string bankName, string ifscCode)
        {
            // Fields with no source on the form are sent as ""; branchName, bankLocation and
            // micrNo are not set and go out as null.
            ReceiptCreation receiptCreation = new ReceiptCreation();
            receiptCreation.officeLocation = "";
            receiptCreation.modeOfEntry = "";
            receiptCreation.cdAcNo = "";
            receiptCreation.expiryDate = "";
            receiptCreation.payerType = "";
            receiptCreation.payerCode = "";
            receiptCreation.paymentBy = "";
            receiptCreation.paymentByName = instrument.PayerName.ToString().Trim();
            // A relationship of spaces only passes activonemapping's empty check but trims to ""
            // here, so paymentByRelationship is sent empty.
            string relationship = instrument.Relationship.ToString().Trim();
            if (!string.IsNullOrEmpty(relationship))
            {
                receiptCreation.paymentByRelationship = DBhelpercs.GetDecodeValue_ByCategory("Relations", relationship);
            }
            else
            {
                receiptCreation.paymentByRelationship = "";
            }
            // NumberStyles.Number allows thousands commas and a decimal point. "12,345.60" parses
            // as 12345.60, and the cast truncates it to 12345. Non-numeric text, or an amount
            // beyond int's range on the cast, throws into the caller's catch.
            receiptCreation.collectionAmount = (int)decimal.Parse(instrument.Amount.ToString().Trim(), NumberStyles.Number, CultureInfo.InvariantCulture);
            // One conversion feeds both the received date and the instrument date; an unparsed
            // date gives "" for both.
            convertDateTime(instrument.Date.ToString().Trim(), ref result);
            receiptCreation.collectionRcvdDate = result;
            receiptCreation.instrumentDate = result;
            receiptCreation.instrumentNumber = instrument.Number.ToString().Trim();
            receiptCreation.collectionMode = "";
            receiptCreation.PaymentGatewayName = "";
            receiptCreation.TerminalID = "";
            receiptCreation.remarks = "";
            // A null bank name throws on ToString.
            receiptCreation.bankName = bankName.ToString().Trim();
            receiptCreation.ifscCode = ifscCode;
            receiptCreation.chequeType = "";
            receiptCreation.CardNo = "";
            return receiptCreation;
        }

        /// <summary>
        /// The previous policy of each member slot, read as dynamic, when the form ticks Existing
        /// Insurance: its insurer, sum insured and claim.
        /// </summary>
        internal static PreviousPolicyDetails1 previousPolicyMapping(dynamic[] slots, string existingInsurance)
        {
            // Both lists are always created, so the gateway gets empty lists rather than nulls;
            // PolicyDetails is never filled here.
            PreviousPolicyDetails1 previousPolicyDetails = new PreviousPolicyDetails1();
            previousPolicyDetails.PreviousPolicyMember = new List<PreviousPolicyMember>();
            previousPolicyDetails.PolicyDetails = new List<PolicyDetail>();
            // The Existing Insurance check sits in the loop condition, so anything other than
            // exactly "Yes" returns the two empty lists.
            for (int i = 0; i < slots.Length && existingInsurance == "Yes"; i++)
            {
                // Only slots naming an insurer are sent; MemberNo is the slot position as a
                // string, so gaps match the member numbering.
                if (slots[i] != null && !string.IsNullOrEmpty(slots[i].InsurerName))
                {
                    PreviousPolicyMember previousPolicyMember = new PreviousPolicyMember();
                    previousPolicyMember.MemberNo = (i + 1).ToString();
                    // The values are copied from the slot as given, without trimming or
                    // conversion.
                    previousPolicyMember.NameofInsuredPerson = slots[i].fullName;
                    previousPolicyMember.InsurerName = slots[i].InsurerName;
                    previousPolicyMember.SumInsured = slots[i].SumInsured;
                    previousPolicyMember.Claim = slots[i].ClaiminPreviousPolicy;
                    previousPolicyDetails.PreviousPolicyMember.Add(previousPolicyMember);
                }
            }
            return previousPolicyDetails;
        }

        /// <summary>
        /// Posts the request to url and reads the gateway's XML reply (root ns0:ActiveHealthRes):
        /// the quote number with a success status, or "Data transformation failure - " and the
        /// gateway's errormessage. Text that is not XML throws to the caller's catch.
        /// </summary>
        internal string postQuote(string url, activeoneRequestclass request)
        {
            // Default Json.NET settings write unset properties as null, so every property of the
            // request classes reaches the gateway.
            string PostJson = JsonConvert.SerializeObject(request);
            aPI.POSTApi(url, PostJson, ref response);
            XmlDocument doc = new XmlDocument();
            // A reply that is not well-formed XML throws here; the exception reaches
            // activonemapping's catch.
            doc.LoadXml(response);
            // The XML is converted to JSON with element names kept with their prefix, which is why
            // the response classes use keys such as "ns0:ActiveHealthRes" and "@xmlns:ns0".
            activeoneresponse reply = JsonConvert.DeserializeObject<activeoneresponse>(JsonConvert.SerializeXmlNode(doc));
            // A non-empty quote number means success. Otherwise the first error message is read;
            // if the root, the policy response or the error block is absent, a
            // NullReferenceException goes to the caller's catch.
            if (!string.IsNullOrEmpty(reply.ns0ActiveHealthRes.PolCreationRespons.quoteNumber))
            {
                response = creatersponse(reply.ns0ActiveHealthRes.PolCreationRespons.quoteNumber.Trim(), "Valtevex data transformation complete - Success", "Quote generated Successfully...");
            }
            else
            {
                response = creatersponse("", "Data transformation failure - " + reply.ns0ActiveHealthRes.PolCreationRespons.errorList.ErrorObject.errormessage.Trim(), "Error Occured in processing...!");
            }
            return response;
        }

    }
    /// <summary>
    /// Serialized as the ClientCreation section of the request. Properties the mapping does not
    /// fill, such as educationalQualification or primaryEmailID, are sent as null.
    /// </summary>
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

    /// <summary>
    /// Sent under PolicyCreationRequest.familyDoctor; the mapping never sets it, so it goes out as
    /// null.
    /// </summary>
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
    /// The top-level request body. Each property name becomes a JSON key, and activonemapping fills
    /// all five before postQuote serializes it.
    /// </summary>
    public class activeoneRequestclass
    {
        public ClientCreation ClientCreation { get; set; }
        public PolicyCreationRequest PolicyCreationRequest { get; set; }
        public MemObj MemObj { get; set; }
        public ReceiptCreation ReceiptCreation { get; set; }

        public PreviousPolicyDetails1 PreviousPolicyDetails { get; set; }
    }

    /// <summary>
    /// Part of the gateway reply; postQuote reads ErrorObject.errormessage when no quote number is
    /// returned.
    /// </summary>
    public class ErrorList
    {
        public ErrorObject ErrorObject { get; set; }

    }

    /// <summary>
    /// Holds one gateway error, and only errormessage is read by postQuote.
    /// </summary>
    public class ErrorObject
    {
        public string errorCode { get; set; }
        public string errormessage { get; set; }
    }

    /// <summary>
    /// Part of the gateway reply; nothing in this mapping reads it.
    /// </summary>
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

    /// <summary>
    /// The reply's root element once converted from XML to JSON.
    /// </summary>
    public class Ns0ActiveHealthRes
    {
        /// <summary>
        /// SerializeXmlNode turns the root's namespace declaration into an attribute key with a
        /// leading @, and this property captures it.
        /// </summary>
        [JsonProperty("@xmlns:ns0")]
        public string XmlNamespace { get; set; }
        public PolCreationRespons PolCreationRespons { get; set; }
        public ReceiptCreationResponse ReceiptCreationResponse { get; set; }
    }

    /// <summary>
    /// The policy part of the reply; postQuote reads only quoteNumber and errorList.
    /// </summary>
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
        /// A single ErrorObject element converts to a JSON object. Repeated elements would convert
        /// to a JSON array, which this property type cannot receive.
        /// </summary>
        public ErrorList errorList { get; set; }
        public MemberDetails memberDetails { get; set; }
    }


    /// <summary>
    /// One per filled member slot. Lists the mapping leaves unset, such as Hospi_Obj, MemberPED and
    /// PreviousInsuranceDetails, are sent as null.
    /// </summary>
    public class Member
    {
        public List<HospiObj> Hospi_Obj { get; set; }
        /// <summary>
        /// Holds the form's slot number (1 to 6), not a running count, so filled members may skip
        /// numbers.
        /// </summary>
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
        public object IdProofNumber { get; set; }
        public string EmailId { get; set; }
        public string Mobile_Number { get; set; }
        public List<OptionalCover> optionalCovers { get; set; }
    }

    /// <summary>
    /// A member's pre-existing disease entry; the mapping never fills MemberPED.
    /// </summary>
    public class MemberPED
    {
        public string PEDCode { get; set; }
        public string Remarks { get; set; }
    }


    /// <summary>
    /// Added by questionMapping with Answer "1" and empty Remarks for each question answered Yes.
    /// </summary>
    public class MemberQuestionDetail
    {
        public string Answer { get; set; }
        public string QuestionCode { get; set; }
        public string Remarks { get; set; }
    }

    /// <summary>
    /// Wraps the member list under the Member key of the request.
    /// </summary>
    public class MemObj
    {
        public List<Member> Member { get; set; }
    }

    /// <summary>
    /// Built for each ticked cover with its name and value; CoverPartCode and CoverPartValue are
    /// always sent as "".
    /// </summary>
    public class OptionalCover
    {
        public string optionalCoverName { get; set; }
        public string optionalCoverValue { get; set; }
        public string CoverPartCode { get; set; }
        public string CoverPartValue { get; set; }
    }

    /// <summary>
    /// Left unset by the mapping, so Hospi_Obj is sent as null.
    /// </summary>
    public class HospiObj
    {
        public string Hospi_Age { get; set; }
        public string Hospi_UserName { get; set; }
        public string Hospi_RelationWithProposer { get; set; }
        public string Hospi_Title { get; set; }
        public string Hospi_DOB { get; set; }
        public string Hospi_Gender { get; set; }

    }
    /// <summary>
    /// count carries the habit answer text as typed on the form, and numberOfYears is always "".
    /// </summary>
    public class PersonalHabitDetail
    {
        public string numberOfYears { get; set; }
        public string count { get; set; }
        public string type { get; set; }
    }

    /// <summary>
    /// Part of the reply's policy response; not read here.
    /// </summary>
    public class PremiumDetails
    {
        public Premium Premium { get; set; }
    }

    /// <summary>
    /// Premium figures arrive as strings because XML text converts to JSON strings.
    /// </summary>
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


    /// <summary>
    /// Filled by policyMapping, with Plan_Code set afterwards by activonemapping. Fields left unset
    /// are sent as null.
    /// </summary>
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
        /// The only numeric field in this section; it is sent as 0 or 1.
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

    /// <summary>
    /// Each member gets one entry named "SumInsured" holding the amount in figures.
    /// </summary>
    public class ProductComponent
    {
        public string productComponentName { get; set; }
        public string productComponentValue { get; set; }
    }

    /// <summary>
    /// Filled by receiptMapping from the payment instrument; most descriptive fields go out as "".
    /// </summary>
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
        /// Whole units only; receiptMapping truncates any fraction before storing it.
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
        /// Declared as object; receiptMapping stores "".
        /// </summary>
        public object CardNo { get; set; }
    }
    /// <summary>
    /// Part of the reply; postQuote does not read it.
    /// </summary>
    public class ReceiptCreationResponse
    {
        public string errorMessage { get; set; }
        public string errorNumber { get; set; }
        public string ReceiptNumber { get; set; }
        public string ReceiptAmount { get; set; }
        public string ExcessAmount { get; set; }
    }

    /// <summary>
    /// The JSON converted from the reply keeps the prefixed root name, so this key must match it
    /// exactly.
    /// </summary>
    public class activeoneresponse
    {
        [JsonProperty("ns0:ActiveHealthRes")]
        public Ns0ActiveHealthRes ns0ActiveHealthRes { get; set; }
    }

    /// <summary>
    /// Sent as the request's PreviousPolicyDetails. previousPolicyMapping always creates both lists
    /// and fills only PreviousPolicyMember.
    /// </summary>
    public class PreviousPolicyDetails1
    {
        public List<PreviousPolicyMember> PreviousPolicyMember { get; set; }
        public List<PolicyDetail> PolicyDetails { get; set; }
    }
    /// <summary>
    /// Never filled by the mapping, so the PolicyDetails list stays empty.
    /// </summary>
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

    /// <summary>
    /// MemberNo is a string here, unlike the int MemberNo on Member, and holds the slot position as
    /// text.
    /// </summary>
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
