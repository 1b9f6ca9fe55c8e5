/*
 * Starts the program on an STA thread with one MDI window; each Listing menu item passes its own
 * short code to OpenListing, which creates a new child listing window for that code.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SolvoRio.SyriTia.GetApplication
{
	/// <summary>
	/// The main window: an MDI container whose menu opens each listing with the three connections
	/// of App.config (application, port and reference databases).
	/// </summary>
	public class frmMain : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem mnuListing;
		private System.Windows.Forms.MenuItem mnuSKI;
		private System.Windows.Forms.MenuItem mnuSKE;
		private System.Windows.Forms.MenuItem mnuCraneSeq;
		private System.Windows.Forms.MenuItem mnuLoadSeq;
		private System.Windows.Forms.MenuItem mnuDischSeq;

		/// <summary>
		/// The three connections are built once, when the form is constructed, so an App.config
		/// entry that is missing fails before the window appears. Every listing opened later gets
		/// these same three objects.
		/// </summary>
		private SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings["GetApplication"].ConnectionString);
		private SqlConnection connPort = new SqlConnection(ConfigurationManager.ConnectionStrings["Port"].ConnectionString);
		private SqlConnection connRef = new SqlConnection(ConfigurationManager.ConnectionStrings["Reference"].ConnectionString);

		public frmMain()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.mnuListing = new System.Windows.Forms.MenuItem();
			this.mnuSKI = new System.Windows.Forms.MenuItem();
			this.mnuSKE = new System.Windows.Forms.MenuItem();
			this.mnuCraneSeq = new System.Windows.Forms.MenuItem();
			this.mnuLoadSeq = new System.Windows.Forms.MenuItem();
			this.mnuDischSeq = new System.Windows.Forms.MenuItem();
			this.mainMenu.MenuItems.Add(this.mnuListing);
			this.mnuListing.Text = "&Listing";
			this.mnuListing.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.mnuSKI, this.mnuSKE, this.mnuCraneSeq, this.mnuLoadSeq, this.mnuDischSeq});
			this.mnuSKI.Text = "SKI";
			this.mnuSKI.Click += delegate { this.OpenListing("SKI"); };
			this.mnuSKE.Text = "SKE";
			this.mnuSKE.Click += delegate { this.OpenListing("SKE"); };
			this.mnuCraneSeq.Text = "Crane Sequence";
			this.mnuCraneSeq.Click += delegate { this.OpenListing("CraneSeq"); };
			this.mnuLoadSeq.Text = "Loading Sequence";
			this.mnuLoadSeq.Click += delegate { this.OpenListing("LoadSeq"); };
			this.mnuDischSeq.Text = "Discharge Sequence";
			this.mnuDischSeq.Click += delegate { this.OpenListing("DischSeq"); };
			this.ClientSize = new System.Drawing.Size(1024, 700);
			this.IsMdiContainer = true;
			this.Menu = this.mainMenu;
			this.Name = "frmMain";
			this.Text = "GetApplication";
		}

		[STAThread]
		static void Main()
		{
			Application.Run(new frmMain());
		}

		private void OpenListing(string sType)
		{
			frmListing frm = new frmListing();
			frm.sql.SetConnection = conn;
			frm.sqlport.SetConnection = connPort;
			frm.refsql.SetConnection = connRef;
			// The code passed by the menu item, for example "CraneSeq", is the only thing here
			// that makes one listing different from another.
			frm.sType = sType;
			frm.MdiParent = this;
			frm.Show();
		}
	}
}
