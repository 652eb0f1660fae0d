/*
 * Describes a team in full: one optional phone number, media and auto attendant URLs, owner and
 * member list, voicemails, hunt groups, outgoing caller id preference, call diverting settings,
 * voicemail email list and timestamps. Unlike the summary type it carries the members themselves
 * and no member count or role.
 */
using System.Runtime.Serialization;
using CYVITIX.Service.Base.Attributes;
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Teams.Contract.Models.Data;

[DataContract]
public class TeamData
{
    [DataMember(Order = 1)] public string Id { get; set; } = string.Empty;
    [DataMember(Order = 2)] public string Name { get; set; } = string.Empty;
    [DataMember(Order = 3)] public PhoneNumberData? Number { get; set; }
    [DataMember(Order = 4)] public string? CallWaitMusicUrl { get; set; }
    [DataMember(Order = 5)] public string Route { get; set; } = string.Empty;
    [DataMember(Order = 6)] public CallMedium DeviceType { get; set; }
    /// <summary>
    /// Owner is held apart from Members; nothing in this class keeps the two consistent.
    /// </summary>
    [DataMember(Order = 7)] public MemberData? Owner { get; set; }
    [DataMember(Order = 8)] public MemberData[] Members { get; set; } = [];
    [DataMember(Order = 9)] public bool EnableVoicemail { get; set; }
    [DataMember(Order = 10)] public VoicemailData[] Voicemails { get; set; } = [];
    [DataMember(Order = 11)] public string Colour { get; set; } = string.Empty;
    [DataMember(Order = 12)] public HuntGroupData[] HuntGroups { get; set; } = [];
    [DataMember(Order = 13)] public string? AutoAttendantMessage { get; set; }
    [DataMember(Order = 14)] public string? AutoAttendantAudioUrl { get; set; }
    [DataMember(Order = 15)] public PreferredCallerIdData? OutgoingCallIdPreference { get; set; }
    /// <summary>
    /// CreatedDate always has a value, while LastModifiedDate stays null until set.
    /// </summary>
    [DataMember(Order = 16)] public DateTime CreatedDate { get; set; }
    [DataMember(Order = 17)] public DateTime? LastModifiedDate { get; set; }
    [DataMember(Order = 18)] public bool EnableCallDiverting { get; set; }
    [DataMember(Order = 19)] public bool EnableNoAnswerDivert { get; set; }
    /// <summary>
    /// Nullable text, while EnableCallDiverting and EnableNoAnswerDivert are plain bools that
    /// default to false.
    /// </summary>
    [DataMember(Order = 20)] public string? CallDivertingNumber { get; set; }
    [DataMember(Order = 21)] public List<string> VoicemailEmailList { get; set; } = [];
}
