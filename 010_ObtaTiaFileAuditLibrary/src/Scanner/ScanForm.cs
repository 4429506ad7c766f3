/*
 * Shows the progress of a running file scan: one row per worker thread, one row for database
 * insertion, and an event log. ShowDocument builds the thread rows from the config's ThreadCount
 * and creates the single insertion row. It then creates a ScanAuditEngine with this form as its
 * progress sink and calls Start. Execute starts the scan, changes the caption through Invoke and
 * blocks in WaitScan. Engine callbacks received through IScanProgressForm are marshalled with
 * Invoke before they touch the tree lists. ExecutionNotification finds a thread's row by its
 * ThreadNumber and caches that node on the connection item.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DocumentForms;
using ObtaTia.DocumentLibrary.Properties;
using ObtaTia.FileAuditAPI.Scanner;

namespace ObtaTia.FileAuditLibrary.Scanner
{
    public class ScanForm : ProgressForm, IScanProgressForm, IProgressForm
    {
        /// <summary>
        /// Parameterless delegate used to pass CompleteTask to Control.Invoke.
        /// </summary>
        public delegate void Routine();

        /// <summary>
        /// The one node in treeListDatabaseThreads that shows insertion progress; it is recreated
        /// by SetInsertThreadItem and removed when the database thread stops running.
        /// </summary>
        private TreeListNode m_TreeListDatabaseThreadItem;
        /// <summary>
        /// Created anew by each ShowDocument call; Execute dereferences it, so ShowDocument must
        /// create it before Start is called.
        /// </summary>
        private ScanAuditEngine m_AuditEngine;

        private IContainer components = null;
        private TreeList treeListThreads;
        private TreeListColumn treeListColumnThread;
        private TreeListColumn treeListColumnComputer;
        private TreeListColumn treeListColumnState;
        private TreeListColumn treeListColumnInformation;
        protected TreeList treeListEvents;
        private TreeListColumn treeListColumnEventType;
        private TreeListColumn treeListColumnTime;
        private TreeListColumn treeListColumnEvent;
        private TreeListColumn treeListColumnEventComputer;
        private TreeListColumn treeListColumnEventInformation;
        private SplitContainer splitContainer1;
        private LabelControl labelControl7;
        private TreeList treeListDatabaseThreads;
        private TreeListColumn treeListColumn1;
        private TreeListColumn treeListColumn2;
        private TreeListColumn treeListColumn3;
        private TreeListColumn treeListColumn4;

        public ScanForm() 
        {
            this.InitializeComponent();
        }

        public override void ShowDocument() 
        {
            // The cast throws InvalidCastException if the stored config is not a ScanAuditConfig.
            this.ShowDocument((ScanAuditConfig)m_DocConfig);
        }

        private void ShowDocument(ScanAuditConfig scanAuditConfig)
        {
            // The rows are built before the engine exists, because ExecutionNotification looks up
            // rows in treeListThreads.Nodes by thread number.
            this.SetInsertThreadItem();

            PrepareThreadItems(scanAuditConfig.ThreadCount);

            this.m_AuditEngine = new ScanAuditEngine(scanAuditConfig, this); 

            this.Start();
        }

        /// <summary>
        /// Row i is appended for thread i, so a ThreadNumber is also a node index; for example,
        /// threadCount 3 gives rows 0, 1 and 2, each with an empty computer cell and the Ready
        /// state. A count of zero or less leaves the grid empty.
        /// </summary>
        public void PrepareThreadItems(int threadCount)
        {
            this.treeListThreads.ClearNodes();

            for (int i = 0; i < threadCount; i++)
                this.treeListThreads.AppendNode(
                    new object[] { i, String.Empty, Resources.Ready }, -1);

            // Pumps pending messages so the new rows are painted before scanning begins.
            Application.DoEvents();
        }

        private void SetInsertThreadItem()
        {
            this.treeListDatabaseThreads.ClearNodes();
            // Clearing first keeps exactly one insertion row; it starts with no cell values, and
            // the SetDatabaseInsertInfo overloads fill it later.
            this.m_TreeListDatabaseThreadItem =
                this.treeListDatabaseThreads.AppendNode(null, -1, 1, 1, 0);
        }

        private void CompleteTask()
        {
            this.Text = "Executing";
        }

        /// <summary>
        /// The order matters: the scan is started, then the caption is changed on the UI thread
        /// through Invoke, and then this call blocks until WaitScan returns.
        /// </summary>
        protected override void Execute()
        {
            this.m_AuditEngine.StartScan();
            this.Invoke(new Routine(this.CompleteTask));
            this.m_AuditEngine.WaitScan();
        }

        protected override void OnCompleted()
        {
            this.Text = "Done";
        }

        private void RefreshResults()
        {
        }


        /// <summary>
        /// Invoke runs the handler on the UI thread and blocks the calling engine thread until the
        /// handler returns.
        /// </summary>
        void IScanProgressForm.DatabasePoolNotification(
            WorkerThreadPool pool, WorkerThreadPool.Action action)
        {
            this.Invoke(new WorkerThreadPool.PoolNotification(
                this.DatabasePoolNotification), pool, action);
        }

        private void DatabasePoolNotification(WorkerThreadPool pool, WorkerThreadPool.Action action)
        { 
            this.RefreshResults();
        }

        /// <summary>
        /// The four cells are set by column position; progress is written as current/total, so 250
        /// of 1000 table rows shows as "250/1000".
        /// </summary>
        private void SetDatabaseInsertInfo(
            string computerName, 
            string tableName, 
            long currTableRows, 
            long totalTableRows, 
            long currComputerRows, 
            long totalComputerRows)
        {
            this.m_TreeListDatabaseThreadItem.SetValue(this.treeListDatabaseThreads.Columns[0], computerName);
            this.m_TreeListDatabaseThreadItem.SetValue(this.treeListDatabaseThreads.Columns[1], tableName);
            this.m_TreeListDatabaseThreadItem.SetValue(this.treeListDatabaseThreads.Columns[2], $"{currTableRows}/{totalTableRows}");
            this.m_TreeListDatabaseThreadItem.SetValue(this.treeListDatabaseThreads.Columns[3], $"{currComputerRows}/{totalComputerRows}");
        }

        /// <summary>
        /// The state text goes into the first (Computer) column, and the other three cells are
        /// cleared so stale progress is not shown.
        /// </summary>
        private void SetDatabaseInsertInfo(string state)
        {
            this.m_TreeListDatabaseThreadItem.SetValue(this.treeListDatabaseThreads.Columns[0], state);
            this.m_TreeListDatabaseThreadItem.SetValue(this.treeListDatabaseThreads.Columns[1], string.Empty);
            this.m_TreeListDatabaseThreadItem.SetValue(this.treeListDatabaseThreads.Columns[2], string.Empty);
            this.m_TreeListDatabaseThreadItem.SetValue(this.treeListDatabaseThreads.Columns[3], string.Empty);
        }


        /// <summary>
        /// There are three cases: a thread that is no longer running marks the row Done and removes
        /// it; a running thread that is waiting shows Waiting; otherwise the thread's table and
        /// computer counters are shown.
        /// </summary>
        private void DatabaseNotification(PooledWorkerThread pooledDataBaseThread, PooledWorkerThread.NotifyLevel notifyLevel, object param)
        {
            if (!pooledDataBaseThread.Running)
            {
                this.SetDatabaseInsertInfo(Resources.State_Done);
                this.treeListDatabaseThreads.Nodes.Remove(this.m_TreeListDatabaseThreadItem);
            }
            else
            {
                if (pooledDataBaseThread.Waiting)
                {
                    this.SetDatabaseInsertInfo(Resources.State_Waiting);
                }
                else
                {
                    // The cast throws if the notifying thread is not a PooledDataBaseThread.
                    var pdt = (PooledDataBaseThread)pooledDataBaseThread;
                    this.SetDatabaseInsertInfo(
                        pdt.ComputerName,
                        pdt.TableName,
                        pdt.InsertedTableRows,
                        pdt.TableRows,
                        pdt.InsertedComputerRows,
                        pdt.ComputerRows
                    );

                }
            }
        }

        public override void ExecutionNotification(ConnectionItem connectionItem, PooledWorkerThread.NotifyLevel notifyLevel)
        {
            try
            {
                // BeginUpdate batches the cell changes into one repaint; the matching EndUpdate
                // sits after the catch.
                this.treeListThreads.BeginUpdate();

                // The first notification for a connection binds it to the row at its ThreadNumber
                // and caches that node in StateItem and Tag. Later notifications reuse the cached
                // node without an index lookup.
                if (connectionItem.StateItem == null)
                {
                    var item = this.treeListThreads.Nodes[connectionItem.ThreadNumber];

                    item.SetValue(this.treeListColumnComputer, connectionItem.ComputerName);
                    item.Tag = connectionItem;

                    connectionItem.StateItem = item;
                }

                if (notifyLevel == PooledWorkerThread.NotifyLevel.Normal)
                {
                    // The Executing state shows CustomState; every other state shows its text from
                    // GetStateText.
                    if (connectionItem.State == PooledConnectionThread.State.Executing)
                    {
                        connectionItem.StateItem.SetValue(this.treeListColumnState, connectionItem.CustomState.ToString());
                        connectionItem.StateItem.SetValue(this.treeListColumnInformation, connectionItem.Description);
                    }
                    else
                    {
                        connectionItem.StateItem.SetValue(this.treeListColumnState, PooledConnectionThread.GetStateText(connectionItem.State));
                        connectionItem.StateItem.SetValue(this.treeListColumnInformation, connectionItem.Description);

                        if (connectionItem.State == PooledConnectionThread.State.Connecting)
                            connectionItem.StateItem.SetValue(this.treeListColumnComputer, connectionItem.ComputerName);
                    }

                    // At Normal level, only the two completion states are written to the event
                    // log, with image index 4.
                    if (connectionItem.State == PooledConnectionThread.State.ReadingCompleted ||
                        connectionItem.State == PooledConnectionThread.State.WritingCompleted)
                    {
                        this.treeListEvents.AppendNode(
                            new object[] {
                                notifyLevel.Translate(),
                                DateTime.Now,
                                connectionItem.State.Translate(),
                                connectionItem.ComputerName,
                                connectionItem.Description
                            }, -1, 4, 4, -1);
                    }
                }
                else
                {
                    // Any level other than Normal is always logged: Error uses image 3 and every
                    // other level uses image 2, with failure text from FailedStateToString and
                    // GetErrorDescription.
                    int imageIndex = (notifyLevel == PooledWorkerThread.NotifyLevel.Error) ? 3 : 2;

                    var description = NetworkEngineBase.GetErrorDescription(connectionItem);

                    this.treeListEvents.AppendNode(
                        new object[] {
                            notifyLevel.Translate(),
                            DateTime.Now,
                            PooledConnectionThread.FailedStateToString(connectionItem.State, connectionItem.CustomState),
                            connectionItem.ComputerName,
                            description
                        }, -1, imageIndex, imageIndex, -1);
                }


                // When a connection finishes, disconnects or reports an Important level, and its
                // ActionNumber is -1, the row is reset to Ready with empty computer and
                // information cells.
                if (connectionItem.State == PooledConnectionThread.State.ReadingCompleted ||
                    connectionItem.State == PooledConnectionThread.State.WritingCompleted ||
                    connectionItem.State == PooledConnectionThread.State.Disconnecting ||
                    notifyLevel == PooledWorkerThread.NotifyLevel.Important)
                {
                    if (connectionItem.ActionNumber == -1)
                    {
                        connectionItem.StateItem.SetValue(this.treeListColumnState, Resources.Ready);
                        connectionItem.StateItem.SetValue(this.treeListColumnComputer, string.Empty);
                        connectionItem.StateItem.SetValue(this.treeListColumnInformation, string.Empty);
                    }
                }
            }
            catch (Exception x)
            {
                // Any exception is written to the trace under the "Notification" category and
                // swallowed, so a bad notification does not reach the caller.
                Trace.WriteLine(x.Message, "Notification");
            }

            // EndUpdate sits outside the try, so it also runs after a caught exception and the
            // grid does not stay locked.
            this.treeListThreads.EndUpdate();

            this.RefreshResults();
        }

        /// <summary>
        /// Database callbacks are marshalled onto the UI thread the same way before the insertion
        /// row is touched.
        /// </summary>
        void IScanProgressForm.DatabaseNotification(
            PooledWorkerThread pooledDataBaseThread, PooledWorkerThread.NotifyLevel notifyLevel, object param)
        {
            this.Invoke(new PooledWorkerThread.Notification(DatabaseNotification),
                pooledDataBaseThread, notifyLevel, param);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// In the event log, the time column sorts descending, so the newest events are listed
        /// first. The filter conditions match the type column against "Error", "Warning" and
        /// "Information", and only the first two are visible.
        /// </summary>
        private void InitializeComponent()
        {
            FilterCondition filterCondition1 = new FilterCondition();
            FilterCondition filterCondition2 = new FilterCondition();
            FilterCondition filterCondition3 = new FilterCondition();
            this.treeListColumnEventType = new TreeListColumn();
            this.treeListThreads = new TreeList();
            this.treeListColumnThread = new TreeListColumn();
            this.treeListColumnComputer = new TreeListColumn();
            this.treeListColumnState = new TreeListColumn();
            this.treeListColumnInformation = new TreeListColumn();
            this.treeListEvents = new TreeList();
            this.treeListColumnTime = new TreeListColumn();
            this.treeListColumnEvent = new TreeListColumn();
            this.treeListColumnEventComputer = new TreeListColumn();
            this.treeListColumnEventInformation = new TreeListColumn();
            this.splitContainer1 = new SplitContainer();
            this.labelControl7 = new LabelControl();
            this.treeListDatabaseThreads = new TreeList();
            this.treeListColumn1 = new TreeListColumn();
            this.treeListColumn2 = new TreeListColumn();
            this.treeListColumn3 = new TreeListColumn();
            this.treeListColumn4 = new TreeListColumn();
            ((ISupportInitialize)(this.panelControlProgress)).BeginInit();
            this.panelControlProgress.SuspendLayout();
            ((ISupportInitialize)(this.splitContainerControlDoc)).BeginInit();
            this.splitContainerControlDoc.SuspendLayout();
            ((ISupportInitialize)(this.treeListThreads)).BeginInit();
            ((ISupportInitialize)(this.treeListEvents)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize)(this.treeListDatabaseThreads)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlProgress
            // 
            this.panelControlProgress.Controls.Add(this.splitContainer1);
            this.panelControlProgress.Size = new Size(563, 183);
            // 
            // splitContainerControlDoc
            // 
            this.splitContainerControlDoc.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.splitContainerControlDoc.LookAndFeel.UseDefaultLookAndFeel = false;
            this.splitContainerControlDoc.SplitterPosition = 189;
            // 
            // treeListColumnEventType
            // 
            this.treeListColumnEventType.Caption = "Type";
            this.treeListColumnEventType.FieldName = "EventType";
            this.treeListColumnEventType.Name = "treeListColumnEventType";
            this.treeListColumnEventType.OptionsColumn.FixedWidth = true;
            this.treeListColumnEventType.Visible = true;
            this.treeListColumnEventType.VisibleIndex = 0;
            this.treeListColumnEventType.Width = 90;
            // 
            // treeListThreads
            // 
            this.treeListThreads.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.treeListThreads.Columns.AddRange(new TreeListColumn[] {
                this.treeListColumnThread,
                this.treeListColumnComputer,
                this.treeListColumnState,
                this.treeListColumnInformation});
            this.treeListThreads.Location = new Point(0, 0);
            this.treeListThreads.Name = "treeListThreads";
            this.treeListThreads.OptionsBehavior.Editable = false;
            this.treeListThreads.OptionsSelection.MultiSelect = true;
            this.treeListThreads.OptionsView.ShowIndicator = false;
            this.treeListThreads.OptionsView.ShowRoot = false;
            this.treeListThreads.Size = new Size(559, 48);
            this.treeListThreads.TabIndex = 1;
            // 
            // treeListColumnThread
            // 
            this.treeListColumnThread.Caption = "Thread";
            this.treeListColumnThread.FieldName = "Thread";
            this.treeListColumnThread.MinWidth = 30;
            this.treeListColumnThread.Name = "treeListColumnThread";
            this.treeListColumnThread.OptionsColumn.FixedWidth = true;
            this.treeListColumnThread.Visible = true;
            this.treeListColumnThread.VisibleIndex = 0;
            this.treeListColumnThread.Width = 50;
            // 
            // treeListColumnComputer
            // 
            this.treeListColumnComputer.Caption = "Computer";
            this.treeListColumnComputer.FieldName = "Computer";
            this.treeListColumnComputer.MinWidth = 70;
            this.treeListColumnComputer.Name = "treeListColumnComputer";
            this.treeListColumnComputer.Visible = true;
            this.treeListColumnComputer.VisibleIndex = 1;
            this.treeListColumnComputer.Width = 80;
            // 
            // treeListColumnState
            // 
            this.treeListColumnState.Caption = "State";
            this.treeListColumnState.FieldName = "State";
            this.treeListColumnState.MinWidth = 70;
            this.treeListColumnState.Name = "treeListColumnState";
            this.treeListColumnState.Visible = true;
            this.treeListColumnState.VisibleIndex = 2;
            this.treeListColumnState.Width = 80;
            // 
            // treeListColumnInformation
            // 
            this.treeListColumnInformation.Caption = "Information";
            this.treeListColumnInformation.FieldName = "Information";
            this.treeListColumnInformation.Name = "treeListColumnInformation";
            this.treeListColumnInformation.Visible = true;
            this.treeListColumnInformation.VisibleIndex = 3;
            this.treeListColumnInformation.Width = 389;
            // 
            // treeListEvents
            // 
            this.treeListEvents.Columns.AddRange(new TreeListColumn[] {
                this.treeListColumnEventType,
                this.treeListColumnTime,
                this.treeListColumnEvent,
                this.treeListColumnEventComputer,
                this.treeListColumnEventInformation});
            this.treeListEvents.Dock = DockStyle.Fill;
            filterCondition1.Column = this.treeListColumnEventType;
            filterCondition1.Condition = FilterConditionEnum.Equals;
            filterCondition1.Value1 = "Error";
            filterCondition1.Visible = true;
            filterCondition2.Column = this.treeListColumnEventType;
            filterCondition2.Condition = FilterConditionEnum.Equals;
            filterCondition2.Value1 = "Warning";
            filterCondition2.Visible = true;
            filterCondition3.Column = this.treeListColumnEventType;
            filterCondition3.Condition = FilterConditionEnum.Equals;
            filterCondition3.Value1 = "Information";
            this.treeListEvents.FilterConditions.AddRange(new FilterCondition[] {
                filterCondition1,
                filterCondition2,
                filterCondition3});
            this.treeListEvents.Location = new Point(0, 0);
            this.treeListEvents.Name = "treeListEvents";
            this.treeListEvents.OptionsBehavior.AutoChangeParent = false;
            this.treeListEvents.OptionsBehavior.Editable = false;
            this.treeListEvents.OptionsBehavior.EnableFiltering = true;
            this.treeListEvents.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListEvents.OptionsView.ShowIndicator = false;
            this.treeListEvents.OptionsView.ShowRoot = false;
            this.treeListEvents.ParentFieldName = "ParentId";
            this.treeListEvents.Size = new Size(559, 44);
            this.treeListEvents.TabIndex = 2;
            // 
            // treeListColumnTime
            // 
            this.treeListColumnTime.Caption = "Time";
            this.treeListColumnTime.FieldName = "EventTime";
            this.treeListColumnTime.Name = "treeListColumnTime";
            this.treeListColumnTime.OptionsColumn.AllowEdit = false;
            this.treeListColumnTime.OptionsColumn.FixedWidth = true;
            this.treeListColumnTime.SortOrder = SortOrder.Descending;
            this.treeListColumnTime.Visible = true;
            this.treeListColumnTime.VisibleIndex = 1;
            this.treeListColumnTime.Width = 138;
            // 
            // treeListColumnEvent
            // 
            this.treeListColumnEvent.Caption = "Event";
            this.treeListColumnEvent.FieldName = "Event";
            this.treeListColumnEvent.MinWidth = 70;
            this.treeListColumnEvent.Name = "treeListColumnEvent";
            this.treeListColumnEvent.Visible = true;
            this.treeListColumnEvent.VisibleIndex = 2;
            this.treeListColumnEvent.Width = 70;
            // 
            // treeListColumnEventComputer
            // 
            this.treeListColumnEventComputer.Caption = "Computer";
            this.treeListColumnEventComputer.FieldName = "Computer";
            this.treeListColumnEventComputer.MinWidth = 70;
            this.treeListColumnEventComputer.Name = "treeListColumnEventComputer";
            this.treeListColumnEventComputer.Visible = true;
            this.treeListColumnEventComputer.VisibleIndex = 3;
            this.treeListColumnEventComputer.Width = 73;
            // 
            // treeListColumnEventInformation
            // 
            this.treeListColumnEventInformation.Caption = "Information";
            this.treeListColumnEventInformation.FieldName = "Information";
            this.treeListColumnEventInformation.Name = "treeListColumnEventInformation";
            this.treeListColumnEventInformation.Visible = true;
            this.treeListColumnEventInformation.VisibleIndex = 4;
            this.treeListColumnEventInformation.Width = 366;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(2, 2);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.labelControl7);
            this.splitContainer1.Panel1.Controls.Add(this.treeListDatabaseThreads);
            this.splitContainer1.Panel1.Controls.Add(this.treeListThreads);
            this.splitContainer1.Panel2.Controls.Add(this.treeListEvents);
            this.splitContainer1.Size = new Size(559, 179);
            this.splitContainer1.SplitterDistance = 131;
            this.splitContainer1.TabIndex = 3;
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelControl7.Location = new Point(0, 54);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(134, 13);
            this.labelControl7.TabIndex = 20;
            this.labelControl7.Text = "Database insertion threads:";
            // 
            // treeListDatabaseThreads
            // 
            this.treeListDatabaseThreads.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.treeListDatabaseThreads.Columns.AddRange(new TreeListColumn[] {
                this.treeListColumn1,
                this.treeListColumn2,
                this.treeListColumn3,
                this.treeListColumn4});
            this.treeListDatabaseThreads.Location = new Point(3, 73);
            this.treeListDatabaseThreads.Name = "treeListDatabaseThreads";
            this.treeListDatabaseThreads.OptionsBehavior.Editable = false;
            this.treeListDatabaseThreads.OptionsView.ShowButtons = false;
            this.treeListDatabaseThreads.OptionsView.ShowIndicator = false;
            this.treeListDatabaseThreads.OptionsView.ShowRoot = false;
            this.treeListDatabaseThreads.Size = new Size(556, 55);
            this.treeListDatabaseThreads.TabIndex = 19;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "Computer";
            this.treeListColumn1.FieldName = "treeListColumnComputer";
            this.treeListColumn1.MinWidth = 27;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "Table";
            this.treeListColumn2.FieldName = "Table";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "Rows";
            this.treeListColumn3.FieldName = "Rows";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 2;
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "Total rows";
            this.treeListColumn4.FieldName = "Total rows";
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.Visible = true;
            this.treeListColumn4.VisibleIndex = 3;
            // 
            // ScanForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(569, 304);
            this.Name = "ScanForm";
            this.SplitterPosition = 189;
            this.SplitterPositionBackup = 189;
            this.Text = "ScanForm";
            ((ISupportInitialize)(this.panelControlProgress)).EndInit();
            this.panelControlProgress.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainerControlDoc)).EndInit();
            this.splitContainerControlDoc.ResumeLayout(false);
            ((ISupportInitialize)(this.treeListThreads)).EndInit();
            ((ISupportInitialize)(this.treeListEvents)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)(this.treeListDatabaseThreads)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
