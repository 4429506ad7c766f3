/*
 * Carries one untyped parameter value in Param.
 */
namespace ObtaTia.DocumentLibrary
	{
	public interface IProperty
		{
		object Param { get; set; }
		}
	}
