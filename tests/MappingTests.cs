using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace RenriDor.Tests
{
    [Collection("stand-ins")]
    public class MappingTests
    {
        static JObject Sent(string path)
        {
            return JObject.Parse(StandIns.QuoteApi.Received[path]);
        }

        static void AssertQuoted(string reply)
        {
            // A quoted reply has an empty inwardNumber and a QuoteNumber made only of digits.
            JObject answer = JObject.Parse(reply);
            Assert.Equal("", (string)answer["inwardNumber"]);
            Assert.Matches("^[0-9]+$", (string)answer["QuoteNumber"]);
        }

        [Fact]
        public void ActivOneFormGetsAQuoteNumber()
        {
            AssertQuoted(StandIns.Post("/ActivOne", StandIns.Readout("ActivOneForm.json"), "text/plain"));

            JObject sent = Sent("/NB/Pre/activeOne");
            Assert.Equal("Meera Iyer", (string)sent["ClientCreation"]["firstName"]);
            // Relation codes are compared in member order, so an order change fails the test just
            // as a wrong code does.
            Assert.Equal(new[] { "R001", "R002" }, sent["MemObj"]["Member"].Select(member => (string)member["Relation_Code"]));
            // The first member's first product component carries the sum insured as the string
            // "500000".
            Assert.Equal("500000", (string)sent["MemObj"]["Member"][0]["productComponents"][0]["productComponentValue"]);
            Assert.Equal(new[] { "1362470729092023" }, sent["MemObj"]["Member"][0]["MemberQuestionDetails"].Select(question => (string)question["QuestionCode"]));
            // The second member's question list is present but empty.
            Assert.Empty(sent["MemObj"]["Member"][1]["MemberQuestionDetails"]);
        }

        [Fact]
        public void ActivHealthFormGetsAQuoteNumber()
        {
            AssertQuoted(StandIns.Post("/ActivHealth", StandIns.Readout("ActivHealthForm.json"), "text/plain"));

            JObject sent = Sent("/NB/Pre/genericFullQuote");
            Assert.Equal("Kabir", (string)sent["ClientCreation"]["firstName"]);
            Assert.Equal(new[] { "R001", "R004" }, sent["MemObj"]["Member"].Select(member => (string)member["Relation_Code"]));
            // The payer's relationship is sent as a relation code, the same kind of code the
            // members carry.
            Assert.Equal("R001", (string)sent["ReceiptCreation"]["paymentByRelationship"]);
            Assert.Equal(32000, (int)sent["ReceiptCreation"]["collectionAmount"]);
            Assert.Equal(new[] { "Q246" }, sent["MemObj"]["Member"][0]["MemberQuestionDetails"].Select(question => (string)question["QuestionCode"]));
        }

        [Fact]
        public void ActivSecureFormGetsAQuoteNumber()
        {
            AssertQuoted(StandIns.Post("/ActivSecure", StandIns.Readout("ActivSecureForm.json"), "text/plain"));

            JObject sent = Sent("/policy_nb/Pre/activesecure");
            Assert.Equal("Asha Rao", (string)sent["ClientCreation"]["firstName"]);
            Assert.Equal(new[] { "R001", "R002" }, sent["MemObj"]["Member"].Select(member => (string)member["Relation_Code"]));
        }

        [Fact]
        public void EachComponentOfAMemberKeepsItsOwnQuestions()
        {
            AssertQuoted(StandIns.Post("/ActivSecure", StandIns.Readout("ActivSecureForm.json", form =>
            {
                // These three edits turn on critical illness cover for plan 1, set member 1's sum
                // insured for it, and answer yes to one personal accident question for member 1.
                form["Plan details"]["Critical Illness Cover"]["Plan 1"] = "Yes";
                form["MemObj"]["Member"]["1"]["SumInsuredforCriticalIllnessCover"] = "300000";
                form["Health and Lifestyle"]["1"]["Personal Accident Cover"]["181220709022021"] = "YES";
            }), "text/plain"));

            JToken components = Sent("/policy_nb/Pre/activesecure")["MemObj"]["Member"][0]["MemberproductComponents"];
            // After the edits, the first member must have exactly two product components.
            Assert.Equal(2, components.Count());
            foreach (JToken component in components)
            {
                // Each component must list the same two question codes in this order, so neither
                // component loses or reorders the other's questions.
                Assert.Equal(new[] { "181220709022021", "181223709022021" }, component["MemberQuestionDetails"].Select(question => (string)question["QuestionCode"]));
            }
        }

        [Fact]
        public void FormWithBothRelationshipsEmptyGetsTheRelationshipError()
        {
            string reply = StandIns.Post("/ActivSecure", StandIns.Readout("ActivSecureForm.json", form =>
            {
                // Both relationship fields are emptied, the payment instrument's and member 1's,
                // so the service has no relationship it can use for the payer.
                form["Premium Payment Details"]["Instrument"]["Relationship"] = "";
                form["MemObj"]["Member"]["1"]["Relationship with Proposer"] = "";
            }), "text/plain");

            // The reply carries this message under Error.
            Assert.Equal("Valtevex failure - Relationship Code for Payment Details is not Valid or Empty", (string)JObject.Parse(reply)["Error"]);
        }

        [Fact]
        public void RelationTheDecodeTableLacksIsRefusedByTheQuoteApi()
        {
            // The decode gives no code, the quote API refuses the member, and each mapping
            // passes its error message on.
            string secure = StandIns.Post("/ActivSecure", StandIns.Readout("ActivSecureForm.json", form => form["MemObj"]["Member"]["2"]["Relationship with Proposer"] = "Cousin"), "text/plain");
            string one = StandIns.Post("/ActivOne", StandIns.Readout("ActivOneForm.json", form => form["MemObj"]["Member"]["2"]["Relationship with Proposer"] = "Cousin"), "text/plain");

            foreach (string reply in new[] { secure, one })
            {
                JObject answer = JObject.Parse(reply);
                // A refused quote still returns a QuoteNumber field, which is empty.
                Assert.Equal("", (string)answer["QuoteNumber"]);
                Assert.Equal("Data transformation failure - Mandatory field missing: MemObj.Member[1].Relation_Code", (string)answer["Error"]);
            }
        }
    }
}
