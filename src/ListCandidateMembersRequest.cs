/*
 * Requests a page of users who could join a team, filtered by a search term. Team id is optional.
 */
using System.Runtime.Serialization;
using CYVITIX.Service.Base.Models.Request;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class ListCandidateMembersRequest
{
    public ListCandidateMembersRequest(GrpcPagedRequest paginationData, string seachTerm, string teamId)
    {
        PaginationData = paginationData;
        SeachTerm = seachTerm;
        // A null or empty id is stored as null, so "" and a missing id are carried the same way.
        TeamId = string.IsNullOrEmpty(teamId) ? null : teamId;
    }

    protected ListCandidateMembersRequest()
    {
        // The serializer's protected constructor still creates a paging object, so PaginationData
        // is not null by default.
        PaginationData = new GrpcPagedRequest();
    }

    [DataMember(Order = 1)]
    public GrpcPagedRequest PaginationData { get; set; }

    [DataMember(Order = 2)]
    public string SeachTerm { get; set; }

    [DataMember(Order = 3)]
    public string TeamId { get; set; }
}
