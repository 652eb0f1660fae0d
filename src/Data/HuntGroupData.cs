/*
 * Describes a hunt group in full: id, name, route, colour and its members as MemberData entries,
 * whose array starts empty rather than null.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Teams.Contract.Models.Data;

[DataContract]
public class HuntGroupData
{
    [DataMember(Order = 1)] public string Id { get; set; } = string.Empty;
    [DataMember(Order = 2)] public string Name { get; set; } = string.Empty;
    [DataMember(Order = 3)] public string Route { get; set; } = string.Empty;
    [DataMember(Order = 4)] public string Colour { get; set; } = string.Empty;
    [DataMember(Order = 5)] public MemberData[] Members { get; set; } = [];
}
