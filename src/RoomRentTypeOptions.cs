/*
 * Room rent choices typed as object, so any JSON token is accepted.
 */
using Newtonsoft.Json;

public class RoomRentTypeOptions
{
    public object Yes { get; set; }
    public object No { get; set; }
    /// <summary>
    /// Both option keys have two spaces after the option number.
    /// </summary>
    [JsonProperty("Option 1  Single Private Room")]
    public object Option1SinglePrivateRoom { get; set; }
    [JsonProperty("Option 2  Shared Accommodation")]
    public object Option2SharedAccommodation { get; set; }
}
