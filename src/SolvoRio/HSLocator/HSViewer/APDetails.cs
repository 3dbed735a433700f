/*
 * Shows the "AP" rows for one HS code in a grid and the permit details of one row beside it. The
 * caller fills the public search fields before the form loads, because the Load handler reads them
 * only once. On load, OpenAPTable asks sql.OpenAPList to fill sql.DBDataset, the grid is bound to
 * its "AP" table, and ControlForm sets the header labels. The first row's details are shown right
 * away, and clicking a grid row looks up rows with that Item and shows the first match.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using SolvoRio.Library.DBComponents;


namespace SolvoRio.HSLocator.HSViewer
{
	public class APDetails : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.GroupControl groupAPDetails;
		private System.Windows.Forms.Label lblAHTN;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton rbExNo;
		private System.Windows.Forms.RadioButton rbExYes;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rbImNo;
		private System.Windows.Forms.RadioButton rbImYes;
		private System.Windows.Forms.Label lblExAgency;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label lblImAgency;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label lblPDK;
		private System.Windows.Forms.Label lblPDKCode;

		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lblAPDesc;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label lblHSDesc;
		private System.Windows.Forms.Label lblHSCode;
	

		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.SimpleButton butExit;
		private System.Windows.Forms.Label label9;
		private DevExpress.XtraGrid.GridControl grdAPDetais;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn Item;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
		private DevExpress.XtraEditors.GroupControl groupControl2;

		/// <summary>
		/// sql.DBDataset holds the "AP" table that both the load and click handlers read. DBConnect
		/// is only passed on to OpenAPList.
		/// </summary>
		public DBAccess_Component sql = new DBAccess_Component();
		public DataSet ds = new DataSet();
		public DBMethods DBConnect = new DBMethods();
		
		/// <summary>
		/// sType and sSearch go to OpenAPList, and sSearch is also shown as the code. sDesc fills
		/// the description label, and bBoth with sSearchBoth drives ControlForm.
		/// </summary>
		public string sType="";
		public string sSearch="";
		public string sProhibitIm="";
		public string sProhibitEx="";
		public string sDesc="";
		public string sSearchBoth="";
		public Boolean bBoth=false;

		private System.ComponentModel.IContainer components = null;


		public APDetails()
		{
            
			InitializeComponent();
            
		}

		private void frmAPDetails_Load(object sender, System.EventArgs e)
		{
		  

			// The grid is bound only when the list loads; without an "AP" table the detail panel
			// stays blank.
			if(OpenAPTable())
				grdAPDetais.DataSource = sql.DBDataset.Tables["AP"];

			lblHSCode.Text = sSearch;
			lblHSDesc.Text = sDesc;

			ControlForm();

			// Select() with no filter returns every row, but only the first is shown. If there is
			// no "AP" table, both radio groups keep their designer default of No.
			DataRow [] drTemp = sql.DBDataset.Tables["AP"] == null ? null : sql.DBDataset.Tables["AP"].Select();
			if(drTemp != null && drTemp.Length > 0)
				ShowDataFirtsRow(drTemp);


		}

		
		private bool OpenAPTable()
		{
          
			// On an exception the message is shown and false is returned, so the caller binds nothing.
			try
			{
				// A false result from OpenAPList shows no message.
				if(!sql.OpenAPList(sType,sSearch,DBConnect))
				{
					
					return false;
				}
			}
			catch(Exception exp)
			{
            
				MessageBox.Show(exp.Message + exp.StackTrace);
				return false;
			}
                 
			return true;
		}

        
		private void ControlForm()
		{

			// Both conditions must hold: with bBoth true but sSearchBoth empty, the label stays
			// "HS Code" and the PDK labels stay hidden.
			if(bBoth && sSearchBoth!="")
			{
				lblAHTN.Text = "AHTN Code";

				lblPDK.Visible = true;
				lblPDKCode.Visible = true;
				lblPDKCode.Text = sSearchBoth;
			}
		}
		/// <summary>
		/// Any flag text other than "False" checks Yes, including the empty string of a null value.
		/// An empty array or a missing column ends in the message box, and labels set before the
		/// failure keep their new text.
		/// </summary>
		private void ShowDataFirtsRow(DataRow[] drF)
		{
			try
			{
				lblAPDesc.Text = drF[0]["Description"].ToString();

				if(drF[0]["Need_IPermit"].ToString()=="False")
					rbImNo.Checked = true;
				else
					rbImYes.Checked = true;
				lblImAgency.Text = drF[0]["I_LicAgency"].ToString();

				if(drF[0]["Need_EPermit"].ToString()=="False")
					rbExNo.Checked = true;
				else
					rbExYes.Checked = true;
				lblExAgency.Text = drF[0]["E_LicAgency"].ToString();

				
			}
			catch(Exception exp)
			{
				MessageBox.Show(exp.Message);
			}
		}

		private void gridView1_Click(object sender, System.EventArgs e)
		{
			// The value is null when no row has focus.
			object oItem = gridView1.GetFocusedRowCellValue("Item");
			if(oItem == null)
				return;
			string sAPItem = oItem.ToString();

			// Quotes are doubled so that item A'1 becomes the filter Item='A''1'. When nothing
			// matches, Select returns an empty array and ShowDataFirtsRow shows its error message.
			DataRow [] drResult = sql.DBDataset.Tables["AP"].Select("Item='" + sAPItem.Replace("'", "''") + "'");
			if(drResult != null )
				ShowDataFirtsRow(drResult);

		}

		private void butExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The No radio buttons start checked, and the grid's Click and the form's Load events are
		/// wired to the handlers above.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupAPDetails = new DevExpress.XtraEditors.GroupControl();
			this.lblAHTN = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.rbExNo = new System.Windows.Forms.RadioButton();
			this.rbExYes = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rbImNo = new System.Windows.Forms.RadioButton();
			this.rbImYes = new System.Windows.Forms.RadioButton();
			this.lblExAgency = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.lblImAgency = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.lblPDK = new System.Windows.Forms.Label();
			this.lblPDKCode = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.lblAPDesc = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.lblHSDesc = new System.Windows.Forms.Label();
			this.lblHSCode = new System.Windows.Forms.Label();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.butExit = new DevExpress.XtraEditors.SimpleButton();
			this.label9 = new System.Windows.Forms.Label();
			this.grdAPDetais = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.Item = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			((System.ComponentModel.ISupportInitialize)(this.groupAPDetails)).BeginInit();
			this.groupAPDetails.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdAPDetais)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupAPDetails
			// 
			this.groupAPDetails.Controls.Add(this.lblAHTN);
			this.groupAPDetails.Controls.Add(this.groupBox2);
			this.groupAPDetails.Controls.Add(this.groupBox1);
			this.groupAPDetails.Controls.Add(this.lblExAgency);
			this.groupAPDetails.Controls.Add(this.label5);
			this.groupAPDetails.Controls.Add(this.lblImAgency);
			this.groupAPDetails.Controls.Add(this.label6);
			this.groupAPDetails.Controls.Add(this.lblPDK);
			this.groupAPDetails.Controls.Add(this.lblPDKCode);
			this.groupAPDetails.Controls.Add(this.label2);
			this.groupAPDetails.Controls.Add(this.label3);
			this.groupAPDetails.Controls.Add(this.label4);
			this.groupAPDetails.Controls.Add(this.lblAPDesc);
			this.groupAPDetails.Controls.Add(this.label7);
			this.groupAPDetails.Controls.Add(this.lblHSDesc);
			this.groupAPDetails.Controls.Add(this.lblHSCode);
			this.groupAPDetails.Location = new System.Drawing.Point(149, 12);
			this.groupAPDetails.Name = "groupAPDetails";
			this.groupAPDetails.Size = new System.Drawing.Size(516, 388);
			this.groupAPDetails.TabIndex = 27;
			this.groupAPDetails.Text = "Permit Details";
			// 
			// lblAHTN
			// 
			this.lblAHTN.AutoSize = true;
			this.lblAHTN.Location = new System.Drawing.Point(26, 44);
			this.lblAHTN.Name = "lblAHTN";
			this.lblAHTN.Size = new System.Drawing.Size(48, 13);
			this.lblAHTN.TabIndex = 27;
			this.lblAHTN.Text = "HS Code";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.rbExNo);
			this.groupBox2.Controls.Add(this.rbExYes);
			this.groupBox2.Location = new System.Drawing.Point(127, 285);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(120, 33);
			this.groupBox2.TabIndex = 40;
			this.groupBox2.TabStop = false;
			// 
			// rbExNo
			// 
			this.rbExNo.AutoSize = true;
			this.rbExNo.Checked = true;
			this.rbExNo.Location = new System.Drawing.Point(67, 12);
			this.rbExNo.Name = "rbExNo";
			this.rbExNo.Size = new System.Drawing.Size(38, 17);
			this.rbExNo.TabIndex = 2;
			this.rbExNo.TabStop = true;
			this.rbExNo.Text = "No";
			this.rbExNo.UseVisualStyleBackColor = true;
			// 
			// rbExYes
			// 
			this.rbExYes.AutoSize = true;
			this.rbExYes.Location = new System.Drawing.Point(14, 12);
			this.rbExYes.Name = "rbExYes";
			this.rbExYes.Size = new System.Drawing.Size(42, 17);
			this.rbExYes.TabIndex = 1;
			this.rbExYes.Text = "Yes";
			this.rbExYes.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.rbImNo);
			this.groupBox1.Controls.Add(this.rbImYes);
			this.groupBox1.Location = new System.Drawing.Point(127, 207);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(120, 33);
			this.groupBox1.TabIndex = 39;
			this.groupBox1.TabStop = false;
			// 
			// rbImNo
			// 
			this.rbImNo.AutoSize = true;
			this.rbImNo.Checked = true;
			this.rbImNo.Location = new System.Drawing.Point(67, 12);
			this.rbImNo.Name = "rbImNo";
			this.rbImNo.Size = new System.Drawing.Size(38, 17);
			this.rbImNo.TabIndex = 1;
			this.rbImNo.TabStop = true;
			this.rbImNo.Text = "No";
			this.rbImNo.UseVisualStyleBackColor = true;
			// 
			// rbImYes
			// 
			this.rbImYes.AutoSize = true;
			this.rbImYes.Location = new System.Drawing.Point(14, 12);
			this.rbImYes.Name = "rbImYes";
			this.rbImYes.Size = new System.Drawing.Size(42, 17);
			this.rbImYes.TabIndex = 0;
			this.rbImYes.Text = "Yes";
			this.rbImYes.UseVisualStyleBackColor = true;
			// 
			// lblExAgency
			// 
			this.lblExAgency.BackColor = System.Drawing.SystemColors.Control;
			this.lblExAgency.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblExAgency.Location = new System.Drawing.Point(127, 326);
			this.lblExAgency.Name = "lblExAgency";
			this.lblExAgency.Size = new System.Drawing.Size(378, 39);
			this.lblExAgency.TabIndex = 38;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(26, 246);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(70, 13);
			this.label5.TabIndex = 31;
			this.label5.Text = "From Agency";
			// 
			// lblImAgency
			// 
			this.lblImAgency.BackColor = System.Drawing.SystemColors.Control;
			this.lblImAgency.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblImAgency.Location = new System.Drawing.Point(127, 245);
			this.lblImAgency.Name = "lblImAgency";
			this.lblImAgency.Size = new System.Drawing.Size(378, 38);
			this.lblImAgency.TabIndex = 37;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(26, 299);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(72, 13);
			this.label6.TabIndex = 32;
			this.label6.Text = "Export Permit";
			// 
			// lblPDK
			// 
			this.lblPDK.AutoSize = true;
			this.lblPDK.Location = new System.Drawing.Point(314, 44);
			this.lblPDK.Name = "lblPDK";
			this.lblPDK.Size = new System.Drawing.Size(54, 13);
			this.lblPDK.TabIndex = 42;
			this.lblPDK.Text = "PDK Code";
			this.lblPDK.Visible = false;
			// 
			// lblPDKCode
			// 
			this.lblPDKCode.BackColor = System.Drawing.SystemColors.Control;
			this.lblPDKCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPDKCode.Location = new System.Drawing.Point(382, 43);
			this.lblPDKCode.Name = "lblPDKCode";
			this.lblPDKCode.Size = new System.Drawing.Size(123, 21);
			this.lblPDKCode.TabIndex = 41;
			this.lblPDKCode.Visible = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(26, 73);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(76, 13);
			this.label2.TabIndex = 28;
			this.label2.Text = "HS Description";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(26, 126);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(76, 13);
			this.label3.TabIndex = 29;
			this.label3.Text = "AP Description";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(26, 221);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(72, 13);
			this.label4.TabIndex = 30;
			this.label4.Text = "Import Permit";
			// 
			// lblAPDesc
			// 
			this.lblAPDesc.BackColor = System.Drawing.SystemColors.Control;
			this.lblAPDesc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblAPDesc.Location = new System.Drawing.Point(127, 125);
			this.lblAPDesc.Name = "lblAPDesc";
			this.lblAPDesc.Size = new System.Drawing.Size(378, 79);
			this.lblAPDesc.TabIndex = 36;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(26, 327);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(70, 13);
			this.label7.TabIndex = 33;
			this.label7.Text = "From Agency";
			// 
			// lblHSDesc
			// 
			this.lblHSDesc.BackColor = System.Drawing.SystemColors.Control;
			this.lblHSDesc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblHSDesc.Location = new System.Drawing.Point(127, 72);
			this.lblHSDesc.Name = "lblHSDesc";
			this.lblHSDesc.Size = new System.Drawing.Size(378, 44);
			this.lblHSDesc.TabIndex = 35;
			// 
			// lblHSCode
			// 
			this.lblHSCode.BackColor = System.Drawing.SystemColors.Control;
			this.lblHSCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblHSCode.Location = new System.Drawing.Point(127, 43);
			this.lblHSCode.Name = "lblHSCode";
			this.lblHSCode.Size = new System.Drawing.Size(120, 21);
			this.lblHSCode.TabIndex = 34;
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.butExit);
			this.groupControl1.Location = new System.Drawing.Point(671, 12);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(102, 139);
			this.groupControl1.TabIndex = 28;
			// 
			// butExit
			// 
			this.butExit.Image = global::HSLocator.HSViewer.Properties.Resources.exit24x24x;
			this.butExit.Location = new System.Drawing.Point(7, 26);
			this.butExit.Name = "butExit";
			this.butExit.Size = new System.Drawing.Size(87, 38);
			this.butExit.TabIndex = 0;
			this.butExit.Text = "OK";
			this.butExit.Click += new System.EventHandler(this.butExit_Click);
			// 
			// label9
			// 
			this.label9.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.label9.Location = new System.Drawing.Point(5, 26);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(112, 46);
			this.label9.TabIndex = 25;
			this.label9.Text = "Choose the item below to view the details information.";
			// 
			// grdAPDetais
			// 
			this.grdAPDetais.Location = new System.Drawing.Point(8, 75);
			this.grdAPDetais.MainView = this.gridView1;
			this.grdAPDetais.Name = "grdAPDetais";
			this.grdAPDetais.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.repositoryItemButtonEdit1});
			this.grdAPDetais.Size = new System.Drawing.Size(111, 292);
			this.grdAPDetais.TabIndex = 25;
			this.grdAPDetais.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.Item});
			this.gridView1.GridControl = this.grdAPDetais;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.Click += new System.EventHandler(this.gridView1_Click);
			// 
			// Item
			// 
			this.Item.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.Item.AppearanceHeader.Options.UseFont = true;
			this.Item.Caption = "Item";
			this.Item.FieldName = "Item";
			this.Item.Name = "Item";
			this.Item.OptionsColumn.AllowEdit = false;
			this.Item.Visible = true;
			this.Item.VisibleIndex = 0;
			// 
			// repositoryItemButtonEdit1
			// 
			this.repositoryItemButtonEdit1.AutoHeight = false;
			this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
			// 
			// groupControl2
			// 
			this.groupControl2.Controls.Add(this.grdAPDetais);
			this.groupControl2.Controls.Add(this.label9);
			this.groupControl2.Location = new System.Drawing.Point(12, 12);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new System.Drawing.Size(131, 388);
			this.groupControl2.TabIndex = 30;
			this.groupControl2.Text = "AP List";
			// 
			// APDetails
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 416);
			this.Controls.Add(this.groupControl2);
			this.Controls.Add(this.groupControl1);
			this.Controls.Add(this.groupAPDetails);
			this.LookAndFeel.UseDefaultLookAndFeel = false;
			this.Name = "APDetails";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "AP Details";
			this.Load += new System.EventHandler(this.frmAPDetails_Load);
			((System.ComponentModel.ISupportInitialize)(this.groupAPDetails)).EndInit();
			this.groupAPDetails.ResumeLayout(false);
			this.groupAPDetails.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdAPDetais)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
