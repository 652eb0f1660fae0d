using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;
using CYVITIX.Teams.Contract.Models.Data;

namespace CYVITIX.Teams.Contract.Models;

/// <summary>
/// Returns a page of basic team records with pagination metadata, or an error. The error and
/// protected constructors set Data to an empty array and Pagination to a new PaginationData. The
/// success constructor stores whatever it is given.
/// </summary>
[DataContract]
public class ListTeamsResponse : GrpcPagedListResponse<TeamBasicData>
{
    public ListTeamsResponse(TeamBasicData[] data, PaginationData pagination)
    {
        Data = data;
        Pagination = pagination;
    }

    public ListTeamsResponse(GrpcError error)
    {
        Error = error;
        Data = [];
        Pagination = new PaginationData();
    }

    protected ListTeamsResponse()
    {
        Data = [];
        Pagination = new PaginationData();
    }

    /// <summary>
    /// JsonIgnore keeps Error out of System.Text.Json output, and DataMember serializes it at order
    /// 1.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError Error { get; set; }

    [DataMember(Order = 2)]
    public override TeamBasicData[] Data { get; set; }

    [DataMember(Order = 3)]
    public override PaginationData Pagination { get; set; }
}
