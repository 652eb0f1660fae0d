/*
 * Paged query for a team's bookmark rules. The protected parameterless constructor supplies an
 * empty TeamId and a new GrpcPagedRequest, so that path leaves no member null.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models.Request;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class GetTeamBookmarkRulesRequest(string teamId, GrpcPagedRequest paginationData)
{
    protected GetTeamBookmarkRulesRequest() : this(string.Empty, new GrpcPagedRequest())
    {
    }

    [DataMember(Order = 1)] public string TeamId { get; set; } = teamId;

    [DataMember(Order = 2)] public GrpcPagedRequest PaginationData { get; set; } = paginationData;
}
