/*
 * Names a queue and pairs it with its PbxId, both defaulting to empty strings.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Teams.Contract.Models.Data.V2;

[DataContract]
public class TenantMemberQueueData
{
    [DataMember(Order = 1)] public string QueueName { get; set; } = string.Empty;
    [DataMember(Order = 2)] public string PbxId { get; set; } = string.Empty;
}
