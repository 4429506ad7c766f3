/*
 * Receives progress as an integer message code, the sender and untyped data.
 */
using System;

namespace ObtaTia.DocumentLibrary.DocumentForms;

    public interface IProgress
	{
		void NotifyProgress(int message, object sender, object data);
	}
