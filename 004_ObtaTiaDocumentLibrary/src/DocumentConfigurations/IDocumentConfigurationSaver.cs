/*
 * One-method contract for persisting a DocumentConfiguration.
 */
namespace ObtaTia.DocumentLibrary.DocumentConfigurations
	{
	public interface IDocumentConfigurationSaver
		{
		void SaveDocumentConfiguration(DocumentConfiguration documentConfiguration);
		}
	}
