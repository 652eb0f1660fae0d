/*
 * Requests a call list's contacts by campaign id. The parameterless constructor starts CampaignId
 * as an empty string rather than null.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class GetContactsFromCallListRequest
{
    public GetContactsFromCallListRequest(string campaignId)
    {
        CampaignId = campaignId;
    }

    public GetContactsFromCallListRequest()
    {
        CampaignId = string.Empty;
    }

    [DataMember(Order = 1)]
    public string CampaignId { get; set; }
}
