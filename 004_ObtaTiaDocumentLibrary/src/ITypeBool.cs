/*
 * A value that can be switched on or off, with the value itself held untyped.
 */
namespace ObtaTia.DocumentLibrary;

public interface ITypeBool
	{
	bool Enabled { get; set; }
	object Value { get; set; }
	}
