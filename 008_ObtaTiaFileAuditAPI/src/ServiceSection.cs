/*
 * Empty class with only a parameterless constructor and no state.
 */
namespace ObtaTia.FileAuditAPI
{
    using ObtaTia.DocumentLibrary.DocumentConfigurations;

    public class ServiceSection
    {
        public ServiceSection()
        {

        }
    }

}
