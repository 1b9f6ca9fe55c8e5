/*
 * Shows one SKE application, chosen by sOwnRefNo, and lets the user accept or reject it. On Load,
 * LoadData fills the shared sql DataSet with the header, item and reference tables. LoadHeaderData
 * copies the first header row and its SCN details into the header tabs, and LoadItmData binds the
 * items to the grid; double-clicking a grid row copies that item into the detail tabs. Accept
 * marks the header "A", checks exporthdr for the same reference or internal SCN, then writes an
 * exporthdr row with container totals, one ExportItem row per item, an "A" status on the incoming
 * record and an SKE Outgoing row. Reject marks the header "R" and writes the same kind of Outgoing
 * row. All tables live in sql.dsUser, and the code calls the matching Set...SqlCommand before each
 * UpdateTable.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using System.Data;

namespace SolvoRio.SyriTia.GetApplication
{
	/// <summary>
	/// Read-only view of one application. The public fields sOwnRefNo and jobStatus are read by the
	/// Load handler, so they must be set before the form is first shown.
	/// </summary>
	public class frmSKE : System.Windows.Forms.Form
	{
        /// <summary>
        /// These counters and the totals below collect values during Accept, which sets them back
        /// to 0 before it counts.
        /// </summary>
        private int cont20 = 0;
        private int cont40 = 0;
        private int ttlcont = 0;
        /// <summary>
        /// Tonnage of the item row being counted in Accept; it is added to ttlTonnage for every
        /// row, including rows with no container number.
        /// </summary>
        private double Tonnage = 0;

        /// <summary>
        /// Holds dsUser, the DataSet every table on this form is read from and saved through, and
        /// the error text shown after each failed call.
        /// </summary>
        public GetApplicationSql sql = new GetApplicationSql();
        /// <summary>
        /// Only its connection's database name is read here, and it is passed to OpenReference.
        /// </summary>
        public GetApplicationSql refsql = new GetApplicationSql();
        /// <summary>
        /// Only its connection's database name is read here, and it is passed to the export header
        /// and item methods during Accept.
        /// </summary>
        public GetApplicationSql sql2 = new GetApplicationSql();

        /// <summary>
        /// Reference number of the application. It is used in the WHERE filters in LoadData and as
        /// the first key value when a grid row is looked up.
        /// </summary>
        public string sOwnRefNo = "";
        public string sSaName="";
        /// <summary>
        /// Compared case-sensitively in LoadData: exactly "Accept" or "Reject" disables both action
        /// buttons; any other value leaves them enabled.
        /// </summary>
        public string jobStatus = "";
        /// <summary>
        /// Container number of the item row being counted in Accept. A row with an empty value adds
        /// tonnage but is not counted as a container.
        /// </summary>
        private string contNo = "";
        private int cont45 = 0;
        /// <summary>
        /// Size of the item row being counted; only 20, 40 and 45 have their own counter.
        /// </summary>
        private int contsize = 0;
        private double ttlTonnage = 0;

        #region Windows Form Designer generated code

        private System.Windows.Forms.Label lblMode;
        private System.Windows.Forms.Label lblTitle;
        /// <summary>
        /// Lower tab control with Container Info and ISD/IED Info pages. The ISD/IED tab is created
        /// hidden, but double-clicking a row still fills its boxes.
        /// </summary>
        private UltraTabControl uTabChild;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnVsl;
        private System.Windows.Forms.TextBox txtVslID;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtAccHolder;
        private System.Windows.Forms.TextBox txtCustomCode;
        private System.Windows.Forms.Button btnSA;
        private System.Windows.Forms.TextBox txtROC;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblAccNme;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtSCN;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblVslName;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Grid bound to the SKEItmIsd table. Double-clicking a row fills the detail boxes below
        /// it.
        /// </summary>
        private UltraGrid ugList;
        private System.Windows.Forms.GroupBox gbCont;
        private System.Windows.Forms.TextBox txtContCode;
        private System.Windows.Forms.TextBox txtExpCode;
        private System.Windows.Forms.TextBox txtExporter;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtOperator;
        private System.Windows.Forms.TextBox txtOperatorDesc;
        private System.Windows.Forms.TextBox txtContAgentName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblContAgent;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtContNo;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox gbIED;
        private System.Windows.Forms.Label lblCargoDesc;
        private System.Windows.Forms.Label lblFA;
        private System.Windows.Forms.Label lblConsignee;
        private System.Windows.Forms.Label lblConsignor;
        /// <summary>
        /// The six date and time pickers are created hidden at the right edge of the form; the
        /// dates are shown as text in txtIEDDate, txtISDDate and txtRegDate instead.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpCustRegTime;
        private System.Windows.Forms.DateTimePicker dtpISDTime;
        private System.Windows.Forms.DateTimePicker dtpIEDtime;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txtCargoCode;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txtFA;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtConsignor;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtConsignee;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.DateTimePicker dtpCustRegDate;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.DateTimePicker dtpISD;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.DateTimePicker dtpIED;
        private System.Windows.Forms.TextBox txtCustomRegNo;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtISD;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtIED;
        private System.Windows.Forms.Label label30;
        /// <summary>
        /// Upper tab control with the Booking Info, Sender Info and SCN Info pages, filled by
        /// LoadHeaderData.
        /// </summary>
        private UltraTabControl uTabHdr;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage7;
        private UltraTabPageControl ultraTabPageControl20;
		private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblAppStatus;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtInsNo;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtRefno;
        private System.Windows.Forms.Label label18;
        private UltraTabPageControl ultraTabPageControl21;
        private System.Windows.Forms.GroupBox gbTop2;
        private System.Windows.Forms.TextBox txtRocNo;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.TextBox txtUserID;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.TextBox txtSNRF;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.TextBox txtFrMailbox;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.Label lblSA1;
        private System.Windows.Forms.TextBox txtSA1;
        private System.Windows.Forms.Label lblSA;
        private System.Windows.Forms.TextBox txtSA;
        private System.Windows.Forms.TextBox txtTonnage;
		
		private System.Windows.Forms.TextBox txtHeight;
		private System.Windows.Forms.TextBox txtWidth;
		private System.Windows.Forms.TextBox txtSize;
		private System.Windows.Forms.TextBox txtType;
		private System.Windows.Forms.TextBox txtStatus;
		private System.Windows.Forms.TextBox txtRegDate;
		private System.Windows.Forms.TextBox txtISDDate;
		private System.Windows.Forms.TextBox txtIEDDate;
		private System.Windows.Forms.TextBox txtVolume;
		private System.Windows.Forms.TextBox txtISDWeight;
		private System.Windows.Forms.Label lblApplyOn;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Button btnAccept;
		private System.Windows.Forms.Button btnReject;
		private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.GroupBox gbOther;
		private System.Windows.Forms.TextBox txtContTemp;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.TextBox txtUNNO;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.TextBox txtIMO;
		/// <summary>
		/// chkRestow and chkCustom are set from the item row. chkDG and chkTrans are not set by any
		/// code in this form.
		/// </summary>
		private System.Windows.Forms.CheckBox chkDG;
		private System.Windows.Forms.CheckBox chkCustom;
		private System.Windows.Forms.CheckBox chkRestow;
        private System.Windows.Forms.GroupBox gbLoadSeq;
		private System.Windows.Forms.TextBox txtLoadSeq;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox txtshiptow;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox txtStowage;
		private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtDGClass;
        private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox chkTrans;
		private UltraTabPageControl ultraTabPageControl2;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.TextBox txtVslName;
		private System.Windows.Forms.TextBox txtATD;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.TextBox txtATA;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.TextBox txtBerth;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TextBox txtAlong;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox txtVsl;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.TextBox txtETD;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.TextBox txtSCNNo;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox txtETA;
		private System.Windows.Forms.Label label22;
		private System.ComponentModel.Container components = null;

		#endregion

		/// <summary>
		/// Builds the controls only; data is loaded later by the Load handler.
		/// </summary>
		public frmSKE()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only when called through Dispose(), not from the
			// finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmSKE));
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.gbLoadSeq = new System.Windows.Forms.GroupBox();
			this.txtLoadSeq = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.txtshiptow = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.txtStowage = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.gbOther = new System.Windows.Forms.GroupBox();
			this.chkTrans = new System.Windows.Forms.CheckBox();
			this.txtDGClass = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtContTemp = new System.Windows.Forms.TextBox();
			this.label29 = new System.Windows.Forms.Label();
			this.txtUNNO = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.txtIMO = new System.Windows.Forms.TextBox();
			this.chkDG = new System.Windows.Forms.CheckBox();
			this.chkCustom = new System.Windows.Forms.CheckBox();
			this.chkRestow = new System.Windows.Forms.CheckBox();
			this.gbCont = new System.Windows.Forms.GroupBox();
			this.txtStatus = new System.Windows.Forms.TextBox();
			this.txtType = new System.Windows.Forms.TextBox();
			this.txtSize = new System.Windows.Forms.TextBox();
			this.txtWidth = new System.Windows.Forms.TextBox();
			this.txtHeight = new System.Windows.Forms.TextBox();
			this.txtTonnage = new System.Windows.Forms.TextBox();
			this.txtContCode = new System.Windows.Forms.TextBox();
			this.txtExpCode = new System.Windows.Forms.TextBox();
			this.txtExporter = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.txtOperator = new System.Windows.Forms.TextBox();
			this.txtOperatorDesc = new System.Windows.Forms.TextBox();
			this.txtContAgentName = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.lblContAgent = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.txtContNo = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.gbIED = new System.Windows.Forms.GroupBox();
			this.txtISDWeight = new System.Windows.Forms.TextBox();
			this.txtVolume = new System.Windows.Forms.TextBox();
			this.txtRegDate = new System.Windows.Forms.TextBox();
			this.txtISDDate = new System.Windows.Forms.TextBox();
			this.txtIEDDate = new System.Windows.Forms.TextBox();
			this.lblCargoDesc = new System.Windows.Forms.Label();
			this.lblFA = new System.Windows.Forms.Label();
			this.lblConsignee = new System.Windows.Forms.Label();
			this.lblConsignor = new System.Windows.Forms.Label();
			this.lblPort = new System.Windows.Forms.Label();
			this.txtPort = new System.Windows.Forms.TextBox();
			this.label41 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.txtCargoCode = new System.Windows.Forms.TextBox();
			this.label39 = new System.Windows.Forms.Label();
			this.txtFA = new System.Windows.Forms.TextBox();
			this.label38 = new System.Windows.Forms.Label();
			this.txtConsignor = new System.Windows.Forms.TextBox();
			this.label37 = new System.Windows.Forms.Label();
			this.txtConsignee = new System.Windows.Forms.TextBox();
			this.label36 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.txtCustomRegNo = new System.Windows.Forms.TextBox();
			this.label32 = new System.Windows.Forms.Label();
			this.txtISD = new System.Windows.Forms.TextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.txtIED = new System.Windows.Forms.TextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.ultraTabPageControl20 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.lblApplyOn = new System.Windows.Forms.Label();
			this.lblSA = new System.Windows.Forms.Label();
			this.txtSA = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.lblStatus = new System.Windows.Forms.Label();
			this.lblAppStatus = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label98 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.txtInsNo = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.txtRefno = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.ultraTabPageControl21 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.gbTop2 = new System.Windows.Forms.GroupBox();
			this.txtRocNo = new System.Windows.Forms.TextBox();
			this.label125 = new System.Windows.Forms.Label();
			this.txtUserID = new System.Windows.Forms.TextBox();
			this.label126 = new System.Windows.Forms.Label();
			this.txtSNRF = new System.Windows.Forms.TextBox();
			this.label127 = new System.Windows.Forms.Label();
			this.txtFrMailbox = new System.Windows.Forms.TextBox();
			this.label128 = new System.Windows.Forms.Label();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.txtVslName = new System.Windows.Forms.TextBox();
			this.txtATD = new System.Windows.Forms.TextBox();
			this.label45 = new System.Windows.Forms.Label();
			this.txtATA = new System.Windows.Forms.TextBox();
			this.label46 = new System.Windows.Forms.Label();
			this.txtBerth = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.txtAlong = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.txtVsl = new System.Windows.Forms.TextBox();
			this.label44 = new System.Windows.Forms.Label();
			this.txtETD = new System.Windows.Forms.TextBox();
			this.label43 = new System.Windows.Forms.Label();
			this.txtSCNNo = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.txtETA = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.dtpCustRegTime = new System.Windows.Forms.DateTimePicker();
			this.dtpISDTime = new System.Windows.Forms.DateTimePicker();
			this.dtpIEDtime = new System.Windows.Forms.DateTimePicker();
			this.dtpCustRegDate = new System.Windows.Forms.DateTimePicker();
			this.dtpISD = new System.Windows.Forms.DateTimePicker();
			this.dtpIED = new System.Windows.Forms.DateTimePicker();
			this.lblMode = new System.Windows.Forms.Label();
			this.lblTitle = new System.Windows.Forms.Label();
			this.uTabChild = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.btnVsl = new System.Windows.Forms.Button();
			this.txtVslID = new System.Windows.Forms.TextBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.txtAccHolder = new System.Windows.Forms.TextBox();
			this.txtCustomCode = new System.Windows.Forms.TextBox();
			this.btnSA = new System.Windows.Forms.Button();
			this.txtROC = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lblAccNme = new System.Windows.Forms.Label();
			this.lblSA1 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.txtSA1 = new System.Windows.Forms.TextBox();
			this.txtSCN = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.lblVslName = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.ugList = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.uTabHdr = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage7 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.panel4 = new System.Windows.Forms.Panel();
			this.btnAccept = new System.Windows.Forms.Button();
			this.btnReject = new System.Windows.Forms.Button();
			this.btnExit = new System.Windows.Forms.Button();
			this.ultraTabPageControl1.SuspendLayout();
			this.gbLoadSeq.SuspendLayout();
			this.gbOther.SuspendLayout();
			this.gbCont.SuspendLayout();
			this.ultraTabPageControl3.SuspendLayout();
			this.gbIED.SuspendLayout();
			this.ultraTabPageControl20.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.ultraTabPageControl21.SuspendLayout();
			this.gbTop2.SuspendLayout();
			this.ultraTabPageControl2.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uTabChild)).BeginInit();
			this.uTabChild.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uTabHdr)).BeginInit();
			this.uTabHdr.SuspendLayout();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.gbLoadSeq);
			this.ultraTabPageControl1.Controls.Add(this.gbOther);
			this.ultraTabPageControl1.Controls.Add(this.gbCont);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(716, 226);
			// 
			// gbLoadSeq
			// 
			this.gbLoadSeq.BackColor = System.Drawing.Color.Transparent;
			this.gbLoadSeq.Controls.Add(this.txtLoadSeq);
			this.gbLoadSeq.Controls.Add(this.label23);
			this.gbLoadSeq.Controls.Add(this.txtshiptow);
			this.gbLoadSeq.Controls.Add(this.label21);
			this.gbLoadSeq.Controls.Add(this.txtStowage);
			this.gbLoadSeq.Controls.Add(this.label19);
			this.gbLoadSeq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbLoadSeq.Location = new System.Drawing.Point(514, 10);
			this.gbLoadSeq.Name = "gbLoadSeq";
			this.gbLoadSeq.Size = new System.Drawing.Size(198, 130);
			this.gbLoadSeq.TabIndex = 9;
			this.gbLoadSeq.TabStop = false;
			this.gbLoadSeq.Text = "Loading Sequence Info";
			// 
			// txtLoadSeq
			// 
			this.txtLoadSeq.BackColor = System.Drawing.Color.White;
			this.txtLoadSeq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtLoadSeq.ForeColor = System.Drawing.Color.Black;
			this.txtLoadSeq.Location = new System.Drawing.Point(110, 18);
			this.txtLoadSeq.Name = "txtLoadSeq";
			this.txtLoadSeq.ReadOnly = true;
			this.txtLoadSeq.Size = new System.Drawing.Size(80, 20);
			this.txtLoadSeq.TabIndex = 98;
			this.txtLoadSeq.Text = "";
			// 
			// label23
			// 
			this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label23.Location = new System.Drawing.Point(6, 62);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(100, 20);
			this.label23.TabIndex = 88;
			this.label23.Text = "Shiptow";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label23.Visible = false;
			// 
			// txtshiptow
			// 
			this.txtshiptow.BackColor = System.Drawing.Color.White;
			this.txtshiptow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtshiptow.ForeColor = System.Drawing.Color.Black;
			this.txtshiptow.Location = new System.Drawing.Point(110, 62);
			this.txtshiptow.MaxLength = 20;
			this.txtshiptow.Name = "txtshiptow";
			this.txtshiptow.ReadOnly = true;
			this.txtshiptow.Size = new System.Drawing.Size(80, 20);
			this.txtshiptow.TabIndex = 2;
			this.txtshiptow.Text = "";
			this.txtshiptow.Visible = false;
			// 
			// label21
			// 
			this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label21.Location = new System.Drawing.Point(6, 40);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(100, 20);
			this.label21.TabIndex = 4;
			this.label21.Text = "Loading Stowage";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtStowage
			// 
			this.txtStowage.BackColor = System.Drawing.Color.White;
			this.txtStowage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtStowage.ForeColor = System.Drawing.Color.Black;
			this.txtStowage.Location = new System.Drawing.Point(110, 40);
			this.txtStowage.MaxLength = 20;
			this.txtStowage.Name = "txtStowage";
			this.txtStowage.ReadOnly = true;
			this.txtStowage.Size = new System.Drawing.Size(80, 20);
			this.txtStowage.TabIndex = 1;
			this.txtStowage.Text = "";
			// 
			// label19
			// 
			this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label19.Location = new System.Drawing.Point(6, 18);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(100, 20);
			this.label19.TabIndex = 2;
			this.label19.Text = "Loading Sequance";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// gbOther
			// 
			this.gbOther.BackColor = System.Drawing.Color.Transparent;
			this.gbOther.Controls.Add(this.chkTrans);
			this.gbOther.Controls.Add(this.txtDGClass);
			this.gbOther.Controls.Add(this.label4);
			this.gbOther.Controls.Add(this.txtContTemp);
			this.gbOther.Controls.Add(this.label29);
			this.gbOther.Controls.Add(this.txtUNNO);
			this.gbOther.Controls.Add(this.label27);
			this.gbOther.Controls.Add(this.label26);
			this.gbOther.Controls.Add(this.txtIMO);
			this.gbOther.Controls.Add(this.chkDG);
			this.gbOther.Controls.Add(this.chkCustom);
			this.gbOther.Controls.Add(this.chkRestow);
			this.gbOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbOther.Location = new System.Drawing.Point(12, 148);
			this.gbOther.Name = "gbOther";
			this.gbOther.Size = new System.Drawing.Size(700, 69);
			this.gbOther.TabIndex = 8;
			this.gbOther.TabStop = false;
			this.gbOther.Text = "Others";
			// 
			// chkTrans
			// 
			this.chkTrans.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkTrans.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkTrans.Location = new System.Drawing.Point(484, 20);
			this.chkTrans.Name = "chkTrans";
			this.chkTrans.Size = new System.Drawing.Size(94, 14);
			this.chkTrans.TabIndex = 97;
			this.chkTrans.Text = "Transhipment";
			// 
			// txtDGClass
			// 
			this.txtDGClass.BackColor = System.Drawing.Color.White;
			this.txtDGClass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtDGClass.ForeColor = System.Drawing.Color.Black;
			this.txtDGClass.Location = new System.Drawing.Point(372, 38);
			this.txtDGClass.MaxLength = 20;
			this.txtDGClass.Name = "txtDGClass";
			this.txtDGClass.ReadOnly = true;
			this.txtDGClass.Size = new System.Drawing.Size(80, 20);
			this.txtDGClass.TabIndex = 95;
			this.txtDGClass.Text = "";
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.Location = new System.Drawing.Point(310, 40);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(58, 18);
			this.label4.TabIndex = 96;
			this.label4.Text = "DG Class";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtContTemp
			// 
			this.txtContTemp.BackColor = System.Drawing.Color.White;
			this.txtContTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtContTemp.ForeColor = System.Drawing.Color.Black;
			this.txtContTemp.Location = new System.Drawing.Point(606, 36);
			this.txtContTemp.Name = "txtContTemp";
			this.txtContTemp.ReadOnly = true;
			this.txtContTemp.Size = new System.Drawing.Size(80, 20);
			this.txtContTemp.TabIndex = 94;
			this.txtContTemp.Text = "";
			// 
			// label29
			// 
			this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label29.Location = new System.Drawing.Point(474, 38);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(126, 18);
			this.label29.TabIndex = 54;
			this.label29.Text = "Container Temperature";
			this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtUNNO
			// 
			this.txtUNNO.BackColor = System.Drawing.Color.White;
			this.txtUNNO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtUNNO.ForeColor = System.Drawing.Color.Black;
			this.txtUNNO.Location = new System.Drawing.Point(200, 38);
			this.txtUNNO.MaxLength = 20;
			this.txtUNNO.Name = "txtUNNO";
			this.txtUNNO.ReadOnly = true;
			this.txtUNNO.Size = new System.Drawing.Size(80, 20);
			this.txtUNNO.TabIndex = 4;
			this.txtUNNO.Text = "";
			// 
			// label27
			// 
			this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label27.Location = new System.Drawing.Point(146, 40);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(50, 18);
			this.label27.TabIndex = 52;
			this.label27.Text = "UNNO";
			this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label26
			// 
			this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label26.Location = new System.Drawing.Point(18, 40);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(36, 18);
			this.label26.TabIndex = 51;
			this.label26.Text = "IMO";
			this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtIMO
			// 
			this.txtIMO.BackColor = System.Drawing.Color.White;
			this.txtIMO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtIMO.ForeColor = System.Drawing.Color.Black;
			this.txtIMO.Location = new System.Drawing.Point(58, 38);
			this.txtIMO.MaxLength = 20;
			this.txtIMO.Name = "txtIMO";
			this.txtIMO.ReadOnly = true;
			this.txtIMO.Size = new System.Drawing.Size(80, 20);
			this.txtIMO.TabIndex = 3;
			this.txtIMO.Text = "";
			// 
			// chkDG
			// 
			this.chkDG.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkDG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkDG.Location = new System.Drawing.Point(340, 20);
			this.chkDG.Name = "chkDG";
			this.chkDG.Size = new System.Drawing.Size(80, 14);
			this.chkDG.TabIndex = 2;
			this.chkDG.Text = "DG Class";
			// 
			// chkCustom
			// 
			this.chkCustom.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkCustom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkCustom.Location = new System.Drawing.Point(172, 20);
			this.chkCustom.Name = "chkCustom";
			this.chkCustom.Size = new System.Drawing.Size(80, 14);
			this.chkCustom.TabIndex = 1;
			this.chkCustom.Text = "Custom";
			// 
			// chkRestow
			// 
			this.chkRestow.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkRestow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkRestow.Location = new System.Drawing.Point(30, 20);
			this.chkRestow.Name = "chkRestow";
			this.chkRestow.Size = new System.Drawing.Size(80, 14);
			this.chkRestow.TabIndex = 0;
			this.chkRestow.Text = "Restow";
			// 
			// gbCont
			// 
			this.gbCont.BackColor = System.Drawing.Color.Transparent;
			this.gbCont.Controls.Add(this.txtStatus);
			this.gbCont.Controls.Add(this.txtType);
			this.gbCont.Controls.Add(this.txtSize);
			this.gbCont.Controls.Add(this.txtWidth);
			this.gbCont.Controls.Add(this.txtHeight);
			this.gbCont.Controls.Add(this.txtTonnage);
			this.gbCont.Controls.Add(this.txtContCode);
			this.gbCont.Controls.Add(this.txtExpCode);
			this.gbCont.Controls.Add(this.txtExporter);
			this.gbCont.Controls.Add(this.label28);
			this.gbCont.Controls.Add(this.txtOperator);
			this.gbCont.Controls.Add(this.txtOperatorDesc);
			this.gbCont.Controls.Add(this.txtContAgentName);
			this.gbCont.Controls.Add(this.label8);
			this.gbCont.Controls.Add(this.lblContAgent);
			this.gbCont.Controls.Add(this.label12);
			this.gbCont.Controls.Add(this.label10);
			this.gbCont.Controls.Add(this.label9);
			this.gbCont.Controls.Add(this.label11);
			this.gbCont.Controls.Add(this.label15);
			this.gbCont.Controls.Add(this.txtContNo);
			this.gbCont.Controls.Add(this.label17);
			this.gbCont.Location = new System.Drawing.Point(12, 10);
			this.gbCont.Name = "gbCont";
			this.gbCont.Size = new System.Drawing.Size(496, 130);
			this.gbCont.TabIndex = 5;
			this.gbCont.TabStop = false;
			// 
			// txtStatus
			// 
			this.txtStatus.BackColor = System.Drawing.Color.White;
			this.txtStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtStatus.ForeColor = System.Drawing.Color.Black;
			this.txtStatus.Location = new System.Drawing.Point(416, 36);
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.ReadOnly = true;
			this.txtStatus.Size = new System.Drawing.Size(72, 20);
			this.txtStatus.TabIndex = 98;
			this.txtStatus.Text = "";
			// 
			// txtType
			// 
			this.txtType.BackColor = System.Drawing.Color.White;
			this.txtType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtType.ForeColor = System.Drawing.Color.Black;
			this.txtType.Location = new System.Drawing.Point(398, 14);
			this.txtType.Name = "txtType";
			this.txtType.ReadOnly = true;
			this.txtType.Size = new System.Drawing.Size(90, 20);
			this.txtType.TabIndex = 97;
			this.txtType.Text = "";
			// 
			// txtSize
			// 
			this.txtSize.BackColor = System.Drawing.Color.White;
			this.txtSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtSize.ForeColor = System.Drawing.Color.Black;
			this.txtSize.Location = new System.Drawing.Point(348, 14);
			this.txtSize.Name = "txtSize";
			this.txtSize.ReadOnly = true;
			this.txtSize.Size = new System.Drawing.Size(48, 20);
			this.txtSize.TabIndex = 96;
			this.txtSize.Text = "";
			// 
			// txtWidth
			// 
			this.txtWidth.BackColor = System.Drawing.Color.White;
			this.txtWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtWidth.ForeColor = System.Drawing.Color.Black;
			this.txtWidth.Location = new System.Drawing.Point(328, 36);
			this.txtWidth.Name = "txtWidth";
			this.txtWidth.ReadOnly = true;
			this.txtWidth.Size = new System.Drawing.Size(45, 20);
			this.txtWidth.TabIndex = 95;
			this.txtWidth.Text = "";
			// 
			// txtHeight
			// 
			this.txtHeight.BackColor = System.Drawing.Color.White;
			this.txtHeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtHeight.ForeColor = System.Drawing.Color.Black;
			this.txtHeight.Location = new System.Drawing.Point(214, 36);
			this.txtHeight.Name = "txtHeight";
			this.txtHeight.ReadOnly = true;
			this.txtHeight.Size = new System.Drawing.Size(45, 20);
			this.txtHeight.TabIndex = 94;
			this.txtHeight.Text = "";
			// 
			// txtTonnage
			// 
			this.txtTonnage.BackColor = System.Drawing.Color.White;
			this.txtTonnage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtTonnage.ForeColor = System.Drawing.Color.Black;
			this.txtTonnage.Location = new System.Drawing.Point(82, 36);
			this.txtTonnage.Name = "txtTonnage";
			this.txtTonnage.ReadOnly = true;
			this.txtTonnage.Size = new System.Drawing.Size(62, 20);
			this.txtTonnage.TabIndex = 93;
			this.txtTonnage.Text = "";
			// 
			// txtContCode
			// 
			this.txtContCode.BackColor = System.Drawing.Color.White;
			this.txtContCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtContCode.ForeColor = System.Drawing.Color.Black;
			this.txtContCode.Location = new System.Drawing.Point(82, 102);
			this.txtContCode.MaxLength = 14;
			this.txtContCode.Name = "txtContCode";
			this.txtContCode.ReadOnly = true;
			this.txtContCode.Size = new System.Drawing.Size(90, 20);
			this.txtContCode.TabIndex = 11;
			this.txtContCode.Text = "";
			// 
			// txtExpCode
			// 
			this.txtExpCode.BackColor = System.Drawing.Color.White;
			this.txtExpCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtExpCode.ForeColor = System.Drawing.Color.Black;
			this.txtExpCode.Location = new System.Drawing.Point(82, 80);
			this.txtExpCode.MaxLength = 14;
			this.txtExpCode.Name = "txtExpCode";
			this.txtExpCode.ReadOnly = true;
			this.txtExpCode.Size = new System.Drawing.Size(90, 20);
			this.txtExpCode.TabIndex = 9;
			this.txtExpCode.Text = "";
			// 
			// txtExporter
			// 
			this.txtExporter.BackColor = System.Drawing.Color.White;
			this.txtExporter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtExporter.ForeColor = System.Drawing.Color.Black;
			this.txtExporter.Location = new System.Drawing.Point(176, 80);
			this.txtExporter.MaxLength = 50;
			this.txtExporter.Name = "txtExporter";
			this.txtExporter.ReadOnly = true;
			this.txtExporter.Size = new System.Drawing.Size(312, 20);
			this.txtExporter.TabIndex = 10;
			this.txtExporter.Text = "";
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(6, 80);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(74, 20);
			this.label28.TabIndex = 82;
			this.label28.Text = "Exporter";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtOperator
			// 
			this.txtOperator.BackColor = System.Drawing.Color.White;
			this.txtOperator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtOperator.ForeColor = System.Drawing.Color.Black;
			this.txtOperator.Location = new System.Drawing.Point(82, 58);
			this.txtOperator.MaxLength = 14;
			this.txtOperator.Name = "txtOperator";
			this.txtOperator.ReadOnly = true;
			this.txtOperator.Size = new System.Drawing.Size(90, 20);
			this.txtOperator.TabIndex = 7;
			this.txtOperator.Text = "";
			// 
			// txtOperatorDesc
			// 
			this.txtOperatorDesc.BackColor = System.Drawing.Color.White;
			this.txtOperatorDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtOperatorDesc.ForeColor = System.Drawing.Color.Black;
			this.txtOperatorDesc.Location = new System.Drawing.Point(176, 58);
			this.txtOperatorDesc.MaxLength = 50;
			this.txtOperatorDesc.Name = "txtOperatorDesc";
			this.txtOperatorDesc.ReadOnly = true;
			this.txtOperatorDesc.Size = new System.Drawing.Size(312, 20);
			this.txtOperatorDesc.TabIndex = 8;
			this.txtOperatorDesc.Text = "";
			// 
			// txtContAgentName
			// 
			this.txtContAgentName.BackColor = System.Drawing.Color.White;
			this.txtContAgentName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtContAgentName.ForeColor = System.Drawing.Color.Black;
			this.txtContAgentName.Location = new System.Drawing.Point(176, 102);
			this.txtContAgentName.MaxLength = 50;
			this.txtContAgentName.Multiline = true;
			this.txtContAgentName.Name = "txtContAgentName";
			this.txtContAgentName.ReadOnly = true;
			this.txtContAgentName.Size = new System.Drawing.Size(312, 20);
			this.txtContAgentName.TabIndex = 12;
			this.txtContAgentName.Text = "";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(6, 36);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(74, 20);
			this.label8.TabIndex = 0;
			this.label8.Text = "Tonnage";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblContAgent
			// 
			this.lblContAgent.Location = new System.Drawing.Point(6, 104);
			this.lblContAgent.Name = "lblContAgent";
			this.lblContAgent.Size = new System.Drawing.Size(74, 18);
			this.lblContAgent.TabIndex = 0;
			this.lblContAgent.Text = "Cont Agent";
			this.lblContAgent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(6, 58);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(74, 20);
			this.label12.TabIndex = 0;
			this.label12.Text = "Box Operator";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(288, 36);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(36, 20);
			this.label10.TabIndex = 0;
			this.label10.Text = "Width";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(148, 36);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(62, 20);
			this.label9.TabIndex = 0;
			this.label9.Text = "Height";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(378, 36);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(36, 20);
			this.label11.TabIndex = 0;
			this.label11.Text = "Status";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(282, 14);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(62, 20);
			this.label15.TabIndex = 0;
			this.label15.Text = "Size / Type";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtContNo
			// 
			this.txtContNo.BackColor = System.Drawing.Color.White;
			this.txtContNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtContNo.ForeColor = System.Drawing.Color.Black;
			this.txtContNo.Location = new System.Drawing.Point(82, 14);
			this.txtContNo.Name = "txtContNo";
			this.txtContNo.ReadOnly = true;
			this.txtContNo.Size = new System.Drawing.Size(112, 20);
			this.txtContNo.TabIndex = 0;
			this.txtContNo.Text = "";
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(6, 14);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(74, 20);
			this.label17.TabIndex = 0;
			this.label17.Text = "Container No.";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Controls.Add(this.gbIED);
			this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 23);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Size = new System.Drawing.Size(716, 226);
			// 
			// gbIED
			// 
			this.gbIED.BackColor = System.Drawing.Color.Transparent;
			this.gbIED.Controls.Add(this.txtISDWeight);
			this.gbIED.Controls.Add(this.txtVolume);
			this.gbIED.Controls.Add(this.txtRegDate);
			this.gbIED.Controls.Add(this.txtISDDate);
			this.gbIED.Controls.Add(this.txtIEDDate);
			this.gbIED.Controls.Add(this.lblCargoDesc);
			this.gbIED.Controls.Add(this.lblFA);
			this.gbIED.Controls.Add(this.lblConsignee);
			this.gbIED.Controls.Add(this.lblConsignor);
			this.gbIED.Controls.Add(this.lblPort);
			this.gbIED.Controls.Add(this.txtPort);
			this.gbIED.Controls.Add(this.label41);
			this.gbIED.Controls.Add(this.label42);
			this.gbIED.Controls.Add(this.label40);
			this.gbIED.Controls.Add(this.txtCargoCode);
			this.gbIED.Controls.Add(this.label39);
			this.gbIED.Controls.Add(this.txtFA);
			this.gbIED.Controls.Add(this.label38);
			this.gbIED.Controls.Add(this.txtConsignor);
			this.gbIED.Controls.Add(this.label37);
			this.gbIED.Controls.Add(this.txtConsignee);
			this.gbIED.Controls.Add(this.label36);
			this.gbIED.Controls.Add(this.label35);
			this.gbIED.Controls.Add(this.label34);
			this.gbIED.Controls.Add(this.label33);
			this.gbIED.Controls.Add(this.txtCustomRegNo);
			this.gbIED.Controls.Add(this.label32);
			this.gbIED.Controls.Add(this.txtISD);
			this.gbIED.Controls.Add(this.label31);
			this.gbIED.Controls.Add(this.txtIED);
			this.gbIED.Controls.Add(this.label30);
			this.gbIED.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbIED.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.gbIED.Location = new System.Drawing.Point(12, 4);
			this.gbIED.Name = "gbIED";
			this.gbIED.Size = new System.Drawing.Size(552, 220);
			this.gbIED.TabIndex = 101;
			this.gbIED.TabStop = false;
			this.gbIED.Enter += new System.EventHandler(this.gbIED_Enter);
			// 
			// txtISDWeight
			// 
			this.txtISDWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtISDWeight.ForeColor = System.Drawing.Color.Black;
			this.txtISDWeight.Location = new System.Drawing.Point(112, 84);
			this.txtISDWeight.MaxLength = 20;
			this.txtISDWeight.Name = "txtISDWeight";
			this.txtISDWeight.Size = new System.Drawing.Size(80, 20);
			this.txtISDWeight.TabIndex = 113;
			this.txtISDWeight.Text = "";
			// 
			// txtVolume
			// 
			this.txtVolume.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtVolume.ForeColor = System.Drawing.Color.Black;
			this.txtVolume.Location = new System.Drawing.Point(336, 82);
			this.txtVolume.MaxLength = 20;
			this.txtVolume.Name = "txtVolume";
			this.txtVolume.Size = new System.Drawing.Size(70, 20);
			this.txtVolume.TabIndex = 112;
			this.txtVolume.Text = "";
			// 
			// txtRegDate
			// 
			this.txtRegDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtRegDate.ForeColor = System.Drawing.Color.Black;
			this.txtRegDate.Location = new System.Drawing.Point(334, 60);
			this.txtRegDate.MaxLength = 20;
			this.txtRegDate.Name = "txtRegDate";
			this.txtRegDate.Size = new System.Drawing.Size(166, 20);
			this.txtRegDate.TabIndex = 111;
			this.txtRegDate.Text = "";
			// 
			// txtISDDate
			// 
			this.txtISDDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtISDDate.ForeColor = System.Drawing.Color.Black;
			this.txtISDDate.Location = new System.Drawing.Point(334, 38);
			this.txtISDDate.MaxLength = 20;
			this.txtISDDate.Name = "txtISDDate";
			this.txtISDDate.Size = new System.Drawing.Size(166, 20);
			this.txtISDDate.TabIndex = 110;
			this.txtISDDate.Text = "";
			// 
			// txtIEDDate
			// 
			this.txtIEDDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtIEDDate.ForeColor = System.Drawing.Color.Black;
			this.txtIEDDate.Location = new System.Drawing.Point(334, 16);
			this.txtIEDDate.MaxLength = 20;
			this.txtIEDDate.Name = "txtIEDDate";
			this.txtIEDDate.Size = new System.Drawing.Size(166, 20);
			this.txtIEDDate.TabIndex = 109;
			this.txtIEDDate.Text = "";
			// 
			// lblCargoDesc
			// 
			this.lblCargoDesc.BackColor = System.Drawing.Color.Transparent;
			this.lblCargoDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCargoDesc.Location = new System.Drawing.Point(196, 194);
			this.lblCargoDesc.Name = "lblCargoDesc";
			this.lblCargoDesc.Size = new System.Drawing.Size(352, 20);
			this.lblCargoDesc.TabIndex = 108;
			// 
			// lblFA
			// 
			this.lblFA.BackColor = System.Drawing.Color.Transparent;
			this.lblFA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFA.Location = new System.Drawing.Point(196, 150);
			this.lblFA.Name = "lblFA";
			this.lblFA.Size = new System.Drawing.Size(352, 20);
			this.lblFA.TabIndex = 107;
			// 
			// lblConsignee
			// 
			this.lblConsignee.BackColor = System.Drawing.Color.Transparent;
			this.lblConsignee.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblConsignee.Location = new System.Drawing.Point(196, 128);
			this.lblConsignee.Name = "lblConsignee";
			this.lblConsignee.Size = new System.Drawing.Size(352, 20);
			this.lblConsignee.TabIndex = 106;
			// 
			// lblConsignor
			// 
			this.lblConsignor.BackColor = System.Drawing.Color.Transparent;
			this.lblConsignor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblConsignor.Location = new System.Drawing.Point(196, 106);
			this.lblConsignor.Name = "lblConsignor";
			this.lblConsignor.Size = new System.Drawing.Size(352, 20);
			this.lblConsignor.TabIndex = 105;
			// 
			// lblPort
			// 
			this.lblPort.BackColor = System.Drawing.Color.Transparent;
			this.lblPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPort.Location = new System.Drawing.Point(196, 172);
			this.lblPort.Name = "lblPort";
			this.lblPort.Size = new System.Drawing.Size(352, 20);
			this.lblPort.TabIndex = 96;
			// 
			// txtPort
			// 
			this.txtPort.BackColor = System.Drawing.Color.White;
			this.txtPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPort.ForeColor = System.Drawing.Color.Black;
			this.txtPort.Location = new System.Drawing.Point(112, 172);
			this.txtPort.MaxLength = 5;
			this.txtPort.Name = "txtPort";
			this.txtPort.Size = new System.Drawing.Size(80, 20);
			this.txtPort.TabIndex = 14;
			this.txtPort.Text = "";
			// 
			// label41
			// 
			this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label41.ForeColor = System.Drawing.Color.Black;
			this.label41.Location = new System.Drawing.Point(8, 172);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(90, 22);
			this.label41.TabIndex = 94;
			this.label41.Text = "Destination Port";
			this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label42
			// 
			this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label42.ForeColor = System.Drawing.Color.Black;
			this.label42.Location = new System.Drawing.Point(280, 82);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(50, 20);
			this.label42.TabIndex = 92;
			this.label42.Text = "Volumn";
			this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label40
			// 
			this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label40.ForeColor = System.Drawing.Color.Black;
			this.label40.Location = new System.Drawing.Point(62, 82);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(36, 20);
			this.label40.TabIndex = 88;
			this.label40.Text = "Weigh";
			this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtCargoCode
			// 
			this.txtCargoCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCargoCode.ForeColor = System.Drawing.Color.Black;
			this.txtCargoCode.Location = new System.Drawing.Point(112, 194);
			this.txtCargoCode.MaxLength = 50;
			this.txtCargoCode.Name = "txtCargoCode";
			this.txtCargoCode.Size = new System.Drawing.Size(80, 20);
			this.txtCargoCode.TabIndex = 11;
			this.txtCargoCode.Text = "";
			// 
			// label39
			// 
			this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label39.ForeColor = System.Drawing.Color.Black;
			this.label39.Location = new System.Drawing.Point(8, 194);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(90, 20);
			this.label39.TabIndex = 74;
			this.label39.Text = "Cargo";
			this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtFA
			// 
			this.txtFA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtFA.ForeColor = System.Drawing.Color.Black;
			this.txtFA.Location = new System.Drawing.Point(112, 150);
			this.txtFA.MaxLength = 50;
			this.txtFA.Name = "txtFA";
			this.txtFA.Size = new System.Drawing.Size(80, 20);
			this.txtFA.TabIndex = 10;
			this.txtFA.Text = "";
			// 
			// label38
			// 
			this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label38.ForeColor = System.Drawing.Color.Black;
			this.label38.Location = new System.Drawing.Point(8, 150);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(90, 20);
			this.label38.TabIndex = 72;
			this.label38.Text = "FA";
			this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtConsignor
			// 
			this.txtConsignor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtConsignor.ForeColor = System.Drawing.Color.Black;
			this.txtConsignor.Location = new System.Drawing.Point(112, 106);
			this.txtConsignor.MaxLength = 50;
			this.txtConsignor.Name = "txtConsignor";
			this.txtConsignor.Size = new System.Drawing.Size(80, 20);
			this.txtConsignor.TabIndex = 9;
			this.txtConsignor.Text = "";
			// 
			// label37
			// 
			this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label37.ForeColor = System.Drawing.Color.Black;
			this.label37.Location = new System.Drawing.Point(8, 106);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(90, 20);
			this.label37.TabIndex = 70;
			this.label37.Text = "Consignor";
			this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtConsignee
			// 
			this.txtConsignee.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtConsignee.ForeColor = System.Drawing.Color.Black;
			this.txtConsignee.Location = new System.Drawing.Point(112, 128);
			this.txtConsignee.MaxLength = 50;
			this.txtConsignee.Name = "txtConsignee";
			this.txtConsignee.Size = new System.Drawing.Size(80, 20);
			this.txtConsignee.TabIndex = 6;
			this.txtConsignee.Text = "";
			// 
			// label36
			// 
			this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label36.ForeColor = System.Drawing.Color.Black;
			this.label36.Location = new System.Drawing.Point(8, 128);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(90, 20);
			this.label36.TabIndex = 68;
			this.label36.Text = "Consignee";
			this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label35
			// 
			this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label35.ForeColor = System.Drawing.Color.Black;
			this.label35.Location = new System.Drawing.Point(232, 60);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(98, 20);
			this.label35.TabIndex = 67;
			this.label35.Text = "Custom Reg. Date";
			this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label34
			// 
			this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label34.ForeColor = System.Drawing.Color.Black;
			this.label34.Location = new System.Drawing.Point(276, 38);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(54, 20);
			this.label34.TabIndex = 65;
			this.label34.Text = "ISD Date";
			this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label33
			// 
			this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label33.ForeColor = System.Drawing.Color.Black;
			this.label33.Location = new System.Drawing.Point(276, 16);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(54, 20);
			this.label33.TabIndex = 63;
			this.label33.Text = "IED Date";
			this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtCustomRegNo
			// 
			this.txtCustomRegNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCustomRegNo.ForeColor = System.Drawing.Color.Black;
			this.txtCustomRegNo.Location = new System.Drawing.Point(112, 60);
			this.txtCustomRegNo.MaxLength = 20;
			this.txtCustomRegNo.Name = "txtCustomRegNo";
			this.txtCustomRegNo.Size = new System.Drawing.Size(80, 20);
			this.txtCustomRegNo.TabIndex = 4;
			this.txtCustomRegNo.Text = "";
			// 
			// label32
			// 
			this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label32.ForeColor = System.Drawing.Color.Black;
			this.label32.Location = new System.Drawing.Point(8, 60);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(90, 20);
			this.label32.TabIndex = 60;
			this.label32.Text = "Custom Reg. No";
			this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtISD
			// 
			this.txtISD.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtISD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtISD.ForeColor = System.Drawing.Color.Black;
			this.txtISD.Location = new System.Drawing.Point(112, 38);
			this.txtISD.MaxLength = 20;
			this.txtISD.Name = "txtISD";
			this.txtISD.Size = new System.Drawing.Size(80, 20);
			this.txtISD.TabIndex = 2;
			this.txtISD.Text = "";
			// 
			// label31
			// 
			this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label31.ForeColor = System.Drawing.Color.Black;
			this.label31.Location = new System.Drawing.Point(44, 38);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(54, 20);
			this.label31.TabIndex = 58;
			this.label31.Text = "ISD No";
			this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtIED
			// 
			this.txtIED.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtIED.ForeColor = System.Drawing.Color.Black;
			this.txtIED.Location = new System.Drawing.Point(112, 16);
			this.txtIED.MaxLength = 20;
			this.txtIED.Name = "txtIED";
			this.txtIED.Size = new System.Drawing.Size(80, 20);
			this.txtIED.TabIndex = 0;
			this.txtIED.Text = "";
			// 
			// label30
			// 
			this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label30.ForeColor = System.Drawing.Color.Black;
			this.label30.Location = new System.Drawing.Point(44, 16);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(54, 20);
			this.label30.TabIndex = 56;
			this.label30.Text = "IED No";
			this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ultraTabPageControl20
			// 
			this.ultraTabPageControl20.Controls.Add(this.groupBox4);
			this.ultraTabPageControl20.Location = new System.Drawing.Point(1, 23);
			this.ultraTabPageControl20.Name = "ultraTabPageControl20";
			this.ultraTabPageControl20.Size = new System.Drawing.Size(636, 102);
			// 
			// groupBox4
			// 
			this.groupBox4.BackColor = System.Drawing.Color.Transparent;
			this.groupBox4.Controls.Add(this.lblApplyOn);
			this.groupBox4.Controls.Add(this.lblSA);
			this.groupBox4.Controls.Add(this.txtSA);
			this.groupBox4.Controls.Add(this.label5);
			this.groupBox4.Controls.Add(this.lblStatus);
			this.groupBox4.Controls.Add(this.lblAppStatus);
			this.groupBox4.Controls.Add(this.label6);
			this.groupBox4.Controls.Add(this.label98);
			this.groupBox4.Controls.Add(this.label13);
			this.groupBox4.Controls.Add(this.txtInsNo);
			this.groupBox4.Controls.Add(this.label16);
			this.groupBox4.Controls.Add(this.txtRefno);
			this.groupBox4.Controls.Add(this.label18);
			this.groupBox4.Location = new System.Drawing.Point(0, 6);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(632, 92);
			this.groupBox4.TabIndex = 1;
			this.groupBox4.TabStop = false;
			// 
			// lblApplyOn
			// 
			this.lblApplyOn.BackColor = System.Drawing.Color.Transparent;
			this.lblApplyOn.Location = new System.Drawing.Point(446, 14);
			this.lblApplyOn.Name = "lblApplyOn";
			this.lblApplyOn.Size = new System.Drawing.Size(154, 20);
			this.lblApplyOn.TabIndex = 26;
			// 
			// lblSA
			// 
			this.lblSA.BackColor = System.Drawing.Color.Transparent;
			this.lblSA.Location = new System.Drawing.Point(166, 40);
			this.lblSA.Name = "lblSA";
			this.lblSA.Size = new System.Drawing.Size(178, 20);
			this.lblSA.TabIndex = 24;
			// 
			// txtSA
			// 
			this.txtSA.BackColor = System.Drawing.Color.White;
			this.txtSA.Location = new System.Drawing.Point(96, 40);
			this.txtSA.MaxLength = 4;
			this.txtSA.Name = "txtSA";
			this.txtSA.ReadOnly = true;
			this.txtSA.Size = new System.Drawing.Size(64, 20);
			this.txtSA.TabIndex = 25;
			this.txtSA.Text = "";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 42);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(104, 16);
			this.label5.TabIndex = 23;
			this.label5.Text = "Shipping Agent";
			// 
			// lblStatus
			// 
			this.lblStatus.BackColor = System.Drawing.Color.Transparent;
			this.lblStatus.Location = new System.Drawing.Point(446, 62);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(90, 20);
			this.lblStatus.TabIndex = 16;
			this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblStatus.Visible = false;
			// 
			// lblAppStatus
			// 
			this.lblAppStatus.BackColor = System.Drawing.Color.Transparent;
			this.lblAppStatus.Location = new System.Drawing.Point(446, 38);
			this.lblAppStatus.Name = "lblAppStatus";
			this.lblAppStatus.Size = new System.Drawing.Size(90, 20);
			this.lblAppStatus.TabIndex = 15;
			this.lblAppStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAppStatus.Visible = false;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(368, 40);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(72, 16);
			this.label6.TabIndex = 0;
			this.label6.Text = "Apply Status";
			this.label6.Visible = false;
			// 
			// label98
			// 
			this.label98.Location = new System.Drawing.Point(368, 66);
			this.label98.Name = "label98";
			this.label98.Size = new System.Drawing.Size(72, 16);
			this.label98.TabIndex = 0;
			this.label98.Text = "Status";
			this.label98.Visible = false;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(368, 16);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(56, 16);
			this.label13.TabIndex = 0;
			this.label13.Text = "Apply On";
			// 
			// txtInsNo
			// 
			this.txtInsNo.BackColor = System.Drawing.Color.White;
			this.txtInsNo.Location = new System.Drawing.Point(96, 60);
			this.txtInsNo.MaxLength = 20;
			this.txtInsNo.Name = "txtInsNo";
			this.txtInsNo.ReadOnly = true;
			this.txtInsNo.Size = new System.Drawing.Size(200, 20);
			this.txtInsNo.TabIndex = 0;
			this.txtInsNo.Text = "";
			this.txtInsNo.Visible = false;
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(8, 64);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(104, 16);
			this.label16.TabIndex = 0;
			this.label16.Text = "Instruction No";
			this.label16.Visible = false;
			// 
			// txtRefno
			// 
			this.txtRefno.BackColor = System.Drawing.Color.White;
			this.txtRefno.Location = new System.Drawing.Point(96, 20);
			this.txtRefno.MaxLength = 20;
			this.txtRefno.Name = "txtRefno";
			this.txtRefno.ReadOnly = true;
			this.txtRefno.Size = new System.Drawing.Size(200, 20);
			this.txtRefno.TabIndex = 3;
			this.txtRefno.Text = "";
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(10, 22);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(86, 16);
			this.label18.TabIndex = 0;
			this.label18.Text = "Reference No";
			// 
			// ultraTabPageControl21
			// 
			this.ultraTabPageControl21.Controls.Add(this.gbTop2);
			this.ultraTabPageControl21.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl21.Name = "ultraTabPageControl21";
			this.ultraTabPageControl21.Size = new System.Drawing.Size(636, 102);
			// 
			// gbTop2
			// 
			this.gbTop2.BackColor = System.Drawing.Color.Transparent;
			this.gbTop2.Controls.Add(this.txtRocNo);
			this.gbTop2.Controls.Add(this.label125);
			this.gbTop2.Controls.Add(this.txtUserID);
			this.gbTop2.Controls.Add(this.label126);
			this.gbTop2.Controls.Add(this.txtSNRF);
			this.gbTop2.Controls.Add(this.label127);
			this.gbTop2.Controls.Add(this.txtFrMailbox);
			this.gbTop2.Controls.Add(this.label128);
			this.gbTop2.Location = new System.Drawing.Point(8, 8);
			this.gbTop2.Name = "gbTop2";
			this.gbTop2.Size = new System.Drawing.Size(616, 80);
			this.gbTop2.TabIndex = 92;
			this.gbTop2.TabStop = false;
			// 
			// txtRocNo
			// 
			this.txtRocNo.BackColor = System.Drawing.Color.White;
			this.txtRocNo.Location = new System.Drawing.Point(120, 20);
			this.txtRocNo.MaxLength = 14;
			this.txtRocNo.Name = "txtRocNo";
			this.txtRocNo.ReadOnly = true;
			this.txtRocNo.Size = new System.Drawing.Size(200, 20);
			this.txtRocNo.TabIndex = 1;
			this.txtRocNo.Text = "";
			// 
			// label125
			// 
			this.label125.Location = new System.Drawing.Point(16, 22);
			this.label125.Name = "label125";
			this.label125.Size = new System.Drawing.Size(104, 16);
			this.label125.TabIndex = 93;
			this.label125.Text = "ROC No";
			// 
			// txtUserID
			// 
			this.txtUserID.BackColor = System.Drawing.Color.White;
			this.txtUserID.Location = new System.Drawing.Point(120, 46);
			this.txtUserID.MaxLength = 14;
			this.txtUserID.Name = "txtUserID";
			this.txtUserID.ReadOnly = true;
			this.txtUserID.Size = new System.Drawing.Size(200, 20);
			this.txtUserID.TabIndex = 2;
			this.txtUserID.Text = "";
			this.txtUserID.Visible = false;
			// 
			// label126
			// 
			this.label126.Location = new System.Drawing.Point(16, 48);
			this.label126.Name = "label126";
			this.label126.Size = new System.Drawing.Size(104, 16);
			this.label126.TabIndex = 91;
			this.label126.Text = "User ID";
			this.label126.Visible = false;
			// 
			// txtSNRF
			// 
			this.txtSNRF.BackColor = System.Drawing.Color.White;
			this.txtSNRF.Location = new System.Drawing.Point(440, 46);
			this.txtSNRF.MaxLength = 45;
			this.txtSNRF.Name = "txtSNRF";
			this.txtSNRF.ReadOnly = true;
			this.txtSNRF.Size = new System.Drawing.Size(168, 20);
			this.txtSNRF.TabIndex = 4;
			this.txtSNRF.Text = "";
			this.txtSNRF.Visible = false;
			// 
			// label127
			// 
			this.label127.Location = new System.Drawing.Point(360, 48);
			this.label127.Name = "label127";
			this.label127.Size = new System.Drawing.Size(100, 16);
			this.label127.TabIndex = 64;
			this.label127.Text = "SNRF";
			this.label127.Visible = false;
			// 
			// txtFrMailbox
			// 
			this.txtFrMailbox.BackColor = System.Drawing.Color.White;
			this.txtFrMailbox.Location = new System.Drawing.Point(440, 20);
			this.txtFrMailbox.MaxLength = 14;
			this.txtFrMailbox.Name = "txtFrMailbox";
			this.txtFrMailbox.ReadOnly = true;
			this.txtFrMailbox.Size = new System.Drawing.Size(168, 20);
			this.txtFrMailbox.TabIndex = 3;
			this.txtFrMailbox.Text = "";
			// 
			// label128
			// 
			this.label128.Location = new System.Drawing.Point(360, 22);
			this.label128.Name = "label128";
			this.label128.Size = new System.Drawing.Size(100, 16);
			this.label128.TabIndex = 61;
			this.label128.Text = "From Mailbox";
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.groupBox5);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(636, 102);
			// 
			// groupBox5
			// 
			this.groupBox5.BackColor = System.Drawing.Color.Transparent;
			this.groupBox5.Controls.Add(this.txtVslName);
			this.groupBox5.Controls.Add(this.txtATD);
			this.groupBox5.Controls.Add(this.label45);
			this.groupBox5.Controls.Add(this.txtATA);
			this.groupBox5.Controls.Add(this.label46);
			this.groupBox5.Controls.Add(this.txtBerth);
			this.groupBox5.Controls.Add(this.label24);
			this.groupBox5.Controls.Add(this.txtAlong);
			this.groupBox5.Controls.Add(this.label25);
			this.groupBox5.Controls.Add(this.txtVsl);
			this.groupBox5.Controls.Add(this.label44);
			this.groupBox5.Controls.Add(this.txtETD);
			this.groupBox5.Controls.Add(this.label43);
			this.groupBox5.Controls.Add(this.txtSCNNo);
			this.groupBox5.Controls.Add(this.label20);
			this.groupBox5.Controls.Add(this.txtETA);
			this.groupBox5.Controls.Add(this.label22);
			this.groupBox5.Location = new System.Drawing.Point(8, 6);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(620, 90);
			this.groupBox5.TabIndex = 95;
			this.groupBox5.TabStop = false;
			// 
			// txtVslName
			// 
			this.txtVslName.BackColor = System.Drawing.Color.White;
			this.txtVslName.ForeColor = System.Drawing.Color.Black;
			this.txtVslName.Location = new System.Drawing.Point(336, 16);
			this.txtVslName.MaxLength = 14;
			this.txtVslName.Name = "txtVslName";
			this.txtVslName.ReadOnly = true;
			this.txtVslName.Size = new System.Drawing.Size(270, 20);
			this.txtVslName.TabIndex = 106;
			this.txtVslName.Text = "";
			// 
			// txtATD
			// 
			this.txtATD.BackColor = System.Drawing.Color.White;
			this.txtATD.ForeColor = System.Drawing.Color.Black;
			this.txtATD.Location = new System.Drawing.Point(260, 60);
			this.txtATD.MaxLength = 14;
			this.txtATD.Name = "txtATD";
			this.txtATD.ReadOnly = true;
			this.txtATD.Size = new System.Drawing.Size(136, 20);
			this.txtATD.TabIndex = 104;
			this.txtATD.Text = "";
			// 
			// label45
			// 
			this.label45.Location = new System.Drawing.Point(212, 64);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(32, 16);
			this.label45.TabIndex = 105;
			this.label45.Text = "ATD";
			// 
			// txtATA
			// 
			this.txtATA.BackColor = System.Drawing.Color.White;
			this.txtATA.ForeColor = System.Drawing.Color.Black;
			this.txtATA.Location = new System.Drawing.Point(260, 38);
			this.txtATA.MaxLength = 14;
			this.txtATA.Name = "txtATA";
			this.txtATA.ReadOnly = true;
			this.txtATA.Size = new System.Drawing.Size(136, 20);
			this.txtATA.TabIndex = 102;
			this.txtATA.Text = "";
			// 
			// label46
			// 
			this.label46.Location = new System.Drawing.Point(212, 42);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(32, 16);
			this.label46.TabIndex = 103;
			this.label46.Text = "ATA";
			// 
			// txtBerth
			// 
			this.txtBerth.BackColor = System.Drawing.Color.White;
			this.txtBerth.ForeColor = System.Drawing.Color.Black;
			this.txtBerth.Location = new System.Drawing.Point(510, 60);
			this.txtBerth.MaxLength = 14;
			this.txtBerth.Name = "txtBerth";
			this.txtBerth.ReadOnly = true;
			this.txtBerth.Size = new System.Drawing.Size(96, 20);
			this.txtBerth.TabIndex = 100;
			this.txtBerth.Text = "";
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(446, 64);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(60, 16);
			this.label24.TabIndex = 101;
			this.label24.Text = "Berth";
			// 
			// txtAlong
			// 
			this.txtAlong.BackColor = System.Drawing.Color.White;
			this.txtAlong.ForeColor = System.Drawing.Color.Black;
			this.txtAlong.Location = new System.Drawing.Point(510, 38);
			this.txtAlong.MaxLength = 14;
			this.txtAlong.Name = "txtAlong";
			this.txtAlong.ReadOnly = true;
			this.txtAlong.Size = new System.Drawing.Size(96, 20);
			this.txtAlong.TabIndex = 96;
			this.txtAlong.Text = "";
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(446, 42);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(60, 16);
			this.label25.TabIndex = 99;
			this.label25.Text = "Along Site";
			// 
			// txtVsl
			// 
			this.txtVsl.BackColor = System.Drawing.Color.White;
			this.txtVsl.ForeColor = System.Drawing.Color.Black;
			this.txtVsl.Location = new System.Drawing.Point(260, 16);
			this.txtVsl.MaxLength = 14;
			this.txtVsl.Name = "txtVsl";
			this.txtVsl.ReadOnly = true;
			this.txtVsl.Size = new System.Drawing.Size(72, 20);
			this.txtVsl.TabIndex = 97;
			this.txtVsl.Text = "";
			// 
			// label44
			// 
			this.label44.Location = new System.Drawing.Point(212, 20);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(60, 16);
			this.label44.TabIndex = 98;
			this.label44.Text = "Vessel ";
			// 
			// txtETD
			// 
			this.txtETD.BackColor = System.Drawing.Color.White;
			this.txtETD.ForeColor = System.Drawing.Color.Black;
			this.txtETD.Location = new System.Drawing.Point(72, 60);
			this.txtETD.MaxLength = 14;
			this.txtETD.Name = "txtETD";
			this.txtETD.ReadOnly = true;
			this.txtETD.Size = new System.Drawing.Size(136, 20);
			this.txtETD.TabIndex = 94;
			this.txtETD.Text = "";
			// 
			// label43
			// 
			this.label43.Location = new System.Drawing.Point(16, 64);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(60, 16);
			this.label43.TabIndex = 95;
			this.label43.Text = "ETD";
			// 
			// txtSCNNo
			// 
			this.txtSCNNo.BackColor = System.Drawing.Color.White;
			this.txtSCNNo.ForeColor = System.Drawing.Color.Black;
			this.txtSCNNo.Location = new System.Drawing.Point(72, 16);
			this.txtSCNNo.MaxLength = 14;
			this.txtSCNNo.Name = "txtSCNNo";
			this.txtSCNNo.ReadOnly = true;
			this.txtSCNNo.Size = new System.Drawing.Size(104, 20);
			this.txtSCNNo.TabIndex = 1;
			this.txtSCNNo.Text = "";
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(16, 20);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(60, 16);
			this.label20.TabIndex = 93;
			this.label20.Text = "SCN No";
			// 
			// txtETA
			// 
			this.txtETA.BackColor = System.Drawing.Color.White;
			this.txtETA.ForeColor = System.Drawing.Color.Black;
			this.txtETA.Location = new System.Drawing.Point(72, 38);
			this.txtETA.MaxLength = 14;
			this.txtETA.Name = "txtETA";
			this.txtETA.ReadOnly = true;
			this.txtETA.Size = new System.Drawing.Size(136, 20);
			this.txtETA.TabIndex = 2;
			this.txtETA.Text = "";
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(16, 42);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(60, 16);
			this.label22.TabIndex = 91;
			this.label22.Text = "ETA";
			// 
			// dtpCustRegTime
			// 
			this.dtpCustRegTime.CalendarMonthBackground = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dtpCustRegTime.CustomFormat = "dd/MM/yyyy";
			this.dtpCustRegTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dtpCustRegTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.dtpCustRegTime.Location = new System.Drawing.Point(696, 336);
			this.dtpCustRegTime.Name = "dtpCustRegTime";
			this.dtpCustRegTime.ShowUpDown = true;
			this.dtpCustRegTime.Size = new System.Drawing.Size(40, 20);
			this.dtpCustRegTime.TabIndex = 100;
			this.dtpCustRegTime.Visible = false;
			// 
			// dtpISDTime
			// 
			this.dtpISDTime.CalendarMonthBackground = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dtpISDTime.CustomFormat = "dd/MM/yyyy";
			this.dtpISDTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dtpISDTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.dtpISDTime.Location = new System.Drawing.Point(696, 312);
			this.dtpISDTime.Name = "dtpISDTime";
			this.dtpISDTime.ShowUpDown = true;
			this.dtpISDTime.Size = new System.Drawing.Size(40, 20);
			this.dtpISDTime.TabIndex = 99;
			this.dtpISDTime.Visible = false;
			// 
			// dtpIEDtime
			// 
			this.dtpIEDtime.CalendarMonthBackground = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dtpIEDtime.CustomFormat = "dd/MM/yyyy";
			this.dtpIEDtime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dtpIEDtime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.dtpIEDtime.Location = new System.Drawing.Point(696, 288);
			this.dtpIEDtime.Name = "dtpIEDtime";
			this.dtpIEDtime.ShowUpDown = true;
			this.dtpIEDtime.Size = new System.Drawing.Size(40, 20);
			this.dtpIEDtime.TabIndex = 98;
			this.dtpIEDtime.Visible = false;
			// 
			// dtpCustRegDate
			// 
			this.dtpCustRegDate.CalendarMonthBackground = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dtpCustRegDate.CustomFormat = "dd/MM/yyyy";
			this.dtpCustRegDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dtpCustRegDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpCustRegDate.Location = new System.Drawing.Point(656, 336);
			this.dtpCustRegDate.Name = "dtpCustRegDate";
			this.dtpCustRegDate.Size = new System.Drawing.Size(40, 20);
			this.dtpCustRegDate.TabIndex = 5;
			this.dtpCustRegDate.Visible = false;
			// 
			// dtpISD
			// 
			this.dtpISD.CalendarMonthBackground = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dtpISD.CustomFormat = "dd/MM/yyyy";
			this.dtpISD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dtpISD.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpISD.Location = new System.Drawing.Point(656, 312);
			this.dtpISD.Name = "dtpISD";
			this.dtpISD.Size = new System.Drawing.Size(40, 20);
			this.dtpISD.TabIndex = 3;
			this.dtpISD.Visible = false;
			// 
			// dtpIED
			// 
			this.dtpIED.CalendarMonthBackground = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dtpIED.CustomFormat = "dd/MM/yyyy";
			this.dtpIED.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dtpIED.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpIED.Location = new System.Drawing.Point(656, 288);
			this.dtpIED.Name = "dtpIED";
			this.dtpIED.Size = new System.Drawing.Size(40, 20);
			this.dtpIED.TabIndex = 1;
			this.dtpIED.Visible = false;
			// 
			// lblMode
			// 
			this.lblMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblMode.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.lblMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMode.ForeColor = System.Drawing.Color.White;
			this.lblMode.Location = new System.Drawing.Point(672, 8);
			this.lblMode.Name = "lblMode";
			this.lblMode.Size = new System.Drawing.Size(80, 24);
			this.lblMode.TabIndex = 140;
			this.lblMode.Text = "Mode";
			this.lblMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTitle
			// 
			this.lblTitle.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTitle.ForeColor = System.Drawing.Color.White;
			this.lblTitle.Location = new System.Drawing.Point(0, 0);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(760, 32);
			this.lblTitle.TabIndex = 136;
			this.lblTitle.Text = "SKE";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// uTabChild
			// 
			this.uTabChild.Controls.Add(this.ultraTabSharedControlsPage1);
			this.uTabChild.Controls.Add(this.ultraTabPageControl1);
			this.uTabChild.Controls.Add(this.ultraTabPageControl3);
			this.uTabChild.Location = new System.Drawing.Point(10, 180);
			this.uTabChild.Name = "uTabChild";
			this.uTabChild.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.uTabChild.Size = new System.Drawing.Size(720, 252);
			this.uTabChild.TabIndex = 145;
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = "Container Info";
			ultraTab2.TabPage = this.ultraTabPageControl3;
			ultraTab2.Text = "ISD/IED Info";
			ultraTab2.Visible = false;
			this.uTabChild.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																								ultraTab1,
																								ultraTab2});
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(716, 226);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.btnVsl);
			this.groupBox2.Controls.Add(this.txtVslID);
			this.groupBox2.Controls.Add(this.groupBox3);
			this.groupBox2.Controls.Add(this.txtSCN);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.lblVslName);
			this.groupBox2.Controls.Add(this.label14);
			this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.groupBox2.Location = new System.Drawing.Point(768, 392);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(32, 152);
			this.groupBox2.TabIndex = 146;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "SCN Info";
			this.groupBox2.Visible = false;
			// 
			// btnVsl
			// 
			this.btnVsl.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnVsl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnVsl.ForeColor = System.Drawing.Color.Black;
			this.btnVsl.Image = ((System.Drawing.Image)(resources.GetObject("btnVsl.Image")));
			this.btnVsl.Location = new System.Drawing.Point(226, 34);
			this.btnVsl.Name = "btnVsl";
			this.btnVsl.Size = new System.Drawing.Size(24, 22);
			this.btnVsl.TabIndex = 101;
			// 
			// txtVslID
			// 
			this.txtVslID.BackColor = System.Drawing.Color.LavenderBlush;
			this.txtVslID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtVslID.ForeColor = System.Drawing.Color.Black;
			this.txtVslID.Location = new System.Drawing.Point(112, 36);
			this.txtVslID.MaxLength = 10;
			this.txtVslID.Name = "txtVslID";
			this.txtVslID.Size = new System.Drawing.Size(110, 20);
			this.txtVslID.TabIndex = 1;
			this.txtVslID.Text = "";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.txtAccHolder);
			this.groupBox3.Controls.Add(this.txtCustomCode);
			this.groupBox3.Controls.Add(this.btnSA);
			this.groupBox3.Controls.Add(this.txtROC);
			this.groupBox3.Controls.Add(this.label1);
			this.groupBox3.Controls.Add(this.label2);
			this.groupBox3.Controls.Add(this.lblAccNme);
			this.groupBox3.Controls.Add(this.lblSA1);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this.txtSA1);
			this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox3.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.groupBox3.Location = new System.Drawing.Point(12, 56);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(608, 90);
			this.groupBox3.TabIndex = 99;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Agent Info";
			// 
			// txtAccHolder
			// 
			this.txtAccHolder.BackColor = System.Drawing.Color.LavenderBlush;
			this.txtAccHolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtAccHolder.Location = new System.Drawing.Point(112, 44);
			this.txtAccHolder.MaxLength = 10;
			this.txtAccHolder.Name = "txtAccHolder";
			this.txtAccHolder.Size = new System.Drawing.Size(126, 20);
			this.txtAccHolder.TabIndex = 1;
			this.txtAccHolder.Text = "";
			// 
			// txtCustomCode
			// 
			this.txtCustomCode.BackColor = System.Drawing.Color.LavenderBlush;
			this.txtCustomCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCustomCode.Location = new System.Drawing.Point(338, 44);
			this.txtCustomCode.MaxLength = 10;
			this.txtCustomCode.Name = "txtCustomCode";
			this.txtCustomCode.Size = new System.Drawing.Size(126, 20);
			this.txtCustomCode.TabIndex = 2;
			this.txtCustomCode.Text = "";
			// 
			// btnSA
			// 
			this.btnSA.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnSA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSA.ForeColor = System.Drawing.Color.Black;
			this.btnSA.Image = ((System.Drawing.Image)(resources.GetObject("btnSA.Image")));
			this.btnSA.Location = new System.Drawing.Point(182, 62);
			this.btnSA.Name = "btnSA";
			this.btnSA.Size = new System.Drawing.Size(24, 22);
			this.btnSA.TabIndex = 102;
			// 
			// txtROC
			// 
			this.txtROC.BackColor = System.Drawing.Color.LavenderBlush;
			this.txtROC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtROC.Location = new System.Drawing.Point(112, 22);
			this.txtROC.MaxLength = 10;
			this.txtROC.Name = "txtROC";
			this.txtROC.Size = new System.Drawing.Size(78, 20);
			this.txtROC.TabIndex = 0;
			this.txtROC.Text = "";
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(16, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(42, 16);
			this.label1.TabIndex = 100;
			this.label1.Text = "ROC";
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Location = new System.Drawing.Point(244, 46);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(92, 16);
			this.label2.TabIndex = 98;
			this.label2.Text = "Custom Code";
			// 
			// lblAccNme
			// 
			this.lblAccNme.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAccNme.ForeColor = System.Drawing.Color.Black;
			this.lblAccNme.Location = new System.Drawing.Point(16, 46);
			this.lblAccNme.Name = "lblAccNme";
			this.lblAccNme.Size = new System.Drawing.Size(92, 16);
			this.lblAccNme.TabIndex = 96;
			this.lblAccNme.Text = "Account Holder";
			// 
			// lblSA1
			// 
			this.lblSA1.BackColor = System.Drawing.Color.Transparent;
			this.lblSA1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSA1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblSA1.Location = new System.Drawing.Point(212, 68);
			this.lblSA1.Name = "lblSA1";
			this.lblSA1.Size = new System.Drawing.Size(374, 16);
			this.lblSA1.TabIndex = 7;
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label7.ForeColor = System.Drawing.Color.Black;
			this.label7.Location = new System.Drawing.Point(16, 68);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(86, 16);
			this.label7.TabIndex = 6;
			this.label7.Text = "Shipping Agent";
			// 
			// txtSA1
			// 
			this.txtSA1.BackColor = System.Drawing.Color.LavenderBlush;
			this.txtSA1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtSA1.Location = new System.Drawing.Point(112, 64);
			this.txtSA1.MaxLength = 6;
			this.txtSA1.Name = "txtSA1";
			this.txtSA1.Size = new System.Drawing.Size(64, 20);
			this.txtSA1.TabIndex = 3;
			this.txtSA1.Text = "";
			// 
			// txtSCN
			// 
			this.txtSCN.BackColor = System.Drawing.Color.LavenderBlush;
			this.txtSCN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtSCN.ForeColor = System.Drawing.Color.Black;
			this.txtSCN.Location = new System.Drawing.Point(112, 16);
			this.txtSCN.MaxLength = 10;
			this.txtSCN.Name = "txtSCN";
			this.txtSCN.Size = new System.Drawing.Size(110, 20);
			this.txtSCN.TabIndex = 0;
			this.txtSCN.Text = "";
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Location = new System.Drawing.Point(16, 18);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 16);
			this.label3.TabIndex = 63;
			this.label3.Text = "SCN No";
			// 
			// lblVslName
			// 
			this.lblVslName.BackColor = System.Drawing.Color.Transparent;
			this.lblVslName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVslName.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblVslName.Location = new System.Drawing.Point(258, 38);
			this.lblVslName.Name = "lblVslName";
			this.lblVslName.Size = new System.Drawing.Size(360, 16);
			this.lblVslName.TabIndex = 3;
			// 
			// label14
			// 
			this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label14.ForeColor = System.Drawing.Color.Black;
			this.label14.Location = new System.Drawing.Point(16, 38);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(80, 16);
			this.label14.TabIndex = 2;
			this.label14.Text = "Vessel";
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.groupBox1.Controls.Add(this.ugList);
			this.groupBox1.Controls.Add(this.uTabChild);
			this.groupBox1.Location = new System.Drawing.Point(8, 168);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(736, 440);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// ugList
			// 
			this.ugList.Location = new System.Drawing.Point(10, 10);
			this.ugList.Name = "ugList";
			this.ugList.Size = new System.Drawing.Size(720, 166);
			this.ugList.TabIndex = 180;
			this.ugList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ugList_MouseDown);
			this.ugList.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugList_InitializeLayout);
			// 
			// uTabHdr
			// 
			this.uTabHdr.Controls.Add(this.ultraTabSharedControlsPage7);
			this.uTabHdr.Controls.Add(this.ultraTabPageControl20);
			this.uTabHdr.Controls.Add(this.ultraTabPageControl21);
			this.uTabHdr.Controls.Add(this.ultraTabPageControl2);
			this.uTabHdr.Location = new System.Drawing.Point(8, 40);
			this.uTabHdr.Name = "uTabHdr";
			this.uTabHdr.SharedControlsPage = this.ultraTabSharedControlsPage7;
			this.uTabHdr.Size = new System.Drawing.Size(640, 128);
			this.uTabHdr.TabIndex = 147;
			ultraTab4.TabPage = this.ultraTabPageControl20;
			ultraTab4.Text = "Booking Info";
			ultraTab5.TabPage = this.ultraTabPageControl21;
			ultraTab5.Text = "Sender Info";
			ultraTab6.TabPage = this.ultraTabPageControl2;
			ultraTab6.Text = "SCN Info";
			this.uTabHdr.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																							  ultraTab4,
																							  ultraTab5,
																							  ultraTab6});
			// 
			// ultraTabSharedControlsPage7
			// 
			this.ultraTabSharedControlsPage7.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage7.Name = "ultraTabSharedControlsPage7";
			this.ultraTabSharedControlsPage7.Size = new System.Drawing.Size(636, 102);
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.Transparent;
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel4.Controls.Add(this.btnAccept);
			this.panel4.Controls.Add(this.btnReject);
			this.panel4.Controls.Add(this.btnExit);
			this.panel4.Location = new System.Drawing.Point(654, 70);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(88, 98);
			this.panel4.TabIndex = 148;
			// 
			// btnAccept
			// 
			this.btnAccept.BackColor = System.Drawing.Color.White;
			this.btnAccept.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnAccept.ForeColor = System.Drawing.Color.Maroon;
			this.btnAccept.Location = new System.Drawing.Point(6, 6);
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.Size = new System.Drawing.Size(74, 24);
			this.btnAccept.TabIndex = 85;
			this.btnAccept.Text = "Accept";
			this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
			// 
			// btnReject
			// 
			this.btnReject.BackColor = System.Drawing.Color.White;
			this.btnReject.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnReject.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnReject.ForeColor = System.Drawing.Color.Maroon;
			this.btnReject.Location = new System.Drawing.Point(6, 36);
			this.btnReject.Name = "btnReject";
			this.btnReject.Size = new System.Drawing.Size(74, 24);
			this.btnReject.TabIndex = 84;
			this.btnReject.Text = "Reject";
			this.btnReject.Click += new System.EventHandler(this.btnReject_Click);
			// 
			// btnExit
			// 
			this.btnExit.BackColor = System.Drawing.Color.White;
			this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnExit.ForeColor = System.Drawing.Color.Maroon;
			this.btnExit.Location = new System.Drawing.Point(6, 66);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(74, 24);
			this.btnExit.TabIndex = 83;
			this.btnExit.Text = "Close";
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// frmSKE
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(760, 614);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.uTabHdr);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.lblMode);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.dtpCustRegDate);
			this.Controls.Add(this.dtpISD);
			this.Controls.Add(this.dtpIED);
			this.Controls.Add(this.dtpCustRegTime);
			this.Controls.Add(this.dtpISDTime);
			this.Controls.Add(this.dtpIEDtime);
			this.Name = "frmSKE";
			this.Text = "SKE";
			this.Load += new System.EventHandler(this.frmSKE_Load);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.gbLoadSeq.ResumeLayout(false);
			this.gbOther.ResumeLayout(false);
			this.gbCont.ResumeLayout(false);
			this.ultraTabPageControl3.ResumeLayout(false);
			this.gbIED.ResumeLayout(false);
			this.ultraTabPageControl20.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.ultraTabPageControl21.ResumeLayout(false);
			this.gbTop2.ResumeLayout(false);
			this.ultraTabPageControl2.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uTabChild)).EndInit();
			this.uTabChild.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ugList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uTabHdr)).EndInit();
			this.uTabHdr.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

        private void uc_scnInfo1_Load(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// Runs when LoadItmData binds the grid. Every column key named here must exist in
        /// SKEItmIsd, or the indexer throws during binding.
        /// </summary>
        private void ugList_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Grid is made read-only with row selection and single-column sorting, so the grid
            // never changes the DataSet.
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
            // The value lists are cleared first so that adding "AppStatus" again on a later layout
            // pass does not fail on a duplicate key.
            ugList.DisplayLayout.ValueLists.Clear();
            e.Layout.Bands[0].Columns["contno"].Header.Caption = "Cont. No";
            e.Layout.Bands[0].Columns["contsize"].Header.Caption = "Cont. Size";
            e.Layout.Bands[0].Columns["type"].Header.Caption = "Cont. Type";
            e.Layout.Bands[0].Columns["exporter"].Header.Caption = "Exporter";
            e.Layout.Bands[0].Columns["AppStatus"].Header.Caption = "Status";
            e.Layout.Bands[0].Columns["boxOperator"].Header.Caption = "Box Operator";
			// Only contno, contsize, type, exporter, AppStatus and boxOperator stay visible. The
			// rest stay in the table for the double-click detail view and for Accept.
			e.Layout.Bands[0].Columns["tonnage"].Hidden = true;
            e.Layout.Bands[0].Columns["custregno"].Hidden = true;
            e.Layout.Bands[0].Columns["ownRefNo"].Hidden = true;
            e.Layout.Bands[0].Columns["itemNo"].Hidden = true;
            e.Layout.Bands[0].Columns["status"].Hidden = true;
            e.Layout.Bands[0].Columns["height"].Hidden = true;
            e.Layout.Bands[0].Columns["width"].Hidden = true;
            e.Layout.Bands[0].Columns["boxOperatorName"].Hidden = true;
            e.Layout.Bands[0].Columns["contAgent"].Hidden = true;
            e.Layout.Bands[0].Columns["remark"].Hidden = true;
            e.Layout.Bands[0].Columns["stowagePos"].Hidden = true;
            e.Layout.Bands[0].Columns["sequence"].Hidden = true;
            e.Layout.Bands[0].Columns["shiptow"].Hidden = true;
            e.Layout.Bands[0].Columns["restow"].Hidden = true;
            e.Layout.Bands[0].Columns["custom"].Hidden = true;
            e.Layout.Bands[0].Columns["dgclass"].Hidden = true;
            e.Layout.Bands[0].Columns["imo"].Hidden = true;
            e.Layout.Bands[0].Columns["unno"].Hidden = true;
            e.Layout.Bands[0].Columns["temperature"].Hidden = true;
            e.Layout.Bands[0].Columns["ISDno"].Hidden = true;
            e.Layout.Bands[0].Columns["IEDno"].Hidden = true;
            e.Layout.Bands[0].Columns["ISDdate"].Hidden = true;
            e.Layout.Bands[0].Columns["IEDdate"].Hidden = true;
            e.Layout.Bands[0].Columns["custRegDate"].Hidden = true;
            e.Layout.Bands[0].Columns["weight"].Hidden = true;
            e.Layout.Bands[0].Columns["consignor"].Hidden = true;
            e.Layout.Bands[0].Columns["consignee"].Hidden = true;
            e.Layout.Bands[0].Columns["FwdAgent"].Hidden = true;
            e.Layout.Bands[0].Columns["PortDest"].Hidden = true;
            e.Layout.Bands[0].Columns["cargo"].Hidden = true;
            e.Layout.Bands[0].Columns["volume"].Hidden = true;


            // The status column shows text in place of stored codes; for example, a row holding
            // "A" shows "Additional" and "D" shows "Delete".
            Infragistics.Win.ValueList valueAppStatus = ugList.DisplayLayout.ValueLists.Add("AppStatus");
            valueAppStatus.ValueListItems.Add("N", "New");
            valueAppStatus.ValueListItems.Add("A", "Additional");
            valueAppStatus.ValueListItems.Add("D", "Delete");
            e.Layout.Bands[0].Columns["AppStatus"].ValueList = ugList.DisplayLayout.ValueLists["AppStatus"];
        }

		#region Form Event
		/// <summary>
		/// Order matters: LoadData fills the tables that LoadHeaderData reads and LoadItmData
		/// binds.
		/// </summary>
		private void frmSKE_Load(object sender, System.EventArgs e)
		{
			LoadData();
            LoadHeaderData();
            LoadItmData();
		}

        private void LoadData()
        {
            bool bResult;
            // Quotes are doubled so the value fits inside a SQL string literal; for example,
            // O'Neil becomes O''Neil. A null stays null and is concatenated as an empty string.
            string safeOwnRefNo = sOwnRefNo == null ? sOwnRefNo : sOwnRefNo.Replace("'", "''");

            // Each failed open only shows a message; loading carries on, and later methods read
            // whatever the tables hold.
            bResult = sql.OpenSKEHeader(" where ownrefNo='" + safeOwnRefNo + "'");
            if (bResult == false) MessageBox.Show(sql.GetErrorMsg);

            // The item filter names its column with the alias a, as the query inside OpenSKEItmIsd
            // expects.
            bResult = sql.OpenSKEItmIsd(" where a.ownRefNo='" + safeOwnRefNo + "'");
            if (bResult == false) MessageBox.Show(sql.GetErrorMsg);

            // Loads the trader names that LoadReference later looks up by company and trader code.
            bResult = sql.OpenReference(refsql.GetConnection.Database);
            if (bResult == false) MessageBox.Show(sql.GetErrorMsg);

            if (jobStatus.Equals("Accept") || jobStatus.Equals("Reject"))
            {
                btnAccept.Enabled = false;
                btnReject.Enabled = false;
            }
        }

        private void LoadHeaderData()
        {
            DataRow dr, dr1;
            bool bResult;

            // Only the first header row is used; with no rows, the header tabs stay blank.
            if (sql.dsUser.Tables["SKEHeader"].Rows.Count > 0)
            {
                dr = sql.dsUser.Tables["SKEHeader"].Rows[0];
                // Both boxes get the reference number; txtInsNo is hidden in the designer.
                txtInsNo.Text = dr["ownrefNo"].ToString();
                txtRefno.Text = dr["ownrefNo"].ToString();
                txtSA.Text = dr["agentcode"].ToString();
                txtUserID.Text = dr["userid"].ToString();
                txtRocNo.Text = dr["roc"].ToString();
                txtFrMailbox.Text = dr["accountno"].ToString();
                txtSCNNo.Text = dr["SCN"].ToString();

                // OpenSA is loaded for the agent code, and lblSA shows the name found.
                bResult = sql.OpenSA(txtSA.Text.Trim());
                if (bResult == false) MessageBox.Show(sql.GetErrorMsg);
                else if (sql.dsUser.Tables["TRADER"].Rows.Count > 0) lblSA.Text = sql.dsUser.Tables["TRADER"].Rows[0]["trader_name"].ToString();


                // applyon is shown only when it is not DBNull, so lblApplyOn otherwise keeps its
                // empty designer text.
                if (!dr["applyon"].Equals(System.DBNull.Value))
                    lblApplyOn.Text = dr["applyon"].ToString();

                // The trimmed SCN fills the SCN Info tab. An empty result table leaves the tab
                // blank, and only a failed call shows a message.
                bResult = sql.OpenSCN(txtSCNNo.Text.Trim());
                if (bResult != false)
                {
                    if (sql.dsUser.Tables["SCNInfo"].Rows.Count > 0)
                    {
                        dr1 = sql.dsUser.Tables["SCNInfo"].Rows[0];

                        txtBerth.Text = dr1["berth_no"].ToString();
                        txtVsl.Text = dr1["vsl_id"].ToString();
                        txtVslName.Text = dr1["vsl_name"].ToString();
                        txtAlong.Text = dr1["along_site"].ToString();

                        // Empty or null dates are skipped so Convert.ToDateTime is never given
                        // DBNull.
                        if (!dr1["ETA"].ToString().Equals(""))
                            txtETA.Text = Convert.ToDateTime(dr1["ETA"]).ToString("dd/MM/yyyy HH:mm");

                        if (!dr1["ETD"].ToString().Equals(""))
                            txtETD.Text = Convert.ToDateTime(dr1["ETD"]).ToString("dd/MM/yyyy HH:mm");

                        if (!dr1["ATA"].ToString().Equals(""))
                            txtATA.Text = Convert.ToDateTime(dr1["ATA"]).ToString("dd/MM/yyyy HH:mm");

                        if (!dr1["ATD"].ToString().Equals(""))
                            txtATD.Text = Convert.ToDateTime(dr1["ATD"]).ToString("dd/MM/yyyy HH:mm");
                    }
                }
                else
                {
                    MessageBox.Show(sql.GetErrorMsg);
                }
            }
        }

        /// <summary>
        /// Setting the data source raises ugList_InitializeLayout, which hides columns and attaches
        /// the status value list.
        /// </summary>
        private void LoadItmData()
        {
            ugList.DataSource = sql.dsUser.Tables["SKEItmIsd"];
            ugList.DataBind();
        }
		private void btnExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}
        #endregion

        private void gbIED_Enter(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// Called after a double-click with the trimmed operator, exporter and agent codes from the
        /// item row, to show their names.
        /// </summary>
        private void LoadReference(string boxOp, string Exporter, string ContAgent)
        {
            // The key is set again on each call, replacing any earlier key. Setting it throws if
            // two Reference rows share the same company and trader code, and Find needs it with
            // values in this column order.
            sql.dsUser.Tables["Reference"].PrimaryKey = new DataColumn[] {
																			 sql.dsUser.Tables["Reference"].Columns["company_code"],
																			 sql.dsUser.Tables["Reference"].Columns["trader_code"]};
            // All three lookups use company code "KP". An operator that is not found keeps the
            // name from the item row; an exporter or agent that is not found empties its box.
            object[] findReferenceBoxOp ={ "KP", boxOp };

            DataRow drBoxOp = sql.dsUser.Tables["Reference"].Rows.Find(findReferenceBoxOp);
            if (drBoxOp != null)
                txtOperatorDesc.Text = drBoxOp["trader_name"].ToString();


            object[] findReferenceExporter ={ "KP", Exporter};

            DataRow drexp = sql.dsUser.Tables["Reference"].Rows.Find(findReferenceExporter);
            txtExporter.Text = drexp != null ? drexp["trader_name"].ToString() : "";


            object[] findReferenceContAgen ={ "KP", ContAgent };

            DataRow drContAgen = sql.dsUser.Tables["Reference"].Rows.Find(findReferenceContAgen);
            txtContAgentName.Text = drContAgen != null ? drContAgen["trader_name"].ToString() : "";

        }
        /// <summary>
        /// Fills the detail boxes only on a double-click. MouseDown fires anywhere in the grid, so
        /// the row used is the grid's active row, not necessarily the one under the pointer.
        /// </summary>
        private void ugList_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Clicks == 2)
            {
                if (sql.dsUser.Tables["SKEItmIsd"].Rows.Count == 0) return;
                if (ugList.ActiveRow == null) return;

                // Looks up the item by reference number and item number. A null itemNo makes
                // Convert.ToInt32 return 0, which matches no row unless an item is numbered 0.
                object[] findList ={ sOwnRefNo, Convert.ToInt32(ugList.ActiveRow.Cells["itemNo"].Value) };
                // The key column is named "ItemNo" here and "itemNo" in the grid; the
                // DataColumnCollection lookup falls back to a case-insensitive match, so both
                // refer to the same column.
                sql.dsUser.Tables["SKEItmIsd"].PrimaryKey = new DataColumn[] {
																	sql.dsUser.Tables["SKEItmIsd"].Columns["ownRefNo"],
																	sql.dsUser.Tables["SKEItmIsd"].Columns["ItemNo"]};

                DataRow drw = sql.dsUser.Tables["SKEItmIsd"].Rows.Find(findList);

                if (drw != null)
                {
                    txtContNo.Text = drw["contno"].ToString();
                    txtSize.Text = drw["contsize"].ToString();
                    txtType.Text = drw["type"].ToString();
                    txtStatus.Text = drw["status"].ToString();
                    txtTonnage.Text = drw["tonnage"].ToString();
                    txtHeight.Text = drw["height"].ToString();
                    txtWidth.Text = drw["width"].ToString();
                    txtOperator.Text = drw["boxOperator"].ToString();
                    txtOperatorDesc.Text = drw["boxOperatorName"].ToString();
                    txtExpCode.Text = drw["exporter"].ToString();
                    txtContCode.Text = drw["contAgent"].ToString();
					
					txtLoadSeq.Text=drw["sequence"].ToString();
					txtStowage.Text=drw["stowagePos"].ToString();
					txtshiptow.Text =drw["shiptow"].ToString();
                    // A boolean column prints as "True" or "False", and DBNull prints as empty, so
                    // only a stored true ticks the box.
                    if (drw["restow"].ToString().Equals("True")) chkRestow.Checked = true;
                    else chkRestow.Checked = false;

                    if (drw["custom"].ToString().Equals("True")) chkCustom.Checked = true;
                    else chkCustom.Checked = false;
					
					txtIMO.Text=drw["imo"].ToString();
					txtUNNO.Text=drw["unno"].ToString();
					txtContTemp.Text =drw["temperature"].ToString();

                    txtIED.Text = drw["iedno"].ToString();
                    txtISD.Text = drw["isdno"].ToString();
                    txtCustomRegNo.Text = drw["custregno"].ToString();
                    txtIEDDate.Text = drw["ieddate"].ToString();
                    txtISDDate.Text = drw["isddate"].ToString();
                    txtRegDate.Text = drw["custregdate"].ToString();
                    txtISDWeight.Text = drw["weight"].ToString();
                    txtVolume.Text = drw["volume"].ToString();
                    txtConsignee.Text = drw["consignee"].ToString();
                    txtConsignor.Text = drw["consignor"].ToString();
                    txtFA.Text = drw["fwdAgent"].ToString();
                    txtCargoCode.Text = drw["cargo"].ToString();
                    txtPort.Text = drw["portdest"].ToString();
                    // Runs last so that the found trader names replace the raw names copied above;
                    // an operator not found keeps boxOperatorName.
                    LoadReference(txtOperator.Text.Trim(), txtExpCode.Text.Trim(), txtContCode.Text.Trim());
                }
            }
        }

        /// <summary>
        /// Runs the whole acceptance in order: header, export header, export items, incoming,
        /// outgoing. Each step is saved on its own, so a stop partway leaves the earlier steps
        /// saved.
        /// </summary>
        private void btnAccept_Click(object sender, System.EventArgs e)
        {
            // Prepares the commands that UpdateTable("SKEHeader") uses later in this method.
            sql.SetSKESqlCommand();
            string ScnNo = "";
            // Assumes Load found a header row; an empty SKEHeader table makes Rows[0] throw.
            DataRow dr = sql.dsUser.Tables["SKEHeader"].Rows[0];

            // Changed only in memory here. A return before the UpdateTable below leaves this edit
            // unsaved in the DataSet.
            dr["jobStatus"] = "A";

            string scn = dr["SCN"].ToString();
            string refno = dr["ownrefNo"].ToString();

            // Reloads SCNInfo for the header's SCN to get the internal SCN used in the export
            // tables.
            bool bResult = sql.OpenSCN(scn);
            if (bResult == false)
            {
                MessageBox.Show("Error at Accept Process: " + sql.GetErrorMsg);
                return;
            }

            // If OpenSCN left no SCNInfo table, ScnNo stays empty and Accept carries on with it.
            if (sql.dsUser.Tables.Contains("SCNInfo"))
            {
                if (sql.dsUser.Tables["SCNInfo"].Rows.Count > 0)
                {
                    DataRow drScn;
                    drScn = sql.dsUser.Tables["SCNInfo"].Rows[0];
                    ScnNo = drScn["internal_scn"].ToString();
                }
                else
                {
                    MessageBox.Show("No Internal Scn found in masterscn for SCN No(" + scn + ")");
                    return;
                }
            }

            // Loads exporthdr into the same DataSet; the duplicate checks and the new row below
            // both use this table.
            bResult = sql.OpenExportHdr(sql2.GetConnection.Database);
            if (bResult == false)
            {
                MessageBox.Show("Error at Accept Process: " + sql.GetErrorMsg);
                return;
            }

            // The duplicate checks run against whatever OpenExportHdr loaded into the local table,
            // not a fresh database query. A quote in the reference number is doubled for the filter.
            DataRow[] dra = sql.dsUser.Tables["exporthdr"].Select("refno = '" + dr["ownrefNo"].ToString().Replace("'", "''") + "'");
            // The SCN check uses the internal SCN, not the number shown on the form. When both
            // checks match, the reference message is shown first.
            DataRow[] drSCN = sql.dsUser.Tables["exporthdr"].Select("SCN = '" + ScnNo + "'");
            if (dra.Length > 0)
            {
                MessageBox.Show("RefNo Already Exist.");
                return;
            }
            if (drSCN.Length > 0)
            {
                MessageBox.Show("SCNNo Already Exist.");
                return;
            }

            // The header is saved as accepted only once the duplicate checks have passed, while
            // the SKE commands are still the adapter's.
            bResult = sql.UpdateTable("SKEHeader");
            if (bResult == false)
            {
                MessageBox.Show("Error at Accept Process: " + sql.GetErrorMsg);
                return;
            }

            // Switches the adapter's commands to exporthdr before the table is saved below.
            sql.SetExportHdrSqlCommand(sql2.GetConnection.Database);
            // ttlTonnage and the counters are fields, so they start again from 0 on each Accept.
            // Example: two rows of 20 and 40 give ttlcont 2, cont20 1, cont40 1.
            ttlTonnage = 0;
            ttlcont = cont20 = cont40 = cont45 = 0;
            if (sql.dsUser.Tables["SKEItmIsd"].Rows.Count > 0)
            {
                // Example rows as (size, contNo, tonnage): (20,"A",10), (45,"B",5), (30,"C",2),
                // (40,"",3) give ttlcont 3, cont20 1, cont45 1, cont40 0 and ttlTonnage 20.
                foreach (DataRow drSkeItmIsd in sql.dsUser.Tables["SKEItmIsd"].Rows)
                {
                    contNo = drSkeItmIsd["contNo"].ToString();
                    // A DBNull contSize or tonnage makes Convert throw here, after the header has
                    // already been saved as accepted.
                    contsize = Convert.ToInt32(drSkeItmIsd["contSize"]);
                    Tonnage = Convert.ToDouble(drSkeItmIsd["tonnage"]);
                    ttlTonnage += Tonnage;
                    if (contNo != "")
                    {
                        ttlcont += 1;
                        switch (contsize)
                        {
                            case 20:
                                cont20 += 1;
                                break;
                            case 40:
                                cont40 += 1;
                                break;
                            case 45:
                                cont45 += 1;
                                break;
                        }
                    }
                }
            }

            // The row is added only when the table was loaded. UpdateTable is called either way,
            // and a failure there is reported and stops the Accept before the items.
            if (sql.dsUser.Tables.Contains("exporthdr"))
            {
                // The new row holds the counts from the loop above. It is marked open and not
                // cancelled, with no close date, and submitOn is set from the local clock.
                DataRow newDr1 = sql.dsUser.Tables["exporthdr"].NewRow();
                newDr1["refno"] = refno;
                newDr1["SCN"] = ScnNo;
                newDr1["shipAgent"] = dr["AgentCode"].ToString();
                newDr1["shipAgentName"] = dr["Name"].ToString();
                newDr1["submitOn"] = DateTime.Now;
                newDr1["ttlcont"] = ttlcont;
                newDr1["ttl20"] = cont20;
                newDr1["ttl40"] = cont40;
                newDr1["ttl45"] = cont45;
                newDr1["ttlTonnage"] = ttlTonnage;
                newDr1["closed"] = false;
                newDr1["closeDate"] = DBNull.Value;
                newDr1["cancel"] = false;
                newDr1["reason"] = "";
                newDr1["AcctHolder"] = "";
                newDr1["ref_no"] = "";
                newDr1["tues"] = 0;

                sql.dsUser.Tables["exporthdr"].Rows.Add(newDr1);
            }

            bResult = sql.UpdateTable("exporthdr");
            if (bResult == false)
            {
                MessageBox.Show("Error at exporthdr: " + sql.GetErrorMsg);
                return;
            }
            // Loads ExportItem so new rows can be added with its schema.
            bResult = sql.OpenExportItem(sql2.GetConnection.Database);
            if (bResult == false)
            {
                MessageBox.Show("Error at Accept Process: " + sql.GetErrorMsg);
                return;
            }

            // Switches the adapter's commands to ExportItem before the rows are saved.
            sql.SetExportItemSqlCommand(sql2.GetConnection.Database);
            if (sql.dsUser.Tables.Contains("SKEItmIsd"))
            {
				if (sql.dsUser.Tables["SKEItmIsd"].Rows.Count > 0)
				{
					foreach (DataRow drSke in sql.dsUser.Tables["SKEItmIsd"].Rows)
					{
						// One export item per SKE item, including items with no container number.
						// fa is left empty and transhipment is always false.
						DataRow newDr = sql.dsUser.Tables["ExportItem"].NewRow();
                        newDr["refno"] = refno;
						newDr["scn"] = ScnNo;
						newDr["containerno"] = drSke["contNo"].ToString();
						newDr["contStatus"] = drSke["status"].ToString();
						newDr["Operator"] = drSke["boxOperator"].ToString();
						newDr["contAgent"] = drSke["contAgent"].ToString();
						newDr["exporter"] = drSke["exporter"].ToString();
						newDr["fa"] = "";
						newDr["size"] = drSke["contSize"];
						newDr["height"] = drSke["height"];
						newDr["width"] = drSke["width"];
						newDr["contType"] = drSke["type"].ToString();
						newDr["tonnage"] = drSke["tonnage"];
						newDr["transhipment"] = false;
						// A DBNull restow or custom makes Convert.ToBoolean throw and stops the
						// loop.
						newDr["restow"] = Convert.ToBoolean(drSke["restow"]);
						newDr["custom"] = Convert.ToBoolean(drSke["custom"]);
						newDr["dgclass"] = drSke["dgclass"].ToString();
						newDr["imo"] = drSke["imo"].ToString();
						newDr["unno"] = drSke["unno"].ToString();
						newDr["temperature"] = drSke["temperature"];
						newDr["stowage"] = drSke["stowagePos"].ToString();
						newDr["reason"] = drSke["remark"].ToString();
						newDr["loaded"] = false;
						newDr["shortOut"] = false;
						newDr["wicpicked"] = false;
						newDr["cicpicked"] = false;
						newDr["load_seq"] = drSke["sequence"].ToString();

						sql.dsUser.Tables["ExportItem"].Rows.Add(newDr);
						// Saved after each added row. A failure only shows a message, and the loop
						// moves on to the next item.
						bResult = sql.UpdateTable("ExportItem");
						if (bResult == false) MessageBox.Show("Error at ExportItem: " + sql.GetErrorMsg);
					}
				}
            }
            // Opens the incoming record for this reference number.
            bResult = sql.OpenIncoming(refno);
            if (bResult == false)
            {
                MessageBox.Show("Error at Accept Process : " + sql.GetErrorMsg);
                return;
            }
            sql.SetIncomingSqlCommand();
            // Only the first incoming row is marked "A". UpdateTable runs even when no row was
            // found, and its failure does not stop Accept.
            if (sql.dsUser.Tables["incoming"].Rows.Count > 0)
            {
                DataRow drin = sql.dsUser.Tables["incoming"].Rows[0];
                drin["status"] = "A";
            }
            bResult = sql.UpdateTable("incoming");
            if (bResult == false) MessageBox.Show("Error at Incoming: " + sql.GetErrorMsg);

            bResult = sql.OpenOutgoing();
            if (bResult == false)
            {
                MessageBox.Show("Error at Accept Process : " + sql.GetErrorMsg);
                return;
            }
            // Rows.Find below needs Outgoing to have a four-column primary key in the order
            // reference, file type, mailbox, document type, which this form does not set itself.
            sql.SetOutgoingSqlCommand();
            object[] findTheseVals ={ dr["ownrefNo"].ToString().Trim(), "X", dr["AccountNo"].ToString().Trim(), "SKE" };
            DataRow foundRows = sql.dsUser.Tables["Outgoing"].Rows.Find(findTheseVals);
            // An SKE row already queued for this reference and mailbox ends Accept here, without
            // closing the form.
            if (foundRows != null)
                return;

            // The file name is built from the reference number; for example, reference R1 gives
            // SKE_R1.xml. agency_name is filled with the user ID.
            DataRow ndr = sql.dsUser.Tables["Outgoing"].NewRow();
            ndr["own_RefNo"] = dr["ownrefNo"];
            ndr["file_type"] = "X";
            ndr["to_mailbox"] = dr["AccountNo"];
            ndr["doc_type"] = "SKE";
            ndr["roc_No"] = dr["roc"];
            ndr["user_Id"] = dr["userID"];
            ndr["refNo"] = dr["ownrefNo"];
            ndr["agency_name"] = dr["userID"];
            ndr["file_name"] = "SKE_" + dr["ownrefNo"].ToString() + ".xml";
            ndr["apply_on"] = dr["applyOn"];
            ndr["status_remark"] = "";
            ndr["file_generated"] = false;
            ndr["edi_counter"] = "";
            ndr["SNRF"] = "";
            sql.dsUser.Tables["Outgoing"].Rows.Add(ndr);
            bResult = sql.UpdateTable("Outgoing");
            if (bResult == false) MessageBox.Show("Error at Outgoing: " + sql.GetErrorMsg);
            // The form closes even when the Outgoing save failed, once its message has been shown.
            Close();
        }

        /// <summary>
        /// Asks for confirmation first; answering No leaves everything unchanged.
        /// </summary>
        private void btnReject_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Do you want to reject this application?", "CMS - SKE", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            sql.SetSKESqlCommand();
            DataRow dr = sql.dsUser.Tables["SKEHeader"].Rows[0];

            // Saved right away; a failed save shows a message and leaves the form open.
            dr["jobStatus"] = "R";

            bool bResult = sql.UpdateTable("SKEHeader");
            if (bResult == false)
            {
                MessageBox.Show("Error at Reject Process: " + sql.GetErrorMsg);
                return;
            }
            else
            {
                // Queues the same kind of SKE Outgoing row as Accept, using the same duplicate
                // check; the header's jobStatus is what tells the two outcomes apart.
                bResult = sql.OpenOutgoing();
                if (bResult == false)
                {
                    MessageBox.Show("Error at Accept Process: " + sql.GetErrorMsg);
                    return;
                }
                sql.SetOutgoingSqlCommand();
                object[] findTheseVals ={ dr["ownrefNo"].ToString().Trim(), "X", dr["AccountNo"].ToString().Trim(), "SKE" };
                DataRow foundRows = sql.dsUser.Tables["Outgoing"].Rows.Find(findTheseVals);

                // A matching queued row ends the method here, so the form stays open even though
                // the header is already saved as rejected.
                if (foundRows != null)
                    return;

                DataRow ndr = sql.dsUser.Tables["Outgoing"].NewRow();
                ndr["own_RefNo"] = dr["ownrefNo"];
                ndr["file_type"] = "X";
                ndr["to_mailbox"] = dr["AccountNo"];
                ndr["doc_type"] = "SKE";
                ndr["roc_No"] = dr["roc"];
                ndr["user_Id"] = dr["userID"];
                ndr["refNo"] = dr["ownrefNo"];
                ndr["agency_name"] = dr["userID"];
                ndr["file_name"] = "SKE_" + dr["ownrefNo"].ToString() + ".xml";
                ndr["apply_on"] = dr["applyOn"];
                ndr["status_remark"] = "";
                ndr["file_generated"] = false;
                ndr["edi_counter"] = "";
                ndr["SNRF"] = "";
                sql.dsUser.Tables["Outgoing"].Rows.Add(ndr);
                bResult = sql.UpdateTable("Outgoing");
                if (bResult == false) MessageBox.Show("Error at Outgoing: " + sql.GetErrorMsg);
            }
            // Reached after the Outgoing row is added, whether or not its save succeeded.
            Close();
        }

    }
}
