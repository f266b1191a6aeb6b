/// <summary>
/// Groups two payment instruments, each with its own type.
/// </summary>
public class PremiumPaymentDetails
{
    public Instrument Instrument { get; set; }
    public Instrument2 Instrument2 { get; set; }
}
