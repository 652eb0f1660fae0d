/*
 * Holds a user's id, first and last name and photo URL, each defaulting to an empty string rather
 * than null.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Teams.Contract.Models.Data;

[DataContract]
public class UserData
{
    [DataMember(Order = 1)] public string Id { get; set; } = string.Empty;
    [DataMember(Order = 2)] public string FirstName { get; set; } = string.Empty;
    [DataMember(Order = 3)] public string LastName { get; set; } = string.Empty;
    [DataMember(Order = 4)] public string PhotoUrl { get; set; } = string.Empty;
}
