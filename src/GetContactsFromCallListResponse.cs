/*
 * Returns call-list contacts or an error. The error and parameterless constructors set Data to an
 * empty array. Error has no JsonIgnore here, so System.Text.Json output includes it.
 */
using System.Runtime.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class GetContactsFromCallListResponse : GrpcListResponse<ContactData>
{
    public GetContactsFromCallListResponse(GrpcError error)
    {
        Error = error;
        Data = [];
    }

    public GetContactsFromCallListResponse(ContactData[] data)
    {
        // null! marks the absence of an error while satisfying nullable analysis.
        Error = null!;
        Data = data;
    }

    public GetContactsFromCallListResponse()
    {
        Error = null!;
        Data = [];
    }

    [DataMember(Order = 1)]
    public override GrpcError Error { get; set; }

    [DataMember(Order = 2)]
    public override ContactData[] Data { get; set; }
}
