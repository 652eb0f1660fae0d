/*
 * Requests a page of teams filtered by a search term and a user id. The protected constructor only
 * creates a default paging object.
 */
using System.Runtime.Serialization;
using CYVITIX.Service.Base.Models.Request;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class ListTeamsRequest
{
    public ListTeamsRequest(GrpcPagedRequest paginationData, string seachTerm, string userId)
    {
        PaginationData = paginationData;
        SeachTerm = seachTerm;
        UserId = userId;
    }

    /// <summary>
    /// SeachTerm and UserId stay null when this constructor is used.
    /// </summary>
    protected ListTeamsRequest()
    {
        PaginationData = new GrpcPagedRequest();
    }

    [DataMember(Order = 1)]
    public GrpcPagedRequest PaginationData { get; set; }

    [DataMember(Order = 2)]
    public string SeachTerm { get; set; }

    [DataMember(Order = 3)]
    public string UserId { get; set; }
}
