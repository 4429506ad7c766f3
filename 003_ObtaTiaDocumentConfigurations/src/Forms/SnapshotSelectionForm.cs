/*
 * Dialog that lists the snapshots given to it and lets the user pick several. The OK button is
 * enabled only while at least one item is selected. This is checked again when the form loads,
 * when the selection changes and when a mouse button is released over the list. A double-click
 * with a selection confirms the dialog through Ok(). ValidateData copies the selected items into
 * the array that SelectedSnapshots returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using static ObtaTia.DocumentConfigurations.ConfigurationSections.SnapshotEvolutionSection;
using ObtaTia.DocumentLibrary.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace ObtaTia.DocumentConfigurations.Forms;

/// <summary>
/// Dialog used to select one or more available snapshots.
/// </summary>
public class SnapshotSelectionForm : DialogFormBase
{
    #region Construction

    public SnapshotSelectionForm()
    {
        //
        // Required for Windows Form Designer support
        //
        InitializeComponent();
    }

    public SnapshotSelectionForm(SnapshotInfo[] AvailableSnapshots) : this()
    {
        AvailableSnapshotList.Items.AddRange(AvailableSnapshots);
    }

    #endregion Construction

    #region Public members

    /// <summary>
    /// Stays null until ValidateData has run.
    /// </summary>
    public SnapshotInfo[] SelectedSnapshots
    {
        get { return m_SelectedSnapshots; }
    }

    #endregion Public members

    #region Protected members

    protected override bool ValidateData()
    {
        // The array is sized to the number of selected items, so any selected item that is not a
        // SnapshotInfo leaves a null at the end. For example, with three items selected and one of
        // them of another type, the last slot stays null.
        m_SelectedSnapshots = new SnapshotInfo[AvailableSnapshotList.SelectedItems.Count];
        int ix = 0;

        foreach (Object selectedObj in AvailableSnapshotList.SelectedItems)
        {
            if (selectedObj is SnapshotInfo)
                m_SelectedSnapshots[ix++] = selectedObj as SnapshotInfo;
        }
        // Always accepts, even when the array is empty.
        return true;
    }

    #endregion Protected members

    #region Event handling

    private void RefreshOKButton()
    {
        this.simpleButtonOk.Enabled = (AvailableSnapshotList.SelectedItems.Count > 0);
    }

    private void AvailableSnapshotList_SelectedIndexChanged(Object sender, EventArgs e)
    {
        RefreshOKButton();
    }

    private void SnapshotSelectionForm_Load(Object sender, EventArgs e)
    {
                RefreshOKButton();
    }

    private void AvailableSnapshotList_DoubleClick(Object sender, EventArgs e)
    {
        // A double-click on empty space with nothing selected does nothing.
        if (AvailableSnapshotList.SelectedItems.Count > 0)
            Ok();
    }

    private void AvailableSnapshotList_MouseUp(Object sender, MouseEventArgs e)
    {
        RefreshOKButton();
    }

    #endregion Event handling

    #region Private members

    #region Windows Form Designer generated code
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
                components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SnapshotSelectionForm));
        this.AvailableSnapshotList = new DevExpress.XtraEditors.ListBoxControl();
        ((System.ComponentModel.ISupportInitialize)(this.AvailableSnapshotList)).BeginInit();
        this.SuspendLayout();
        //
        // simpleButtonCancel
        //
        this.simpleButtonCancel.AccessibleDescription = null;
        this.simpleButtonCancel.AccessibleName = null;
        resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
        this.simpleButtonCancel.BackgroundImage = null;
        //
        // simpleButtonOk
        //
        this.simpleButtonOk.AccessibleDescription = null;
        this.simpleButtonOk.AccessibleName = null;
        resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
        this.simpleButtonOk.BackgroundImage = null;
        //
        // AvailableSnapshotList
        //
        this.AvailableSnapshotList.AccessibleDescription = null;
        this.AvailableSnapshotList.AccessibleName = null;
        resources.ApplyResources(this.AvailableSnapshotList, "AvailableSnapshotList");
        this.AvailableSnapshotList.BackgroundImage = null;
        this.AvailableSnapshotList.MultiColumn = true;
        this.AvailableSnapshotList.Name = "AvailableSnapshotList";
        this.AvailableSnapshotList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
        this.AvailableSnapshotList.DoubleClick += new System.EventHandler(this.AvailableSnapshotList_DoubleClick);
        this.AvailableSnapshotList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AvailableSnapshotList_MouseUp);
        this.AvailableSnapshotList.SelectedIndexChanged += new System.EventHandler(this.AvailableSnapshotList_SelectedIndexChanged);
        //
        // SnapshotSelectionForm
        //
        this.AccessibleDescription = null;
        this.AccessibleName = null;
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.AvailableSnapshotList);
        this.Icon = null;
        this.Name = "SnapshotSelectionForm";
        this.Load += new System.EventHandler(this.SnapshotSelectionForm_Load);
        this.Controls.SetChildIndex(this.simpleButtonCancel, 0);
        this.Controls.SetChildIndex(this.simpleButtonOk, 0);
        this.Controls.SetChildIndex(this.AvailableSnapshotList, 0);
        ((System.ComponentModel.ISupportInitialize)(this.AvailableSnapshotList)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion

    #region Private variables

    /// <summary>
    /// Multi-column list in MultiExtended mode, so Shift and Ctrl can select several snapshots at
    /// once.
    /// </summary>
    private ListBoxControl AvailableSnapshotList;
    private SnapshotInfo[] m_SelectedSnapshots;

    #endregion Private variables

    #endregion Private members
}
