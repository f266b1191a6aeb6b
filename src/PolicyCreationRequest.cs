/// <summary>
/// Carries only the goGreen section, keyed by its lowercase property name.
/// </summary>
public class PolicyCreationRequest
{
    public GoGreen goGreen { get; set; }
}
