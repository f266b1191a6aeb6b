/*
 * Yes and No are typed as object, so either accepts any JSON token.
 */
using Newtonsoft.Json;

public class SecondMedicalOpinionForListedMajorIllness
{
    public object Yes { get; set; }
    public object No { get; set; }
}
