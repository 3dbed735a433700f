/*
 * Shows the saved favourites in a read-only banded grid, grouped and sorted by heading, and lets
 * the user remove a row through a right-click menu. The constructor must open the database
 * connection before it builds any controls; it reports the outcome through its ref flag. When the
 * form loads, every row of MyFavorites is read into one DataSet table, which is then bound to the
 * grid. Coded duty, flag and permit values are turned into readable text while each cell is drawn,
 * so the stored data is never changed. Deleting a row runs an SQL DELETE and only then drops the
 * row from the grid.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;




using System.Data;
using DevExpress.XtraGrid.Columns;
using SolvoRio.Library.DBComponents;
namespace SolvoRio.HSLocator.HSViewer
{
	/// <summary>
	/// Summary description for frmMyFavorite.
	/// </summary>
	public class frmMyFavorite : DevExpress.XtraEditors.XtraForm
	{
        private DevExpress.XtraGrid.GridControl grdHSList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReg2;
        /// <summary>
        /// The main view. Its five bands are identity, import duty, sales tax, export duty and
        /// other flags. Every column is read-only, and the display-text and right-click handlers
        /// are attached to this view.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridViewReg;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HEAD_DESC;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HEADING;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HEADER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PDK_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn AHTN_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DESCRIPTION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HS_UNIT;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn I_DUTYTYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn I_DutyRate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn I_SpecDuty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn I_SpecUnit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Need_IPermit;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ST_DutyType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ST_DutyRate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ST_SpecDuty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ST_SpecUnit;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn E_DutyType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn E_DutyRate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn E_SpecDuty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn E_SpecUnit;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HS_ASEAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GAZETTED;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn WITH_CESS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn WITH_GZT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn WITH_EXCISE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Need_EPermit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn With100;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn I_Prohibition;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn E_Prohibition;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NeedPermit;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        #region Constructor
        //********************
        private SolvoRio.Library.DBComponents.DBMethods DBConnect = new DBMethods();
        /// <summary>
        /// Holds the single table loaded by LoadData, stored under sTableName. The grid binds to
        /// that table directly, so rows deleted in the view are removed from it as well.
        /// </summary>
        private DataSet DBDataset = new DataSet();
        /// <summary>
        /// The name of the DataSet table, used both for the query result and for the binding. It
        /// does not have to match the name of the database table in the SQL.
        /// </summary>
        private string sTableName = "FAVORITE";
        /// <summary>
        /// The connection settings are filled in by the constructor and passed by ref to
        /// OpenDBConnection.
        /// </summary>
        private SolvoRio.Library.DBComponents.DBPara_Path HSLocator_DBPara;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// lTrue comes back false when the connection fails. In that case InitializeComponent never
        /// runs, so the grid and menu are never created and the Load handler is never attached. The
        /// caller must check lTrue before it shows the form.
        /// </summary>
        public frmMyFavorite(ref bool lTrue)
        {
            HSLocator_DBPara.ApplName_Key = "HSLocator";
            HSLocator_DBPara.SystemDB_Key = "_SystemDB";
            HSLocator_DBPara.TableCenter_Key = "";

            // The connection is opened before the controls are built, so a failed connection
            // leaves no half-built UI.
            if (DBConnect.OpenDBConnection(ref HSLocator_DBPara) == false)
            {
                lTrue = false;
                return;
            }
            InitializeComponent();
            lTrue = true;

        }
        #endregion
        #region Form Events
        private void frmMyFavorite_Load(object sender, System.EventArgs e)
        {
            LoadData();
        }
        #endregion
        #region LoadData
        /// <summary>
        /// If GetTableRecords fails, nothing is bound and the grid stays empty.
        /// </summary>
        private void LoadData()
        {
            string sSQL= "SELECT * FROM MyFavorites";
            if (DBConnect.GetTableRecords(sTableName, sSQL, ref DBDataset))
            {
                // NeedPermit is computed only at display time by GetPermit, yet the grid column
                // still needs a field to bind to, so an empty string column is added. The Contains
                // check stops a duplicate-column error when the query already returns that column
                // or when the table is loaded again.
                if(DBDataset.Tables[sTableName].Columns.Contains("NeedPermit")==false)
                    DBDataset.Tables[sTableName].Columns.Add("NeedPermit", typeof(System.String));
                grdHSList.DataSource = DBDataset.Tables[sTableName];
                // The view groups on the sorted Heading column (GroupCount is 1), so the groups
                // would otherwise open collapsed.
                gridViewReg.ExpandAllGroups();
            }
        }
        #endregion
        #region gridViewReg_CustomColumnDisplayText
        private void gridViewReg_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Negative handles belong to group rows and the auto-filter row, which keep their
            // default text.
            if (e.RowHandle < 0)
            {
                return;
            }
            // The name is upper-cased so that designer names such as "I_DutyType" or "With100"
            // match these labels. The duty type and flag columns filter by display text, so
            // filtering uses the mapped words, not the stored codes.
            switch (e.Column.FieldName.ToUpper())
            {
                case "I_DUTYTYPE" :
                case "ST_DUTYTYPE" :
                case "E_DUTYTYPE" :
                    e.DisplayText = GetDutyType(e.Value.ToString());
                    break;
                case "I_SPECDUTY" :
                case "I_DUTYRATE" :
                case "ST_SPECDUTY" :
                case "ST_DUTYRATE" :
                case "E_SPECDUTY" :
                case "E_DUTYRATE" :
                case "HS_ASEAN" :
                case "GAZETTED" :
                    // Only a value that is exactly "0" after trimming becomes "NIL". A value such
                    // as "0.00" is shown as stored.
                    e.DisplayText = GetNILString(e.Value.ToString());
                    break;
                case "I_SPECUNIT" :
                    // The spec unit is hidden when the matching spec duty is empty or numerically
                    // zero. A duty of "0" or "0.00" blanks the unit, while "2.5" leaves it shown.
                    if (Convert.ToString(gridViewReg.GetRowCellValue(e.RowHandle, "I_SPECDUTY")).Trim() == ""
                        || Convert.ToDouble(gridViewReg.GetRowCellValue(e.RowHandle, "I_SPECDUTY")) == 0)
                    {
                        e.DisplayText = "";
                    }
                    break;
                // Sales tax follows the same rule as import: a blank or zero ST_SPECDUTY blanks
                // the unit.
                case "ST_SPECUNIT" :
                    if (Convert.ToString(gridViewReg.GetRowCellValue(e.RowHandle, "ST_SPECDUTY")).Trim() == ""
                        || Convert.ToDouble(gridViewReg.GetRowCellValue(e.RowHandle, "ST_SPECDUTY")) == 0)
                    {
                        e.DisplayText = "";
                    }
                    break;
                // Export follows the same rule, keyed on E_SPECDUTY.
                case "E_SPECUNIT" :
                    if (Convert.ToString(gridViewReg.GetRowCellValue(e.RowHandle, "E_SPECDUTY")).Trim() == ""
                        || Convert.ToDouble(gridViewReg.GetRowCellValue(e.RowHandle, "E_SPECDUTY")) == 0)
                    {
                        e.DisplayText = "";
                    }
                    break;
                case "WITH_CESS" :
                case "WITH_GZT" :
                case "WITH_EXCISE" :
                case "WITH100" :
                    e.DisplayText = GetTrueFalse(e.Value.ToString());
                    break;
                // The cell's own value (the empty added column) is ignored. The text comes from
                // the row's hidden Need_IPermit and Need_EPermit columns.
                case "NEEDPERMIT" :
                    e.DisplayText = GetPermit(e.RowHandle);
                    break;
                default :
                    break;
            }
        }
        #endregion 
        #region Util Functions
        /// <summary>
        /// Maps codes 1 to 4 to labels. Any other value, including an empty one, shows as blank.
        /// </summary>
        private string GetDutyType(string value)
        {
            string sReturn = "";
            switch(value.ToUpper().Trim())
            {
                case "1" :
                    sReturn = "Advalerum";
                    break;
                case "2" :
                    sReturn = "Specific";
                    break;
                case "3" :
                    sReturn = "W.I.T.H";
                    break;
                case "4" :
                    sReturn = "Both";
                    break;
                default :
                    break;
            }
            return sReturn;
        }
        /// <summary>
        /// The comparison is on text, not on numbers. For example, "0" shows as "NIL" while "5" or
        /// "0.0" are returned unchanged.
        /// </summary>
        private string GetNILString(string value)
        {
            string sReturn = "";
            switch(value.ToUpper().Trim())
            {
                case "0" :
                    sReturn = "NIL";
                    break;
                default :
                    sReturn = value;
                    break;
            }
            return sReturn;
        }
        /// <summary>
        /// Accepts either 1/0 or the text true/false in any letter case, since the value is
        /// upper-cased first. Anything else, including an empty value, shows as blank.
        /// </summary>
        private string GetTrueFalse(string value)
        {
            string sReturn = "";
            switch(value.ToUpper().Trim())
            {
                case "0" :
                case "FALSE" :
                    sReturn = "No";
                    break;
                case "1" :
                case "TRUE" :
                    sReturn = "Yes";
                    break;
                default :
                    break;
            }
            return sReturn;
        }
        /// <summary>
        /// Both flags must use the same form, either both numeric or both boolean text. For
        /// example, "True" with "False" gives "Im", but "1" with "False" gives blank. When neither
        /// permit is needed the result is also blank.
        /// </summary>
        private string GetPermit(int row)
        {
            string sReturn ="";
            string sImp = Convert.ToString(gridViewReg.GetRowCellValue(row, "Need_IPermit")).Trim();
            string sExp = Convert.ToString(gridViewReg.GetRowCellValue(row, "Need_EPermit")).Trim();
            if((sImp == "1" && sExp == "1")||(sImp.ToUpper() == "TRUE" && sExp.ToUpper() == "TRUE"))
            {
                sReturn = "Im/Ex";
            }
            else if((sImp == "1" && sExp == "0")||(sImp.ToUpper() == "TRUE" && sExp.ToUpper() == "FALSE"))
            {
                sReturn = "Im";
            }
            else if((sImp == "0" && sExp == "1")||(sImp.ToUpper() == "FALSE" && sExp.ToUpper() == "TRUE"))
            {
                sReturn = "Ex";
            }
            return sReturn;
        }
        #endregion
        private void gridViewReg_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The menu opens only on a right click over a focused data row. This guarantees that
            // btnDelete always has a focused row to read its keys from.
            if (e.Button == MouseButtons.Right)
            {
                if (gridViewReg.FocusedRowHandle >= 0)
                    popupMenu1.ShowPopup(System.Windows.Forms.Control.MousePosition);
            }        
        }

        #region "Right Click event"
        /// <summary>
        /// A row is identified by its AHTN and PDK codes together. Deleting runs only after the
        /// user answers Yes.
        /// </summary>
        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MessageBox.Show("Confirm delete?", "My Favorite", MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The field names must match the grid's FieldName casing ("PDK_Code",
                // "AHTN_Code"). Single quotes are doubled so the value can sit inside an SQL
                // string literal; for example, O'X becomes O''X.
                string sPDK = gridViewReg.GetFocusedRowCellValue("PDK_Code").ToString().Replace("'", "''");
                string sAHTN = gridViewReg.GetFocusedRowCellValue("AHTN_Code").ToString().Replace("'", "''");
                string sSQL = "DELETE FROM MyFavorites WHERE AHTN_CODE = '" + sAHTN + "' AND PDK_CODE = '" + sPDK + "'";
                // The grid row is removed only when the database reports success. Otherwise the
                // grid and the bound table stay as they were.
                if(DBConnect.DBExecuteNonQuery(sSQL)==true)
                {
                    // Deleting through the view also removes the row from the bound DataTable.
                    gridViewReg.DeleteRow(gridViewReg.FocusedRowHandle);
                }
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMyFavorite));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            this.gridViewReg2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdHSList = new DevExpress.XtraGrid.GridControl();
            this.gridViewReg = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.HEAD_DESC = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.HEADING = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.HEADER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PDK_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.AHTN_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DESCRIPTION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.HS_UNIT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.I_DUTYTYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.I_DutyRate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.I_SpecDuty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.I_SpecUnit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Need_IPermit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ST_DutyType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ST_DutyRate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ST_SpecDuty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ST_SpecUnit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.E_DutyType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.E_DutyRate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.E_SpecDuty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.E_SpecUnit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.HS_ASEAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GAZETTED = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.WITH_CESS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.WITH_GZT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.WITH_EXCISE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.Need_EPermit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.With100 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.I_Prohibition = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.E_Prohibition = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.NeedPermit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHSList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewReg2
            // 
            this.gridViewReg2.GridControl = this.grdHSList;
            this.gridViewReg2.Name = "gridViewReg2";
            // 
            // grdHSList
            // 
            this.grdHSList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grdHSList.BackgroundImage")));
            this.grdHSList.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gridViewReg2;
            gridLevelNode1.RelationName = "Level1";
            this.grdHSList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdHSList.Location = new System.Drawing.Point(0, 0);
            this.grdHSList.MainView = this.gridViewReg;
            this.grdHSList.Name = "grdHSList";
            this.grdHSList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemPopupContainerEdit1,
            this.repositoryItemImageComboBox1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemButtonEdit1,
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemButtonEdit2,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4});
            this.grdHSList.Size = new System.Drawing.Size(862, 556);
            this.grdHSList.TabIndex = 8;
            this.grdHSList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewReg,
            this.gridViewReg2});
            // 
            // gridViewReg
            // 
            this.gridViewReg.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.PapayaWhip;
            this.gridViewReg.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(177)), ((System.Byte)(94)));
            this.gridViewReg.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewReg.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewReg.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewReg.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewReg.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.PapayaWhip;
            this.gridViewReg.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(248)), ((System.Byte)(204)), ((System.Byte)(124)));
            this.gridViewReg.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewReg.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewReg.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewReg.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewReg.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(244)), ((System.Byte)(232)));
            this.gridViewReg.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewReg.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewReg.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(253)), ((System.Byte)(248)), ((System.Byte)(236)));
            this.gridViewReg.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewReg.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewReg.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewReg.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.PapayaWhip;
            this.gridViewReg.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(177)), ((System.Byte)(94)));
            this.gridViewReg.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewReg.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewReg.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewReg.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewReg.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(244)), ((System.Byte)(232)));
            this.gridViewReg.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewReg.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewReg.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewReg.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewReg.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(218)), ((System.Byte)(153)), ((System.Byte)(73)));
            this.gridViewReg.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewReg.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewReg.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewReg.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewReg.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewReg.Appearance.FocusedRow.BackColor = System.Drawing.Color.PapayaWhip;
            this.gridViewReg.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewReg.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewReg.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewReg.Appearance.FooterPanel.BackColor = System.Drawing.Color.PapayaWhip;
            this.gridViewReg.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(177)), ((System.Byte)(94)));
            this.gridViewReg.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewReg.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewReg.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewReg.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewReg.Appearance.GroupButton.BackColor = System.Drawing.Color.PapayaWhip;
            this.gridViewReg.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
            this.gridViewReg.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewReg.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewReg.Appearance.GroupFooter.BackColor = System.Drawing.Color.PapayaWhip;
            this.gridViewReg.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(248)), ((System.Byte)(204)), ((System.Byte)(124)));
            this.gridViewReg.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewReg.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewReg.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewReg.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewReg.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(244)), ((System.Byte)(232)));
            this.gridViewReg.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewReg.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewReg.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewReg.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewReg.Appearance.GroupRow.BackColor = System.Drawing.Color.PapayaWhip;
            this.gridViewReg.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(248)), ((System.Byte)(204)), ((System.Byte)(124)));
            this.gridViewReg.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewReg.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewReg.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewReg.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewReg.Appearance.HeaderPanel.BackColor = System.Drawing.Color.PapayaWhip;
            this.gridViewReg.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(248)), ((System.Byte)(204)), ((System.Byte)(124)));
            this.gridViewReg.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewReg.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewReg.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewReg.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewReg.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.PapayaWhip;
            this.gridViewReg.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewReg.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewReg.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewReg.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(177)), ((System.Byte)(94)));
            this.gridViewReg.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewReg.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(236)), ((System.Byte)(208)));
            this.gridViewReg.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewReg.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewReg.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewReg.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(254)), ((System.Byte)(249)));
            this.gridViewReg.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewReg.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(186)), ((System.Byte)(146)), ((System.Byte)(78)));
            this.gridViewReg.Appearance.Preview.Options.UseBackColor = true;
            this.gridViewReg.Appearance.Preview.Options.UseFont = true;
            this.gridViewReg.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewReg.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(253)), ((System.Byte)(248)), ((System.Byte)(236)));
            this.gridViewReg.Appearance.Row.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(253)), ((System.Byte)(248)), ((System.Byte)(236)));
            this.gridViewReg.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewReg.Appearance.Row.Options.UseBackColor = true;
            this.gridViewReg.Appearance.Row.Options.UseBorderColor = true;
            this.gridViewReg.Appearance.Row.Options.UseForeColor = true;
            this.gridViewReg.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(244)), ((System.Byte)(232)));
            this.gridViewReg.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewReg.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewReg.Appearance.SelectedRow.BackColor = System.Drawing.Color.PapayaWhip;
            this.gridViewReg.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewReg.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewReg.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewReg.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(177)), ((System.Byte)(94)));
            this.gridViewReg.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewReg.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5});
            this.gridViewReg.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.HEAD_DESC,
            this.HEADING,
            this.HEADER,
            this.PDK_CODE,
            this.AHTN_CODE,
            this.DESCRIPTION,
            this.HS_UNIT,
            this.I_DUTYTYPE,
            this.I_DutyRate,
            this.I_SpecDuty,
            this.I_SpecUnit,
            this.Need_IPermit,
            this.ST_DutyType,
            this.ST_DutyRate,
            this.ST_SpecDuty,
            this.ST_SpecUnit,
            this.E_DutyType,
            this.E_DutyRate,
            this.E_SpecDuty,
            this.E_SpecUnit,
            this.HS_ASEAN,
            this.GAZETTED,
            this.WITH_CESS,
            this.WITH_GZT,
            this.WITH_EXCISE,
            this.Need_EPermit,
            this.With100,
            this.I_Prohibition,
            this.E_Prohibition,
            this.NeedPermit});
            this.gridViewReg.CustomizationFormBounds = new System.Drawing.Rectangle(695, 498, 208, 170);
            this.gridViewReg.GridControl = this.grdHSList;
            this.gridViewReg.GroupCount = 1;
            this.gridViewReg.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.gridViewReg.GroupFormat = "{1} : {2}";
            this.gridViewReg.Name = "gridViewReg";
            this.gridViewReg.OptionsView.AllowCellMerge = true;
            this.gridViewReg.OptionsView.ColumnAutoWidth = false;
            this.gridViewReg.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewReg.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewReg.OptionsView.RowAutoHeight = true;
            this.gridViewReg.OptionsView.ShowAutoFilterRow = true;
            this.gridViewReg.OptionsView.ShowGroupPanel = false;
            this.gridViewReg.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.HEADING, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewReg.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewReg_CustomColumnDisplayText);
            this.gridViewReg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewReg_MouseUp);
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.HEAD_DESC);
            this.gridBand1.Columns.Add(this.HEADING);
            this.gridBand1.Columns.Add(this.HEADER);
            this.gridBand1.Columns.Add(this.PDK_CODE);
            this.gridBand1.Columns.Add(this.AHTN_CODE);
            this.gridBand1.Columns.Add(this.DESCRIPTION);
            this.gridBand1.Columns.Add(this.HS_UNIT);
            this.gridBand1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.OptionsBand.AllowHotTrack = false;
            this.gridBand1.OptionsBand.AllowMove = false;
            this.gridBand1.OptionsBand.AllowPress = false;
            this.gridBand1.OptionsBand.AllowSize = false;
            this.gridBand1.Width = 495;
            // 
            // HEAD_DESC
            // 
            this.HEAD_DESC.Caption = "HEAD DESC";
            this.HEAD_DESC.FieldName = "HEAD_DESC";
            this.HEAD_DESC.Name = "HEAD_DESC";
            this.HEAD_DESC.OptionsColumn.AllowEdit = false;
            this.HEAD_DESC.OptionsColumn.ReadOnly = true;
            // 
            // HEADING
            // 
            this.HEADING.Caption = ":";
            this.HEADING.FieldName = "Heading";
            this.HEADING.MinWidth = 50;
            this.HEADING.Name = "HEADING";
            this.HEADING.OptionsColumn.AllowEdit = false;
            this.HEADING.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.HEADING.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.HEADING.OptionsColumn.FixedWidth = true;
            this.HEADING.OptionsColumn.ReadOnly = true;
            this.HEADING.SummaryItem.FieldName = "HEADING";
            this.HEADING.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.HEADING.Width = 80;
            // 
            // HEADER
            // 
            this.HEADER.Caption = "Header";
            this.HEADER.FieldName = "Header";
            this.HEADER.Name = "HEADER";
            this.HEADER.OptionsColumn.AllowEdit = false;
            this.HEADER.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.HEADER.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.HEADER.OptionsColumn.ReadOnly = true;
            // 
            // PDK_CODE
            // 
            this.PDK_CODE.Caption = "PDK Code";
            this.PDK_CODE.FieldName = "PDK_Code";
            this.PDK_CODE.Name = "PDK_CODE";
            this.PDK_CODE.OptionsColumn.AllowEdit = false;
            this.PDK_CODE.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.PDK_CODE.OptionsColumn.ReadOnly = true;
            this.PDK_CODE.Visible = true;
            this.PDK_CODE.Width = 95;
            // 
            // AHTN_CODE
            // 
            this.AHTN_CODE.Caption = "AHTN Code";
            this.AHTN_CODE.FieldName = "AHTN_Code";
            this.AHTN_CODE.Name = "AHTN_CODE";
            this.AHTN_CODE.OptionsColumn.AllowEdit = false;
            this.AHTN_CODE.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.AHTN_CODE.OptionsColumn.ReadOnly = true;
            this.AHTN_CODE.Visible = true;
            this.AHTN_CODE.Width = 100;
            // 
            // DESCRIPTION
            // 
            this.DESCRIPTION.Caption = "Description";
            this.DESCRIPTION.ColumnEdit = this.repositoryItemMemoEdit1;
            this.DESCRIPTION.FieldName = "Description";
            this.DESCRIPTION.MinWidth = 250;
            this.DESCRIPTION.Name = "DESCRIPTION";
            this.DESCRIPTION.OptionsColumn.AllowEdit = false;
            this.DESCRIPTION.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.DESCRIPTION.OptionsColumn.ReadOnly = true;
            this.DESCRIPTION.Visible = true;
            this.DESCRIPTION.Width = 250;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // HS_UNIT
            // 
            this.HS_UNIT.Caption = "Unit";
            this.HS_UNIT.FieldName = "HS_Unit";
            this.HS_UNIT.MinWidth = 40;
            this.HS_UNIT.Name = "HS_UNIT";
            this.HS_UNIT.OptionsColumn.AllowEdit = false;
            this.HS_UNIT.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.HS_UNIT.OptionsColumn.ReadOnly = true;
            this.HS_UNIT.Visible = true;
            this.HS_UNIT.Width = 50;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "Import Duty";
            this.gridBand2.Columns.Add(this.I_DUTYTYPE);
            this.gridBand2.Columns.Add(this.I_DutyRate);
            this.gridBand2.Columns.Add(this.I_SpecDuty);
            this.gridBand2.Columns.Add(this.I_SpecUnit);
            this.gridBand2.Columns.Add(this.Need_IPermit);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.OptionsBand.AllowHotTrack = false;
            this.gridBand2.OptionsBand.AllowMove = false;
            this.gridBand2.OptionsBand.AllowPress = false;
            this.gridBand2.OptionsBand.AllowSize = false;
            this.gridBand2.Width = 360;
            // 
            // I_DUTYTYPE
            // 
            this.I_DUTYTYPE.Caption = "DutyType";
            this.I_DUTYTYPE.FieldName = "I_DutyType";
            this.I_DUTYTYPE.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.I_DUTYTYPE.MinWidth = 40;
            this.I_DUTYTYPE.Name = "I_DUTYTYPE";
            this.I_DUTYTYPE.OptionsColumn.AllowEdit = false;
            this.I_DUTYTYPE.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.I_DUTYTYPE.OptionsColumn.ReadOnly = true;
            this.I_DUTYTYPE.Visible = true;
            this.I_DUTYTYPE.Width = 90;
            // 
            // I_DutyRate
            // 
            this.I_DutyRate.Caption = "DutyRate";
            this.I_DutyRate.FieldName = "I_DutyRate";
            this.I_DutyRate.MinWidth = 40;
            this.I_DutyRate.Name = "I_DutyRate";
            this.I_DutyRate.OptionsColumn.AllowEdit = false;
            this.I_DutyRate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.I_DutyRate.OptionsColumn.ReadOnly = true;
            this.I_DutyRate.Visible = true;
            this.I_DutyRate.Width = 90;
            // 
            // I_SpecDuty
            // 
            this.I_SpecDuty.Caption = "SpecDuty";
            this.I_SpecDuty.FieldName = "I_SpecDuty";
            this.I_SpecDuty.Name = "I_SpecDuty";
            this.I_SpecDuty.OptionsColumn.AllowEdit = false;
            this.I_SpecDuty.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.I_SpecDuty.OptionsColumn.ReadOnly = true;
            this.I_SpecDuty.Visible = true;
            this.I_SpecDuty.Width = 90;
            // 
            // I_SpecUnit
            // 
            this.I_SpecUnit.Caption = "SpecUnit";
            this.I_SpecUnit.FieldName = "I_SpecUnit";
            this.I_SpecUnit.Name = "I_SpecUnit";
            this.I_SpecUnit.OptionsColumn.AllowEdit = false;
            this.I_SpecUnit.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.I_SpecUnit.OptionsColumn.ReadOnly = true;
            this.I_SpecUnit.Visible = true;
            this.I_SpecUnit.Width = 90;
            // 
            // Need_IPermit
            // 
            this.Need_IPermit.Caption = "Need ImPermit";
            this.Need_IPermit.FieldName = "Need_IPermit";
            this.Need_IPermit.Name = "Need_IPermit";
            this.Need_IPermit.OptionsColumn.AllowEdit = false;
            this.Need_IPermit.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.Need_IPermit.OptionsColumn.ReadOnly = true;
            this.Need_IPermit.Width = 90;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "Sales Tax";
            this.gridBand3.Columns.Add(this.ST_DutyType);
            this.gridBand3.Columns.Add(this.ST_DutyRate);
            this.gridBand3.Columns.Add(this.ST_SpecDuty);
            this.gridBand3.Columns.Add(this.ST_SpecUnit);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.OptionsBand.AllowHotTrack = false;
            this.gridBand3.OptionsBand.AllowMove = false;
            this.gridBand3.OptionsBand.AllowPress = false;
            this.gridBand3.OptionsBand.AllowSize = false;
            this.gridBand3.Width = 360;
            // 
            // ST_DutyType
            // 
            this.ST_DutyType.Caption = "DutyType";
            this.ST_DutyType.FieldName = "ST_DutyType";
            this.ST_DutyType.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.ST_DutyType.Name = "ST_DutyType";
            this.ST_DutyType.OptionsColumn.AllowEdit = false;
            this.ST_DutyType.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ST_DutyType.OptionsColumn.ReadOnly = true;
            this.ST_DutyType.Visible = true;
            this.ST_DutyType.Width = 90;
            // 
            // ST_DutyRate
            // 
            this.ST_DutyRate.Caption = "DutyRate";
            this.ST_DutyRate.FieldName = "ST_DutyRate";
            this.ST_DutyRate.Name = "ST_DutyRate";
            this.ST_DutyRate.OptionsColumn.AllowEdit = false;
            this.ST_DutyRate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ST_DutyRate.OptionsColumn.ReadOnly = true;
            this.ST_DutyRate.Visible = true;
            this.ST_DutyRate.Width = 90;
            // 
            // ST_SpecDuty
            // 
            this.ST_SpecDuty.Caption = "SpecDuty";
            this.ST_SpecDuty.FieldName = "ST_SpecDuty";
            this.ST_SpecDuty.Name = "ST_SpecDuty";
            this.ST_SpecDuty.OptionsColumn.AllowEdit = false;
            this.ST_SpecDuty.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ST_SpecDuty.OptionsColumn.ReadOnly = true;
            this.ST_SpecDuty.Visible = true;
            this.ST_SpecDuty.Width = 90;
            // 
            // ST_SpecUnit
            // 
            this.ST_SpecUnit.Caption = "SpecUnit";
            this.ST_SpecUnit.FieldName = "ST_SpecUnit";
            this.ST_SpecUnit.Name = "ST_SpecUnit";
            this.ST_SpecUnit.OptionsColumn.AllowEdit = false;
            this.ST_SpecUnit.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ST_SpecUnit.OptionsColumn.ReadOnly = true;
            this.ST_SpecUnit.Visible = true;
            this.ST_SpecUnit.Width = 90;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "Export Duty";
            this.gridBand4.Columns.Add(this.E_DutyType);
            this.gridBand4.Columns.Add(this.E_DutyRate);
            this.gridBand4.Columns.Add(this.E_SpecDuty);
            this.gridBand4.Columns.Add(this.E_SpecUnit);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.OptionsBand.AllowHotTrack = false;
            this.gridBand4.OptionsBand.AllowMove = false;
            this.gridBand4.OptionsBand.AllowPress = false;
            this.gridBand4.OptionsBand.AllowSize = false;
            this.gridBand4.Width = 360;
            // 
            // E_DutyType
            // 
            this.E_DutyType.Caption = "DutyType";
            this.E_DutyType.FieldName = "E_DutyType";
            this.E_DutyType.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.E_DutyType.Name = "E_DutyType";
            this.E_DutyType.OptionsColumn.AllowEdit = false;
            this.E_DutyType.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.E_DutyType.OptionsColumn.ReadOnly = true;
            this.E_DutyType.Visible = true;
            this.E_DutyType.Width = 90;
            // 
            // E_DutyRate
            // 
            this.E_DutyRate.Caption = "DutyRate";
            this.E_DutyRate.FieldName = "E_DutyRate";
            this.E_DutyRate.Name = "E_DutyRate";
            this.E_DutyRate.OptionsColumn.AllowEdit = false;
            this.E_DutyRate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.E_DutyRate.OptionsColumn.ReadOnly = true;
            this.E_DutyRate.Visible = true;
            this.E_DutyRate.Width = 90;
            // 
            // E_SpecDuty
            // 
            this.E_SpecDuty.Caption = "SpecDuty";
            this.E_SpecDuty.FieldName = "E_SpecDuty";
            this.E_SpecDuty.Name = "E_SpecDuty";
            this.E_SpecDuty.OptionsColumn.AllowEdit = false;
            this.E_SpecDuty.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.E_SpecDuty.OptionsColumn.ReadOnly = true;
            this.E_SpecDuty.Visible = true;
            this.E_SpecDuty.Width = 90;
            // 
            // E_SpecUnit
            // 
            this.E_SpecUnit.Caption = "SpecUnit";
            this.E_SpecUnit.FieldName = "E_SpecUnit";
            this.E_SpecUnit.Name = "E_SpecUnit";
            this.E_SpecUnit.OptionsColumn.AllowEdit = false;
            this.E_SpecUnit.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.E_SpecUnit.OptionsColumn.ReadOnly = true;
            this.E_SpecUnit.Visible = true;
            this.E_SpecUnit.Width = 90;
            // 
            // gridBand5
            // 
            this.gridBand5.Columns.Add(this.HS_ASEAN);
            this.gridBand5.Columns.Add(this.GAZETTED);
            this.gridBand5.Columns.Add(this.WITH_CESS);
            this.gridBand5.Columns.Add(this.WITH_GZT);
            this.gridBand5.Columns.Add(this.WITH_EXCISE);
            this.gridBand5.Columns.Add(this.Need_EPermit);
            this.gridBand5.Columns.Add(this.With100);
            this.gridBand5.Columns.Add(this.I_Prohibition);
            this.gridBand5.Columns.Add(this.E_Prohibition);
            this.gridBand5.Columns.Add(this.NeedPermit);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.OptionsBand.AllowHotTrack = false;
            this.gridBand5.OptionsBand.AllowMove = false;
            this.gridBand5.OptionsBand.AllowPress = false;
            this.gridBand5.OptionsBand.AllowSize = false;
            this.gridBand5.Width = 640;
            // 
            // HS_ASEAN
            // 
            this.HS_ASEAN.Caption = "HS ASEAN";
            this.HS_ASEAN.FieldName = "HS_ASEAN";
            this.HS_ASEAN.Name = "HS_ASEAN";
            this.HS_ASEAN.OptionsColumn.AllowEdit = false;
            this.HS_ASEAN.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.HS_ASEAN.OptionsColumn.ReadOnly = true;
            this.HS_ASEAN.Visible = true;
            this.HS_ASEAN.Width = 90;
            // 
            // GAZETTED
            // 
            this.GAZETTED.Caption = "Gazetted";
            this.GAZETTED.FieldName = "GAZETTED";
            this.GAZETTED.Name = "GAZETTED";
            this.GAZETTED.OptionsColumn.AllowEdit = false;
            this.GAZETTED.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.GAZETTED.OptionsColumn.ReadOnly = true;
            this.GAZETTED.Visible = true;
            this.GAZETTED.Width = 90;
            // 
            // WITH_CESS
            // 
            this.WITH_CESS.Caption = "With Cess";
            this.WITH_CESS.ColumnEdit = this.repositoryItemTextEdit1;
            this.WITH_CESS.FieldName = "WITH_CESS";
            this.WITH_CESS.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.WITH_CESS.Name = "WITH_CESS";
            this.WITH_CESS.OptionsColumn.AllowEdit = false;
            this.WITH_CESS.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.WITH_CESS.OptionsColumn.ReadOnly = true;
            this.WITH_CESS.Visible = true;
            this.WITH_CESS.Width = 90;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // WITH_GZT
            // 
            this.WITH_GZT.Caption = "With Gazetted";
            this.WITH_GZT.ColumnEdit = this.repositoryItemTextEdit2;
            this.WITH_GZT.FieldName = "WITH_GZT";
            this.WITH_GZT.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.WITH_GZT.Name = "WITH_GZT";
            this.WITH_GZT.OptionsColumn.AllowEdit = false;
            this.WITH_GZT.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.WITH_GZT.OptionsColumn.ReadOnly = true;
            this.WITH_GZT.Visible = true;
            this.WITH_GZT.Width = 90;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // WITH_EXCISE
            // 
            this.WITH_EXCISE.Caption = "With Excise";
            this.WITH_EXCISE.ColumnEdit = this.repositoryItemTextEdit3;
            this.WITH_EXCISE.FieldName = "WITH_EXCISE";
            this.WITH_EXCISE.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.WITH_EXCISE.Name = "WITH_EXCISE";
            this.WITH_EXCISE.OptionsColumn.AllowEdit = false;
            this.WITH_EXCISE.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.WITH_EXCISE.OptionsColumn.ReadOnly = true;
            this.WITH_EXCISE.Visible = true;
            this.WITH_EXCISE.Width = 90;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // Need_EPermit
            // 
            this.Need_EPermit.Caption = "Need ExPermit";
            this.Need_EPermit.FieldName = "Need_EPermit";
            this.Need_EPermit.Name = "Need_EPermit";
            this.Need_EPermit.OptionsColumn.AllowEdit = false;
            this.Need_EPermit.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.Need_EPermit.OptionsColumn.ReadOnly = true;
            this.Need_EPermit.Width = 90;
            // 
            // With100
            // 
            this.With100.Caption = "With 100";
            this.With100.ColumnEdit = this.repositoryItemTextEdit4;
            this.With100.FieldName = "With100";
            this.With100.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.With100.Name = "With100";
            this.With100.OptionsColumn.AllowEdit = false;
            this.With100.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.With100.OptionsColumn.ReadOnly = true;
            this.With100.Visible = true;
            this.With100.Width = 90;
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // I_Prohibition
            // 
            this.I_Prohibition.Caption = "Im Prohibition";
            this.I_Prohibition.ColumnEdit = this.repositoryItemButtonEdit1;
            this.I_Prohibition.FieldName = "I_Prohibition";
            this.I_Prohibition.Name = "I_Prohibition";
            this.I_Prohibition.OptionsColumn.AllowEdit = false;
            this.I_Prohibition.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.I_Prohibition.OptionsColumn.ReadOnly = true;
            this.I_Prohibition.Width = 90;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit1.Buttons"))), ((DevExpress.Utils.SuperToolTip)(null)))});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // E_Prohibition
            // 
            this.E_Prohibition.Caption = "Ex Prohibition";
            this.E_Prohibition.ColumnEdit = this.repositoryItemButtonEdit1;
            this.E_Prohibition.FieldName = "E_Prohibition";
            this.E_Prohibition.Name = "E_Prohibition";
            this.E_Prohibition.OptionsColumn.AllowEdit = false;
            this.E_Prohibition.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.E_Prohibition.OptionsColumn.ReadOnly = true;
            this.E_Prohibition.Width = 90;
            // 
            // NeedPermit
            // 
            this.NeedPermit.Caption = "Need Permit";
            this.NeedPermit.FieldName = "NeedPermit";
            this.NeedPermit.Name = "NeedPermit";
            this.NeedPermit.OptionsColumn.AllowEdit = false;
            this.NeedPermit.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.NeedPermit.OptionsColumn.ReadOnly = true;
            this.NeedPermit.Visible = true;
            this.NeedPermit.Width = 100;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            toolTipTitleItem1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolTipTitleItem1.Image")));
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.OwnerAllowHtmlText = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "AP Details", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "Select to view Ap Details", "AP Details", superToolTip1)});
            this.repositoryItemComboBox1.ImmediatePopup = true;
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "AP Details",
            "Others"});
            this.repositoryItemComboBox1.MaxLength = 50;
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemPopupContainerEdit1
            // 
            this.repositoryItemPopupContainerEdit1.AutoHeight = false;
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "AP Details", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "View AP Details")});
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("AP Details", "AP Details", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Others", "Others", 1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, false, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.ReadOnly = true;
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // barManager1
            // 
            this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("cDelete", new System.Guid("d853f59f-9fd7-4ff8-924a-1a110174b1e1"))});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnDelete});
            this.barManager1.MaxItemId = 1;
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Remove From Favorites";
            this.btnDelete.CategoryGuid = new System.Guid("d853f59f-9fd7-4ff8-924a-1a110174b1e1");
            this.btnDelete.Id = 0;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // frmMyFavorite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(862, 556);
            this.Controls.Add(this.grdHSList);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmMyFavorite";
            this.Text = "My Favorites";
            this.Load += new System.EventHandler(this.frmMyFavorite_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHSList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

	} //end


} //end
