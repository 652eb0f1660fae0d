// Stand-in for the maker's platform library (CYVITIX.Service.Base.Attributes): marks a member that takes a shared access token.
namespace CYVITIX.Service.Base.Attributes;

[AttributeUsage(AttributeTargets.Property)]
public class AttachSharedAccessTokenAttribute : Attribute
{
}
