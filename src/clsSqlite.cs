/*
 * Runs SQL against a VoiceDB.db file in the application's base directory through one shared
 * connection field. SqlExecute and DtblSql each open a new connection into that field and close it
 * when done, so calls on one instance must not overlap. SqlExecute shows its errors in a message
 * box rather than throwing. RecordSet relies on a connection left open by Open.
 */
using System.Data.SQLite;
using System.Data;
using System;


public class clsSqlite
{

    public string Connection()
    {
        // Trimming a trailing backslash keeps the join single, so "C:\App\" becomes
        // "C:\App\VoiceDB.db".
        string ProjectFolder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\');
        string Connect = "Data Source=" + ProjectFolder + "\\VoiceDB.db";
        return Connect;
    }

    SQLiteConnection Con = null;
    SQLiteCommand Command = null;

    public void Open()
    {
        try
        {
            // A failed open is written to the console and passed on to the caller.
            Con = new SQLiteConnection(Connection());
            Con.Open();
        }
        catch (Exception ex)
        {
            Console.Write(ex.ToString());
            throw;
        }
    }

    /// <summary>
    /// Call Open first and Close only after reading, because the reader needs Con to stay open.
    /// </summary>
    public SQLiteDataReader RecordSet(string strSql)
    {
        SQLiteCommand sqlcom = new SQLiteCommand(strSql, Con);
        return sqlcom.ExecuteReader();
    }


    public void SqlExecute(string strSql, params SQLiteParameter[] Parameters)
    {
        try
        {

            Open();

            using (SQLiteCommand UpdateCommand = Con.CreateCommand())
            {
                UpdateCommand.CommandText = strSql;
                UpdateCommand.Parameters.AddRange(Parameters);
                UpdateCommand.ExecuteNonQuery();
            }
        }
        catch (Exception ex)
        {
            System.Windows.Forms.MessageBox.Show("Sql失敗" + Environment.NewLine + ex.Message + Environment.NewLine + strSql, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }
        finally
        {
            // Runs on success and failure alike, so no connection is left in Con.
            Close();
        }
    }


    /// <summary>
    /// Every value is stored as text via ToString, so columns are untyped strings. A failure is
    /// passed on to the caller.
    /// </summary>
    public DataTable DtblSql(string Connect, string strSql)
    {
        DataTable Tbl = new DataTable();

        try
        {
            Open();

            Command = new SQLiteCommand(strSql, Con);

            SQLiteDataReader Rs = Command.ExecuteReader();

            for (int i = 0; i < Rs.FieldCount; i++)
            {
                // Columns are added by name only, so a result with two identically named columns
                // cannot be loaded.
                Tbl.Columns.Add(Rs.GetName(i));
            }

            while (Rs.Read())
            {
                DataRow NewRow = Tbl.NewRow();
                for (int i = 0; i < Rs.FieldCount; i++)
                {
                    NewRow[i] = Rs[i].ToString();
                }
                Tbl.Rows.Add(NewRow);
            }

            Rs.Close();
            Command.Dispose();
        }
        finally
        {
            Close();
        }

        return Tbl;
    }

    public void Close()
    {
        // Needs a preceding successful Open, since Con is used without a check.
        Con.Close();
        Con = null;
    }
}
