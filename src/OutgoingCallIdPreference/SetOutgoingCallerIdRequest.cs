/*
 * Carries a team's outgoing caller id choice: a phone number id and a preference type.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Teams.Contract.Models.OutgoingCallIdPreference;

[DataContract]
public class SetOutgoingCallerIdRequest
{
    [DataMember(Order = 1)]
    [JsonIgnore]
    public string TeamId { get; set; } = string.Empty;
    [DataMember(Order = 2)]
    public string PhoneNumberId { get; set; } = string.Empty;
    /// <summary>
    /// No initializer, so an unset value is the enum's zero value.
    /// </summary>
    [DataMember(Order = 3)]
    public OutgoingCallerIdPreference CallerIdType { get; set; }
}
