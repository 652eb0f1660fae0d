// Stand-in for the maker's platform library (CYVITIX.Service.Base.Models): the error and paging data that travel over gRPC.
using System.Runtime.Serialization;

namespace CYVITIX.Service.Base.Models;

[DataContract]
public class GrpcError
{
    [DataMember(Order = 1)] public string Title { get; set; } = string.Empty;
    [DataMember(Order = 2)] public string Details { get; set; } = string.Empty;
    [DataMember(Order = 3)] public string ErrorCode { get; set; } = string.Empty;
}

[DataContract]
public class PaginationData
{
    [DataMember(Order = 1)] public int PageNumber { get; set; }
    [DataMember(Order = 2)] public int PageSize { get; set; }
    [DataMember(Order = 3)] public int TotalCount { get; set; }
}
