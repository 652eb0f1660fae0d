/*
 * Requests one page of a team's scripts; every constructor sets PaginationData, but only the
 * two-argument one assigns TeamId.
 */
using System.Runtime.Serialization;

using System.ComponentModel.DataAnnotations;

using CYVITIX.Service.Base.Models.Request;
namespace CYVITIX.Teams.Contract.Models.Scripts;

[DataContract]
public class ListScriptsRequest
{
    public ListScriptsRequest(string teamId, GrpcPagedRequest paginationData)
    {
        TeamId = teamId;
        PaginationData = paginationData;
    }

    public ListScriptsRequest(GrpcPagedRequest paginationData)
    {
        PaginationData = paginationData;
    }

    /// <summary>
    /// Supplies default paging; TeamId stays null here, which Required flags if the request is
    /// validated.
    /// </summary>
    public ListScriptsRequest()
    {
        PaginationData = new GrpcPagedRequest();
    }

    [DataMember(Order = 1)]
    public GrpcPagedRequest PaginationData { get; set; }

    [DataMember(Order = 2)]
    [Required]
    public string TeamId { get; set; }
}
