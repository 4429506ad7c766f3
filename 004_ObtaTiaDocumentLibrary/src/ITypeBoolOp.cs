/*
 * Adds integer operator and unit codes to an enabled, untyped value.
 */
namespace ObtaTia.DocumentLibrary;

public interface ITypeBoolOp : ITypeBool
	{
	int Operator	{ get; set; }
	int Unit		{ get; set; }
	}
