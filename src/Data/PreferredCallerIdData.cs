/*
 * Pairs an outgoing caller id preference type with a phone number id, which starts as an empty
 * string.
 */
using System.Runtime.Serialization;
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Teams.Contract.Models.Data;

[DataContract]
public class PreferredCallerIdData
{
    [DataMember(Order = 1)] public OutgoingCallerIdPreference CallerIdType { get; set; }
    [DataMember(Order = 2)] public string PhoneNumberId { get; set; } = string.Empty;
}
