/*
 * Input for creating a team; every member defaults to an empty string, so a request with unset
 * fields still serializes with non-null values.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class CreateTeamRequest
{
    [DataMember(Order = 1)] public string Name { get; set; } = string.Empty;

    [DataMember(Order = 2)] public string Number { get; set; } = string.Empty;

    [DataMember(Order = 3)] public string Route { get; set; } = string.Empty;

    [DataMember(Order = 4)] public string OwnerUserId { get; set; } = string.Empty;

    [DataMember(Order = 5)] public string Colour { get; set; } = string.Empty;
}
