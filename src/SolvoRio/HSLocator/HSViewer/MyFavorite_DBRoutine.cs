using System;
using System.Data;
using System.Windows.Forms;
using SolvoRio.Library.DBComponents;

namespace SolvoRio.HSLocator.HSViewer
{
    public static class MyFavorite_DBRoutine
    {
        /// <summary>
        /// Saves the changes of the named table to the database table it was read from. When the
        /// database refuses them the reason is shown and false is returned.
        /// </summary>
        public static bool Update_DBAdapter(ref DataSet ds, DBMethods DBConnect, string sTableName)
        {
            try
            {
                DBConnect.UpdateTableRecords(sTableName, ds);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
    }
}
