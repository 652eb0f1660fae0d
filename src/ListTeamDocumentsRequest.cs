using System.Runtime.Serialization;
using CYVITIX.Service.Base.Models.Request;
using System.ComponentModel.DataAnnotations;

namespace CYVITIX.Teams.Contract.Models;

/// <summary>
/// Requests a page of documents belonging to a team. Each constructor sets PaginationData, but only
/// the two-argument one sets TeamId.
/// </summary>
[DataContract]
public class ListTeamDocumentsRequest
{
    public ListTeamDocumentsRequest(GrpcPagedRequest paginationData, string teamId)
    {
        PaginationData = paginationData;
        TeamId = teamId;
    }

    /// <summary>
    /// This overload leaves TeamId null, so it must be assigned before the Required check passes.
    /// </summary>
    public ListTeamDocumentsRequest(GrpcPagedRequest paginationData)
    {
        PaginationData = paginationData;
    }

    public ListTeamDocumentsRequest()
    {
        PaginationData = new GrpcPagedRequest();
    }

    [DataMember(Order = 1)]
    public GrpcPagedRequest PaginationData { get; set; }

    [DataMember(Order = 2)]
    [Required]
    public string TeamId { get; set; }
}
