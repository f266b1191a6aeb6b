/*
 * Yes and No are typed as object, so either accepts any JSON token type.
 */
using Newtonsoft.Json;

public class PreferredProviderNetworkPPNDiscount10CoPayOfClaimIsOutsidePPN
{
    public object Yes { get; set; }
    public object No { get; set; }
}
