/*
 * Identifies a hunt group by id, name and colour only, without route or members, as used in
 * MemberData.HuntGroups.
 */
using System.Runtime.Serialization;
using CYVITIX.Service.Base.Attributes;

namespace CYVITIX.Teams.Contract.Models.Data;

[DataContract]
public class HuntGroupBasicData
{
    [DataMember(Order = 1)] public string Id { get; set; } = string.Empty;
    [DataMember(Order = 2)] public string Name { get; set; } = string.Empty;
    [DataMember(Order = 3)] public string Colour { get; set; } = string.Empty;
}
