/*
 * Holds the type-specific content of one activity, with call fields (direction, duration, medium,
 * forwarding, conference, call records) and message fields (recipients, subject, direction, body)
 * side by side in one contract. Array members default to empty arrays and Status defaults to an
 * empty string, so readers can enumerate or compare them without null checks. The nullable scalars
 * stay null when a value does not apply to the activity.
 */
using System.Runtime.Serialization;
using CYVITIX.Service.Base.Attributes;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class ActivityData
{
    [DataMember(Order = 1)] public string[] Bookmarks { get; set; } = [];
    [DataMember(Order = 2)] public string[] ActionTypes { get; set; } = [];
    [DataMember(Order = 3)] public string? CampaignId { get; set; } = null;
    [DataMember(Order = 4)] public string? CampaignName { get; set; } = null;
    [DataMember(Order = 5)] public string? CampaignColour { get; set; } = null;
    [DataMember(Order = 6)] public string? Sentiment { get; set; }

    [DataMember(Order = 7)] public string? CallDirection { get; set; }
    /// <summary>
    /// Nullable, so a missing duration stays distinct from a zero-length call; this type does not
    /// fix the unit.
    /// </summary>
    [DataMember(Order = 8)] public int? CallDuration { get; set; }
    [DataMember(Order = 9)] public string Status { get; set; } = string.Empty;
    [DataMember(Order = 10)] public string? CallMedium { get; set; }
    [DataMember(Order = 11)] public bool? CallWasForwarded { get; set; }
    [DataMember(Order = 12)] public bool? CallWasDiverted { get; set; }
    [DataMember(Order = 13)] public bool? IsConference { get; set; }
    /// <summary>
    /// Each UserInfo element also carries AttachSharedAccessToken on its own PhotoUrl.
    /// </summary>
    [DataMember(Order = 14), AttachSharedAccessToken] public UserInfo[] UserDetails { get; set; } = [];
    [DataMember(Order = 15)] public string[] CallRecordIds { get; set; } = [];
    [DataMember(Order = 16)] public string? CallForwardChainReference { get; set; }
    [DataMember(Order = 17)] public string[] Recipients { get; set; } = [];
    [DataMember(Order = 18)] public string[] RecipientsCc { get; set; } = [];
    [DataMember(Order = 19)] public string[] RecipientsBcc { get; set; } = [];
    [DataMember(Order = 20)] public string? Subject { get; set; }
    [DataMember(Order = 21)] public string? Direction { get; set; }
    [DataMember(Order = 22)] public string? Message { get; set; }
}
