/*
 * Minimal user identity used in activity content: id, display name and photo URL, all defaulting
 * to empty strings.
 */
using System.Runtime.Serialization;
using CYVITIX.Service.Base.Attributes;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class UserInfo
{
    [DataMember(Order = 1)] public string UserId { get; set; } = string.Empty;

    [DataMember(Order = 2)] public string DisplayName { get; set; } = string.Empty;

    [AttachSharedAccessToken]
    [DataMember(Order = 3)] public string PhotoUrl { get; set; } = string.Empty;
}
