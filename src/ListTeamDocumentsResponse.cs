/*
 * Returns a page of team documents or an error. Here JsonIgnore comes from Newtonsoft.Json, so it
 * hides Error only from Newtonsoft serialization, not from System.Text.Json. The DataMember order
 * also differs from the other paged responses: Pagination 1, Data 2, Error 3.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;
using CYVITIX.Teams.Contract.Models.Data;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class ListTeamDocumentsResponse : GrpcPagedListResponse<TeamDocumentData>
{
    public ListTeamDocumentsResponse(PaginationData pagination, TeamDocumentData[] data)
    {
        Pagination = pagination;
        Data = data;
    }

    /// <summary>
    /// On error, Data is an empty array and Pagination is a fresh object, so readers need no null
    /// checks for them.
    /// </summary>
    public ListTeamDocumentsResponse(GrpcError error)
    {
        Error = error;
        Data = [];
        Pagination = new PaginationData();
    }

    public ListTeamDocumentsResponse()
    {
        Data = [];
        Pagination = new PaginationData();
    }

    [DataMember(Order = 1)]
    public override PaginationData Pagination { get; set; }

    [DataMember(Order = 2)]
    public override TeamDocumentData[] Data { get; set; }

    [DataMember(Order = 3)]
    [JsonIgnore]
    public override GrpcError Error { get; set; }
}
