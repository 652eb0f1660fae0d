/*
 * Summarises a team with the same fields and positions as TeamBasicData in the Data namespace,
 * except that position 3 holds an array of phone numbers instead of one optional number.
 */
using System.Runtime.Serialization;
using CYVITIX.Service.Base.Attributes;
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Teams.Contract.Models.Data.V2;

[DataContract]
public class TeamBasicData
{
    [DataMember(Order = 1)] public string Id { get; set; } = string.Empty;
    [DataMember(Order = 2)] public string Name { get; set; } = string.Empty;
    /// <summary>
    /// Starts empty, so a team with no numbers yields an empty array rather than null.
    /// </summary>
    [DataMember(Order = 3)] public PhoneNumberData[] Numbers { get; set; } = [];
    [DataMember(Order = 4)] public string Route { get; set; } = string.Empty;
    [DataMember(Order = 5)] public CallMedium DeviceType { get; set; }
    [DataMember(Order = 6)] public MemberData? Owner { get; set; }
    [DataMember(Order = 7)] public int MemberCount { get; set; }
    [DataMember(Order = 8)] public string Colour { get; set; } = string.Empty;
    [DataMember(Order = 9)] public bool EnableVoicemail { get; set; }
    /// <summary>
    /// Nullable, so a summary may carry no role, unlike MemberData whose Role is always set.
    /// </summary>
    [DataMember(Order = 10)] public TeamRoleType? Role { get; set; }
    [DataMember(Order = 11)] public HuntGroupData[] HuntGroups { get; set; } = [];
    /// <summary>
    /// A List rather than an array, unlike HuntGroups and Numbers; all start empty.
    /// </summary>
    [DataMember(Order = 12)] public List<string> VoicemailEmailList { get; set; } = [];
}
