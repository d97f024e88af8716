/*
 * Shows the event or error log entries stored in a run's results database (the EventLog or
 * ErrorLog table clsResultsDB.getLogs fills), oldest first.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace IxtaLin
{
    public class FormViewDBLog : Form
    {
        private DataGridView gridLog;

        public FormViewDBLog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the list from table kind ("EventLog" or "ErrorLog") of the database file dbFile.
        /// A database without that table gives an empty list; any other failure is shown in the
        /// title.
        /// </summary>
        public void GetData(string dbFile, string kind)
        {
            if (kind != "EventLog" && kind != "ErrorLog")
                throw new ArgumentException("No such log: " + kind);
            Text = (kind == "EventLog" ? "Run Event Log" : "Run Error Log") + " - " + System.IO.Path.GetFileName(dbFile);
            DataTable table = new DataTable(kind);
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(clsResultsDB.Connection(dbFile)))
                {
                    conn.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand("SELECT name FROM sqlite_master WHERE type = 'table' AND name = @kind", conn))
                    {
                        cmd.Parameters.AddWithValue("@kind", kind);
                        if (cmd.ExecuteScalar() != null)
                            new SQLiteDataAdapter("SELECT LogTime, UserID, Computer, Source, Message FROM " + kind + " ORDER BY ID", conn).Fill(table);
                    }
                }
            }
            catch (Exception ex)
            {
                Text += ": " + ex.Message;
            }
            gridLog.DataSource = table;
        }

        private void InitializeComponent()
        {
            this.gridLog = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)this.gridLog).BeginInit();
            this.SuspendLayout();
            // 
            // gridLog
            // 
            this.gridLog.AllowUserToAddRows = false;
            this.gridLog.AllowUserToDeleteRows = false;
            this.gridLog.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.gridLog.Dock = DockStyle.Fill;
            this.gridLog.Name = "gridLog";
            this.gridLog.ReadOnly = true;
            this.gridLog.RowHeadersVisible = false;
            // 
            // FormViewDBLog
            // 
            this.ClientSize = new Size(800, 400);
            this.Controls.Add(this.gridLog);
            this.Name = "FormViewDBLog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Run Log";
            ((System.ComponentModel.ISupportInitialize)this.gridLog).EndInit();
            this.ResumeLayout(false);
        }
    }
}
