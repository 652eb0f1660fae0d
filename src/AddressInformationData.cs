/*
 * Postal address contract whose four parts are all nullable, so any of them can be absent
 * independently.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class AddressInformationData
{
    [DataMember(Order = 1)] public string? Street { get; set; }
    [DataMember(Order = 2)] public string? City { get; set; }
    [DataMember(Order = 3)] public string? Country { get; set; }
    [DataMember(Order = 4)] public string? PostalCode { get; set; }
}
