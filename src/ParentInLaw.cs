/// <summary>
/// Wraps a single IsCovered string, used as PlanCover's "Parent In Law" entry.
/// </summary>
public class ParentInLaw
{
    public string IsCovered { get; set; }
}
