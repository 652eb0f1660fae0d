/*
 * One row of a team activity listing: who acted, which contact was involved, when it happened, and
 * the activity content. String members default to empty strings. Content has no initializer, so it
 * is null until assigned even though its type is not marked nullable, while ContactDetails is
 * declared nullable.
 */
using System.Runtime.Serialization;
using CYVITIX.Service.Base.Attributes;
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class ActivitySearchResult
{
    [DataMember(Order = 1)] public string Id { get; set; } = string.Empty;
    [DataMember(Order = 2)] public string Type { get; set; } = string.Empty;
    [DataMember(Order = 3)] public string UserId { get; set; } = string.Empty;
    [DataMember(Order = 4)] public string TeamId { get; set; } = string.Empty;
    [DataMember(Order = 5)] public string UserFirstName { get; set; } = string.Empty;
    [DataMember(Order = 6)] public string UserLastName { get; set; } = string.Empty;
    [DataMember(Order = 7), AttachSharedAccessToken] public string UserPhotoUrl { get; set; } = string.Empty;
    [DataMember(Order = 8)] public string ContactId { get; set; } = string.Empty;
    [DataMember(Order = 9)] public string ContactFirstName { get; set; } = string.Empty;
    [DataMember(Order = 10)] public string ContactLastName { get; set; } = string.Empty;
    [DataMember(Order = 11)] public string ContactAccountName { get; set; } = string.Empty;
    [DataMember(Order = 12)] public string ContactType { get; set; } = string.Empty;
    [DataMember(Order = 13)] public DateTime CreatedDate { get; set; }
    [DataMember(Order = 14)] public CallTargetType CallTargetType { get; set; }
    [DataMember(Order = 15)] public ActivityData Content { get; set; }
    /// <summary>
    /// ContactData carries AttachSharedAccessToken on its own PhotoUrl, so the contact photo is
    /// marked at that level as well as here, alongside UserPhotoUrl.
    /// </summary>
    [DataMember(Order = 16), AttachSharedAccessToken] public ContactData? ContactDetails { get; set; }
}
