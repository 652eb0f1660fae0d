/*
 * Result of adding a team bookmark: either the added template or an error, chosen by which public
 * constructor is used. Both chain to the protected parameterless constructor, which sets nothing.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;
using CYVITIX.Teams.Contract.Models.Data;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class AddTeamBookmarkResponse : GrpcResponse
{
    public AddTeamBookmarkResponse(BookmarkTemplateData bookmarkTemplate) : this()
    {
        this.BookmarkTemplate = bookmarkTemplate;
    }

    public AddTeamBookmarkResponse(GrpcError error) : this()
    {
        this.Error = error;
    }

    protected AddTeamBookmarkResponse()
    {
    }


    /// <summary>
    /// Excluded from JSON output but kept in the data contract.
    /// </summary>
    [JsonIgnore][DataMember(Order = 1)] public override GrpcError? Error { get; set; }

    [DataMember(Order = 2)] public BookmarkTemplateData? BookmarkTemplate { get; set; }
}
