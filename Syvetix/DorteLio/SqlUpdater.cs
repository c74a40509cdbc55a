/*
 * A user control that keeps a GSSQLUPDATES table of versioned SQL updates for one product in a SQL
 * Server database, shows which are pending and which are applied, and runs the ones the user
 * checks. SetConnection drives setup in a fixed order: ensure the table exists, insert any newer
 * updates fetched from a web service, then rebuild both lists from the table. Applying runs each
 * checked update either on the current database or, with the checkbox set, on every database named
 * by GetOtherServerDBSql, switching with USE and switching back afterwards. The connection,
 * product and type fields are shared by every method, and each step's results are gathered as text
 * and written with Logger.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;

namespace Syvetix.DorteLio
{
    public partial class SqlUpdater : UserControl
    {
        /// <summary>
        /// One GSSQLUPDATES row. Its instances are the items of the checked list box, so the button
        /// handlers cast CheckedItems back to SqlUpdate, and ToString is the text the list shows.
        /// </summary>
        private class SqlUpdate
        {
            int updateID;
            public int UpdateID
            {
                get { return updateID; }
                set { updateID = value; }
            }

            DateTime updateDate;
            public DateTime UpdateDate
            {
                get { return updateDate; }
                set { updateDate = value; }
            }

            string updateName;
            public string UpdateName
            {
                get { return updateName; }
                set { updateName = value; }
            }

            string updateDesc;
            public string UpdateDesc
            {
                get { return updateDesc; }
                set { updateDesc = value; }
            }

            string product;
            public string Product
            {
                get { return product; }
                set { product = value; }
            }

            DateTime appliedDate;
            public DateTime AppliedDate
            {
                get { return appliedDate; }
                set { appliedDate = value; }
            }

            string checkSql;
            public string CheckSql
            {
                get { return checkSql; }
                set { checkSql = value; }
            }

            int checkValue;
            public int CheckValue
            {
                get { return checkValue; }
                set { checkValue = value; }
            }

            string updateSql;
            public string UpdateSql
            {
                get { return updateSql; }
                set { updateSql = value; }
            }

            /// <summary>
            /// RefreshLists uses this to choose the list: an AppliedDate equal to or earlier than
            /// SqlUtils.DateMinValue counts as pending.
            /// </summary>
            public bool Applied { get { return appliedDate > SqlUtils.DateMinValue; } }

            public SqlUpdate()
            { }

            /// <summary>
            /// Reads all nine columns by name, so the reader must select each of them, as the query
            /// in RefreshLists does.
            /// </summary>
            public SqlUpdate(GSSqlDataReader dr)
            {
                updateID = dr.GetInt("UpdateID");
                updateDate = dr.GetDate("UpdateDate");
                updateName = dr.GetString("UpdateName");
                updateDesc = dr.GetString("UpdateDesc");
                product = dr.GetString("Product");
                appliedDate = dr.GetDate("AppliedDate");
                checkSql = dr.GetString("CheckSql");
                checkValue = dr.GetInt("CheckValue");
                updateSql = dr.GetString("UpdateSql");
            }

            public override string ToString()
            {
                return UpdateName + " (" + UpdateDate.ToShortDateString() + ")";
            }

            public ListViewItem GetListViewItem()
            {
                // The three values follow the order of the applied list's columns: update date,
                // name, applied date.
                string[] item = new string[] {
                    UpdateDate.ToShortDateString(),
                    UpdateName,
                    AppliedDate.ToShortDateString() };
                return new ListViewItem(item);
            }

            public string Apply(SqlConnection con)
            {
                return Apply(con, false);
            }

            /// <summary>
            /// With markAppliedOnly the update SQL is skipped and only AppliedDate is stamped;
            /// RefreshLists uses this when the check shows the update is not needed. Exceptions
            /// from running and from stamping are caught and written into the returned log text
            /// instead of being thrown.
            /// </summary>
            public string Apply(SqlConnection con, bool markAppliedOnly)
            {
                bool applied = true;
                string log = "";
                // For UpdateSql "A; B;" the split gives "A", " B" and "", the filter keeps the
                // first two, and both go to SqlUtils.Update along with the check query and its
                // expected value.
                if (!markAppliedOnly)
                {
                    // Blank pieces, such as after a final ';', are not statements.
                    List<string> updateSqlList = new List<string>(updateSql.Split(";".ToCharArray())).FindAll(x => x.Trim().Length > 0);
                    try
                    {
                        // A false result means the check did not match, so applied becomes false
                        // and the row is not stamped.
                        applied = SqlUtils.Update(con, checkSql, checkValue, updateSqlList);
                        if (!applied)
                        {
                            log += "*** FAILED TO APPLY UPDATE TO GSSQLUPDATES '" + this.ToString() + "'\r\n";
                            log += "      CheckSql: " + CheckSql + "\r\n";
                            log += "      CheckValue: " + CheckValue + "\r\n";
                            log += "      UpdateSql: " + UpdateSql + "\r\n";
                            log += "      Reason: CheckSql returned a different value than the CheckValue\r\n";
                        }
                    }
                    catch (Exception ex)
                    {
                        log += "*** FAILED TO APPLY UPDATE FROM GSSQLUPDATES '" + ToString() + "'\r\n";
                        log += "      CheckSql: " + CheckSql + "\r\n";
                        log += "      CheckValue: " + CheckValue + "\r\n";
                        log += "      UpdateSql: " + UpdateSql + "\r\n";
                        log += "      Exception: " + ex.Message + "\r\n";
                        if (ex.InnerException != null)
                            log += "      Inner Exception: " + ex.InnerException.Message + "\r\n";
                        applied = false;
                    }
                }
                // Stamping uses the server clock, while the in-memory date is set locally so
                // Applied turns true without rereading the row.
                if (applied)
                {
                    string s = "UPDATE GSSQLUPDATES SET AppliedDate = getdate() WHERE UpdateID = " + UpdateID;
                    try { SqlUtils.ExecuteNonQuery(s, con); appliedDate = DateTime.Now;
                    log += "Applied Update '" + ToString() + "'" + (markAppliedOnly ? " (MarkAppliedOnly)" : "") + "\r\n"; }
                    catch (Exception ex)
                    {
                        log += "*** FAILED TO APPLY UPDATE TO GSSQLUPDATES '" + ToString() + "' (MarkAppliedOnly)\r\n";
                        log += "      Sql: " + s + "\r\n";
                        log += "      Exception: " + ex.Message + "\r\n";
                    }
                }
                return log;
            }

            /// <summary>
            /// Builds a literal INSERT, passing the text and date values through SqlUtils.SqlPrep
            /// and the integers as plain numbers. A failed insert, such as a repeated UpdateID
            /// hitting the primary key, is returned in the log rather than thrown.
            /// </summary>
            public string InsertIntoGSSQLUPDATES(SqlConnection con)
            {
                string log = "";
                string sql = "INSERT INTO GSSQLUPDATES (UpdateID, UpdateDate, UpdateName, UpdateDesc, Product, AppliedDate, CheckSql, CheckValue, UpdateSql) VALUES ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8})";
                string sqlInsert = string.Format(sql, updateID.ToString(), SqlUtils.SqlPrep(UpdateDate), SqlUtils.SqlPrep(UpdateName), 
                    SqlUtils.SqlPrep(UpdateDesc), 
                    SqlUtils.SqlPrep(Product), SqlUtils.SqlPrep(appliedDate), SqlUtils.SqlPrep(CheckSql), CheckValue.ToString(), 
                    SqlUtils.SqlPrep(UpdateSql));
                try { SqlUtils.ExecuteNonQuery(sqlInsert, con); log += "Added Update '" + ToString() + "'\r\n"; }
                catch (Exception ex)
                {
                    log += "*** ERROR ADDING UPDATE TO GSSQLUPDATES '" + ToString() + "'\r\n";
                    log += "      CheckSql: " + CheckSql + "\r\n";
                    log += "      CheckValue: " + CheckValue + "\r\n";
                    log += "      UpdateSql: " + UpdateSql + "\r\n";
                    log += "      InsertSql: " + sqlInsert + "\r\n";
                    log += "      Exception: " + ex.Message + "\r\n";
                }
                return log;
            }

        }

        /// <summary>
        /// Selects which databases the all-databases option reaches and whether a newly created
        /// table gets grants for DYNGRP.
        /// </summary>
        public enum DatabaseType
        {
            SqlServer = 0,
            GreatPlains = 1,
            Solomon = 2
        }

        /// <summary>
        /// Every query uses this one connection; the USE statements in bUpdate_Click change its
        /// current database for all later commands.
        /// </summary>
        SqlConnection connection;
        string product = "None";
        DatabaseType type = DatabaseType.SqlServer;

        public SqlUpdater()
        {
            InitializeComponent();
        }

        public SqlUpdater(SqlConnection con)
            : this()
        {
            SetConnection(con);
        }

        public SqlUpdater(string sqlConnectionString) : this() { SetConnection(sqlConnectionString); }

        public SqlUpdater(string product, DatabaseType type, SqlConnection con)
            : this()
        {
            // Set before the connection, whose setup fetches and lists this product's updates.
            this.product = product;
            this.type = type;
            SetConnection(con);
        }

        public SqlUpdater(string product, DatabaseType type, string sqlConnnectionString)
            : this()
        {
            // Set before the connection, whose setup fetches and lists this product's updates.
            this.product = product;
            this.type = type;
            SetConnection(sqlConnnectionString);
        }

        /// <summary>
        /// If the table is missing and the login is not sa, the whole tab control is disabled, so
        /// nothing can be listed or applied. If the login is sa, the table is created with UpdateID
        /// as its primary key. Errors are only logged, and later steps still run.
        /// </summary>
        private void InstallGSSQLUPDATES()
        {
            string sqlCreateGSSQLUPDATES = "CREATE TABLE [dbo].[GSSQLUPDATES]( [UpdateID] [int] NOT NULL, [UpdateDate] [datetime] NOT NULL, [UpdateName] [nvarchar](100) NOT NULL, [UpdateDesc] [nvarchar](1000) NULL, [Product] [nvarchar](50) NOT NULL, [AppliedDate] [datetime] NULL, [CheckSql] [ntext] NOT NULL, [CheckValue] [int] NOT NULL, [UpdateSql] [ntext] NOT NULL, CONSTRAINT [PK_GSSQLUPDATES] PRIMARY KEY CLUSTERED  ([UpdateID]) ON [PRIMARY] ) ON [PRIMARY] ";
            try
            {
                int count = SqlUtils.ExecuteScalarInt("SELECT COUNT(*) FROM sysobjects so WHERE so.name = 'GSSQLUPDATES' AND so.xtype = 'U'", connection);
                if (count == 0)
                {
                    // Lower-casing makes the sa comparison ignore case, for example "SA".
                    if (SqlUtils.GetUserID(connection.ConnectionString).ToLower() != "sa")
                    {
                        tcUpdates.Enabled = false;
                    }
                    else
                    {
                        try
                        {
                            SqlUtils.ExecuteNonQuery(sqlCreateGSSQLUPDATES, connection);
                            if (type == DatabaseType.GreatPlains)
                            {
                                string sqlGrant = "GRANT SELECT,UPDATE,INSERT,DELETE on GSSQLUPDATES to DYNGRP";
                                SqlUtils.ExecuteNonQuery(sqlGrant, connection);
                            }
                        }
                        catch (Exception ex) 
                        {
                            Logger.WriteToLog("Error attempting to create the GSSQLUPDATES table on the " + SqlUtils.GetDatabase(connection.ConnectionString) + " database.  Perhaps you have insufficient permission to create tables on this database.", ex);
                        }
                    }
                }
            } catch(Exception ex) {
                Logger.WriteToLog("Error attempting to find if the GSSQLUPDATES table was installed.  Perhaps you have insufficient permissions to read from the master.dbo.sysobjects table.", ex);
            }
        }

        /// <summary>
        /// Asks the web service only for this product's updates beyond the highest UpdateID already
        /// stored, then inserts each one. If reading that maximum fails, the outer catch logs the
        /// error and the service is not called.
        /// </summary>
        private void UpdateGSSQLUPDATES()
        {
            try
            {
                int maxIDOnServer = SqlUtils.ExecuteScalarInt("SELECT MAX(UpdateID) FROM GSSQLUPDATES WHERE Product = " + SqlUtils.SqlPrep(Product), connection);
                try
                {
                    com.syvetix.www.GSService webService = new com.syvetix.www.GSService();
                    com.syvetix.www.SqlUpdate[] updates = webService.GetSqlUpdates("YOUR_SERVICE_KEY", Product, maxIDOnServer);
                    string log = String.Format("Recieved {0} Sql Updates from the WebService\r\n\r\n", updates.Length);
                    foreach (com.syvetix.www.SqlUpdate item in updates)
                    {
                        SqlUpdate u = new SqlUpdate();
                        // The cast depends on CopyMatchingProperties returning the target object
                        // after copying the same-named properties from the service item.
                        u = (SqlUpdate)Conversions.CopyMatchingProperties(item, u);
                        log += "  " + u.InsertIntoGSSQLUPDATES(connection);
                    }
                    Logger.WriteToLog(log);
                }
                catch (Exception ex)
                {
                    Logger.WriteToLog("Error attempting to retrieve Sql Updates from the WebService.", ex);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToLog("Error attempting to Update the GSSQLUPDATES table.  Possibly the table doesnt not exist or you do not have permissions to read the table.", ex);
            }
        }

        /// <summary>
        /// Each query's first column must be a database name, because bUpdate_Click reads dr[0].
        /// For GreatPlains the join to sysdatabases keeps only company databases that exist on the
        /// server; every other type excludes a fixed list of system and sample databases.
        /// </summary>
        private string GetOtherServerDBSql()
        {
            // SqlServer
            string sqlServerSql = "select name from master.dbo.sysdatabases where name not in ('master', 'model', 'msdb', 'Northwind', 'pubs', 'tempdb')";
            switch (type)
            {
                case DatabaseType.SqlServer:
                    return sqlServerSql;
                case DatabaseType.GreatPlains:
                    string gpSql = "select INTERID from DYNAMICS.dbo.sy01500 dyn inner join master.dbo.sysdatabases sys on sys.name = dyn.INTERID";
                    // When IsFAKEGP is true, dropping the prefix reads sy01500 from the current
                    // database instead.
                    if (SqlUtils.IsFAKEGP(connection))
                        gpSql = gpSql.Replace("DYNAMICS.dbo.", "");
                    return gpSql;
                case DatabaseType.Solomon:
                    return sqlServerSql;
                default:
                    return sqlServerSql;
            }
        }

        /// <summary>
        /// Clears both lists and rebuilds them from this product's rows. Pending rows whose check
        /// says no update is needed are stamped as applied on the way.
        /// </summary>
        public void RefreshLists()
        {
            this.SuspendLayout();
            clbUnappliedUpdates.Items.Clear();
            lvAppliedUpdates.Items.Clear();

            SqlCommand com = new SqlCommand("", connection);
            com.CommandText = "SELECT UpdateID, UpdateDate, UpdateName, UpdateDesc, Product, AppliedDate, CheckSql, CheckValue, UpdateSql FROM GSSQLUPDATES WHERE Product = @Product";
            // A null Product is sent as DBNull, which under the default ANSI_NULLS setting matches
            // no rows.
            com.Parameters.AddWithValue("@Product", (object)Product ?? DBNull.Value);
            try
            {
                string log = "";
                List<SqlUpdate> sqlUpdates = new List<SqlUpdate>();
                // All rows are read and the reader is closed before any per-update check runs. The
                // checks and Apply use the same connection, and a SqlConnection cannot run another
                // command while a reader is open on it.
                using (GSSqlDataReader dr = (GSSqlDataReader)com.ExecuteReader())
                    while (dr.Read())
                        sqlUpdates.Add(new SqlUpdate(dr));

                foreach (SqlUpdate u in sqlUpdates)
                {
                    if (u.Applied)
                        lvAppliedUpdates.Items.Add(u.GetListViewItem());
                    else
                    {
                        try
                        {
                            // If ShouldUpdate throws, the error is logged and that update appears
                            // in neither list.
                            if (SqlUtils.ShouldUpdate(connection, u.CheckSql, u.CheckValue))
                                clbUnappliedUpdates.Items.Add(u);
                            else
                            {
                                log += "  " + u.Apply(connection, true);
                                lvAppliedUpdates.Items.Add(u.GetListViewItem());
                            }
                        }
                        catch (Exception ex) { 
                            log += "  *** Error attempting to detect if we should update '" + u.ToString() + "'\r\n";
                            log += "      Error: " + ex.Message + "\r\n";
                        }
                    }
                }
                // Apply also returns success lines, so this message is written whenever any update
                // was stamped here, not only on errors.
                if (log.Length > 0)
                    Logger.WriteToLog("Errors while attempting to Refresh Lists on the SqlUpdater\r\n" + log);}
            catch (Exception ex)
            {
                Logger.WriteToLog("Error attempting to Refresh Lists on the SqlUpdater.  Possibly you do not have a GSSQLUPDATES table or permissions to access it.", ex);
            }
            // DoEvents lets the rebuilt lists repaint before returning, including when this runs
            // at the end of bUpdate_Click.
            this.ResumeLayout();
            Application.DoEvents();
        }

        /// <summary>
        /// The order matters: the table must exist before updates are fetched into it, and the
        /// fetch must finish before the lists are built.
        /// </summary>
        public void SetConnection(SqlConnection con)
        {
            this.connection = con;
            InstallGSSQLUPDATES();
            UpdateGSSQLUPDATES();
            RefreshLists();
        }

        /// <summary>
        /// Works through the button text. When it reads "Check All", clicking checks every item;
        /// when it reads "Check None", every item is already checked. The update handler is then
        /// called directly, so its sa check and error message still apply.
        /// </summary>
        public void ApplyAllUpdates(bool allCompanyDatabases)
        {
            chkApplyToAllDBs.Checked = allCompanyDatabases;
            if (bCheckAll.Text == "Check All") bCheckAll_Click(null, null);
            bUpdate_Click(null, null);
        }

        /// <summary>
        /// Opens the connection here, and the control keeps the open connection in its field.
        /// </summary>
        public void SetConnection(string sqlConnectionString) 
        {
            SqlConnection con = new SqlConnection(sqlConnectionString);
            con.Open();
            SetConnection(con);
        }

        /// <summary>
        /// Bracket-quotes a name for USE by doubling each ']'. For example, "a]b" becomes "[a]]b]"
        /// and null becomes "[]".
        /// </summary>
        private static string QuoteDatabaseName(string name)
        {
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Refuses to run for any login but sa. While it runs, the progress bar replaces the list;
        /// afterwards the button states, log and lists are refreshed.
        /// </summary>
        private void bUpdate_Click(object sender, EventArgs e)
        {
            if (SqlUtils.GetUserID(connection.ConnectionString).ToLower() != "sa")
            {
                VisualUtils.ShowError("You must be logged in as 'sa' in order to apply Sql Updates.  Please login as 'sa' and try again.", "Must be 'sa'");
                return;
            }

            string log = "";
            prog.Value = 0;
            clbUnappliedUpdates.Visible = false;
            prog.Visible = true;
            try
            {
                // In each database the table is ensured and refilled before the same checked
                // update objects run there. Progress maximum is checked items times databases; for
                // example, 3 checked updates on 4 databases gives 12 increments.
                if (chkApplyToAllDBs.Checked)
                {
                    string currentDB = SqlUtils.GetDatabase(connection.ConnectionString);
                    DataTable dt = SqlUtils.ExecuteReader(GetOtherServerDBSql(), connection);
                    prog.Maximum = clbUnappliedUpdates.CheckedItems.Count * dt.Rows.Count;
                    log = "We are about to apply the following selected updates for all " + dt.Rows.Count + " databases\r\n";
                    try
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            lDB.Text = dr[0].ToString();
                            // After this, Install, Update and Apply all act on that database,
                            // because they share the connection.
                            SqlUtils.ExecuteNonQuery("use " + QuoteDatabaseName(lDB.Text), connection);
                            log += "* NOW UPDATING DATABASE: " + lDB.Text + "\r\n";
                            InstallGSSQLUPDATES();
                            UpdateGSSQLUPDATES();
                            foreach (SqlUpdate u in clbUnappliedUpdates.CheckedItems)
                            {
                                lUpdate.Text = u.UpdateName;
                                log += "  " + u.Apply(connection);
                                prog.Increment(1);
                            }
                        }
                    }
                    finally
                    {
                        // Back on the starting database even when one of the others failed.
                        SqlUtils.ExecuteNonQuery("use " + QuoteDatabaseName(currentDB), connection);
                    }
                }
                else
                {
                    // Single-database path: each checked update runs once against the connection's
                    // current database.
                    prog.Maximum = clbUnappliedUpdates.CheckedItems.Count;
                    lDB.Text = SqlUtils.GetDatabase(connection.ConnectionString);
                    log += "* NOW UPDATING DATABASE: " + lDB.Text + "\r\n";
                    foreach (SqlUpdate u in clbUnappliedUpdates.CheckedItems)
                    {
                        lUpdate.Text = u.UpdateName;
                        log += "  " + u.Apply(connection);
                        prog.Increment(1);
                    }
                }
            }
            finally
            {
                // Restores the list even if an update or database switch threw.
                prog.Visible = false;
                clbUnappliedUpdates.Visible = true;
            }
            // Re-derives the Update and Check All button states after the run.
            clbUnappliedUpdates_SelectedValueChanged(null, null);

            Logger.WriteToLog(log);
            // Rebuilding from the table moves updates that were stamped during the run into the
            // applied list.
            RefreshLists();
        }

        /// <summary>
        /// Both buttons are enabled only when the list has items. The text becomes "Check None"
        /// when every item is checked, which includes an empty list, since 0 equals 0.
        /// </summary>
        private void clbUnappliedUpdates_SelectedValueChanged(object sender, EventArgs e)
        {
            bUpdate.Enabled = clbUnappliedUpdates.Items.Count > 0;
            bCheckAll.Enabled = clbUnappliedUpdates.Items.Count > 0;
            bCheckAll.Text = clbUnappliedUpdates.Items.Count == clbUnappliedUpdates.CheckedItems.Count ? "Check None" : "Check All";
        }

        /// <summary>
        /// The current button text decides whether every item is checked or unchecked. The final
        /// call recomputes the text from the actual counts.
        /// </summary>
        private void bCheckAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbUnappliedUpdates.Items.Count; i++)
                clbUnappliedUpdates.SetItemChecked(i, bCheckAll.Text == "Check All");
            bCheckAll.Text = bCheckAll.Text == "Check All" ? "Check None" : "Check All"; 
            clbUnappliedUpdates_SelectedValueChanged(null, null);
        }

        /// <summary>
        /// Used as the filter in every GSSQLUPDATES query and in the web service request. Setting
        /// it does not rebuild the lists until RefreshLists or SetConnection runs.
        /// </summary>
        [Category("Custom")]
        public string Product { get { return product; } set { product = value; } }

        /// <summary>
        /// Read by GetOtherServerDBSql and InstallGSSQLUPDATES. Like Product, changing it takes
        /// effect only on their next call.
        /// </summary>
        [Category("Custom")]
        public DatabaseType Type { get { return type; } set { type = value; } }
    }
}
