using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;
using CYVITIX.Teams.Contract.Models.Data.V2;

namespace CYVITIX.Teams.Contract.Models;

/// <summary>
/// Represents a paged response containing tenant member data, including items, pagination details, and error
/// information.
/// </summary>
/// <remarks>Use this class to communicate the results of a gRPC operation that returns a paginated list of
/// tenant members. The response includes the data items, pagination metadata, and any error encountered during the
/// operation. All collections are initialized to empty by default, so callers can safely access them without null
/// checks. This class is typically used for serialization and client-server communication in distributed
/// systems.</remarks>
[DataContract]
public class ListTenantMembersResponse : GrpcPagedListResponse<TenantMemberData>
{
    /// <summary>
    /// Arrays are stored as given and a null argument is kept, so the empty default holds only for
    /// the other constructors.
    /// </summary>
    public ListTenantMembersResponse(TenantMemberData[] data, PaginationData pagination)
    {
        Data = data;
        Pagination = pagination;
    }

    /// <summary>
    /// The failure path fills Data and Pagination with empty defaults, so list-reading code needs
    /// no error branch.
    /// </summary>
    public ListTenantMembersResponse(GrpcError error)
    {
        Error = error;
        Data = [];
        Pagination = new PaginationData();
    }

    protected ListTenantMembersResponse()
    {
        Data = [];
        Pagination = new PaginationData();
    }

    /// <summary>
    /// Hidden from JSON; carried only by the contract serializer.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError Error { get; set; }

    [DataMember(Order = 2)]
    public override TenantMemberData[] Data { get; set; }

    [DataMember(Order = 3)]
    public override PaginationData Pagination { get; set; }
}
