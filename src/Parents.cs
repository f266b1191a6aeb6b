/// <summary>
/// Wraps a single IsCovered string, used as PlanCover's Parents entry.
/// </summary>
public class Parents
{
    public string IsCovered { get; set; }
}
