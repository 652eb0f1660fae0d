// Stand-in for the maker's platform library (CYVITIX.Service.Base.Models.Request): a page asked for, bound from a query string.
using System.Runtime.Serialization;

namespace CYVITIX.Service.Base.Models.Request;

[DataContract]
public class GrpcPagedRequest
{
    [DataMember(Order = 1)] public int PageNumber { get; set; } = 1;
    [DataMember(Order = 2)] public int PageSize { get; set; } = 10;
}
