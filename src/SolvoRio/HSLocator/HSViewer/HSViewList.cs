/*
 * Shows HS code listings from the HSHEADER table in a banded DevExpress grid and loads the data
 * off the UI thread. The constructor opens the database connection and maps the entry caption to
 * an HS type ("B", "P" or "A"). The Load handler starts a splash thread and runs OpenRelTable
 * through a delegate's BeginInvoke; its callback restores the title and cursor and aborts the
 * splash thread. OpenRelTable turns m_StrFilter into a WHERE clause, fills the dataset through
 * sql.OpenHSHeader, then posts ControlField and SetDS back to the grid's thread.
 * CustomColumnDisplayText rewrites coded values for display, while double-click, the prohibition
 * buttons and the right-click menu open APDetails or copy the row into FAVORITES.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using SolvoRio.Library.DBComponents;


namespace SolvoRio.HSLocator.HSViewer
{
    public partial class HSViewList : XtraForm
    {
        /// <summary>
        /// Owns DBDataset, whose "HSHEADER" table backs the grid and whose "FAVORITES" table
        /// receives saved rows.
        /// </summary>
        public DBAccess_Component sql = new DBAccess_Component();
        public DataSet ds = new DataSet();
        public string errMsg = "";
        public bool LoadingInProgress = false;
        public string sFormName = "";
        /// <summary>
        /// Raw search text, set by the caller before Load. OpenRelTable overwrites it with a WHERE
        /// clause, but SetFormHeader runs first and so shows the raw text.
        /// </summary>
        public string m_StrFilter = "";
        /// <summary>
        /// "B", "P" or "A"; it decides which code column drives lookups, which columns are hidden
        /// and how rows are grouped.
        /// </summary>
        public string m_HSType = "B";
        /// <summary>
        /// Becomes "CODE" or "DESCRIPTION" in OpenRelTable, depending on the first character of the
        /// filter.
        /// </summary>
        public string m_Criteria = "DESCRIPTION";
        public string CurrentFormName = "";
        /// <summary>
        /// SelectedCode and strSearch are written only by LoadSelectedRec.
        /// </summary>
        string SelectedCode = "";
        string strSearch = "";
        /// <summary>
        /// Written by LoadSelectedRec. ShowDataRow and ControlField declare locals with the same
        /// names, which hide these fields.
        /// </summary>
        private string sImProhib = "";
        private string sExProhib = "";
        /// <summary>
        /// ProcessDelegate wraps OpenRelTable for asynchronous invocation; ProcessLoadDelegate is
        /// the type ControlFieldProcessCallBack expects as AsyncState.
        /// </summary>
        private delegate bool ProcessDelegate();
        private delegate bool ProcessLoadDelegate();
        private delegate void SetDSDelegate(bool Enabled);
        private delegate void SetFormControlsDelegate(bool Enabled);
        private delegate void UpdateUIDelegate(string value);
        /// <summary>
        /// Its keys are filled in the constructor before OpenDBConnection receives it by ref.
        /// </summary>
        private DBPara_Path HSLocator_DBPara = new DBPara_Path();
        private DBMethods DBConnect = new DBMethods();
        /// <summary>
        /// Captured when the form is constructed and put back by OpenRelTableProcessCallBack once
        /// loading ends.
        /// </summary>
        private Cursor currentCursor = Cursor.Current;
        private delegate void SetControlFieldDelegate(bool Enabled);
        /// <summary>
        /// A Thread object can be started only once, so this instance serves a single splash per
        /// form; Load starts it and the load callback aborts it.
        /// </summary>
        Thread LoadingThread = new Thread(new ThreadStart(DoSplash));

        /// <summary>
        /// lTrue reports whether the connection opened. On failure, sFormName stays "" and m_HSType
        /// stays "B", so the caller must check lTrue before showing the form.
        /// </summary>
        public HSViewList(ref bool lTrue, string sFormEntry)
        {
            InitializeComponent();
            //open database connection
            HSLocator_DBPara.ApplName_Key = "HSLocator";
            HSLocator_DBPara.SystemDB_Key = "_SystemDB";
            HSLocator_DBPara.TableCenter_Key = "";
            if (DBConnect.OpenDBConnection(ref HSLocator_DBPara) == false)
            {
                MessageBox.Show("Fail to connect database!");
                lTrue = false;
            }
            else
            {
                sFormName = sFormEntry;
                // For example, "List All AHTN Code" gives "A"; any caption not matched gives "B".
                m_HSType = GetHSType(sFormEntry);
                lTrue = true;
            }
        }

        /// <summary>
        /// Order matters here: the splash starts and the title is set before the query begins,
        /// because the query then runs on a pool thread and the UI thread returns right away.
        /// </summary>
        private void frmHSViewList_Load(object sender, EventArgs e)
        {
            LoadingThread.Start();
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            LoadingInProgress = true;
            SetFormHeader(sFormName);
            // The delegate is passed as AsyncState so the callback can cast it back and call
            // EndInvoke on the same instance.
            ProcessDelegate OpenRelTable_Delegate = new ProcessDelegate(OpenRelTable);
            OpenRelTable_Delegate.BeginInvoke(new AsyncCallback(OpenRelTableProcessCallBack), OpenRelTable_Delegate);
        }

        /// <summary>
        /// With "B", the AHTN code is the main search key and the PDK code goes along as
        /// sSearchBoth with bBoth set.
        /// </summary>
        private void gridViewReg_DoubleClick(object sender, EventArgs e)
        {
            string sType = "";
            bool bBoth = false;
            string sSearchBoth = "";

            DataRow dr = this.gridViewReg.GetDataRow(gridViewReg.FocusedRowHandle);
            // Group rows and the auto-filter row have no DataRow, so double-clicking them does
            // nothing.
            if (dr == null) return;
            if (m_HSType == "P") sType = "PDK_CODE";
            else if (m_HSType == "A") sType = "AHTN_CODE";
            else if (m_HSType == "B")
            {
                sType = "AHTN_CODE";
                sSearchBoth = dr["PDK_CODE"].ToString();
                bBoth = true;
            }
            string sSearch = dr[sType].ToString();
            string sDesc = dr["Description"].ToString();
            APDetails DlgAPDetails = new APDetails();
            DlgAPDetails.DBConnect = DBConnect;
            DlgAPDetails.sType = sType;
            DlgAPDetails.sSearch = sSearch;
            DlgAPDetails.sDesc = sDesc;
            DlgAPDetails.sSearchBoth = sSearchBoth;
            DlgAPDetails.bBoth = bBoth;
            DlgAPDetails.Show();
        }

        /// <summary>
        /// Runs on a pool thread, so every grid and form update here is posted with BeginInvoke
        /// instead of touching controls directly.
        /// </summary>
        private bool OpenRelTable()
        {
            // Create HSHEADER dataTable
            bool bStatus = true;
            try
            {
                if (m_StrFilter.Length > 0)
                {
                    // A leading digit means a code search. "0101" becomes CODE with the HS-type
                    // form of LikeMe. "horse" becomes "WHERE DESCRIPTION LIKE '%horse%' ".
                    if (CheckNumeric(m_StrFilter.Substring(0, 1)))
                    {
                        m_Criteria = "CODE";
                        // sql.Criteria receives the raw text before m_StrFilter is replaced by the
                        // clause.
                        sql.Criteria = m_StrFilter;
                        m_StrFilter = LikeMe(m_Criteria, m_StrFilter, m_HSType);
                    }
                    else
                    {
                        m_Criteria = "DESCRIPTION";
                        m_StrFilter = LikeMe(m_Criteria, m_StrFilter);
                    }
                }

                SetFormControlsDelegate UpdateFormControls_Delegate = new SetFormControlsDelegate(SetFormControls);
                // Adds " < Loading ... > " to the title while the query runs.
                this.BeginInvoke(UpdateFormControls_Delegate, new object[] { true });

                if (sql.OpenHSHeader(m_StrFilter, m_HSType, m_Criteria, DBConnect) == false)
                {
                    bStatus = false;
                }
                else
                {
                    // Both posts go to the same UI thread in order, so ControlField rewrites the
                    // prohibition values before SetDS binds the table and expands groups.
                    grdHSList.BeginInvoke(new SetControlFieldDelegate(ControlField), new object[] { false });
                    //Set databinding of datagrid
                    grdHSList.BeginInvoke(new SetDSDelegate(SetDS), new object[] { false });
                }
            }
            catch (Exception ex)
            {
                bStatus = false;
                // Errors are shown and reported as false. The callback still runs afterwards and
                // resets the title and splash.
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
            return bStatus;
        }

        /// <summary>
        /// Called on the worker thread after OpenRelTable returns. The title reset is queued behind
        /// the ControlField and SetDS posts, so it lands after binding.
        /// </summary>
        private void OpenRelTableProcessCallBack(IAsyncResult result)
        {
            ((ProcessDelegate)(result.AsyncState)).EndInvoke(result);
            SetFormControlsDelegate UpdateFormControls_Delegate = new SetFormControlsDelegate(SetFormControls);
            this.BeginInvoke(UpdateFormControls_Delegate, new object[] { false });
            // Cleared here rather than on the UI thread; nothing in this class waits on it.
            LoadingInProgress = false;
            System.Windows.Forms.Cursor.Current = currentCursor;
            //end the thread
            LoadingThread.Abort();
        }

        /// <summary>
        /// Collects the rows whose "Select" column is true. The first row's code and prohibition
        /// values go to fields, and all codes become a quoted list such as "'0101', '0102'". The
        /// code column is chosen only for "P" and "A".
        /// </summary>
        private bool LoadSelectedRec()
        {
            int k = 0;
            DataRow[] dr = null;
            sImProhib = "";
            sExProhib = "";
            string sHSType = "";

            if (m_HSType == "P") sHSType = "PDK_CODE";
            if (m_HSType == "A") sHSType = "AHTN_CODE";

            StringBuilder s = new StringBuilder();
            dr = this.sql.DBDataset.Tables["HSHEADER"].Select("Select = true");
            if (dr.Length.Equals(0))
                return false;
            else
            {
                SelectedCode = dr[k][sHSType].ToString().Trim();
                sImProhib = dr[k]["I_Prohibition"].ToString().Trim();
                sExProhib = dr[k]["E_Prohibition"].ToString().Trim();
            }
            // k still holds 0 from the first-row read, so dr[k++] walks the same rows the foreach
            // visits.
            foreach (DataRow row in dr)
            {
                s.Append("'" + dr[k++][sHSType].ToString() + "', ");
            }
            strSearch = s.ToString();

            if (!s.Equals(""))
            {
                // Strips the trailing ", " added after the last code.
                strSearch = strSearch.Substring(0, strSearch.Length - 2);
            }
            return true;
        }

        /// <summary>
        /// Copies one grid row into a FAVORITES row. HEADERDESC is taken from the matching heading
        /// row (HEADER = 'H') only when exactly one such row exists.
        /// </summary>
        private void InsertRecord(DataRow drSave, DataRow drSelect, bool IsNew)
        {
            //saving to table
            DataRow[] foundHeading = sql.DBDataset.Tables["HSHEADER"].Select("HEADING = '" + drSelect["HEADING"] + "' AND HEADER = 'H'");
            drSave["HEADING"] = drSelect["HEADING"];
            if (foundHeading.Length == 1)
            {
                drSave["HEADERDESC"] = foundHeading[0]["DESCRIPTION"];
            }
            drSave["SUBHEADING"] = drSelect["SUBHEADING"];
            drSave["AHTN_CODE"] = drSelect["AHTN_CODE"];
            drSave["PDK_CODE"] = drSelect["PDK_CODE"];
            drSave["DESCRIPTION"] = drSelect["DESCRIPTION"];
            drSave["HS_UNIT"] = drSelect["HS_UNIT"];
            drSave["I_DUTYTYPE"] = drSelect["I_DUTYTYPE"];
            drSave["I_DUTYRATE"] = drSelect["I_DUTYRATE"];
            drSave["I_SPECDUTY"] = drSelect["I_SPECDUTY"];
            drSave["I_SPECUNIT"] = drSelect["I_SPECUNIT"];
            // Flags stored as 0/1 numbers become booleans, so "1" gives 1 and then true. Only
            // NEED_EPERMIT gets an empty-value check below; the other flag conversions expect
            // values Convert.ToInt32 accepts.
            drSave["NEED_IPERMIT"] = Convert.ToBoolean(Convert.ToInt32(drSelect["NEED_IPERMIT"]));
            drSave["ST_DUTYTYPE"] = drSelect["ST_DUTYTYPE"];
            drSave["ST_DUTYRATE"] = drSelect["ST_DUTYRATE"];
            drSave["ST_SPECDUTY"] = drSelect["ST_SPECDUTY"];
            drSave["ST_SPECUNIT"] = drSelect["ST_SPECUNIT"];
            drSave["E_DUTYTYPE"] = drSelect["E_DUTYTYPE"];
            drSave["E_DUTYRATE"] = drSelect["E_DUTYRATE"];
            drSave["E_SPECDUTY"] = drSelect["E_SPECDUTY"];
            drSave["E_SPECUNIT"] = drSelect["E_SPECUNIT"];
            drSave["HS_ASEAN"] = drSelect["HS_ASEAN"];
            drSave["GAZETTED"] = drSelect["GAZETTED"];
            drSave["WITH_CESS"] = Convert.ToBoolean(Convert.ToInt32(drSelect["WITH_CESS"]));
            drSave["WITH_GZT"] = Convert.ToBoolean(Convert.ToInt32(drSelect["WITH_GZT"]));
            drSave["WITH_EXCISE"] = Convert.ToBoolean(Convert.ToInt32(drSelect["WITH_EXCISE"]));
            drSave["WITH100"] = Convert.ToBoolean(Convert.ToInt32(drSelect["WITH100"]));
            if (drSelect["NEED_EPERMIT"].ToString().Trim() == "")
            {
                drSave["NEED_EPERMIT"] = false;
            }
            else
            {
                drSave["NEED_EPERMIT"] = Convert.ToBoolean(Convert.ToInt32(drSelect["NEED_EPERMIT"]));
            }

            // CREATED_DATE is set only for new rows, while UPDATED_DATE is refreshed on every
            // call.
            if (IsNew)
            {
                drSave["CREATED_DATE"] = DateTime.Now;
            }
            drSave["UPDATED_DATE"] = DateTime.Now;
        }

        /// <summary>
        /// Builds the title. "Search for" with filter "horse" and type "B" gives "Search for
        /// 'horse' (PDK &amp; AHTN)". "List All PDK Code" with "P" gives "List All PDK Code (PDK)".
        /// </summary>
        private void SetFormHeader(string sFormEntry)
        {
            CurrentFormName = sFormEntry;
            switch (sFormEntry)
            {
                case "Search for":
                    CurrentFormName = CurrentFormName + " '" + m_StrFilter + "'";
                    break;
            }
            if (m_HSType == "B")
            {
                CurrentFormName += " (PDK & AHTN)";
            }
            else if (m_HSType == "P")
            {
                CurrentFormName += " (PDK)";
            }
            else if (m_HSType == "A")
            {
                CurrentFormName += " (AHTN)";
            }
            this.Text = CurrentFormName;
        }

        /// <summary>
        /// Changes only the shown text, never the stored value. Columns that the designer sets to
        /// FilterMode DisplayText filter on these translated strings. Negative handles (group and
        /// filter rows) are left as they are.
        /// </summary>
        private void gridViewReg_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.RowHandle < 0)
            { }
            else
            {
                switch (e.Column.FieldName.ToUpper())
                {
                    case "DESCRIPTION":
                        // Shows the text before the first colon, so "Horses: live" displays as
                        // "Horses". A colon at index 0 leaves the text unchanged.
                        if (e.Value.ToString().IndexOf(":") > 0)
                        {
                            e.DisplayText = e.Value.ToString().Substring(0, e.Value.ToString().IndexOf(":"));
                        }
                        break;
                    case "I_DUTYTYPE":
                    case "ST_DUTYTYPE":
                    case "E_DUTYTYPE":
                        e.DisplayText = GetDutyType(e.Value.ToString());
                        break;
                    case "E_DUTYRATE":
                    case "I_DUTYRATE":
                        // "5" shows as "5%" and "0" shows as "NIL".
                        e.DisplayText = GetNILPercentString(e.Value.ToString());
                        break;
                    case "I_SPECDUTY":
                    case "ST_SPECDUTY":
                    case "ST_DUTYRATE":
                    case "E_SPECDUTY":
                    case "HS_ASEAN":
                    case "GAZETTED":
                        // "0" shows as "NIL"; any other value is shown as stored.
                        e.DisplayText = GetNILString(e.Value.ToString());
                        break;
                    // The unit is blanked when the row's own spec duty is 0 or empty.
                    case "I_SPECUNIT":
                        if (Convert.ToString(gridViewReg.GetRowCellValue(e.RowHandle, "I_SPECDUTY")).Trim() == ""
                            || Convert.ToDouble(gridViewReg.GetRowCellValue(e.RowHandle, "I_SPECDUTY")) == 0)
                        {
                            e.DisplayText = "";
                        }
                        break;
                    case "ST_SPECUNIT":
                        if (Convert.ToString(gridViewReg.GetRowCellValue(e.RowHandle, "ST_SPECDUTY")).Trim() == ""
                            || Convert.ToDouble(gridViewReg.GetRowCellValue(e.RowHandle, "ST_SPECDUTY")) == 0)
                        {
                            e.DisplayText = "";
                        }
                        break;
                    case "E_SPECUNIT":
                        if (Convert.ToString(gridViewReg.GetRowCellValue(e.RowHandle, "E_SPECDUTY")).Trim() == ""
                            || Convert.ToDouble(gridViewReg.GetRowCellValue(e.RowHandle, "E_SPECDUTY")) == 0)
                        {
                            e.DisplayText = "";
                        }
                        break;
                    case "WITH_CESS":
                    case "WITH_GZT":
                    case "WITH_EXCISE":
                    case "WITH100":
                        // Shows 0/1 flags as "No"/"Yes"; any other value shows as empty.
                        e.DisplayText = GetTrueFalse(e.Value.ToString());
                        break;
                    // Permit text is built from the row of e.RowHandle.
                    case "NEEDPERMIT":
                        e.DisplayText = GetPermit(e.RowHandle);
                        break;
                }
            }
        }

        /// <summary>
        /// Opens APDetails only when either prohibition cell holds "Click Me..", the text
        /// ControlField puts in place of -1. A null row is ignored.
        /// </summary>
        private void ShowDataRow(DataRow dr)
        {
            string sType = "";
            bool bBoth = false;
            string sSearchBoth = "";

            if (dr == null) return;
            if (m_HSType == "P") sType = "PDK_CODE";
            else if (m_HSType == "A") sType = "AHTN_CODE";
            else if (m_HSType == "B")
            {
                sType = "AHTN_CODE";
                sSearchBoth = dr["PDK_CODE"].ToString();
                bBoth = true;
            }
            string sSearch = dr[sType].ToString();
            string sImProhib = dr["I_Prohibition"].ToString();
            string sExProhib = dr["E_Prohibition"].ToString();
            string sDesc = dr["Description"].ToString();
            if (sImProhib == "Click Me.." || sExProhib == "Click Me..")
            {
                APDetails DlgAPDetails = new APDetails();
                DlgAPDetails.DBConnect = DBConnect;
                DlgAPDetails.sType = sType;
                DlgAPDetails.sSearch = sSearch;
                DlgAPDetails.sDesc = sDesc;
                DlgAPDetails.sSearchBoth = sSearchBoth;
                DlgAPDetails.bBoth = bBoth;
                DlgAPDetails.Show();
            }
        }

        /// <summary>
        /// Hit-tests the current mouse position to find the row whose button was pressed. It falls
        /// back to the focused row, then to null, which ShowDataRow ignores.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            GridHitInfo hitInfo = gridViewReg.CalcHitInfo(grdHSList.PointToClient(MousePosition));
            if (hitInfo.RowHandle >= 0)
            {
                ShowDataRow(gridViewReg.GetDataRow(hitInfo.RowHandle));
            }
            else if (gridViewReg.FocusedRowHandle >= 0)
            {
                ShowDataRow(gridViewReg.GetDataRow(gridViewReg.FocusedRowHandle));
            }
            else
            {
                ShowDataRow(null);
            }
        }

        /// <summary>
        /// Attached to the hyperlink editor's DoubleClick in the designer and has an empty body.
        /// </summary>
        private void repositoryItemHyperLinkEdit1_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on the UI thread through grdHSList.BeginInvoke. It hides columns by HS type, then
        /// rewrites prohibition flags in the table: "-1" becomes "Click Me.." and "0" becomes "".
        /// </summary>
        private void ControlField(bool bState)
        {
            if (m_HSType == "P")
            {
                gridViewReg.Columns["AHTN_CODE"].Visible = false;
                gridViewReg.Columns["ST_SpecDuty"].Visible = false;
                gridViewReg.Columns["HS_ASEAN"].Visible = false;
                gridViewReg.Columns["GAZETTED"].Visible = false;
                gridViewReg.Columns["WITH_CESS"].Visible = false;
                gridViewReg.Columns["WITH_GZT"].Visible = false;
                gridViewReg.Columns["WITH_EXCISE"].Visible = false;
            }
            else if (m_HSType == "A")
            {
                gridViewReg.Columns["PDK_CODE"].Visible = false;
            }

            string sImProhib, sExProhib;
            foreach (DataRow dr in this.sql.DBDataset.Tables["HSHEADER"].Rows)
            {
                sImProhib = dr["I_Prohibition"].ToString();
                sExProhib = dr["E_Prohibition"].ToString();
                // Each value is read once before any assignment, so a rewritten cell is not tested
                // again against its new text.
                if (sImProhib == "-1") dr["I_Prohibition"] = "Click Me..";
                if (sExProhib == "-1") dr["E_Prohibition"] = "Click Me..";
                if (sImProhib == "0") dr["I_Prohibition"] = "";
                if (sExProhib == "0") dr["E_Prohibition"] = "";
            }
        }

        /// <summary>
        /// Does the same title reset and flag clear as OpenRelTableProcessCallBack, but does not
        /// touch the cursor or the splash thread; it casts AsyncState to ProcessLoadDelegate.
        /// </summary>
        private void ControlFieldProcessCallBack(IAsyncResult result)
        {
            ((ProcessLoadDelegate)(result.AsyncState)).EndInvoke(result);
            SetFormControlsDelegate UpdateFormControls_Delegate = new SetFormControlsDelegate(SetFormControls);
            this.BeginInvoke(UpdateFormControls_Delegate, new object[] { false });
            LoadingInProgress = false;
        }

        /// <summary>
        /// Adds a string NeedPermit column when missing so the grid column has a field to bind. Its
        /// text comes from GetPermit through display-text handling, and the Contains check keeps
        /// repeated calls from adding it twice.
        /// </summary>
        private void SetDS(bool bState)
        {
            if (!this.sql.DBDataset.Tables["HSHEADER"].Columns.Contains("NeedPermit"))
                this.sql.DBDataset.Tables["HSHEADER"].Columns.Add("NeedPermit", typeof(string));

            this.grdHSList.DataSource = this.sql.DBDataset.Tables["HSHEADER"];

            // The designer groups by GROUPDESC and SUBHEADING; type "A" keeps SUBHEADING as the
            // second group level, and other types ungroup it.
            if (m_HSType == "A")
            {
                gridViewReg.Columns["SUBHEADING"].GroupIndex = 1;
            }
            else
            {
                gridViewReg.Columns["SUBHEADING"].GroupIndex = -1;
            }

            gridViewReg.ExpandAllGroups();
        }
        /// <summary>
        /// true shows the loading suffix and false restores the plain title.
        /// </summary>
        private void SetFormControls(bool bState)
        {
            if (bState == true)
            {
                this.Text = CurrentFormName + " < Loading ... > ";
            }
            else
            {
                this.Text = CurrentFormName;
            }

        }

        /// <summary>
        /// Returns true only for a single digit string. OpenRelTable passes just the first
        /// character, so "7" is true and "x" is false.
        /// </summary>
        private bool CheckNumeric(string sValue)
        {
            bool bTrue = false;
            switch (sValue)
            {
                case "0":
                case "1":
                case "2":
                case "3":
                case "4":
                case "5":
                case "6":
                case "7":
                case "8":
                case "9":
                    bTrue = true;
                    break;
            }

            return bTrue;
        }

        /// <summary>
        /// Single quotes are doubled for SQL, so O'Brien becomes '%O''Brien%'. A blank or
        /// whitespace value returns "".
        /// </summary>
        public string LikeMe(string sCriteria, string sValue)
        {
            string strFilter = "";
            if (!sValue.Trim().Equals(""))
                strFilter = "WHERE " + sCriteria + " LIKE '%" + sValue.Replace("'", "''") + "%' ";
            return strFilter;
        }
        /// <summary>
        /// Acts only on the "CODE" criterion; any other criterion returns "". "P" searches
        /// P.PDK_Code, "A" searches a.AHTN_Code, and "B" returns the bare "WHERE ".
        /// </summary>
        public string LikeMe(string sCriteria, string sValue, string sHSType)
        {
            string strFilter = "";
            if (!sValue.Trim().Equals(""))
            {
                if (sCriteria.Equals("CODE"))
                {
                    if (sHSType.Equals("P"))
                    {
                        sCriteria = "P.PDK_Code";
                        strFilter = "WHERE " + sCriteria + " LIKE '%" + sValue.Replace("'", "''") + "%' ";
                    }
                    else if (sHSType.Equals("A"))
                    {
                        sCriteria = "a.AHTN_Code";
                        strFilter = "WHERE " + sCriteria + " LIKE '%" + sValue.Replace("'", "''") + "%' ";
                    }
                    else if (sHSType.Equals("B"))
                    { strFilter = "WHERE "; }
                }

            }
            return strFilter;
        }

        /// <summary>
        /// Maps codes 1 to 4 to the four type names after trimming; any other value shows as empty.
        /// </summary>
        private string GetDutyType(string value)
        {
            string strDutyType = "";
            switch (value.ToUpper().Trim())
            {
                case "1":
                    strDutyType = "Advalerum";
                    break;
                case "2":
                    strDutyType = "Specific";
                    break;
                case "3":
                    strDutyType = "W.I.T.H";
                    break;
                case "4":
                    strDutyType = "Both";
                    break;
            }
            return strDutyType;
        }

        private string GetNILString(string value)
        {
            string strNil;
            switch (value.ToUpper().Trim())
            {
                case "0":
                    strNil = "NIL";
                    break;
                default:
                    strNil = value;
                    break;
            }
            return strNil;
        }

        /// <summary>
        /// Trim means " 0 " also maps to "NIL"; other values get the original text plus "%".
        /// </summary>
        private string GetNILPercentString(string value)
        {
            string strNil;
            switch (value.ToUpper().Trim())
            {
                case "0":
                    strNil = "NIL";
                    break;
                default:
                    strNil = value + "%";
                    break;
            }
            return strNil;
        }

        private string GetTrueFalse(string value)
        {
            string strTF = "";
            switch (value.ToUpper().Trim())
            {
                case "0":
                    strTF = "No";
                    break;
                case "1":
                    strTF = "Yes";
                    break;
            }
            return strTF;
        }

        /// <summary>
        /// Reads both permit flags from the row. "1"/"1" gives "Im/Ex", one flag gives "Im" or
        /// "Ex", and "0"/"0" or any other pair gives "". The caller passes only non-negative
        /// handles.
        /// </summary>
        private string GetPermit(int row)
        {
            string value = "";
            string strI = gridViewReg.GetDataRow(row)["Need_IPermit"].ToString().Trim();
            string strE = gridViewReg.GetDataRow(row)["Need_EPermit"].ToString().Trim();
            if (strI == "1" && strE == "1")
            { value = "Im/Ex"; }
            else if (strI == "1" && strE == "0")
            { value = "Im"; }
            else if (strI == "0" && strE == "1")
            { value = "Ex"; }
            return value;
        }

        /// <summary>
        /// Runs on LoadingThread; ShowDialog blocks that thread until the dialog closes or the
        /// thread is aborted.
        /// </summary>
        public static void DoSplash()
        {
            SplashScreen _Splash = new SplashScreen();
            _Splash.ShowDialog();
        }

        /// <summary>
        /// Maps an entry caption to an HS type; anything not listed, such as "Search for", falls
        /// back to "B".
        /// </summary>
        private string GetHSType(string HSType)
        {
            string sHSType = "B";
            try
            {
                if (HSType == "List All")
                    sHSType = "B";
                else if (HSType == "List All PDK Code")
                    sHSType = "P";
                else if (HSType == "List All AHTN Code")
                    sHSType = "A";

                return sHSType;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
                return sHSType;
            }
        }

        /// <summary>
        /// Chooses the editor per cell. A "Click Me.." prohibition gets the ellipsis editor whose
        /// ButtonClick reaches ShowDataRow; any other value gets the read-only editor with its text
        /// box hidden.
        /// </summary>
        private void gridViewReg_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            string rowValue = "";
            if (e.Column.Name == "I_Prohibition")
            {
                rowValue = (string)gridViewReg.GetRowCellValue(e.RowHandle, e.Column);
                if (rowValue == "Click Me..")
                {
                    e.RepositoryItem = this.repositoryItemButtonEdit1;
                }
                else
                    e.RepositoryItem = this.repositoryItemButtonEdit2;
            }
            if (e.Column.Name == "E_Prohibition")
            {
                rowValue = (string)gridViewReg.GetRowCellValue(e.RowHandle, e.Column);
                if (rowValue == "Click Me..")
                {
                    e.RepositoryItem = this.repositoryItemButtonEdit1;
                }
                else
                    e.RepositoryItem = this.repositoryItemButtonEdit2;
            }
        }

        /// <summary>
        /// Shows the context menu only for a right click on a focused data row whose PDK and AHTN
        /// codes are both non-empty.
        /// </summary>
        private void gridViewReg_MouseUp(object sender, MouseEventArgs e)
        {
            object focus = this.gridViewReg.GetFocusedRowCellValue("PDK_CODE");
            object focus2 = this.gridViewReg.GetFocusedRowCellValue("AHTN_CODE");
            if (e.Button == MouseButtons.Right && this.gridViewReg.FocusedRowHandle >= 0
                && focus.ToString().Trim() != "" && focus2.ToString().Trim() != "")
            {
                this.popupMenu1.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// OpenMyFavorites loads FAVORITES into the same dataset. A new row is built by
        /// InsertRecord and written through Update_DBAdapter, and the success message appears only
        /// when that update returns true.
        /// </summary>
        private void btnAddFavorite_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (sql.OpenMyFavorites(DBConnect) == true)
            {
                string pdk = gridViewReg.GetFocusedRowCellValue("PDK_CODE").ToString().Trim();
                string ahtn = gridViewReg.GetFocusedRowCellValue("AHTN_CODE").ToString().Trim();
                DataRow drSave = null;
                DataRow drSelect = this.gridViewReg.GetDataRow(gridViewReg.FocusedRowHandle);
                DataRow[] dr;

                DataTable dr1 = sql.DBDataset.Tables["FAVORITES"];
                // A duplicate means the same PDK and AHTN pair, so a PDK code saved with a
                // different AHTN code counts as new.
                dr = dr1.Select("PDK_CODE = '" + pdk + "' AND AHTN_CODE = '" + ahtn + "'");

                if (dr.Length == 0)
                {
                    drSave = sql.DBDataset.Tables["FAVORITES"].NewRow();
                    InsertRecord(drSave, drSelect, true);
                    sql.DBDataset.Tables["FAVORITES"].Rows.Add(drSave);
                    if (MyFavorite_DBRoutine.Update_DBAdapter(ref sql.DBDataset, DBConnect, "FAVORITES") == true)
                    {
                        MessageBox.Show("Favorite saved!");
                    }
                }
                else
                {
                    MessageBox.Show("Record already add to favorite!");
                }
            }
            else
            {
                MessageBox.Show("Fail To Open Table!");
            }
        }

        /// <summary>
        /// Uses the same key mapping as gridViewReg_DoubleClick. It is reached from the popup that
        /// MouseUp shows only when the focused row is a data row.
        /// </summary>
        private void butShowAPDetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string sType = "";
            bool bBoth = false;
            string sSearchBoth = "";

            DataRow dr = this.gridViewReg.GetDataRow(gridViewReg.FocusedRowHandle);
            if (m_HSType == "P") sType = "PDK_CODE";
            else if (m_HSType == "A") sType = "AHTN_CODE";
            else if (m_HSType == "B")
            {
                sType = "AHTN_CODE";
                sSearchBoth = dr["PDK_CODE"].ToString();
                bBoth = true;
            }
            string sSearch = dr[sType].ToString();
            string sDesc = dr["Description"].ToString();
            APDetails DlgAPDetails = new APDetails();
            DlgAPDetails.DBConnect = DBConnect;
            DlgAPDetails.sType = sType;
            DlgAPDetails.sSearch = sSearch;
            DlgAPDetails.sDesc = sDesc;
            DlgAPDetails.sSearchBoth = sSearchBoth;
            DlgAPDetails.bBoth = bBoth;
            DlgAPDetails.Show();
        }

    }
}
