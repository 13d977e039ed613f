/*
 * Builds one read-only grid per log in tabs, in the order of s_Logs, and fills them all on load
 * and on each refresh from the two date pickers. The selected tab's index is used directly as an
 * index into s_Logs by export, delete and the delete-button check, so tab order and array order
 * must match. Grid columns are created on the first fill only, and the saved layout is restored
 * then and saved again when the window closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CloudAdminCommon.Access;
using CloudAdminCommon.Helper;
using CloudAdminCommon.Security;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

namespace CloudAdminHost
{
    /// <summary>
    /// The logs of the environment, one grid each (error, change, security, history and computer
    /// log) for the chosen days; the shown log can be exported, and deleted by a user with its
    /// delete right. The grids keep the user's layout when the application settings say so.
    /// </summary>
    public class LogWindow : Form
    {
        /// <summary>
        /// Each entry ties a log type to its tab caption, its saved-layout id, the security ident
        /// that allows deleting it and the change-log key noted after a delete; adding a log here
        /// adds its tab and grid.
        /// </summary>
        private static readonly (LogTypes Type, string Text, LayoutSaveHelper.LayoutControlIds LayoutId, string DeleteRight, string DeletedKey)[] s_Logs =
        {
            (LogTypes.ErrorLog, "Error log", LayoutSaveHelper.LayoutControlIds.ErrorLog, SecurityIdents.ErrorLogDelete, ChangeLogResourceIds.ErrorLogDelete),
            (LogTypes.ChangeLog, "Change log", LayoutSaveHelper.LayoutControlIds.ChangeLog, SecurityIdents.ChangeLogDelete, ChangeLogResourceIds.ChangeLogDelete),
            (LogTypes.Security, "Security log", LayoutSaveHelper.LayoutControlIds.SecurityLog, SecurityIdents.SecurityLogDelete, ChangeLogResourceIds.SecurityLogDelete),
            (LogTypes.History, "Connection history", LayoutSaveHelper.LayoutControlIds.HistoryLog, SecurityIdents.ConnectionHistoryDelete, ChangeLogResourceIds.HistoryLogDelete),
            (LogTypes.ComputerLog, "Computer log", LayoutSaveHelper.LayoutControlIds.Logbook, SecurityIdents.LogbookDelete, ChangeLogResourceIds.LogbookDelete)
        };

        /// <summary>
        /// Shared by the grid export and by building each log's DataTable.
        /// </summary>
        private readonly LogHelper m_LogHelper = new LogHelper();
        private readonly XtraTabControl tabs = new XtraTabControl { Dock = DockStyle.Fill };
        private readonly DateTimePicker dateFrom = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110 };
        private readonly DateTimePicker dateTo = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110 };

        public LogWindow()
        {
            Text = "Logs";
            ClientSize = new Size(900, 500);
            StartPosition = FormStartPosition.CenterParent;
            // The start date opens two weeks back; the end picker keeps its default of the current
            // moment, and only its date is used.
            dateFrom.Value = DateTime.Today.AddDays(-14);

            foreach (var log in s_Logs)
            {
                var view = new GridView();
                view.OptionsBehavior.Editable = false;
                var grid = new GridControl { Dock = DockStyle.Fill, MainView = view };
                var page = new XtraTabPage { Text = log.Text };
                page.Controls.Add(grid);
                tabs.TabPages.Add(page);
                // Grids is initialised before the constructor body runs, so it can be filled here.
                Grids[log.Type] = grid;
            }

            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34, Padding = new Padding(4) };
            var refresh = new Button { Text = "Refresh", AutoSize = true };
            refresh.Click += (s, e) => RefreshLogs();
            var export = new Button { Text = "Export...", AutoSize = true };
            // Exports the grid of whichever tab is selected, found through s_Logs by tab index.
            export.Click += (s, e) => m_LogHelper.ExportGridToFile(Grids[s_Logs[tabs.SelectedIndex].Type], this);
            var delete = new Button { Text = "Delete", AutoSize = true };
            delete.Click += (s, e) => DeleteLog();
            // The delete right is checked again on every tab change, because each log has its own
            // right.
            tabs.SelectedIndexChanged += (s, e) => delete.Enabled = DataAccessor.SecurityItemIsAllowedForIdent(s_Logs[tabs.SelectedIndex].DeleteRight);
            // The first tab is the one shown at start, so its right decides the button's initial
            // state.
            delete.Enabled = DataAccessor.SecurityItemIsAllowedForIdent(s_Logs[0].DeleteRight);
            bar.Controls.AddRange(new Control[] { new Label { Text = "From", AutoSize = true, Margin = new Padding(3, 7, 3, 0) }, dateFrom,
                new Label { Text = "To", AutoSize = true, Margin = new Padding(3, 7, 3, 0) }, dateTo, refresh, export, delete });
            // The top bar, added last, is docked first; the tabs fill the space below it.
            Controls.Add(tabs);
            Controls.Add(bar);
        }

        /// <summary>The grid of each log.</summary>
        public Dictionary<LogTypes, GridControl> Grids { get; } = new Dictionary<LogTypes, GridControl>();

        /// <summary>Reads each log of the chosen days from the store into its grid.</summary>
        public void RefreshLogs()
        {
            foreach (var log in s_Logs)
            {
                // The end bound is midnight after the To day, so entries made during the To day
                // fall inside the range; picking the same day for both covers that whole day.
                // Every log is read on each refresh, not only the shown one.
                List<LogItem> logs = DataAccessor.LogsGet(log.Type, Guid.Empty, dateFrom.Value.Date, dateTo.Value.Date.AddDays(1), string.Empty, string.Empty, string.Empty);
                GridControl grid = Grids[log.Type];
                var view = (GridView)grid.MainView;
                DataTable table = GetTable(log.Type, logs);
                // Columns are made only on the first fill; later refreshes just rebind the data,
                // so a restored or user-changed layout is kept. LogId and ItemId stay in the data
                // but are hidden.
                if (view.Columns.Count == 0)
                {
                    foreach (DataColumn column in table.Columns)
                    {
                        view.Columns.Add(new GridColumn { FieldName = column.ColumnName, Visible = column.ColumnName != "LogId" && column.ColumnName != "ItemId" });
                    }
                    // The layout can only be restored once the columns it refers to exist.
                    if (ConfigDataAccessor.ApplicationSettings.SaveGridView)
                        LayoutSaveHelper.RestoreGridLayout(view, log.LayoutId);
                }
                grid.DataSource = table;
            }
        }

        /// <summary>
        /// Once the user confirms, removes every entry of the shown log and notes it in the change
        /// log (the entry stays when the change log itself was deleted).
        /// </summary>
        private void DeleteLog()
        {
            var log = s_Logs[tabs.SelectedIndex];
            if (MessageBox.Show(this, "Delete every entry of the " + log.Text.ToLowerInvariant() + "?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            DataAccessor.ActiveData.LogsRemove((int)log.Type, DateTime.MinValue, 0);
            DataAccessor.AddChangeLogItem(null, log.DeletedKey, null);
            // Reloads every grid, so the shown one appears empty and the change log shows the new
            // note.
            RefreshLogs();
        }

        private DataTable GetTable(LogTypes logType, List<LogItem> logs)
        {
            switch (logType)
            {
                case LogTypes.ChangeLog:
                    return m_LogHelper.GetChangeLogDataTable(logs);
                case LogTypes.Security:
                    return m_LogHelper.GetSecurityLogDataTable(logs, false);
                case LogTypes.History:
                    return m_LogHelper.GetHistoryLogDataTable(logs);
                case LogTypes.ComputerLog:
                    return m_LogHelper.GetComputerLogDataTable(logs);
                // The error log is the default branch, so any type without its own case is shown
                // with the error-log table.
                default:
                    return m_LogHelper.GetErrorLogDataTable(logs);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The first fill happens when the window loads, not in the constructor.
            RefreshLogs();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            foreach (var log in s_Logs)
            {
                // Each grid's layout is saved before the form finishes closing, while the views
                // still exist.
                if (ConfigDataAccessor.ApplicationSettings.SaveGridView)
                    LayoutSaveHelper.SaveGridLayout((GridView)Grids[log.Type].MainView, log.LayoutId);
            }
            base.OnFormClosed(e);
        }
    }
}
