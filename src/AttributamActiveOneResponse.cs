/*
 * Top-level model for one JSON document whose sections are keyed by headings such as "Proposal
 * Details". Newtonsoft.Json deserializes each section into its own property. Keys with spaces or
 * symbols are mapped with JsonProperty, and the rest bind by property name, so renaming those
 * properties changes the expected key. Any section missing from the JSON stays null.
 */
using Newtonsoft.Json;
using RenriDor;

public class AttributamActiveOneResponse
{
    [JsonProperty("Proposal Details")]
    public ProposalDetails ProposalDetails { get; set; }
    /// <summary>
    /// No attribute here, so this binds to the key "ClientCreation". Newtonsoft matches names
    /// case-insensitively when reading.
    /// </summary>
    public ClientCreation ClientCreation { get; set; }
    [JsonProperty("Proposer Details")]
    public ProposerDetails ProposerDetails { get; set; }
    [JsonProperty("EIA Details")]
    public EIADetails EIADetails { get; set; }
    public Product Product { get; set; }
    public PolicyCreationRequest PolicyCreationRequest { get; set; }
    public MemObj MemObj { get; set; }
    [JsonProperty("Previous Current Insurance Details")]
    public PreviousCurrentInsuranceDetails PreviousCurrentInsuranceDetails { get; set; }
    [JsonProperty("Appointee Details")]
    public AppointeeDetails AppointeeDetails { get; set; }
    [JsonProperty("Health and Lifestyle")]
    public HealthAndLifestyle HealthandLifestyle { get; set; }
    [JsonProperty("Nominee Details")]
    public NomineeDetails NomineeDetails { get; set; }
    [JsonProperty("Premium Payment Details")]
    public PremiumPaymentDetails PremiumPaymentDetails { get; set; }
    [JsonProperty("Bank Account Details")]
    public BankAccountDetails BankAccountDetails { get; set; }
    [JsonProperty("Vernacular Declaration")]
    public VernacularDeclaration VernacularDeclaration { get; set; }
    /// <summary>
    /// The ampersand is part of the key, so it must arrive exactly as "Declaration &amp;
    /// Authorization".
    /// </summary>
    [JsonProperty("Declaration & Authorization")]
    public DeclarationAuthorization DeclarationAuthorization { get; set; }
    [JsonProperty("Insurance Advisor Report")]
    public InsuranceAdvisorReport InsuranceAdvisorReport { get; set; }
    /// <summary>
    /// The underscore is kept in the key, so this expects "Other_Info" and not "Other Info".
    /// </summary>
    public OtherInfo Other_Info { get; set; }
    public Acknowledgement Acknowledgement { get; set; }
    [JsonProperty("Optional Covers")]
    public OptionalCovers OptionalCovers { get; set; }
    public Meta Meta { get; set; }
}
