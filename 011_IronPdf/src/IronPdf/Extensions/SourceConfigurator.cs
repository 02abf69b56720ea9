/*
 * Sets the given DataSource's mode from a Constants lookup during construction.
 */
namespace IronPdf.Extensions
{
    internal class SourceConfigurator : ConfiguratorBase
    {
        public SourceConfigurator(DataSource dataSource)
        {
            dataSource.SetMode(((SourceMode) Constants.Get( 96)));
        }
    }
}
