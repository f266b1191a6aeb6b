/*
 * Three room option strings under spaced keys; "Single Private A/C Room" binds to
 * SinglePrivateACRoom, whose name drops the slash.
 */
using System;
using Newtonsoft.Json;

namespace RenriDor
{
    public class GoldEnhancedRoomType
    {
        [JsonProperty("Shared Room")]
        public string SharedRoom { get; set; }
        [JsonProperty("Single Private A/C Room")]
        public string SinglePrivateACRoom { get; set; }
        [JsonProperty("Any Room")]
        public string AnyRoom { get; set; }
    }
}
