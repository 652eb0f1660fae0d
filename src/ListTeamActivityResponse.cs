/*
 * One page of ActivitySearchResult rows, or an error. The protected constructor starts Data as an
 * empty array and Pagination as a new PaginationData. The data constructor overwrites both and the
 * error constructor leaves them, so an error response still has an empty, non-null page.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class ListTeamActivityResponse : GrpcPagedListResponse<ActivitySearchResult>
{
    public ListTeamActivityResponse(ActivitySearchResult[] data, PaginationData pagination) : this()
    {
        Data = data;
        Pagination = pagination;
    }

    public ListTeamActivityResponse(GrpcError error) : this()
    {
        Error = error;
    }

    protected ListTeamActivityResponse()
    {
        Data = [];
        Pagination = new PaginationData();
    }


    [JsonIgnore][DataMember(Order = 1)] public override GrpcError? Error { get; set; }

    [DataMember(Order = 2)] public override ActivitySearchResult[] Data { get; set; }

    [DataMember(Order = 3)] public override PaginationData Pagination { get; set; }
}
