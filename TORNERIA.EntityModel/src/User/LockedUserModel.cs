/*
 * A small record of a locked user. UpdateTimeMS and Locked are excluded from both JSON and
 * MessagePack, so only the sign, name and icon are serialized.
 */
using MessagePack;
using Newtonsoft.Json;

namespace TORNERIA.EntityModel.User
{
    public class LockedUserModel
    {
        public override string ToString()
        {
            return this.UserName;
        }

        public int UserSign { get; set; }

        public string UserName { get; set; }

        [JsonIgnore]
        [IgnoreMember]
        public long UpdateTimeMS { get; set; }

        [JsonIgnore]
        [IgnoreMember]
        public bool Locked { get; set; }

        public string IconUrl { get; set; }
    }
}
