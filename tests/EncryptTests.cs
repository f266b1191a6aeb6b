using System;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace RenriDor.Tests
{
    [Collection("stand-ins")]
    public class EncryptTests
    {
        /// <summary>
        /// With no policies, previousPolicy is sent as null rather than as an empty list.
        /// </summary>
        static string Encrypt(string proposal, params string[] policies)
        {
            return StandIns.Post("/Encrypt", JsonConvert.SerializeObject(new
            {
                inwardNumber = "IN-1",
                familySize = "2A",
                product = "ActivSecure",
                businessType = "New Business",
                proposalFileName = "proposal.pdf",
                proposalForm = Convert.ToBase64String(Encoding.UTF8.GetBytes(proposal)),
                previousPolicy = policies.Length == 0 ? null : policies.Select(policy => new { fileName = "policy.pdf", policyCopy = Convert.ToBase64String(Encoding.UTF8.GetBytes(policy)), insurerName = "Star Health" }),
            }), "application/json");
        }

        [Fact]
        public void FormAndPreviousPolicyComeBackReadOut()
        {
            string form = StandIns.Data("ActivSecureForm.json");
            string policy = StandIns.Data("PreviousPolicy.json");

            JObject reply = JObject.Parse(Encrypt(form, policy));

            Assert.Equal(form, (string)reply["Newbusiness"]);
            Assert.Equal(new[] { policy }, reply["port"].Select(read => (string)read));
        }

        [Fact]
        public void NextProposalGetsNoneOfTheLastOnesPreviousPolicies()
        {
            // This first call leaves a previous policy behind, and the next call must not pick it
            // up.
            Encrypt(StandIns.Data("ActivSecureForm.json"), StandIns.Data("PreviousPolicy.json"));

            JObject reply = JObject.Parse(Encrypt(StandIns.Data("ActivOneForm.json")));

            Assert.Empty(reply["port"].Children());
        }

        [Fact]
        public void UnreadableProposalGivesTheReadersBadRequest()
        {
            Assert.StartsWith("Valtevex failure - BadRequest_", Encrypt("%PDF-1.4 scanned pages", StandIns.Data("PreviousPolicy.json")));
        }

        [Fact]
        public void RefusedTokenComesBackUnchanged()
        {
            string[] client = StandIns.DocumentReader.Clients["/NB/Attributem_GetToken"];
            string secret = client[1];
            client[1] = "rotated";
            try
            {
                Assert.Equal("Unauthorized_{\"error\": \"invalid_client\"}", Encrypt(StandIns.Data("ActivSecureForm.json")));
            }
            finally
            {
                client[1] = secret;
            }
        }

        [Fact]
        public void RefusedPreviousPolicyGivesItsFailureAlone()
        {
            // The first previous policy reads fine and the second is refused, so the reply must
            // hold only that failure and no Newbusiness readout.
            string reply = Encrypt(StandIns.Data("ActivSecureForm.json"), StandIns.Data("PreviousPolicy.json"), "%PDF-1.4 scanned pages");

            Assert.StartsWith("Valtevex failure - BadRequest_", reply);
            Assert.DoesNotContain("Newbusiness", reply);
        }
    }
}
