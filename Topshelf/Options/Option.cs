/*
 * Options act on a host by applying themselves to a HostConfigurator.
 */
namespace Topshelf.Options
{
    using HostConfigurators;


    public interface Option
    {
        void ApplyTo(HostConfigurator configurator);
    }
}
