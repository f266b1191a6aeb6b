/*
 * Pairs the "Is Proposer Insured" string with a nested IDProof object; both sit under spaced keys.
 */
using Newtonsoft.Json;

namespace RenriDor
{
    public class InsuredDetails
    {
        [JsonProperty("Is Proposer Insured")]
        public string IsProposerInsured { get; set; }
        [JsonProperty("ID Proof")]
        public IDProof IDProof { get; set; }
    }
}
