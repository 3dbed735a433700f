using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using Npgsql;

namespace SolvoRio.Library.DBComponents
{
    /// <summary>
    /// Database access on PostgreSQL through one open connection. Each table read by
    /// GetTableRecords keeps its data adapter, so that its changes can be written back later.
    /// </summary>
    public class DBMethods
    {
        private NpgsqlConnection DBConnection = null;
        private Dictionary<string, NpgsqlDataAdapter> TableAdapters = new Dictionary<string, NpgsqlDataAdapter>();

        /// <summary>
        /// Opens the connection string named by the keys; false when it is missing or can't open.
        /// </summary>
        public bool OpenDBConnection(ref DBPara_Path DBPara)
        {
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings[DBPara.ApplName_Key + DBPara.SystemDB_Key + DBPara.TableCenter_Key];
            if (setting == null)
                return false;
            try
            {
                DBConnection = new NpgsqlConnection(setting.ConnectionString);
                DBConnection.Open();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Fills ds.Tables[sTableName] with the rows of sSQL, replacing the table an earlier call
        /// left there; false when the query fails.
        /// </summary>
        public bool GetTableRecords(string sTableName, string sSQL, ref DataSet ds)
        {
            try
            {
                NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(sSQL, DBConnection);
                DataTable table = new DataTable(sTableName);
                adapter.Fill(table);
                if (ds.Tables.Contains(sTableName))
                    ds.Tables.Remove(sTableName);
                ds.Tables.Add(table);
                TableAdapters[sTableName] = adapter;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool DBExecuteNonQuery(string sSQL)
        {
            try
            {
                using (NpgsqlCommand command = new NpgsqlCommand(sSQL, DBConnection))
                    command.ExecuteNonQuery();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the changes of ds.Tables[sTableName] back to the table it was read from; throws
        /// when the database refuses them.
        /// </summary>
        public int UpdateTableRecords(string sTableName, DataSet ds)
        {
            NpgsqlDataAdapter adapter = TableAdapters[sTableName];
            using (NpgsqlCommandBuilder builder = new NpgsqlCommandBuilder(adapter))
                return adapter.Update(ds, sTableName);
        }
    }
}
