/*
 * Button and icon choices for a message box, each with an explicit integer value starting at zero.
 */
using System.Windows.Forms;
using Button = System.Windows.Forms.Button;

namespace ObtaTia.DocumentLibrary.Forms
	{
	public enum MetroMessageBoxButtons { OK = 0, OKCancel = 1, YesNo = 2 };
	public enum MetroMessageBoxIcon { None = 0, Error = 1, Hand = 2, Stop = 3, Question = 4, Exclamation = 5, Warning = 6, Information = 7, Asterisk = 8 };
	}
