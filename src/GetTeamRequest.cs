/*
 * Carries the id of the team to fetch, and JsonIgnore keeps it out of JSON bodies.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class GetTeamRequest
{
    [DataMember(Order = 1)]
    [JsonIgnore]
    public string TeamId { get; set; } = string.Empty;
}
