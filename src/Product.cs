/*
 * Product choices: plan type, covered relatives and payment mode, each under a spaced key.
 */
using Newtonsoft.Json;

public class Product
{
    [JsonProperty("Plan Type")]
    public PlanType PlanType { get; set; }
    [JsonProperty("Plan Cover")]
    public PlanCover PlanCover { get; set; }
    [JsonProperty("Payment Mode")]
    public PaymentMode PaymentMode { get; set; }
}
