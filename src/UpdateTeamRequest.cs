/*
 * Carries a team's new name, number, route, owner user id and colour, all defaulting to empty
 * strings; TeamId is skipped by JSON, so it must be assigned in code.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class UpdateTeamRequest
{
    [DataMember(Order = 1)]
    [JsonIgnore]
    public string TeamId { get; set; } = string.Empty;
    [DataMember(Order = 2)]
    public string Name { get; set; } = string.Empty;
    [DataMember(Order = 3)]
    public string Number { get; set; } = string.Empty;
    [DataMember(Order = 4)]
    public string Route { get; set; } = string.Empty;
    [DataMember(Order = 5)]
    public string OwnerUserId { get; set; } = string.Empty;
    [DataMember(Order = 6)]
    public string Colour { get; set; } = string.Empty;
}
