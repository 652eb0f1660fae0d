// Stand-in for the maker's platform library (CYVITIX.Service.Base.Models.Discovery): a service's description for discovery.
namespace CYVITIX.Service.Base.Models.Discovery;

public interface IServiceContract
{
    string ServiceName { get; }
}
