/*
 * Lists incoming instructions of one of five kinds, chosen by sType, as a two-level grid of header
 * rows with their item rows beneath. On load, LoadRec calls GetSqlStatement, which sets the window
 * and banner titles, builds a header statement and an item statement for the kind, and calls
 * GetList. GetList reloads both tables into the shared DataSet, relabels SKI/SKE job status codes,
 * links the tables through the relation relH and binds the grid, whose InitializeLayout handler
 * then hides and captions columns for the kind. Search rebuilds the statements with a date
 * fragment, and every activation reruns the last statements. View or a double-click opens a detail
 * form for the active row as an MDI child, handing it the connections, so sType must be set and
 * the form must have an MDI parent before these paths run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Globalization;
using System.Drawing.Printing;
using Infragistics.Win.UltraWinGrid ;

namespace SolvoRio.SyriTia.GetApplication
{
	/// <summary>
	/// Summary description for frmListing.
	/// </summary>
	public class frmListing : System.Windows.Forms.Form
	{
		/// <summary>
		/// Created hidden, so its filter controls take no part in a search, which reads only the
		/// Apply Date box and the two date pickers.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtFilter;
        private System.Windows.Forms.ComboBox cboFilter;
        private System.Windows.Forms.CheckBox chkFilter;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox chkApplyDate;
		/// <summary>
		/// Created hidden and two pixels wide; nothing here reads its state.
		/// </summary>
		private System.Windows.Forms.CheckBox chkLatest ;
        private System.Windows.Forms.Label lblTitle;
		/// <summary>
		/// Built with six items by the designer; SetRightClickMenuItm can rebuild it with fewer.
		/// </summary>
		private System.Windows.Forms.ContextMenu RightClickMenu;
		private System.Windows.Forms.MenuItem mnuListing;
        private System.Windows.Forms.MenuItem mnuSke;
        private System.Windows.Forms.MenuItem mnuSki;
		private System.Windows.Forms.MenuItem mnuLoadSeq;
        private System.Windows.Forms.MenuItem mnuStuff;
        private System.Windows.Forms.MenuItem mnuUnstuff;
		private Infragistics.Win.UltraWinGrid.UltraGrid ugList;
		private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.GroupBox gbDate;
        private System.Windows.Forms.Button btnSearch;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;


		/// <summary>
		/// Main connection wrapper: both listing queries run through it, and every detail form
		/// receives its connection as its own sql.
		/// </summary>
		public GetApplicationSql sql = new GetApplicationSql();
		/// <summary>
		/// Handed on only to the SKE and SKI detail forms, where it becomes their sql2 connection.
		/// </summary>
		public GetApplicationSql sqlport = new GetApplicationSql();
        /// <summary>
        /// Supplies the database name for the trader-name join in the three sequence queries, and
        /// is handed on to the SKE and SKI detail forms.
        /// </summary>
        public GetApplicationSql refsql = new GetApplicationSql();

		/// <summary>
		/// Header query for the current kind, kept after each build because frmListing_Activated
		/// reruns it without rebuilding.
		/// </summary>
		string sqlstmt = "";
		/// <summary>
		/// Item query for the current kind; its rows become the child band under each header.
		/// </summary>
		string sqlstmtL2 = "";
		/// <summary>
		/// Job status of the last row viewed, already relabelled (for example "Accept" rather than
		/// "A") by ConvertJobStatus.
		/// </summary>
		string jStatus = "";

		/// <summary>
		/// Holds the header table "list", the item table "listL2" and the relation "relH" between
		/// them; GetList empties and refills it on every reload.
		/// </summary>
		DataSet ds = new DataSet();

        /// <summary>
        /// Selects the listing kind; GetSqlStatement, the grid layout, the relation and the View
        /// button all switch on "SKI", "SKE", "CraneSeq", "LoadSeq" or "DischSeq", and any other
        /// value matches none of their cases.
        /// </summary>
        public string sType = "";

        
		

		public frmListing() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Its body is empty; all grid setup is in ugList_InitializeLayout, which runs once the
            // grid has data.
            InitializeLayout();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
            // Only the designer container is disposed here; the controls are disposed by the base
            // Form as children of the form.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.cboFilter = new System.Windows.Forms.ComboBox();
            this.chkFilter = new System.Windows.Forms.CheckBox();
            this.gbDate = new System.Windows.Forms.GroupBox();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.chkApplyDate = new System.Windows.Forms.CheckBox();
            this.chkLatest = new System.Windows.Forms.CheckBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.RightClickMenu = new System.Windows.Forms.ContextMenu();
            this.mnuListing = new System.Windows.Forms.MenuItem();
            this.mnuSke = new System.Windows.Forms.MenuItem();
            this.mnuSki = new System.Windows.Forms.MenuItem();
            this.mnuLoadSeq = new System.Windows.Forms.MenuItem();
            this.mnuStuff = new System.Windows.Forms.MenuItem();
            this.mnuUnstuff = new System.Windows.Forms.MenuItem();
            this.ugList = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnView = new System.Windows.Forms.Button();
            this.groupBox4.SuspendLayout();
            this.gbDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugList)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtFilter);
            this.groupBox4.Controls.Add(this.cboFilter);
            this.groupBox4.Controls.Add(this.chkFilter);
            this.groupBox4.Location = new System.Drawing.Point(738, 54);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(58, 20);
            this.groupBox4.TabIndex = 64;
            this.groupBox4.TabStop = false;
            this.groupBox4.Visible = false;
            // 
            // txtFilter
            // 
            this.txtFilter.BackColor = System.Drawing.Color.LavenderBlush;
            this.txtFilter.Location = new System.Drawing.Point(152, 24);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(136, 20);
            this.txtFilter.TabIndex = 24;
            this.txtFilter.Text = "";
            // 
            // cboFilter
            // 
            this.cboFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFilter.Items.AddRange(new object[] {
            "Ref. No",
            "Sender Ref. No",
            "Vessel ID",
            "Shipping Agent"});
            this.cboFilter.Location = new System.Drawing.Point(8, 24);
            this.cboFilter.Name = "cboFilter";
            this.cboFilter.Size = new System.Drawing.Size(138, 21);
            this.cboFilter.TabIndex = 23;
            // 
            // chkFilter
            // 
            this.chkFilter.Location = new System.Drawing.Point(6, -2);
            this.chkFilter.Name = "chkFilter";
            this.chkFilter.Size = new System.Drawing.Size(68, 18);
            this.chkFilter.TabIndex = 45;
            this.chkFilter.Text = "Filter By";
            // 
            // gbDate
            // 
            this.gbDate.Controls.Add(this.dtpTo);
            this.gbDate.Controls.Add(this.dtpFrom);
            this.gbDate.Controls.Add(this.label5);
            this.gbDate.Controls.Add(this.label4);
            this.gbDate.Location = new System.Drawing.Point(10, 42);
            this.gbDate.Name = "gbDate";
            this.gbDate.Size = new System.Drawing.Size(436, 54);
            this.gbDate.TabIndex = 63;
            this.gbDate.TabStop = false;
            // 
            // dtpTo
            // 
            this.dtpTo.CalendarTitleForeColor = System.Drawing.SystemColors.Window;
            this.dtpTo.CustomFormat = "dd/MM/yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(204, 24);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(88, 20);
            this.dtpTo.TabIndex = 4;
            // 
            // dtpFrom
            // 
            this.dtpFrom.CalendarTitleForeColor = System.Drawing.SystemColors.Window;
            this.dtpFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(60, 24);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(88, 20);
            this.dtpFrom.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(172, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 16);
            this.label5.TabIndex = 2;
            this.label5.Text = "To";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(28, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 18);
            this.label4.TabIndex = 1;
            this.label4.Text = "From";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkApplyDate
            // 
            this.chkApplyDate.Checked = true;
            this.chkApplyDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkApplyDate.Location = new System.Drawing.Point(20, 42);
            this.chkApplyDate.Name = "chkApplyDate";
            this.chkApplyDate.Size = new System.Drawing.Size(80, 14);
            this.chkApplyDate.TabIndex = 46;
            this.chkApplyDate.Text = "Apply Date";
            this.chkApplyDate.CheckedChanged += new System.EventHandler(this.chkApplyDate_CheckedChanged);
            // 
            // chkLatest
            // 
            this.chkLatest.Location = new System.Drawing.Point(780, 38);
            this.chkLatest.Name = "chkLatest";
            this.chkLatest.Size = new System.Drawing.Size(2, 16);
            this.chkLatest.TabIndex = 65;
            this.chkLatest.Text = "Show Latest Application";
            this.chkLatest.Visible = false;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(808, 32);
            this.lblTitle.TabIndex = 61;
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RightClickMenu
            // 
            this.RightClickMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuListing,
            this.mnuSke,
            this.mnuSki,
            this.mnuLoadSeq,
            this.mnuStuff,
            this.mnuUnstuff});
            // 
            // mnuListing
            // 
            this.mnuListing.Index = 0;
            this.mnuListing.Text = "Listing Report";
            // 
            // mnuSke
            // 
            this.mnuSke.Index = 1;
            this.mnuSke.Text = "Senarai Kontena Export (SKE)";
            // 
            // mnuSki
            // 
            this.mnuSki.Index = 2;
            this.mnuSki.Text = "Senarai Kontena Import (SKI)";
            // 
            // mnuLoadSeq
            // 
            this.mnuLoadSeq.Index = 3;
            this.mnuLoadSeq.Text = "Export Loading Sequence Sheet";
            // 
            // mnuStuff
            // 
            this.mnuStuff.Index = 4;
            this.mnuStuff.Text = "Stuffing Instruction";
            // 
            // mnuUnstuff
            // 
            this.mnuUnstuff.Index = 5;
            this.mnuUnstuff.Text = "Unstuffing Instruction";
            // 
            // ugList
            // 
            this.ugList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ugList.Location = new System.Drawing.Point(8, 104);
            this.ugList.Name = "ugList";
            this.ugList.Size = new System.Drawing.Size(792, 418);
            this.ugList.TabIndex = 60;
            this.ugList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ugList_MouseDown);
            this.ugList.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugList_InitializeLayout);
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.btnSearch);
            this.panel4.Controls.Add(this.btnExit);
            this.panel4.Controls.Add(this.btnView);
            this.panel4.Location = new System.Drawing.Point(552, 58);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(246, 36);
            this.panel4.TabIndex = 84;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.White;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnSearch.ForeColor = System.Drawing.Color.Maroon;
            this.btnSearch.Location = new System.Drawing.Point(8, 6);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(74, 24);
            this.btnSearch.TabIndex = 84;
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.White;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnExit.ForeColor = System.Drawing.Color.Maroon;
            this.btnExit.Location = new System.Drawing.Point(166, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(74, 24);
            this.btnExit.TabIndex = 83;
            this.btnExit.Text = "Close";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnView
            // 
            this.btnView.BackColor = System.Drawing.Color.White;
            this.btnView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnView.ForeColor = System.Drawing.Color.Maroon;
            this.btnView.Location = new System.Drawing.Point(88, 6);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(74, 24);
            this.btnView.TabIndex = 82;
            this.btnView.Text = "View";
            this.btnView.Click += new System.EventHandler(this.butView_Click);
            // 
            // frmListing
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(808, 529);
            this.Controls.Add(this.chkApplyDate);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.gbDate);
            this.Controls.Add(this.chkLatest);
            this.Controls.Add(this.ugList);
            this.Controls.Add(this.lblTitle);
            this.Name = "frmListing";
            this.Text = "frmListing";
            this.Load += new System.EventHandler(this.frmListing_Load);
            this.Activated += new System.EventHandler(this.frmListing_Activated);
            this.groupBox4.ResumeLayout(false);
            this.gbDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugList)).EndInit();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        private void InitializeLayout()
        {
            
        }

        /// <summary>
        /// Runs when GetList assigns the DataSource, after the relation exists, so band 0 is the
        /// header table and band 1 the item table. The shared settings make the grid read-only with
        /// whole-row selection and single-column sorting, then the kind-specific method hides and
        /// captions columns. Those methods name columns by key, so each must match a column
        /// returned by the statement for that kind.
        /// </summary>
        private void ugList_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            ugList.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ugList.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            ugList.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ugList.DisplayLayout.Override.RowAlternateAppearance.BackColor = Color.WhiteSmoke;
            ugList.DisplayLayout.Override.RowPreviewAppearance.BackColor = Color.LightGreen;
            ugList.DisplayLayout.Appearance.BackColor = Color.White;
            ugList.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            ugList.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            ugList.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            ugList.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ugList.DisplayLayout.Override.BorderStyleRowSelector = Infragistics.Win.UIElementBorderStyle.None;
            ugList.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Free;
            ugList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            ugList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ugList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            // A kind outside these five keeps the shared settings and shows every column under its
            // database name.
            switch (sType)
            {
                case "SKI":
                    this.SetSKIGrid();
                    break;
                case "SKE":
                    this.SetSKEGrid();
                    break;
                case "CraneSeq":
                    this.SetCraneSeqGrid();
                    break;
                case "LoadSeq":
                    this.SetLoadSeqGrid();
                    break;
                case "DischSeq":
                    this.SetDischSeqGrid();
                    break;
            }

        }

        /// <summary>
        /// Configures both bands for SKI. The header band hides audit and account columns and
        /// formats the apply date as day/abbreviated month/two-digit year; the item band keeps
        /// number, size, type, importer and status visible.
        /// </summary>
        private void SetSKIGrid()
        {
            // Cleared first so the AppStatus list below can be added under the same key again each
            // time the grid is rebound, which happens on every activation.
            ugList.DisplayLayout.ValueLists.Clear();            
            ugList.DisplayLayout.Bands[0].Columns["createOn"].Hidden = true;
            ugList.DisplayLayout.Bands[0].Columns["submitDate"].Hidden = true;
            ugList.DisplayLayout.Bands[0].Columns["roc"].Hidden = true;
            ugList.DisplayLayout.Bands[0].Columns["userID"].Hidden = true;
            ugList.DisplayLayout.Bands[0].Columns["ack"].Hidden = true;
            ugList.DisplayLayout.Bands[0].Columns["updatedOn"].Hidden = true;
            ugList.DisplayLayout.Bands[0].Columns["AccountNo"].Hidden = true;
            ugList.DisplayLayout.Bands[0].Columns["AgentCode"].Hidden = true;
            ugList.DisplayLayout.Bands[0].Columns["ownrefNo"].Header.Caption = "Instruction No";
            ugList.DisplayLayout.Bands[0].Columns["scn"].Header.Caption = "SCN No";
            ugList.DisplayLayout.Bands[0].Columns["ownrefNo"].Header.Caption = "Ref No";
            ugList.DisplayLayout.Bands[0].Columns["Name"].Header.Caption = "Shipping Agent";
            ugList.DisplayLayout.Bands[0].Columns["applyon"].Header.Caption = "Apply On";
            ugList.DisplayLayout.Bands[0].Columns["applyon"].Format = "dd/MMM/yy";
            ugList.DisplayLayout.Bands[0].Columns["jobStatus"].Header.Caption = "Apply Status";
            ugList.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;

            // Band 1 exists only because GridSetRelation added relH before binding; without the
            // relation these lookups have no band to address.
            ugList.DisplayLayout.Bands[1].Columns["ownrefNo"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["contno"].Header.Caption = "Cont. No";
            ugList.DisplayLayout.Bands[1].Columns["contsize"].Header.Caption = "Cont. Size";
            ugList.DisplayLayout.Bands[1].Columns["type"].Header.Caption = "Cont. Type";
            ugList.DisplayLayout.Bands[1].Columns["importer"].Header.Caption = "Importer";
            ugList.DisplayLayout.Bands[1].Columns["AppStatus"].Header.Caption = "Status";
            ugList.DisplayLayout.Bands[1].Columns["tonnage"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["itemNo"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["status"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["height"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["width"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["boxOperator"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["contAgent"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["remark"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["stowagePos"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["sequence"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["shiptow"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["restow"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["custom"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["transhipment"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["dgclass"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["imo"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["unno"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["temperature"].Hidden = true;
            // Shows the stored status codes N, A and D as New, Additional and Delete; the cell
            // values themselves stay as the codes.
            Infragistics.Win.ValueList vlAppStatus = ugList.DisplayLayout.ValueLists.Add("AppStatus");
            vlAppStatus.ValueListItems.Add("N", "New");
            vlAppStatus.ValueListItems.Add("A", "Additional");
            vlAppStatus.ValueListItems.Add("D", "Delete");            
            ugList.DisplayLayout.Bands[1].Columns["AppStatus"].ValueList = this.ugList.DisplayLayout.ValueLists["AppStatus"];

        }

        /// <summary>
        /// Same layout as SetSKIGrid except that the item band shows the exporter instead of the
        /// importer, the job status is centred, and there is no transhipment column to hide.
        /// </summary>
        private void SetSKEGrid()
        {
            // Cleared for the same reason as in SetSKIGrid: the AppStatus list is re-added on
            // every rebind.
            ugList.DisplayLayout.ValueLists.Clear();
            ugList.DisplayLayout.Bands[0].Columns["createOn"].Hidden = true;
            ugList.DisplayLayout.Bands[0].Columns["submitDate"].Hidden = true;
            ugList.DisplayLayout.Bands[0].Columns["roc"].Hidden = true;
            ugList.DisplayLayout.Bands[0].Columns["userID"].Hidden = true;
            ugList.DisplayLayout.Bands[0].Columns["ack"].Hidden = true;
            ugList.DisplayLayout.Bands[0].Columns["updatedOn"].Hidden = true;
            ugList.DisplayLayout.Bands[0].Columns["AccountNo"].Hidden = true;
            ugList.DisplayLayout.Bands[0].Columns["AgentCode"].Hidden = true;
            ugList.DisplayLayout.Bands[0].Columns["ownrefNo"].Header.Caption = "Instruction No";
            ugList.DisplayLayout.Bands[0].Columns["scn"].Header.Caption = "SCN No";
            ugList.DisplayLayout.Bands[0].Columns["ownrefNo"].Header.Caption = "Ref No";
            ugList.DisplayLayout.Bands[0].Columns["Name"].Header.Caption = "Shipping Agent";
            ugList.DisplayLayout.Bands[0].Columns["applyon"].Header.Caption = "Apply On";
            ugList.DisplayLayout.Bands[0].Columns["applyon"].Format = "dd/MMM/yy";
            ugList.DisplayLayout.Bands[0].Columns["jobStatus"].Header.Caption = "Apply Status";
            ugList.DisplayLayout.Bands[0].Columns["jobStatus"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            ugList.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;

            ugList.DisplayLayout.Bands[1].Columns["ownrefNo"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["contno"].Header.Caption = "Cont. No";
            ugList.DisplayLayout.Bands[1].Columns["contsize"].Header.Caption = "Cont. Size";
            ugList.DisplayLayout.Bands[1].Columns["type"].Header.Caption = "Cont. Type";
            ugList.DisplayLayout.Bands[1].Columns["exporter"].Header.Caption = "Exporter";
            ugList.DisplayLayout.Bands[1].Columns["AppStatus"].Header.Caption = "Status";
            ugList.DisplayLayout.Bands[1].Columns["tonnage"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["ownRefNo"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["itemNo"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["status"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["height"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["width"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["boxOperator"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["contAgent"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["remark"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["stowagePos"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["sequence"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["shiptow"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["restow"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["custom"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["dgclass"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["imo"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["unno"].Hidden = true;
            ugList.DisplayLayout.Bands[1].Columns["temperature"].Hidden = true;
            Infragistics.Win.ValueList vlAppStatus = ugList.DisplayLayout.ValueLists.Add("AppStatus");
            vlAppStatus.ValueListItems.Add("N", "New");
            vlAppStatus.ValueListItems.Add("A", "Additional");
            vlAppStatus.ValueListItems.Add("D", "Delete");
            ugList.DisplayLayout.Bands[1].Columns["AppStatus"].ValueList = this.ugList.DisplayLayout.ValueLists["AppStatus"];
        }

        /// <summary>
        /// The three sequence kinds share one header layout, with the apply time shown to the
        /// second. Only band 0 is adjusted, so item columns keep their database names as headers.
        /// </summary>
        private void SetCraneSeqGrid()
        {
            // The sa column holds the trader name from the join; it is hidden even though it also
            // gets a caption below.
            ugList.DisplayLayout.Bands[0].Columns["sa"].Hidden = true;
            ugList.DisplayLayout.Bands[0].Columns["own_refNo"].Header.Caption = "Instruction No";
            ugList.DisplayLayout.Bands[0].Columns["scn_no"].Header.Caption = "SCN No";
            ugList.DisplayLayout.Bands[0].Columns["refNo"].Header.Caption = "Ref No";
            ugList.DisplayLayout.Bands[0].Columns["sa"].Header.Caption = "Shipping Agent";
            ugList.DisplayLayout.Bands[0].Columns["apply_on"].Header.Caption = "Apply On";
            ugList.DisplayLayout.Bands[0].Columns["apply_on"].Format = "dd/MMM/yy HH:mm:ss tt";
            ugList.DisplayLayout.Bands[0].Columns["apply_status"].Header.Caption = "Apply Status";
            ugList.DisplayLayout.Bands[0].Columns["approve_status"].Header.Caption = "Approve Status";
            ugList.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            
        }

        private void SetLoadSeqGrid()
        {
            ugList.DisplayLayout.Bands[0].Columns["sa"].Hidden = true;
            ugList.DisplayLayout.Bands[0].Columns["own_refNo"].Header.Caption = "Instruction No";
            ugList.DisplayLayout.Bands[0].Columns["scn_no"].Header.Caption = "SCN No";
            ugList.DisplayLayout.Bands[0].Columns["refNo"].Header.Caption = "Ref No";
            ugList.DisplayLayout.Bands[0].Columns["sa"].Header.Caption = "Shipping Agent";
            ugList.DisplayLayout.Bands[0].Columns["apply_on"].Header.Caption = "Apply On";
            ugList.DisplayLayout.Bands[0].Columns["apply_on"].Format = "dd/MMM/yy HH:mm:ss tt";
            ugList.DisplayLayout.Bands[0].Columns["apply_status"].Header.Caption = "Apply Status";
            ugList.DisplayLayout.Bands[0].Columns["approve_status"].Header.Caption = "Approve Status";
            ugList.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;

        }

        private void SetDischSeqGrid()
        {
            ugList.DisplayLayout.Bands[0].Columns["sa"].Hidden = true;
            ugList.DisplayLayout.Bands[0].Columns["own_refNo"].Header.Caption = "Instruction No";
            ugList.DisplayLayout.Bands[0].Columns["scn_no"].Header.Caption = "SCN No";
            ugList.DisplayLayout.Bands[0].Columns["refNo"].Header.Caption = "Ref No";
            ugList.DisplayLayout.Bands[0].Columns["sa"].Header.Caption = "Shipping Agent";
            ugList.DisplayLayout.Bands[0].Columns["apply_on"].Header.Caption = "Apply On";
            ugList.DisplayLayout.Bands[0].Columns["apply_on"].Format = "dd/MMM/yy HH:mm:ss tt";
            ugList.DisplayLayout.Bands[0].Columns["apply_status"].Header.Caption = "Apply Status";
            ugList.DisplayLayout.Bands[0].Columns["approve_status"].Header.Caption = "Approve Status";
            ugList.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;

        }

        /// <summary>
        /// Builds the unfiltered listing; an empty filter gives SKI and SKE every header row, and
        /// gives the sequence kinds every header not yet in Outgoing.
        /// </summary>
        private void LoadRec()
        {
            
            this.GetSqlStatement("");
            
        }

        /// <summary>
        /// Builds both statements for sType and loads them. For SKI and SKE the filter is the whole
        /// WHERE body, while the sequence kinds append it after their own WHERE condition, so their
        /// filter must begin with AND, as FilterData's fragments do. The filter is used as given,
        /// with no checking.
        /// </summary>
        private void GetSqlStatement(string sFilter)
        {
            switch (sType)
            {
                case "SKI":
                    this.Text = "Incoming SKI & Container Discharge Sequence Listing";
                    lblTitle.Text = "Incoming SKI & Container Discharge Sequence Listing";
                    if (!sFilter.Equals(""))
                        sqlstmt = " SELECT ownRefNo, createOn, submitDate, roc, userID, ack, jobStatus, applyOn, SCN, updatedOn, AgentCode, AccountNo, Name " +
                                  " FROM INSTR_SKI " +
                                  " WHERE " + sFilter + 
                                  " ORDER BY applyOn ";
                    else
                        sqlstmt = " SELECT ownRefNo, createOn, submitDate, roc, userID, ack, jobStatus, applyOn, SCN, updatedOn, AgentCode, AccountNo, Name " +
                                  " FROM INSTR_SKI " +                                  
                                  " ORDER BY applyOn ";

                    // Loads every SKI item row, whatever the header filter; rows whose header is
                    // not listed stay in listL2 as orphans that no grid row shows.
                    sqlstmtL2 = " SELECT ownRefNo, itemNo, contNo, contSize, type, status, height, width, tonnage, boxOperator, importer, contAgent, remark, " +
                                " stowagePos, sequence, shiptow, restow, custom, transhipment, dgclass, imo, unno, temperature, AppStatus " +
                                " FROM INSTRSKI_ITM";
                    this.GetList();
                    break;
                case "SKE":
                    this.Text = "Incoming SKE Listing";
                    lblTitle.Text = "Incoming SKE Listing";
                   
                    if (!sFilter.Equals(""))
                        sqlstmt = " SELECT ownRefNo, createOn, submitDate, roc, userID, ack, jobStatus, applyOn, SCN, updatedOn, AgentCode, AccountNo, Name " +
                                    " FROM INSTR_SKE " +
                                    " WHERE " + sFilter + 
                                    " ORDER BY applyOn ";
                    else
                        sqlstmt = " SELECT ownRefNo, createOn, submitDate, roc, userID, ack, jobStatus, applyOn, SCN, updatedOn, AgentCode, AccountNo, Name " +
                                    " FROM INSTR_SKE " +                                    
                                    " ORDER BY applyOn ";

                    sqlstmtL2 = " SELECT ownRefNo, itemNo, contNo, contSize, type, status, height, width, tonnage, boxOperator, exporter, contAgent, remark, " +
                                " stowagePos, sequence, shiptow, restow, custom, dgclass, imo, unno, temperature, AppStatus " +
                                " FROM INSTRSKE_ITM ";
                    this.GetList();
                    break;
                case "CraneSeq":
                    this.Text = "Incoming Crane Sequence Listing";
                    lblTitle.Text = "Incoming Crane Sequence Listing";
                    // Joins the trader table in the database named by refsql's connection, using a
                    // database-qualified name, so both databases must be reachable from the main
                    // connection. The left outer join keeps headers whose sa code has no trader
                    // entry, with sa left null.
                    sqlstmt = "SELECT scn_no,t.trader_name as sa, refNo, apply_on, own_refNo, apply_status, approve_status " +
                          " FROM Ins_craneseq_hdr s left outer join " + refsql.GetConnection.Database + ".dbo.ref_trader_profile t on s.sa = t.trader_code " +
                          " WHERE own_refNo NOT IN (SELECT own_refno FROM Outgoing) " + sFilter +
                          " ORDER BY apply_on ";

                    // Limits items to headers not in Outgoing but not to the date range, so
                    // filtered-out headers leave orphan item rows just as in the SKI case.
                    sqlstmtL2 = " SELECT own_refNo, itm_index, bay, trx_type, con_20, con_40, con_45, cont_total, cont_remark " +
                                " FROM Ins_craneseq_itm " +
								" WHERE own_refNo IN (SELECT own_refNo from Ins_craneseq_hdr WHERE own_refNo NOT IN (SELECT own_refno FROM Outgoing))";
                    this.GetList();
                    break;
                case "LoadSeq":
                    this.Text = "Loading Sequence Listing";
                    lblTitle.Text = "Loading Sequence Listing";
                    sqlstmt = "SELECT scn_no,t.trader_name as sa, refNo, apply_on, own_refNo, apply_status, approve_status " +
                                " FROM Ins_skeload_hdr s left outer join " + refsql.GetConnection.Database + ".dbo.ref_trader_profile t on s.sa = t.trader_code " +
                                " WHERE own_refNo NOT IN (SELECT own_refno FROM Outgoing) " + sFilter +
                                " ORDER BY apply_on ";

                    sqlstmtL2 = " SELECT own_refNo, cont_no, cont_type, cont_size, cont_status, cont_ton, cont_height, cont_width, cont_operator_code, " +
                                " cont_operator_desc, load_seq, stowage_pos, exporter, cont_remark, cont_weight, shipstow, yardstow " +
                                " FROM Ins_skeload_itm " +
								" WHERE own_refNo IN (SELECT own_refNo from Ins_skeload_hdr WHERE own_refNo NOT IN (SELECT own_refno FROM Outgoing))";
                    this.GetList();
                    break;
                case "DischSeq":
                    this.Text = "Discharge Sequence Listing";
                    lblTitle.Text = "Discharge Sequence Listing";
                    sqlstmt = "SELECT scn_no,t.trader_name as sa, refNo, apply_on, own_refNo, apply_status, approve_status " +
                                " FROM Ins_skidisc_hdr s left outer join " + refsql.GetConnection.Database + ".dbo.ref_trader_profile t on s.sa = t.trader_code " +
                                " WHERE own_refNo NOT IN (SELECT own_refno FROM Outgoing) " + sFilter +
                                " ORDER BY apply_on ";

                    sqlstmtL2 = " SELECT own_refNo, cont_no, cont_type, cont_height, cont_width, cont_size, cont_status, cont_ton, cont_operator_code, " +
                                " cont_operator_desc, disc_seq, ship_stow, stowage_pos, importer, cont_weight, shipstow, yardstow " +
                                " FROM Ins_skidisc_itm " +
								" WHERE own_refNo IN (SELECT own_refNo from Ins_skidisc_hdr WHERE own_refNo NOT IN (SELECT own_refno FROM Outgoing))";
                    this.GetList();
                    break;
            }
            
        }

        /// <summary>
        /// Rebuilds the DataSet from sqlstmt and sqlstmtL2, then binds the grid. The header table
        /// must load before the items, and the relation must exist before the DataSource is set, or
        /// the grid would show a single band.
        /// </summary>
        private void GetList()
        {
            try
            {                
                // With enforcement off, item rows whose header was filtered out can stay in listL2
                // once relH is added, instead of failing the relation's foreign-key check.
                ds.EnforceConstraints = false;
                // Relations are dropped before the tables because a DataSet will not remove a
                // table that a relation still uses.
                if (ds.Relations.Contains("relH")) ds.Relations.Remove("relH");
                ds.Relations.Clear();
                if (ds.Tables.Contains("listL2"))
                {
                    // The previous load's relation left these named constraints on the two tables;
                    // they are removed before each table is dropped.
                    ds.Tables["listL2"].Constraints.Remove("relH");
                    ds.Tables.Remove("listL2");
                }
                if (ds.Tables.Contains("list"))
                {
                    ds.Tables["list"].Constraints.Remove("Constraint1");
                    ds.Tables.Remove("list");
                }
				// On failure the method returns before binding, so the grid keeps its previous
				// data source.
				if (!sql.OpenTable("list", sqlstmt, ref ds))
				{
					MessageBox.Show(sql.GetErrorMsg);
					return;
				}
				// If this fails, "list" stays in the DataSet without a relation; the next call to
				// GetList removes it.
				if (!sql.OpenTable("listL2", sqlstmtL2, ref ds))
				{
					MessageBox.Show(sql.GetErrorMsg);
					return;
				}
                
                // Runs before binding so the grid shows the relabelled values from the start.
                this.ConvertJobStatus();
				this.GridSetRelation(ref ds);
                ugList.DataSource = ds.Tables["list"];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.TargetSite.Name + "\n" + ex.Source + "\n" + ex.Message);
            }
        }

        /// <summary>
        /// For SKE and SKI only, rewrites the job status code A as "Accept" and R as "Reject" in
        /// the loaded header rows; any other value stays as loaded. butView_Click later reads these
        /// rewritten values and passes them on.
        /// </summary>
        private void ConvertJobStatus()
        {
            if (sType.Equals("SKE") || sType.Equals("SKI"))
            {
                foreach (System.Data.DataRow di in ds.Tables["list"].Rows)
                {
                    string sJobStatus = di["jobStatus"].ToString();
                    if (sJobStatus.Equals("A"))
                    {
                        di["jobStatus"] = "Accept";
                    }
                    else if (sJobStatus.Equals("R"))
                    {
                        di["jobStatus"] = "Reject";
                    }
                }
            }
        }

		/// <summary>
		/// Links each header to its items by reference number, under the name relH that GetList
		/// later looks for when it clears the DataSet. The ds parameter shadows the field, and
		/// GetList passes the field itself.
		/// </summary>
		private void GridSetRelation(ref DataSet ds)
		{
			try
			{
				ds.EnforceConstraints = false;
				// Cleared again here so this method can be called on its own without adding a
				// second relH.
				ds.Relations.Clear();
                if (ds.Relations.Contains("relH")) ds.Relations.Remove("relH");
				switch (sType)
				{
					case "SKI" :
					// SKI and SKE rows are keyed on ownRefNo in both tables.
					case "SKE" : DataColumn [] parentCols = new DataColumn[1];
						parentCols[0] = ds.Tables["list"].Columns["ownRefNo"];
						DataColumn[] childCols = new DataColumn[1];
						childCols[0] = ds.Tables["listL2"].Columns["ownRefNo"];
						ds.Relations.Add("relH", parentCols, childCols);
						break;
				   case "LoadSeq":
				   case "DischSeq":
				   case "CraneSeq":
						DataColumn [] parCols = new DataColumn[1];
						// The sequence queries return own_refNo; the DataColumnCollection indexer
						// falls back to a case-insensitive match, so own_RefNo finds that column.
						parCols[0] = ds.Tables["list"].Columns["own_RefNo"];
						DataColumn[] childCols1 = new DataColumn[1];
						childCols1[0] = ds.Tables["listL2"].Columns["own_RefNo"];
						ds.Relations.Add("relH", parCols, childCols1);
						break;
				}
			}
			catch (Exception ex) 
			{
				// An error here leaves the tables unlinked, and GetList still binds the header
				// table on its own.
				MessageBox.Show(ex.Message + ex.StackTrace);
			}
		}


        /// <summary>
        /// Replaces the designer's four entries with three.
        /// </summary>
        private void SetCboFilter()
        {
            cboFilter.Items.Clear();
            cboFilter.Items.Add("Ref. No");
            cboFilter.Items.Add("SCN No");
            cboFilter.Items.Add("Shipping Agent");
        }

        private void GenerateReport(string own_refno, string iType)
        {
            
        }

        /// <summary>
        /// Rebuilds the context menu with the Listing Report item plus the item for the current
        /// kind: SKE or SKI adds its own list entry, and every other kind gets the listing item
        /// alone.
        /// </summary>
        private void SetRightClickMenuItm()
        {
            RightClickMenu.MenuItems.Clear();
            RightClickMenu.MenuItems.Add(this.mnuListing);
            switch (sType)
            {
                case "SKE" :
                    RightClickMenu.MenuItems.Add(this.mnuSke);
                    break;
                case "SKI" :
                    RightClickMenu.MenuItems.Add(this.mnuSki);
                    break;
                case "CraneSeq" :
                    break;
            }
            
        }


		/// <summary>
		/// Load is followed by Activated when the form is first shown, and that handler runs
		/// GetList again on the statements built here.
		/// </summary>
		private void frmListing_Load(object sender, System.EventArgs e)
		{          
            this.LoadRec();
		}

		/// <summary>
		/// Reads the reference number (and, for SKI/SKE, the job status) from the active row, then
		/// opens the matching detail form. With no active row the reference is empty and the first
		/// argument of the open call is true. For an SKI row whose stored status was "R", the form
		/// receives "Reject", because ConvertJobStatus has already rewritten it.
		/// </summary>
		private void butView_Click(object sender, System.EventArgs e)
		{
			try
			{
				string own_refNo="";
				switch (sType)
				{
					case "SKI" : 
					case "SKE" : 
                        if (ugList.ActiveRow != null)
						    own_refNo = (ugList.ActiveRow == null) ? "":ugList.ActiveRow.Cells["ownrefNo"].Text;
                        // Set on every SKI or SKE view, so a stale value from an earlier row is
                        // never passed on; it becomes empty when no row is active.
                        jStatus = (ugList.ActiveRow == null) ? "" : ugList.ActiveRow.Cells["jobStatus"].Text;
						break;
					case "CraneSeq" : 
					case "LoadSeq" : 
					case "DischSeq" : 
						// The sequence kinds pass no job status, and jStatus keeps whatever it
						// last held.
						own_refNo = (ugList.ActiveRow == null) ? "":ugList.ActiveRow.Cells["own_refNo"].Text;
						break;
				}
				switch (sType)
				{
					case "SKI" : 
						this.OpenSKIForm((ugList.ActiveRow == null), own_refNo, jStatus);
						break;
					case "SKE" : 
						this.OpenSKEForm((ugList.ActiveRow == null), own_refNo, jStatus);
						break;
					case "CraneSeq" : 
						this.OpenCraneSeqForm((ugList.ActiveRow == null), own_refNo);
						break;
					case "LoadSeq" : 
						this.OpenLoadSeqForm((ugList.ActiveRow == null), own_refNo);
						break;
					case "DischSeq" : 
						this.OpenDischSeqForm((ugList.ActiveRow == null), own_refNo);
						break;
				}
			}
			catch (Exception ex)
			{
                MessageBox.Show(ex.Message + "\n" + ex.StackTrace + "\n" + ex.StackTrace);
			}
		}

		/// <summary>
		/// Gives the SKE form all three connections: the main one, the reference one, and sqlport
		/// as its sql2. The form is shown through OpenSingleForm, so a second SKE form is not
		/// opened while one is open.
		/// </summary>
		public void OpenSKEForm(bool lAdd, string own_refNo, string j_Status)
		{
			frmSKE frm = new frmSKE();
			frm.sql.SetConnection = sql.GetConnection;
            frm.refsql.SetConnection = refsql.GetConnection;
			frm.sql2.SetConnection = sqlport.GetConnection;
			frm.jobStatus = j_Status;
            frm.sOwnRefNo = own_refNo;
			Form childForm = frm;
			OpenSingleForm(ref childForm);
		}

		/// <summary>
		/// Same hand-over as OpenSKEForm, for the SKI detail form.
		/// </summary>
		public void OpenSKIForm(bool lAdd, string own_refNo, string j_Status)
		{
			frmSKI frm = new frmSKI();			
			frm.sql.SetConnection= this.sql.GetConnection;
            frm.refsql.SetConnection = this.refsql.GetConnection;
			frm.sql2.SetConnection = this.sqlport.GetConnection;
            frm.sOwnRefNo = own_refNo;
			frm.jobStatus = j_Status;
			Form childForm = frm;
			OpenSingleForm(ref childForm);
		}

		/// <summary>
		/// The sequence detail forms receive only the main connection and the reference number.
		/// </summary>
		public void OpenCraneSeqForm(bool lAdd, string own_refNo)
		{
			frmCraneSeq frm = new frmCraneSeq();			
			frm.sql.SetConnection=this.sql.GetConnection;
            frm.sOwnRefNo = own_refNo;
			Form childForm = frm;
			OpenSingleForm(ref childForm);
		}

		public void OpenLoadSeqForm(bool lAdd, string own_refNo)
		{
			frmLoadSeq frm = new frmLoadSeq();			
			frm.sql.SetConnection=this.sql.GetConnection;
            frm.sOwnRefNo = own_refNo;
			Form childForm = frm;
			OpenSingleForm(ref childForm);
		}

		public void OpenDischSeqForm(bool lAdd, string own_refNo)
		{
			frmDischSeq frm = new frmDischSeq();			
			frm.sql.SetConnection=this.sql.GetConnection;
            frm.sOwnRefNo = own_refNo;
			Form childForm = frm;
			OpenSingleForm(ref childForm);
		}
	

		/// <summary>
		/// Shows childForm as a sibling MDI child, unless an open child already has the same Name,
		/// in which case that one is brought to the front and the new instance is never shown.
		/// Matching is by form Name alone, so an open detail form is reused even for a different
		/// reference number. MdiParent must be set or the lookup throws.
		/// </summary>
		private void OpenSingleForm(ref Form childForm)
		{
			Form aForm;
			Form[] ChildArr=this.MdiParent.MdiChildren;
			for (int i=0;i<ChildArr.Length;i++)
			{
				aForm=ChildArr[i];
				if(aForm.Name==childForm.Name)
				{
					aForm.Activate();
					// Clears only the caller's local reference passed by ref; the new form is not
					// shown.
					childForm=null;
					return;
				}
			}
			childForm.MdiParent=this.MdiParent;
			childForm.Show();
		}

        private void ugList_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A double click anywhere in the grid, headers included, acts on whichever row is
            // active at that moment.
            if (e.Clicks == 2) this.butView_Click(sender, e);
        }

        /// <summary>
        /// This only enables the pickers; FilterData decides from chkApplyDate.Checked whether to
        /// use them.
        /// </summary>
        private void chkApplyDate_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkApplyDate.Checked)
                gbDate.Enabled = true;
            else
                gbDate.Enabled = false;
        }

        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            this.FilterData();
        }

        /// <summary>
        /// Builds the date fragment for the current kind and passes it to GetSqlStatement, which
        /// rebuilds both statements and reloads. With Apply Date unchecked the fragment is empty
        /// and the full listing returns. The From and To days are not compared: if From falls after
        /// To, no header row matches and the grid comes back empty.
        /// </summary>
        private void FilterData()
        {            
            string sAnd = "";
            if (!chkApplyDate.Checked)
            {
                sAnd = "";
            }
            else
            {
                switch (sType)
                {
                    case "SKI" :
                    case "SKE" :
                        // SKI and SKE queries have no WHERE of their own, so this fragment becomes
                        // the whole WHERE clause and must not start with AND. The range covers the
                        // whole of both end days, from 00:00:00 on the From day to 23:59:59 on the
                        // To day. The dates are written with English month names whatever the
                        // workstation's culture.
                        sAnd = " applyon >= '" + dtpFrom.Value.ToString("dd/MMM/yyyy", CultureInfo.InvariantCulture) + " 00:00:00' and " +
                            " applyon <= '" + dtpTo.Value.ToString("dd/MMM/yyyy", CultureInfo.InvariantCulture) + " 23:59:59'";                                        
                        break;
                    case "CraneSeq" :
                    case "LoadSeq" :
                    case "DischSeq" :
                        // Starts with AND because the sequence queries already have a WHERE
                        // condition on Outgoing that this fragment extends; the range spans the
                        // same whole days as the SKI/SKE case.
                        sAnd = " AND apply_on >= '" + dtpFrom.Value.ToString("dd/MMM/yyyy", CultureInfo.InvariantCulture) + " 00:00:00' and " +
                            " apply_on <= '" + dtpTo.Value.ToString("dd/MMM/yyyy", CultureInfo.InvariantCulture) + " 23:59:59'";                                                    
                        break;
                    
                }
            }
            this.GetSqlStatement(sAnd);            
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {            
            // Closing leaves any detail forms opened from here open as separate MDI children.
            this.Close();
        }

        private void frmListing_Activated(object sender, System.EventArgs e)
        {
            // This runs on every activation, including a return from a detail form. The last
            // statement is run again, so a date range applied with Search stays applied.
            this.GetList();
        }
	}
}
