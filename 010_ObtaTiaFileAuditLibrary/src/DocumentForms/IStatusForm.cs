/*
 * A window, usable as an IWin32Window owner, that accepts status text.
 */
using System;
using System.Windows.Forms;

namespace ObtaTia.FileAuditLibrary.DocumentForms
{
    public interface IStatusForm : IWin32Window
    {
        void SetStatus(String status);
    }
}
