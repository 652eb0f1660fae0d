/*
 * Two-member data contract holding an account's Id and Name, both defaulting to empty strings
 * rather than null.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class AccountSummaryData
{
    [DataMember(Order = 1)] public string Id { get; set; } = string.Empty;
    [DataMember(Order = 2)] public string Name { get; set; } = string.Empty;
}
