using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;
using CYVITIX.Teams.Contract.Models.Data;

namespace CYVITIX.Teams.Contract.Models;

/// <summary>
/// Returns a page of candidate users with pagination metadata, or an error. The error and protected
/// constructors fill Data with an empty array and Pagination with a new PaginationData. Only the
/// success constructor can leave them null, and only if it is given null.
/// </summary>
[DataContract]
public class ListCandidateMembersResponse : GrpcPagedListResponse<UserData>
{
    public ListCandidateMembersResponse(UserData[] data, PaginationData pagination)
    {
        Data = data;
        Pagination = pagination;
    }

    public ListCandidateMembersResponse(GrpcError error)
    {
        Error = error;
        Data = [];
        Pagination = new PaginationData();
    }

    protected ListCandidateMembersResponse()
    {
        Data = [];
        Pagination = new PaginationData();
    }

    /// <summary>
    /// JsonIgnore omits Error from System.Text.Json output, while DataMember keeps it at order 1.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError Error { get; set; }

    [DataMember(Order = 2)]
    public override UserData[] Data { get; set; }

    [DataMember(Order = 3)]
    public override PaginationData Pagination { get; set; }
}
