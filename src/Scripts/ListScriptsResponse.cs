/*
 * Returns one page of scripts with its pagination details, or a gRPC error.
 */
using System.Runtime.Serialization;

using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;
using CYVITIX.Teams.Contract.Models.Data;

namespace CYVITIX.Teams.Contract.Models.Scripts;

[DataContract]
public class ListScriptsResponse : GrpcPagedListResponse<ScriptData>
{
    public ListScriptsResponse(
        PaginationData pagination,
        ScriptData[] data)
    {
        Pagination = pagination;
        Data = data;
    }

    /// <summary>
    /// Fills Data with an empty array and Pagination with a new PaginationData, so an error
    /// response still presents an empty page.
    /// </summary>
    public ListScriptsResponse(GrpcError error)
    {
        Error = error;
        Data = [];
        Pagination = new PaginationData();
    }
    public ListScriptsResponse()
    {
        Data = [];
        Pagination = new PaginationData();
    }

    [DataMember(Order = 1)]
    public override PaginationData Pagination { get; set; }

    [DataMember(Order = 2)]
    public override ScriptData[]? Data { get; set; }

    /// <summary>
    /// Error sits at Order 3, after the page members, and is hidden from JSON.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 3)]
    public override GrpcError? Error { get; set; }
}
