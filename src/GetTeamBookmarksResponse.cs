/*
 * One page of bookmark templates, or an error. Both public constructors chain to the protected
 * one, which puts an empty array in Data and a new PaginationData in Pagination. The data
 * constructor then replaces both, while the error constructor keeps them, so callers see an empty
 * page alongside the error.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;
using CYVITIX.Teams.Contract.Models.Data;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class GetTeamBookmarksResponse : GrpcPagedListResponse<BookmarkTemplateData>
{
    public GetTeamBookmarksResponse(BookmarkTemplateData[] data, PaginationData pagination) : this()
    {
        this.Data = data;
        this.Pagination = pagination;
    }

    public GetTeamBookmarksResponse(GrpcError error) : this()
    {
        Error = error;
    }

    protected GetTeamBookmarksResponse()
    {
        this.Data = [];
        this.Pagination = new PaginationData();
    }


    [JsonIgnore][DataMember(Order = 1)] public override GrpcError? Error { get; set; }

    [DataMember(Order = 2)] public override BookmarkTemplateData[] Data { get; set; }

    [DataMember(Order = 3)] public override PaginationData Pagination { get; set; }
}
