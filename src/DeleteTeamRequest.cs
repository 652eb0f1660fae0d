/*
 * Names the team to delete, and JsonIgnore keeps TeamId out of JSON bodies.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class DeleteTeamRequest
{
    [DataMember(Order = 1)]
    [JsonIgnore]
    public string TeamId { get; set; } = string.Empty;
}
