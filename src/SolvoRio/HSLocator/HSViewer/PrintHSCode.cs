/*
 * Shows a grouped, read-only listing of tariff code rows and lets the user open their details,
 * save one to favorites or print the set. The constructor opens the database connection, and the
 * caller must check the returned flag before showing the form. On Load, OpenRelTable fetches the
 * HSHEADER table on a pool thread and posts ControlField and then SetDS back to the UI thread to
 * reshape the rows and bind them. Grid events then rewrite the display text, choose an editor for
 * each prohibition cell and open APDetails. The favorites and print actions both work on the same
 * sql.DBDataset that the load filled.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using SolvoRio.Library.DBComponents;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using CrystalDecisions.CrystalReports.Engine;
using SolvoRio.CELC.ExternalDocument;

namespace SolvoRio.HSLocator.HSViewer
{
    /// <summary>
    /// Callers construct it with a ref flag and must not show it when the flag comes back false,
    /// because InitializeComponent is skipped on that path.
    /// </summary>
    public class PrintHSCode : DevExpress.XtraEditors.XtraForm
	{
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Its DBDataset holds the HSHEADER table the grid binds to and, once favorites are opened,
        /// the FAVORITES table; every method here reads from or writes to that one dataset.
        /// </summary>
        public DBAccess_Component sql = new DBAccess_Component();
        public DataSet ds = new DataSet();

        public string errMsg = "";

        /// <summary>
        /// Set true on Load and cleared by the load callback on the pool thread, which can happen
        /// before the posted UI updates have run.
        /// </summary>
        public bool LoadingInProgress = false;

        /// <summary>
        /// Copied into CurrentFormName by SetFormHeader on Load; it becomes the window caption and
        /// the base for the loading marker.
        /// </summary>
        public string sFormName = "";           // passing from main form
        /// <summary>
        /// These three are passed unchanged to OpenHSHeader. m_HSType also drives every code choice
        /// here: "P" uses PDK_CODE, "A" uses AHTN_CODE, and "B" (the default) searches by AHTN_CODE
        /// while also passing PDK_CODE.
        /// </summary>
        public string m_StrFilter = "";
        public string m_HSType = "B";
        public string m_Criteria = "DESCRIPTION";

        public string CurrentFormName = "";
        /// <summary>
        /// These four fields are written only by LoadSelectedRec.
        /// </summary>
        private string SelectedCode = "";
        private string strSearch = "";
        private string sImProhib = "";
        private string sExProhib = "";

        /// <summary>
        /// This one connection object is opened in the constructor, handed to every APDetails
        /// window and used by the favorites read and write.
        /// </summary>
        DBMethods DBConnect = new DBMethods();
		/// <summary>
		/// Filled with key strings in the constructor and passed by ref to OpenDBConnection, which
		/// chooses the database to open from them.
		/// </summary>
		DBPara_Path HSLocator_DBPara;   // This determines which path of database to open
		
		private DevExpress.XtraGrid.GridControl grdHSList;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReg2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridViewReg;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HEAD_DESC;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HEADING;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HEADER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PDK_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn AHTN_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DESCRIPTION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HS_UNIT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn I_DUTYTYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn I_DutyRate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn I_SpecDuty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn I_SpecUnit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Need_IPermit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ST_DutyType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ST_DutyRate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ST_SpecDuty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ST_SpecUnit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn E_DutyType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn E_DutyRate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn E_SpecDuty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn E_SpecUnit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HS_ASEAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GAZETTED;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn WITH_CESS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn WITH_GZT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn WITH_EXCISE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Need_EPermit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn With100;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn I_Prohibition;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn E_Prohibition;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NeedPermit;
        private PopupMenu popupMenu1;
        private BarButtonItem btnAddFavorite;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private GroupControl groupControl1;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Among other settings, the layout groups the main view by HEADING, sorted ascending with
		/// all groups expanded after binding, and shows an auto-filter row. Band 1 stays fixed on
		/// the left. The button editor for the prohibition cells raises ButtonClick, and the Add To
		/// Favorites menu is the grid's context menu. The print button starts disabled until SetDS
		/// binds data.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintHSCode));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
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
            this.WITH_GZT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.WITH_EXCISE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Need_EPermit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.With100 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.I_Prohibition = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.E_Prohibition = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.NeedPermit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnAddFavorite = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHSList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridViewReg2
            // 
            this.gridViewReg2.GridControl = this.grdHSList;
            this.gridViewReg2.Name = "gridViewReg2";
            // 
            // grdHSList
            // 
            this.grdHSList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdHSList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grdHSList.BackgroundImage")));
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
            this.repositoryItemButtonEdit2});
            this.grdHSList.Size = new System.Drawing.Size(903, 732);
            this.grdHSList.TabIndex = 7;
            this.grdHSList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewReg,
            this.gridViewReg2});
            // 
            // gridViewReg
            // 
            this.gridViewReg.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.PapayaWhip;
            this.gridViewReg.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(177)))), ((int)(((byte)(94)))));
            this.gridViewReg.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewReg.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewReg.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewReg.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewReg.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.PapayaWhip;
            this.gridViewReg.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(204)))), ((int)(((byte)(124)))));
            this.gridViewReg.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewReg.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewReg.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewReg.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewReg.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(244)))), ((int)(((byte)(232)))));
            this.gridViewReg.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewReg.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewReg.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(248)))), ((int)(((byte)(236)))));
            this.gridViewReg.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewReg.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewReg.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewReg.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.PapayaWhip;
            this.gridViewReg.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(177)))), ((int)(((byte)(94)))));
            this.gridViewReg.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewReg.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewReg.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewReg.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewReg.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(244)))), ((int)(((byte)(232)))));
            this.gridViewReg.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewReg.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewReg.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewReg.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewReg.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(153)))), ((int)(((byte)(73)))));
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
            this.gridViewReg.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(177)))), ((int)(((byte)(94)))));
            this.gridViewReg.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewReg.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewReg.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewReg.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewReg.Appearance.GroupButton.BackColor = System.Drawing.Color.PapayaWhip;
            this.gridViewReg.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.gridViewReg.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewReg.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewReg.Appearance.GroupFooter.BackColor = System.Drawing.Color.PapayaWhip;
            this.gridViewReg.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(204)))), ((int)(((byte)(124)))));
            this.gridViewReg.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewReg.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewReg.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewReg.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewReg.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(244)))), ((int)(((byte)(232)))));
            this.gridViewReg.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewReg.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewReg.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewReg.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewReg.Appearance.GroupRow.BackColor = System.Drawing.Color.PapayaWhip;
            this.gridViewReg.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(204)))), ((int)(((byte)(124)))));
            this.gridViewReg.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewReg.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewReg.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewReg.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewReg.Appearance.HeaderPanel.BackColor = System.Drawing.Color.PapayaWhip;
            this.gridViewReg.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(204)))), ((int)(((byte)(124)))));
            this.gridViewReg.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewReg.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewReg.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewReg.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewReg.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.PapayaWhip;
            this.gridViewReg.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewReg.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewReg.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewReg.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(177)))), ((int)(((byte)(94)))));
            this.gridViewReg.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewReg.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(236)))), ((int)(((byte)(208)))));
            this.gridViewReg.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewReg.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewReg.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewReg.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(249)))));
            this.gridViewReg.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewReg.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(146)))), ((int)(((byte)(78)))));
            this.gridViewReg.Appearance.Preview.Options.UseBackColor = true;
            this.gridViewReg.Appearance.Preview.Options.UseFont = true;
            this.gridViewReg.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewReg.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(248)))), ((int)(((byte)(236)))));
            this.gridViewReg.Appearance.Row.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(248)))), ((int)(((byte)(236)))));
            this.gridViewReg.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewReg.Appearance.Row.Options.UseBackColor = true;
            this.gridViewReg.Appearance.Row.Options.UseBorderColor = true;
            this.gridViewReg.Appearance.Row.Options.UseForeColor = true;
            this.gridViewReg.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(244)))), ((int)(((byte)(232)))));
            this.gridViewReg.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewReg.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewReg.Appearance.SelectedRow.BackColor = System.Drawing.Color.PapayaWhip;
            this.gridViewReg.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewReg.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewReg.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewReg.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(177)))), ((int)(((byte)(94)))));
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
            this.gridViewReg.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "DESCRIPTION", null, "{0}")});
            this.gridViewReg.Images = this.imageList1;
            this.gridViewReg.Name = "gridViewReg";
            this.gridViewReg.OptionsSelection.MultiSelect = true;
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
            this.gridViewReg.DoubleClick += new System.EventHandler(this.gridViewReg_DoubleClick);
            this.gridViewReg.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridViewReg_CustomRowCellEdit);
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
            // 
            // HEADING
            // 
            this.HEADING.Caption = ":";
            this.HEADING.FieldName = "HEADING";
            this.HEADING.MinWidth = 50;
            this.HEADING.Name = "HEADING";
            this.HEADING.OptionsColumn.AllowEdit = false;
            this.HEADING.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.HEADING.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.HEADING.OptionsColumn.FixedWidth = true;
            this.HEADING.OptionsColumn.ReadOnly = true;
            this.HEADING.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.HEADING.Width = 80;
            // 
            // HEADER
            // 
            this.HEADER.Caption = "Header";
            this.HEADER.FieldName = "HEADER";
            this.HEADER.Name = "HEADER";
            this.HEADER.OptionsColumn.AllowEdit = false;
            this.HEADER.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.HEADER.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            // 
            // PDK_CODE
            // 
            this.PDK_CODE.Caption = "PDK Code";
            this.PDK_CODE.FieldName = "PDK_CODE";
            this.PDK_CODE.Name = "PDK_CODE";
            this.PDK_CODE.OptionsColumn.AllowEdit = false;
            this.PDK_CODE.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.PDK_CODE.Visible = true;
            this.PDK_CODE.Width = 95;
            // 
            // AHTN_CODE
            // 
            this.AHTN_CODE.Caption = "AHTN Code";
            this.AHTN_CODE.FieldName = "AHTN_CODE";
            this.AHTN_CODE.Name = "AHTN_CODE";
            this.AHTN_CODE.OptionsColumn.AllowEdit = false;
            this.AHTN_CODE.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.AHTN_CODE.Visible = true;
            this.AHTN_CODE.Width = 100;
            // 
            // DESCRIPTION
            // 
            this.DESCRIPTION.Caption = "Description";
            this.DESCRIPTION.ColumnEdit = this.repositoryItemMemoEdit1;
            this.DESCRIPTION.FieldName = "DESCRIPTION";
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
            this.HS_UNIT.FieldName = "HS_UNIT";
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
            this.I_DUTYTYPE.FieldName = "I_DUTYTYPE";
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
            this.gridBand5.Width = 820;
            // 
            // HS_ASEAN
            // 
            this.HS_ASEAN.Caption = "HS ASEAN";
            this.HS_ASEAN.FieldName = "HS_ASEAN";
            this.HS_ASEAN.Name = "HS_ASEAN";
            this.HS_ASEAN.OptionsColumn.AllowEdit = false;
            this.HS_ASEAN.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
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
            this.GAZETTED.Visible = true;
            this.GAZETTED.Width = 90;
            // 
            // WITH_CESS
            // 
            this.WITH_CESS.Caption = "With Cess";
            this.WITH_CESS.FieldName = "WITH_CESS";
            this.WITH_CESS.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.WITH_CESS.Name = "WITH_CESS";
            this.WITH_CESS.OptionsColumn.AllowEdit = false;
            this.WITH_CESS.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.WITH_CESS.Visible = true;
            this.WITH_CESS.Width = 90;
            // 
            // WITH_GZT
            // 
            this.WITH_GZT.Caption = "With Gazetted";
            this.WITH_GZT.FieldName = "WITH_GZT";
            this.WITH_GZT.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.WITH_GZT.Name = "WITH_GZT";
            this.WITH_GZT.OptionsColumn.AllowEdit = false;
            this.WITH_GZT.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.WITH_GZT.Visible = true;
            this.WITH_GZT.Width = 90;
            // 
            // WITH_EXCISE
            // 
            this.WITH_EXCISE.Caption = "With Excise";
            this.WITH_EXCISE.FieldName = "WITH_EXCISE";
            this.WITH_EXCISE.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.WITH_EXCISE.Name = "WITH_EXCISE";
            this.WITH_EXCISE.OptionsColumn.AllowEdit = false;
            this.WITH_EXCISE.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.WITH_EXCISE.Visible = true;
            this.WITH_EXCISE.Width = 90;
            // 
            // Need_EPermit
            // 
            this.Need_EPermit.Caption = "Need ExPermit";
            this.Need_EPermit.FieldName = "Need_EPermit";
            this.Need_EPermit.Name = "Need_EPermit";
            this.Need_EPermit.OptionsColumn.AllowEdit = false;
            this.Need_EPermit.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.Need_EPermit.Width = 90;
            // 
            // With100
            // 
            this.With100.Caption = "With 100";
            this.With100.FieldName = "With100";
            this.With100.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.With100.Name = "With100";
            this.With100.OptionsColumn.AllowEdit = false;
            this.With100.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.With100.Visible = true;
            this.With100.Width = 90;
            // 
            // I_Prohibition
            // 
            this.I_Prohibition.Caption = "Im Prohibition";
            this.I_Prohibition.ColumnEdit = this.repositoryItemButtonEdit1;
            this.I_Prohibition.FieldName = "I_Prohibition";
            this.I_Prohibition.Name = "I_Prohibition";
            this.I_Prohibition.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.I_Prohibition.OptionsColumn.ReadOnly = true;
            this.I_Prohibition.Visible = true;
            this.I_Prohibition.Width = 90;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit1.Buttons"))), null)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // E_Prohibition
            // 
            this.E_Prohibition.Caption = "Ex Prohibition";
            this.E_Prohibition.ColumnEdit = this.repositoryItemButtonEdit1;
            this.E_Prohibition.FieldName = "E_Prohibition";
            this.E_Prohibition.Name = "E_Prohibition";
            this.E_Prohibition.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.E_Prohibition.OptionsColumn.ReadOnly = true;
            this.E_Prohibition.Visible = true;
            this.E_Prohibition.Width = 90;
            // 
            // NeedPermit
            // 
            this.NeedPermit.Caption = "Need Permit";
            this.NeedPermit.FieldName = "NeedPermit";
            this.NeedPermit.Name = "NeedPermit";
            this.NeedPermit.OptionsColumn.AllowEdit = false;
            this.NeedPermit.OptionsColumn.AllowFocus = false;
            this.NeedPermit.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.NeedPermit.OptionsColumn.ReadOnly = true;
            this.NeedPermit.Visible = true;
            this.NeedPermit.Width = 100;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Yellow;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "AP Details", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "Select to view Ap Details", "AP Details")});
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "AP Details", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "View AP Details")});
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("AP Details", "AP Details", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Others", "Others", 1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageList1;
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, false, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.ReadOnly = true;
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAddFavorite)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // btnAddFavorite
            // 
            this.btnAddFavorite.Caption = "Add To Favorites";
            this.btnAddFavorite.CategoryGuid = new System.Guid("37c85cc2-2d5a-482c-b038-708f7228ea63");
            this.btnAddFavorite.Id = 0;
            this.btnAddFavorite.Name = "btnAddFavorite";
            this.btnAddFavorite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddFavorite_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("AddFavorite", new System.Guid("37c85cc2-2d5a-482c-b038-708f7228ea63"))});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnAddFavorite});
            this.barManager1.MaxItemId = 1;
            this.barManager1.SetPopupContextMenu(this.grdHSList, this.popupMenu1);
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = false;
            this.btnPrint.Location = new System.Drawing.Point(5, 23);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 34);
            this.btnPrint.TabIndex = 8;
            this.btnPrint.Text = "Print Report";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.btnPrint);
            this.groupControl1.Location = new System.Drawing.Point(909, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(87, 191);
            this.groupControl1.TabIndex = 9;
            // 
            // PrintHSCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 732);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.grdHSList);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PrintHSCode";
            this.Text = "HS Listing";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmPrintHSCode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHSList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// sFormEntry becomes the caption base; lTrue reports whether the connection opened.
        /// </summary>
        public PrintHSCode(ref bool lTrue, string sFormEntry)
		{
			HSLocator_DBPara.ApplName_Key = "HSLocator";
			HSLocator_DBPara.SystemDB_Key = "_SystemDB";
			HSLocator_DBPara.TableCenter_Key = "";

			// This connects before InitializeComponent, so on failure the method returns with no
			// controls created and lTrue set to false.
			if(DBConnect.OpenDBConnection(ref HSLocator_DBPara) == false)
			{
				MessageBox.Show("Fail to connect database!");
				lTrue = false;
				return;
			}

			InitializeComponent();

			sFormName = sFormEntry;

			lTrue = true;
		}

        #region-- General Regions --

        /// <summary>
        /// ProcessDelegate runs OpenRelTable asynchronously. The void delegates marshal UI work
        /// back through Control.BeginInvoke, because the load runs off the UI thread.
        /// </summary>
        delegate bool ProcessDelegate();
        delegate bool ProcessLoadDelegate();
        delegate void UpdateUIDelegate(string value);
        delegate void SetFormControlsDelegate(bool Enabled);
        delegate void SetControlFieldDelegate(bool Enabled);
        delegate void SetDSDelegate(bool Enabled);

        // Set form caption
        private void SetFormControls(bool bState)
        {
            // true adds the loading marker to the caption, for example "Search for" becomes
            // "Search for < Loading ... > ", and false restores the plain CurrentFormName.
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
        /// This must run on the UI thread. It arrives there through grdHSList.BeginInvoke, queued
        /// after ControlField, so the prohibition text is already rewritten when the table is
        /// bound. The bState argument is ignored.
        /// </summary>
        private void SetDS(bool bState)
        {
            // The grid's NeedPermit column needs a field to bind to. The column stays empty, and
            // its text comes from GetPermit at display time. The Contains check keeps a second
            // call from adding a duplicate column.
            if (!sql.DBDataset.Tables["HSHEADER"].Columns.Contains("NeedPermit"))
                sql.DBDataset.Tables["HSHEADER"].Columns.Add("NeedPermit", typeof(string));

            grdHSList.DataSource = sql.DBDataset.Tables["HSHEADER"];
            // The view is grouped by HEADING, so without this every group would appear collapsed
            // after binding.
            gridViewReg.ExpandAllGroups();
            btnPrint.Enabled = true;
        }

        private void frmPrintHSCode_Load(object sender, System.EventArgs e)
        {
            LoadingInProgress = true;

            SetFormHeader(this.sFormName);    // Set CurrentFormName 

            // The delegate is passed as the async state so that the callback can call EndInvoke on
            // the same instance.
            ProcessDelegate MyProcessDelegate = new ProcessDelegate(OpenRelTable);
            MyProcessDelegate.BeginInvoke(new AsyncCallback(OpenRelTableProcessCallBack), MyProcessDelegate);
        }
       
        /// <summary>
        /// This runs on a pool thread, so every control update here is queued with BeginInvoke
        /// instead of touching the controls directly. It returns false when OpenHSHeader fails or
        /// an exception is caught.
        /// </summary>
        private bool OpenRelTable()
        {
            bool bState = true;

            try
            {
                SetFormControlsDelegate SetFormControlEvent1 = new SetFormControlsDelegate(SetFormControls);
                BeginInvoke(SetFormControlEvent1, new object[] { true });

                if (!sql.OpenHSHeader(m_StrFilter, m_HSType, m_Criteria, DBConnect))
                {
                    bState = false;
                    return bState;
                }
                else
                {
                    // Both calls go to the grid's UI thread in this order. ControlField rewrites
                    // the prohibition values in the table first, then SetDS binds the table and
                    // enables printing.
                    grdHSList.BeginInvoke(new SetControlFieldDelegate(ControlField), new object[] { false });

                    grdHSList.BeginInvoke(new SetDSDelegate(SetDS), new object[] { false });
                }
            }
            catch (Exception ex)
            {
                bState = false;
                // The message and stack trace are shown from the worker thread, and the method
                // then returns false.
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

            return bState;
        }

        /// <summary>
        /// This runs on a pool thread once OpenRelTable returns. EndInvoke collects the result,
        /// which is discarded, and rethrows anything OpenRelTable did not catch, before the caption
        /// is reset and the loading flag is cleared.
        /// </summary>
        private void OpenRelTableProcessCallBack(IAsyncResult result)
        {
            ((ProcessDelegate)result.AsyncState).EndInvoke(result);

            SetFormControlsDelegate SetFormControlEvent = new SetFormControlsDelegate(SetFormControls);
            BeginInvoke(SetFormControlEvent, new object[] { false });

            LoadingInProgress = false;
        }

        // Hides the columns not used by the selected HS type and turns the prohibition flags into display text
        private void ControlField(bool bState)
        {
            // "P" hides the AHTN code and the AHTN-only columns, "A" hides the PDK code, and "B"
            // leaves every column visible.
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

            string sIProhib, sEProhib;
            // Each value is read once before any change, so every test below compares against the
            // database value. "-1" becomes "Click Me..", the marker that CustomRowCellEdit and
            // ShowDataRow look for, and "0" becomes an empty string. For example, I="-1" and E="0"
            // become "Click Me.." and "". Any other value is left as it is.
            foreach (DataRow dr in sql.DBDataset.Tables["HSHEADER"].Rows)
            {
                sIProhib = dr["I_Prohibition"].ToString();
                sEProhib = dr["E_Prohibition"].ToString();

                if (sIProhib == "-1")
                    dr["I_Prohibition"] = "Click Me..";

                if (sEProhib == "-1")
                    dr["E_Prohibition"] = "Click Me..";

                if (sIProhib == "0")
                    dr["I_Prohibition"] = "";

                if (sEProhib == "0")
                    dr["E_Prohibition"] = "";
            }
        }

        /// <summary>
        /// This matches OpenRelTableProcessCallBack but expects a ProcessLoadDelegate as the async
        /// state; casting any other state type throws.
        /// </summary>
        private void ControlFieldProcessCallBack(IAsyncResult result)
        {
            ((ProcessLoadDelegate)result.AsyncState).EndInvoke(result);

            SetFormControlsDelegate SetFormControlEvent = new SetFormControlsDelegate(SetFormControls);
            BeginInvoke(SetFormControlEvent, new object[] { false });

            LoadingInProgress = false;
        }
        #endregion

        #region-- HS Listing --

        // This function use to load recs marked with Select = true
        // If more than one rows marked, then take the first one only

        private bool LoadSelectedRec()
        {
            // i starts at 0 and indexes the first matching row. The loop then reuses it as a
            // running index, so every matched row is appended in table order.
            int i = 0;
            DataRow[] drarray1 = null;

            sImProhib = "";
            sExProhib = "";
            string fieldname = "";

            // fieldname picks the code column: PDK_CODE for "P", AHTN_CODE for "A".
            if (m_HSType == "P")
                fieldname = "PDK_CODE";
            if (m_HSType == "A")
                fieldname = "AHTN_CODE";

            System.Text.StringBuilder strSearchTemp = new System.Text.StringBuilder();
            // The filter needs HSHEADER to have a Select column; it returns the rows where that
            // column is true.
            drarray1 = sql.DBDataset.Tables["HSHEADER"].Select("Select = true");
            // With no matching rows, the search fields stay as they were, except sImProhib and
            // sExProhib, which were just cleared.
            if (drarray1.Length.Equals(0)) //1st check
                return false;

            // Only the first matched row sets SelectedCode and the two prohibition values.
            SelectedCode = drarray1[i][fieldname].ToString().Trim();
            sImProhib = drarray1[i]["I_Prohibition"].ToString().Trim();
            sExProhib = drarray1[i]["E_Prohibition"].ToString().Trim();
            foreach (DataRow myrow in drarray1)
            {
                strSearchTemp.Append("'" + drarray1[i++][fieldname].ToString() + "', ");
            }

            strSearch = strSearchTemp.ToString();
            if (!strSearchTemp.Equals(""))
            {
                // This drops the trailing ", ". For example, codes 0101 and 0102 build "'0101',
                // '0102', ", which becomes "'0101', '0102'".
                strSearch = strSearch.Substring(0, strSearch.Length - 2);
            }
            return true;
        }
        #endregion

        #region-- AP Details --

        /// <summary>
        /// Opens APDetails for the focused row on every double-click. Unlike ShowDataRow, it does
        /// not check the prohibition marker. In "B" mode it searches by AHTN_CODE, passes PDK_CODE
        /// as the second key and sets bBoth.
        /// </summary>
        private void gridViewReg_DoubleClick(object sender, EventArgs e)
        {
            string sType = "";
            bool bBoth = false;
            string sSearchBoth = "";
            DataRow thisRow = gridViewReg.GetDataRow(gridViewReg.FocusedRowHandle);
            // A null row means no data row is focused, for example on a group row, so nothing
            // opens.
            if (thisRow == null)
                return;

            if (m_HSType == "P")
                sType = "PDK_CODE";
            else if (m_HSType == "A")
                sType = "AHTN_CODE";
            else if (m_HSType == "B")
            {
                sType = "AHTN_CODE";
                sSearchBoth = thisRow["PDK_CODE"].ToString();
                bBoth = true;
            }

            string sSearch = thisRow[sType].ToString();
            string sDesc = thisRow["Description"].ToString();

            APDetails LicForm = new APDetails();
            LicForm.DBConnect = DBConnect;
            LicForm.sType = sType;
            LicForm.sSearch = sSearch;
            LicForm.sDesc = sDesc;
            LicForm.sSearchBoth = sSearchBoth;
            LicForm.bBoth = bBoth;
            // The window is modeless, so several detail windows can be open at once, and each
            // shares this form's connection.
            LicForm.Show();
        }

        /// <summary>
        /// Opens APDetails only when at least one prohibition cell holds "Click Me..", the text
        /// ControlField wrote for "-1". A null row returns immediately.
        /// </summary>
        private void ShowDataRow(DataRow dr)
        {
            string sType = "";
            bool bBoth = false;
            string sSearchBoth = "";
  
            if (dr == null)
                return;
            if (m_HSType == "P")
                sType = "PDK_CODE";
            else if (m_HSType == "A")
                sType = "AHTN_CODE";
            else if (m_HSType == "B")
            {
                sType = "AHTN_CODE";
                sSearchBoth = dr["PDK_CODE"].ToString();
                bBoth = true;
            }

            string sSearch = dr[sType].ToString();
            string sIProhib = dr["I_Prohibition"].ToString();
            string sEProhib = dr["E_Prohibition"].ToString();
            string sDesc = dr["Description"].ToString();
            if (sIProhib == "Click Me.." || sEProhib == "Click Me..")
            {
                APDetails LicForm = new APDetails();
                LicForm.DBConnect = DBConnect;
                LicForm.sType = sType;
                LicForm.sSearch = sSearch;
                LicForm.sDesc = sDesc;
                LicForm.sSearchBoth = sSearchBoth;
                LicForm.bBoth = bBoth;
                LicForm.Show();
            }
        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The clicked row is found from the mouse position because the button can be pressed
            // in a row that is not focused yet. The focused row is the fallback, and with neither,
            // ShowDataRow gets null and does nothing.
            GridHitInfo hitInfo = gridViewReg.CalcHitInfo(grdHSList.PointToClient(MousePosition));
            if (hitInfo.RowHandle >= 0)
                ShowDataRow(gridViewReg.GetDataRow(hitInfo.RowHandle));
            else if (gridViewReg.FocusedRowHandle >= 0)
                ShowDataRow(gridViewReg.GetDataRow(gridViewReg.FocusedRowHandle));
            else
                ShowDataRow(null);
        }

        /// <summary>
        /// Chooses the editor for each prohibition cell separately. Cells holding "Click Me.." get
        /// the button editor whose ButtonClick opens details. All other cells get
        /// repositoryItemButtonEdit2, whose only button is disabled and hidden and whose text
        /// cannot be edited, so no button shows.
        /// </summary>
        private void gridViewReg_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            string sIProhib = "";
            string sEProhib = "";
            if (e.Column.Name == "I_Prohibition")
            {
                sIProhib = (string)gridViewReg.GetRowCellValue(e.RowHandle, e.Column);
                if (sIProhib == "Click Me..")
                {
                    e.RepositoryItem = this.repositoryItemButtonEdit1;
                }
                else
                    e.RepositoryItem = this.repositoryItemButtonEdit2;
            }
            if (e.Column.Name == "E_Prohibition")
            {
                sEProhib = (string)gridViewReg.GetRowCellValue(e.RowHandle, e.Column);
                if (sEProhib == "Click Me..")
                {
                    e.RepositoryItem = this.repositoryItemButtonEdit1;
                }
                else
                    e.RepositoryItem = this.repositoryItemButtonEdit2;
            }
        }
        #endregion

        #region-- General Functions --
        /// <summary>
        /// This sets both CurrentFormName and the caption. SetFormControls later builds the loading
        /// caption from this name.
        /// </summary>
        private void SetFormHeader(string sFormEntry)
        {
            CurrentFormName = sFormEntry;

            switch (sFormEntry)
            {
                case "Search for":
                    break;
            }
            this.Text = CurrentFormName;
        }

        /// <summary>
        /// Returns true only for a single-digit string from "0" to "9"; "10", "" and " 5" all
        /// return false.
        /// </summary>
        private bool CheckNumeric(string sValue)
        {
            bool bTrue = false;
            switch (sValue)
            {
                case "0":
                    bTrue = true;
                    break;
                case "1":
                    bTrue = true;
                    break;
                case "2":
                    bTrue = true;
                    break;
                case "3":
                    bTrue = true;
                    break;
                case "4":
                    bTrue = true;
                    break;
                case "5":
                    bTrue = true;
                    break;
                case "6":
                    bTrue = true;
                    break;
                case "7":
                    bTrue = true;
                    break;
                case "8":
                    bTrue = true;
                    break;
                case "9":
                    bTrue = true;
                    break;
            }
            return bTrue;
        }

        /// <summary>
        /// An empty or whitespace-only value returns "", which means no filter. Otherwise the
        /// untrimmed value is wrapped in % and its single quotes are doubled. For example,
        /// DESCRIPTION with "men's" gives "WHERE DESCRIPTION LIKE '%men''s%' ". sCriteria is
        /// inserted as given.
        /// </summary>
        public string LikeMe(string sCriteria, string sValue)
        {
            string sString = "";
            if (!sValue.Trim().Equals(""))
                sString = "WHERE " + sCriteria + " LIKE '%" + sValue.Replace("'", "''") + "%' ";

            return sString;
        }

        /// <summary>
        /// Builds a clause only when sCriteria is "CODE" and the value is not blank. "P" maps the
        /// search to P.PDK_Code and "A" to a.AHTN_Code, quoted the same way as the overload above.
        /// Any other criteria returns "".
        /// </summary>
        public string LikeMe(string sCriteria, string sValue, string sHSType)
        {
            string sString = "";

            if (!sValue.Trim().Equals(""))
            {
                if (sCriteria.Equals("CODE"))
                {
                    if (sHSType.Equals("P"))
                    {
                        sCriteria = "P.PDK_Code";
                        sString = "WHERE " + sCriteria + " LIKE '%" + sValue.Replace("'", "''") + "%' ";
                    }
                    else if (sHSType.Equals("A"))
                    {
                        sCriteria = "a.AHTN_Code";
                        sString = "WHERE " + sCriteria + " LIKE '%" + sValue.Replace("'", "''") + "%' ";
                    }
                    else if (sHSType.Equals("B"))
                    {
                        sString = "WHERE ";
                    }
                }
            }
            return sString;
        }
        #endregion

        private void gridViewReg_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Negative handles belong to group rows and the auto-filter row, which have no data
            // row, so their text is left alone.
            if (e.RowHandle < 0)
                return;

            switch (e.Column.FieldName.ToUpper()) 
            { 
                // These three columns, and the WITH_* flag columns below, filter on display text,
                // so the auto-filter row matches the words shown here, such as "Specific", rather
                // than the stored codes.
                case "I_DUTYTYPE": case "ST_DUTYTYPE": case "E_DUTYTYPE":
                    e.DisplayText = GetDutyType(e.Value.ToString());
                    break;
                case "I_SPECDUTY": case "I_DUTYRATE": case "ST_SPECDUTY": 
                case "ST_DUTYRATE": case "E_SPECDUTY": case "E_DUTYRATE": 
                case "HS_ASEAN": case "GAZETTED":
                    e.DisplayText = GetNILString(e.Value.ToString());
                    break;
                case "I_SPECUNIT":
                    // Unit text is shown only when the matching special duty is non-blank and
                    // non-zero. For example, I_SpecDuty 0 hides the unit, and 2.5 keeps it.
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
                case "WITH_CESS": case "WITH_GZT": case "WITH_EXCISE": case "WITH100":
                    e.DisplayText = GetTrueFalse(e.Value.ToString());
                    break;
                // The NeedPermit field is always empty, as SetDS adds it with no values, so its
                // text is built from the row's two permit flags.
                case "NEEDPERMIT":
                    e.DisplayText = GetPermit(e.RowHandle);
                    break;
            }
        }

        /// <summary>
        /// Maps the codes "1" through "4" to their names; any other value, such as "5" or "", shows
        /// as an empty cell.
        /// </summary>
        private string GetDutyType(string value)
        {
            string returnValue = "";
            switch (value.ToUpper().Trim())
            {
                case "1": returnValue = "Advalerum"; break;
                case "2": returnValue = "Specific"; break;
                case "3": returnValue = "W.I.T.H"; break;
                case "4": returnValue = "Both"; break;
            }
            return returnValue;
        }

        /// <summary>
        /// Only the exact string "0" becomes "NIL"; "0.00" or "5" are returned unchanged.
        /// </summary>
        private string GetNILString(string value)
        {
            string returnValue = "";
            switch (value.ToUpper().Trim())
            {
                case "0": returnValue = "NIL"; break;
                default: returnValue = value; break;
            }
            return returnValue;
        }

        /// <summary>
        /// "0" becomes "No" and "1" becomes "Yes"; anything else, including empty, shows as "".
        /// </summary>
        private string GetTrueFalse(string value)
        {
            string returnValue = "";
            switch (value.ToUpper().Trim())
            {
                case "0": returnValue = "No"; break;
                case "1": returnValue = "Yes"; break;
            }
            return returnValue;
        }

        /// <summary>
        /// The row argument is a grid row handle, looked up through the view. Only "1"/"0" pairs
        /// give text: "1","1" gives "Im/Ex", "1","0" gives "Im", "0","1" gives "Ex", and anything
        /// else, including empty, gives "".
        /// </summary>
        private string GetPermit(int row)
        {
            string returnValue = "";
            // These read the underlying DataRow values, not the display text, so the Yes/No
            // rewriting has no effect here.
            string needIPermit = gridViewReg.GetDataRow(row)["Need_IPermit"].ToString().Trim();
            string needEPermit = gridViewReg.GetDataRow(row)["Need_EPermit"].ToString().Trim();
            if (needIPermit == "1" && needEPermit == "1")
            {
                returnValue = "Im/Ex";
            }
            else if (needIPermit == "1" && needEPermit == "0")
            {
                returnValue = "Im";
            }
            else if (needIPermit == "0" && needEPermit == "1")
            {
                returnValue = "Ex";
            }
            return returnValue;
        }

        private void btnAddFavorite_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The popup is the grid's context menu, so it also opens where no data row is focused.
            if (gridViewReg.FocusedRowHandle < 0)
                return;
            // This must succeed first, because the duplicate check and the new row both use the
            // FAVORITES table it loads into sql.DBDataset.
            if (sql.OpenMyFavorites(DBConnect))
            {
                string sPDK = gridViewReg.GetFocusedRowCellValue("PDK_CODE").ToString().Trim();
                string sHS = gridViewReg.GetFocusedRowCellValue("AHTN_CODE").ToString().Trim();

                DataRow drUpdate = null;
                DataRow drSelect = gridViewReg.GetDataRow(gridViewReg.FocusedRowHandle);

                // A favorite is identified by its PDK_CODE and AHTN_CODE pair. If the pair already
                // exists, only a message is shown and nothing is written.
                DataRow[] drFind = sql.DBDataset.Tables["FAVORITES"].Select("PDK_CODE = '" + sPDK +
                    "' AND AHTN_CODE = '" + sHS + "'");

                if (drFind.Length == 0)
                {
                    drUpdate = sql.DBDataset.Tables["FAVORITES"].NewRow();
                    InsertRecord(drUpdate, drSelect, true);
                    sql.DBDataset.Tables["FAVORITES"].Rows.Add(drUpdate);

                    // Sends the added row to the database. The success message appears only when
                    // the update reports true.
                    if (MyFavorite_DBRoutine.Update_DBAdapter(ref sql.DBDataset, DBConnect, "FAVORITES"))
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
        /// Copies the selected HSHEADER row into drSave. The source row must also carry a
        /// SUBHEADING column, which the grid does not show.
        /// </summary>
        private void InsertRecord(DataRow drSave, DataRow drSelect, bool IsNew)
        {
            // HEADERDESC is taken from the heading's own row (HEADER = 'H', same HEADING) and only
            // when exactly one such row exists. Otherwise it is left unset.
            DataRow[] drfind = sql.DBDataset.Tables["HSHEADER"].Select("HEADING = '" + drSelect["HEADING"] + "' AND HEADER = 'H'");

            drSave["HEADING"] = drSelect["HEADING"];
            if (drfind.Length == 1)
            {
                drSave["HEADERDESC"] = drfind[0]["DESCRIPTION"];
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
            // Flag columns hold 0/1 values and are stored as booleans through an integer: "1"
            // becomes true and "0" becomes false. The source value must convert to an integer.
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
            // NEED_EPERMIT alone is checked for blank first, because a null value's ToString() is
            // "". That case stores false instead of converting.
            if (drSelect["NEED_EPERMIT"].ToString().Trim() == "")
            {
                drSave["NEED_EPERMIT"] = false;
            }
            else
            {
                drSave["NEED_EPERMIT"] = Convert.ToBoolean(Convert.ToInt32(drSelect["NEED_EPERMIT"]));
            }

            // CREATED_DATE is set only for new rows, while UPDATED_DATE is stamped on every call.
            if (IsNew == true)
            {
                drSave["CREATED_DATE"] = DateTime.Now;
            }
            drSave["UPDATED_DATE"] = DateTime.Now;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            bool bTrue = true;
            // The whole dataset and the report file name go to ReportViewer, which reports failure
            // through bTrue. The dialog opens only on success, and the viewer is disposed on both
            // paths.
            ReportViewer ViewReport = new ReportViewer(sql.DBDataset, ref bTrue, "PrintHSCode.rpt");
            if (bTrue == true)
            {
                ViewReport.ShowDialog();
            }
            ViewReport.Dispose();
        }
    }
}
