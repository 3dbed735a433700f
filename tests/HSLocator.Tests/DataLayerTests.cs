/*
 * Checks the data layer's queries one at a time against the rows that TestDb writes before each
 * test. The constructor resets the database, opens the shared DBMethods connection and builds a
 * "List All" HSViewList, which is used only for its LikeMe filter clauses, its sql member and its
 * private InsertRecord. Each test calls an Open method that fills a named table of the component's
 * DBDataset and returns true or false, then reads that table back. The last test saves a favourite
 * twice and expects the second save to be refused with exactly one message.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using SolvoRio.HSLocator.HSViewer;
using SolvoRio.Library.DBComponents;
using Xunit;

namespace HSLocator.Tests
{
    /// <summary>
    /// DBAccess_Component's Access SQL, run unchanged through DBMethods against PostgreSQL.
    /// </summary>
    public class DataLayerTests : IDisposable
    {
        /// <summary>
        /// The one connection handed to every query; it is opened in the constructor, so each test
        /// starts with it open.
        /// </summary>
        private readonly DBMethods DBConnect = new DBMethods();
        private readonly DBAccess_Component sql = new DBAccess_Component();
        private readonly HSViewList list;

        public DataLayerTests()
        {
            // xUnit builds a new instance for each test, so the rows are reset before every test,
            // whatever an earlier test inserted or deleted.
            TestDb.Reset();
            DBPara_Path para = new DBPara_Path { ApplName_Key = "HSLocator", SystemDB_Key = "_SystemDB", TableCenter_Key = "" };
            // The parameters are passed by reference; the test in
            // A_failing_connection_or_query_reports_false shows that a bad system key makes this
            // return false.
            Assert.True(DBConnect.OpenDBConnection(ref para));
            bool lTrue = false;
            // The window is never shown here; Dispose releases it after each test.
            list = new HSViewList(ref lTrue, "List All");
        }

        public void Dispose()
        {
            list.Dispose();
        }

        /// <summary>
        /// Reads the column from every HSHEADER row, sorts the texts and joins them with single
        /// spaces. A null cell becomes "" and sorts first, so for type "A" the three rows give "
        /// 0101.21.00 0901.11.10", with a leading space for the row that has no AHTN code.
        /// </summary>
        private string Listed(string column)
        {
            return string.Join(" ", sql.DBDataset.Tables["HSHEADER"].Rows.Cast<DataRow>().Select(r => Convert.ToString(r[column])).OrderBy(c => c));
        }

        [Theory]
        [InlineData("B", "PDK_CODE", "01012100 09011110 98010000")]
        [InlineData("P", "PDK_CODE", "01012100 09011110 98010000")]
        [InlineData("A", "AHTN_CODE", " 0101.21.00 0901.11.10")]
        public void OpenHSHeader_lists_every_code_of_the_type(string type, string column, string expected)
        {
            // An empty filter lists every row of the type; types B and P list the same three PDK
            // codes.
            Assert.True(sql.OpenHSHeader("", type, "DESCRIPTION", DBConnect));
            Assert.Equal(expected, Listed(column));
        }

        [Theory]
        [InlineData("B", "PDK_CODE", "01012100")]
        [InlineData("P", "PDK_CODE", "01012100")]
        [InlineData("A", "AHTN_CODE", " 0101.21.00")]
        public void OpenHSHeader_filters_descriptions_whatever_the_case(string type, string column, string expected)
        {
            // The data holds "Horses" and "Breeding horses", so searching for upper-case "HORSE"
            // shows that the clause from LikeMe ignores case.
            Assert.True(sql.OpenHSHeader(list.LikeMe("DESCRIPTION", "HORSE"), type, "DESCRIPTION", DBConnect));
            Assert.Equal(expected, Listed(column));
        }

        [Theory]
        [InlineData("B", "0901", "PDK_CODE", "09011110")]
        [InlineData("B", "9801", "PDK_CODE", "98010000")]
        [InlineData("P", "0901", "PDK_CODE", "09011110")]
        [InlineData("A", "0901", "AHTN_CODE", "0901.11.10")]
        public void OpenHSHeader_filters_codes(string type, string code, string column, string expected)
        {
            // The searched code goes into Criteria and, through LikeMe with the type, into the
            // filter clause before the query runs.
            sql.Criteria = code;
            Assert.True(sql.OpenHSHeader(list.LikeMe("CODE", code, type), type, "CODE", DBConnect));
            Assert.Equal(expected, Listed(column));
        }

        [Fact]
        public void OpenAPList_returns_the_items_of_a_code()
        {
            Assert.True(sql.OpenAPList("AHTN_CODE", "0101.21.00", DBConnect));
            // The empty filter keeps every row, and sorting by Item fixes the order as A1, A2
            // whatever order the database returns.
            DataRow[] items = sql.DBDataset.Tables["AP"].Select("", "Item");
            Assert.Equal(new[] { "A1", "A2" }, items.Select(r => r["Item"].ToString()));
            Assert.Equal("True", items[0]["Need_IPermit"].ToString());
            // 09011110 has no AP rows, so the query still succeeds and leaves the table empty.
            Assert.True(sql.OpenAPList("PDK_CODE", "09011110", DBConnect));
            Assert.Empty(sql.DBDataset.Tables["AP"].Rows);
        }

        [Fact]
        public void The_other_queries_return_their_rows()
        {
            // Gives OpenMyFavorites a row to return, since Reset empties MyFavorites.
            TestDb.Execute("INSERT INTO MyFavorites (AHTN_CODE, PDK_CODE) VALUES ('0101.21.00', '01012100')");
            Assert.True(sql.OpenHeading(DBConnect));
            Assert.Equal(2, sql.DBDataset.Tables["HSHEADING"].Rows.Count);
            Assert.True(sql.OpenHeader(DBConnect));
            // HS_HEADER holds only the HS_HEADERDESC rows with an AHTN code, so it has 2 rows:
            // 0101.21.00 and 0901.11.10.
            Assert.Equal(2, sql.DBDataset.Tables["HEADER"].Rows.Count);
            Assert.True(sql.OpenImportDuty(DBConnect));
            Assert.Equal("2", sql.DBDataset.Tables["IMPORT"].Select("PDK_Code = '09011110'")[0]["I_DutyType"]);
            Assert.True(sql.OpenExport(DBConnect));
            Assert.Equal("1", sql.DBDataset.Tables["EXPORT"].Select("PDK_Code = '01012100'")[0]["Need_EPermit"]);
            Assert.True(sql.OpenSalesTax(DBConnect));
            Assert.Equal("3", sql.DBDataset.Tables["SALESTAX"].Select("PDK_Code = '09011110'")[0]["ST_DutyType"]);
            Assert.True(sql.OpenMyFavorites(DBConnect));
            Assert.Equal("01012100", sql.DBDataset.Tables["FAVORITES"].Rows[0]["PDK_CODE"]);
        }

        [Fact]
        public void A_failing_connection_or_query_reports_false()
        {
            // A second, separate DBMethods is used, so the shared connection stays open for the
            // two failing calls below.
            DBPara_Path closed = new DBPara_Path { ApplName_Key = "HSLocator", SystemDB_Key = "_Closed", TableCenter_Key = "" };
            Assert.False(new DBMethods().OpenDBConnection(ref closed));
            Assert.False(DBConnect.GetTableRecords("X", "SELECT * FROM NoSuchTable", ref sql.DBDataset));
            Assert.False(DBConnect.DBExecuteNonQuery("DELETE FROM NoSuchTable"));
        }

        /// <summary>
        /// Saves a listed row as HSViewList's InsertRecord copies it; the same pair again is
        /// refused by the database.
        /// </summary>
        [Fact]
        public void Update_DBAdapter_saves_a_favourite_and_reports_a_refused_one()
        {
            // The rows are listed through the window's own sql, so the row that InsertRecord reads
            // has the same columns it reads in the program.
            Assert.True(list.sql.OpenHSHeader("", "B", "DESCRIPTION", DBConnect));
            DataRow listed = list.sql.DBDataset.Tables["HSHEADER"].Select("AHTN_CODE = '0901.11.10'")[0];
            // InsertRecord is non-public, so reflection finds it; it is called with the new row,
            // the listed row and true.
            MethodInfo insertRecord = typeof(HSViewList).GetMethod("InsertRecord", BindingFlags.Instance | BindingFlags.NonPublic);
            // Each save reopens FAVORITES before adding a row, so the second call adds a fresh row
            // holding the same pair instead of resending the first one.
            Func<bool> save = () =>
            {
                Assert.True(list.sql.OpenMyFavorites(DBConnect));
                DataTable favorites = list.sql.DBDataset.Tables["FAVORITES"];
                DataRow row = favorites.NewRow();
                insertRecord.Invoke(list, new object[] { row, listed, true });
                favorites.Rows.Add(row);
                return MyFavorite_DBRoutine.Update_DBAdapter(ref list.sql.DBDataset, DBConnect, "FAVORITES");
            };
            Assert.True(save());

            Assert.True(sql.OpenMyFavorites(DBConnect));
            DataRow saved = sql.DBDataset.Tables["FAVORITES"].Rows.Cast<DataRow>().Single();
            Assert.Equal("09011110", saved["PDK_CODE"]);
            // The saved description joins "Arabica coffee" and its heading text "Coffee" with " :
            // ".
            Assert.Equal("Arabica coffee : Coffee", saved["DESCRIPTION"]);
            Assert.Equal("0.50", saved["I_SPECDUTY"]);
            Assert.Equal(new object[] { false, true, false, true, false }, new[] { "NEED_IPERMIT", "WITH_CESS", "WITH_GZT", "WITH100", "NEED_EPERMIT" }.Select(c => saved[c]));

            // The flag starts true, so the final Assert.False proves that the second save actually
            // returned false.
            bool refused = true;
            Assert.Single(Ui.Answering(() => refused = save()));
            Assert.False(refused);
        }
    }
}
