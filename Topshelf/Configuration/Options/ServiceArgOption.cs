/*
 * Splits a name:value argument at its first colon and passes the pair to a host configurator as a
 * service argument.
 */
namespace Topshelf.Configuration.Options
{
    using HostConfigurators;
    using Topshelf.Options;


    public class ServiceArgOption :
        Option
    {
        private readonly string argName;
        private readonly string argValue;

        public ServiceArgOption(string value)
        {
            // Only the first colon splits, so "a:b:c" gives name "a" and value "b:c"; with no
            // colon, Substring throws.
            int c = value.IndexOf(':');
            argName = value.Substring(0, c);
            argValue = value.Substring(c+1);
        }

        public void ApplyTo(HostConfigurator configurator)
        {
            configurator.AddServiceArgument(argName, argValue);
        }
    }
}
