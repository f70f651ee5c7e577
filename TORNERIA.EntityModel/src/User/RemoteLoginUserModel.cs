/*
 * Describes a user signed in from a remote device, together with that device's details. Every
 * serialized property uses a one-letter JSON name, so payloads stay short, and the letters must
 * match on both sides. SessionKey is never serialized.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.General;
using System;


namespace TORNERIA.EntityModel.User
{
    /// <summary>
    /// 远程登陆用户信息
    /// </summary>
    public class RemoteLoginUserModel
    {
        /// <summary>
        /// The constructor sets every string property except SessionKey to "", so a freshly created
        /// instance serializes empty strings rather than null. Deserialization can still set them
        /// to null if the JSON holds null.
        /// </summary>
        public RemoteLoginUserModel()
        {
            this.DeviceID = string.Empty;
            this.DeviceName = string.Empty;
            this.ClientVersion = string.Empty;
            this.UserName = string.Empty;
            this.IconUrl = string.Empty;
            this.SecretCode = string.Empty;
            this.MobilePhone = string.Empty;
            this.District = string.Empty;
        }

        public override string ToString()
        {
            return this.UserName;
        }

        /// <summary>
        /// The letter is the JSON key. Renaming or reusing a letter changes the wire format for
        /// every reader of these payloads.
        /// </summary>
        [JsonProperty("A")]
        public int UserSign { get; set; }
        [JsonProperty("B")]
        public string UserName { get; set; }
        [JsonProperty("C")]
        public string MobilePhone { get; set; }
        [JsonProperty("F")]
        public string IconUrl { get; set; }
        [JsonProperty("G")]
        public int Status { get; set; }
        [JsonProperty("H")]
        public string SecretCode { get; set; }
        [JsonProperty("I")]
        public int PushSet { get; set; }
        [JsonProperty("J")]
        public LanguageType Language { get; set; }
        [JsonProperty("K")]
        public DeviceType DeviceType { get; set; }
        [JsonProperty("L")]
        public string DeviceName { get; set; }
        [JsonProperty("M")]
        public string ClientVersion { get; set; }
        [JsonProperty("N")]
        public string DeviceID { get; set; }
        [JsonProperty("O")]
        public short Sex { get; set; }
        [JsonProperty("P")]
        public DateTimeOffset? Birthday { get; set; }
        [JsonProperty("Q")]
        public string District { get; set; }
        [JsonProperty("R")]
        public int AppType { get; set; }
        /// <summary>
        /// SessionKey is excluded from JSON, so it is absent from anything serialized through
        /// Newtonsoft.
        /// </summary>
        [JsonIgnore]
        public string SessionKey { get; set; }
    }
}
