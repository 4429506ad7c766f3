/*
 * Connection string paired with the name of the database provider it is meant for.
 */
namespace ObtaTia.DocumentLibrary;

public interface IDatabaseConfiguration
	{
	string ConnectionString { get; set; }
	string DatabaseProvider { get; set; }
	}
