using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;
using CYVITIX.Teams.Contract.Models.Data;

namespace CYVITIX.Teams.Contract.Models;

/// <summary>
/// Represents the response from an update member operation, including optional error details and the updated member information.
/// </summary>
/// <remarks>Use this class to convey the result of an update member operation between clients and servers. It
/// supports multiple constructors for flexibility in practice. Inherits from GrpcResponse, providing compatibility
/// with gRPC and REST serialization contracts.</remarks>
[DataContract]
public class UpdateMemeberResponse : GrpcResponse
{
    /// <summary>
    /// Each constructor fills exactly one of Member, TeamBasicMember or Error. The other two stay
    /// null, so callers must check which is set.
    /// </summary>
    public UpdateMemeberResponse(MemberData member)
    {
        Member = member;
    }

    public UpdateMemeberResponse(TeamBasicData teamBasicMember)
    {
        TeamBasicMember = teamBasicMember;
    }

    public UpdateMemeberResponse(GrpcError error)
    {
        Error = error;
    }

    /// <summary>
    /// For serializers; leaves all three null.
    /// </summary>
    protected UpdateMemeberResponse()
    {
    }

    /// <summary>
    /// Hidden from JSON; JSON clients see only Member and TeamBasicMember.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError Error { get; set; }

    [DataMember(Order = 2)]
    public MemberData Member { get; set; }

    [DataMember(Order = 3)]
    public TeamBasicData TeamBasicMember { get; set; }
}
