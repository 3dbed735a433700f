/*
 * Builds the application's main window: an HS Code menu with six entries and a search box. Each
 * entry constructs a listing, favorites or print window and shows it only if that window's
 * constructor leaves the flag passed by reference true. The three list entries share mnuList_Click
 * and pass their own menu text with an empty filter. The search entry passes the fixed text
 * "Search for" with the search box's text as the filter.
 */
using System;
using System.Windows.Forms;
using SolvoRio.HSLocator.HSViewer;

namespace HSLocator.HSViewer
{
    /// <summary>
    /// The main window: its menu opens the HS listings, the search, My Favorite and the printed
    /// listing. Each window is shown only when it reports an open database connection.
    /// </summary>
    public class MainForm : Form
    {
        private MenuStrip mainMenu;
        private ToolStripMenuItem mnuHSCode;
        private ToolStripMenuItem mnuListAll;
        private ToolStripMenuItem mnuListPDK;
        private ToolStripMenuItem mnuListAHTN;
        private ToolStripMenuItem mnuSearch;
        private ToolStripMenuItem mnuMyFavorite;
        private ToolStripMenuItem mnuPrint;
        private Label lblSearch;
        private TextBox txtSearch;

        public MainForm()
        {
            InitializeComponent();
        }

        // The menu text is the form entry that HSViewList turns into the listing type.
        private void mnuList_Click(object sender, EventArgs e)
        {
            OpenHSViewList(((ToolStripMenuItem)sender).Text, "");
        }

        private void mnuSearch_Click(object sender, EventArgs e)
        {
            OpenHSViewList("Search for", txtSearch.Text);
        }

        private void OpenHSViewList(string sFormEntry, string sFilter)
        {
            // Starts false, so the window is dropped unless its constructor sets the flag true.
            bool lTrue = false;
            HSViewList frmList = new HSViewList(ref lTrue, sFormEntry);
            if (lTrue)
            {
                // The filter is set after the constructor has returned and before Show.
                frmList.m_StrFilter = sFilter;
                frmList.Show();
            }
        }

        private void mnuMyFavorite_Click(object sender, EventArgs e)
        {
            bool lTrue = false;
            frmMyFavorite frmFavorite = new frmMyFavorite(ref lTrue);
            if (lTrue)
                frmFavorite.Show();
        }

        private void mnuPrint_Click(object sender, EventArgs e)
        {
            bool lTrue = false;
            PrintHSCode frmPrint = new PrintHSCode(ref lTrue, mnuPrint.Text);
            if (lTrue)
                frmPrint.Show();
        }

        private void InitializeComponent()
        {
            this.mainMenu = new MenuStrip();
            this.mnuHSCode = new ToolStripMenuItem();
            this.mnuListAll = new ToolStripMenuItem();
            this.mnuListPDK = new ToolStripMenuItem();
            this.mnuListAHTN = new ToolStripMenuItem();
            this.mnuSearch = new ToolStripMenuItem();
            this.mnuMyFavorite = new ToolStripMenuItem();
            this.mnuPrint = new ToolStripMenuItem();
            this.lblSearch = new Label();
            this.txtSearch = new TextBox();
            this.mainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new ToolStripItem[] { this.mnuHSCode });
            this.mainMenu.Name = "mainMenu";
            // 
            // mnuHSCode
            // 
            this.mnuHSCode.DropDownItems.AddRange(new ToolStripItem[] {
                this.mnuListAll, this.mnuListPDK, this.mnuListAHTN, this.mnuSearch, this.mnuMyFavorite, this.mnuPrint});
            this.mnuHSCode.Name = "mnuHSCode";
            this.mnuHSCode.Text = "HS Code";
            this.mnuListAll.Name = "mnuListAll";
            this.mnuListAll.Text = "List All";
            this.mnuListAll.Click += new EventHandler(this.mnuList_Click);
            this.mnuListPDK.Name = "mnuListPDK";
            this.mnuListPDK.Text = "List All PDK Code";
            this.mnuListPDK.Click += new EventHandler(this.mnuList_Click);
            this.mnuListAHTN.Name = "mnuListAHTN";
            this.mnuListAHTN.Text = "List All AHTN Code";
            this.mnuListAHTN.Click += new EventHandler(this.mnuList_Click);
            this.mnuSearch.Name = "mnuSearch";
            this.mnuSearch.Text = "Search for";
            this.mnuSearch.Click += new EventHandler(this.mnuSearch_Click);
            this.mnuMyFavorite.Name = "mnuMyFavorite";
            this.mnuMyFavorite.Text = "My Favorite";
            this.mnuMyFavorite.Click += new EventHandler(this.mnuMyFavorite_Click);
            this.mnuPrint.Name = "mnuPrint";
            this.mnuPrint.Text = "Print HS Code";
            this.mnuPrint.Click += new EventHandler(this.mnuPrint_Click);
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(12, 43);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Text = "Search for (code or description):";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(205, 40);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(200, 20);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(430, 80);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.mainMenu);
            this.MainMenuStrip = this.mainMenu;
            this.Name = "MainForm";
            this.Text = "HS Locator";
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
