/*
 * Declares a contract through which callers add named string arguments to a host.
 */
namespace Topshelf.HostConfigurators
{
    public interface HostConfigurator
    {
        void AddServiceArgument(string name, string value);
    }
}
