using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;
using CYVITIX.Teams.Contract.Models.Data;

namespace CYVITIX.Teams.Contract.Models;

/// <summary>
/// Represents a response to an operation that adds a new member, including optional error details and the added member
/// information.
/// </summary>
/// <remarks>Use this class to communicate the result of an add member operation in scenarios where both
/// success and failure responses may include additional metadata, such as error details or the member that was added.
/// Instances of this class are serializable for transmission between client and server applications.</remarks>
[DataContract]
public class AddMemberResponse : GrpcResponse
{
    /// <summary>
    /// Success path: Error stays unset, so callers tell the outcome by which property is populated.
    /// </summary>
    public AddMemberResponse(MemberData member)
    {
        Member = member;
    }

    /// <summary>
    /// Failure path: Member stays null.
    /// </summary>
    public AddMemberResponse(GrpcError error)
    {
        Error = error;
    }

    protected AddMemberResponse()
    {
    }

    /// <summary>
    /// Hidden from JSON but still carried by the contract serializer at position 1.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError Error { get; set; }

    [DataMember(Order = 2)]
    public MemberData Member { get; set; }
}
