using System.Runtime.Serialization;
using CYVITIX.Service.Base.Models.Request;

namespace CYVITIX.Teams.Contract.Models;

/// <summary>
/// Represents a request to retrieve a list of tenant members, including pagination, search criteria and an optional
/// exclusion flag.
/// </summary>
/// <remarks>Use this class to specify parameters for paginated queries, keyword searches, and whether teams
/// should be included in the results. All fields are optional and can be set as needed for the query. This class is
/// typically used in gRPC service contracts and supports serialization for network communication.</remarks>
[DataContract]
public class ListTenantMembersRequest
{
    /// <summary>
    /// The three-argument form delegates with RemoveSelf false.
    /// </summary>
    public ListTenantMembersRequest(GrpcPagedRequest paginationData, string keyword, bool includeTeams):
        this(paginationData, keyword, includeTeams, false)
    {
    }

    public ListTenantMembersRequest(GrpcPagedRequest paginationData, string keyword, bool includeTeams, bool removeSelf)
    {
        // A null page request is replaced with a default one, so PaginationData is never null
        // after this constructor.
        PaginationData = paginationData ?? new GrpcPagedRequest();
        Keyword = keyword;
        IncludeTeams = includeTeams;
        RemoveSelf = removeSelf;
    }

    /// <summary>
    /// Serializer constructor; Keyword stays null and both flags default to false.
    /// </summary>
    protected ListTenantMembersRequest()
    {
        PaginationData = new GrpcPagedRequest();
    }

    [DataMember(Order = 1)]
    public GrpcPagedRequest PaginationData { get; set; }

    /// <summary>
    /// Stored as passed; null or empty is not normalized here.
    /// </summary>
    [DataMember(Order = 2)]
    public string Keyword { get; set; }

    [DataMember(Order = 3)]
    public bool IncludeTeams { get; set; }

    [DataMember(Order = 4)]
    public bool RemoveSelf { get; set; }
}
