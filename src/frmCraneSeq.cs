/*
 * Shows one crane sequence application, chosen by sOwnRefNo, and lets the user accept or reject
 * it. On Load, the sql helper fills its dsUser tables, and the form copies the header, shipping
 * agent and SCN vessel details into the controls and binds a display copy of the items to the
 * grid. Selecting a grid row copies that item into the crane fields below the grid. Accept and
 * Reject set apply_status on the header row, save it, then add one Outgoing row addressed to the
 * sender's mailbox unless a matching row already exists.
 */
using System;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace SolvoRio.SyriTia.GetApplication
{
	/// <summary>
	/// Every table the form reads or writes lives in sql.dsUser: CraneSeqHeader, CraneSeqItm,
	/// TRADER, SCNInfo and Outgoing.
	/// </summary>
	public class frmCraneSeq : System.Windows.Forms.Form
	{
		private Infragistics.Win.UltraWinTabControl.UltraTabControl uTabHdr;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage7;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl20;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label lblSA;
		public System.Windows.Forms.TextBox txtSA;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Label lblAppStatus;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label98;
		private System.Windows.Forms.DateTimePicker dtpApplyOn;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtInsNo;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtRefno;
		private System.Windows.Forms.Label label8;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl21;
		private System.Windows.Forms.GroupBox gbTop2;
		private System.Windows.Forms.TextBox txtRocNo;
		private System.Windows.Forms.Label label125;
		private System.Windows.Forms.TextBox txtUserID;
		private System.Windows.Forms.Label label126;
		private System.Windows.Forms.TextBox txtSNRF;
		private System.Windows.Forms.Label label127;
		private System.Windows.Forms.TextBox txtFrMailbox;
		private System.Windows.Forms.Label label128;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl uTabChild;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private System.Windows.Forms.GroupBox gbSCN;
		/// <summary>
		/// Despite its prefix this is a Label; it shows the SCN along_site value next to the
		/// Along-site caption.
		/// </summary>
		private System.Windows.Forms.Label txtALS;
		private System.Windows.Forms.Label lblATD;
		private System.Windows.Forms.Label txtATA;
		private System.Windows.Forms.Label lblATA;
		private System.Windows.Forms.Label lblNRT;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label lblGrt;
		private System.Windows.Forms.Label label12;
		public System.Windows.Forms.Label lblBerth;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label lblETD;
		private System.Windows.Forms.Label label24;
		public System.Windows.Forms.Label lblLOA;
		private System.Windows.Forms.Label lblETA;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label lblDWT;
		private System.Windows.Forms.Label label18;
		public System.Windows.Forms.TextBox txtSCN;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label lblSAName;
		private System.Windows.Forms.Label label19;
		public System.Windows.Forms.Label lblVslName;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox txtApplicantPhone;
		private System.Windows.Forms.TextBox txtApplicant;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Button butSCNDetail;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private System.Windows.Forms.Label label15;
		/// <summary>
		/// Kept hidden; it is filled from no_of_crane on load and is never shown or saved.
		/// </summary>
		private System.Windows.Forms.NumericUpDown nudCrane;
		private System.Windows.Forms.Label lblCraneMode;
		private System.Windows.Forms.GroupBox gbCrane;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.NumericUpDown nud45;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown nud40;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.NumericUpDown nud20;
		private System.Windows.Forms.Label lblTotal;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtRemark;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.TextBox txtBay;
		private System.Windows.Forms.Label label28;
		private Infragistics.Win.UltraWinGrid.UltraGrid ugList;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Label lblApproveBy;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.TextBox txtNote;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblTrxType;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Button btnAccept;
		private System.Windows.Forms.Button btnReject;
		private System.Windows.Forms.Button btnExit;

		/// <summary>
		/// Shared by every handler: each Open call fills a named table in sql.dsUser that later
		/// steps read, so the form depends on the order of those calls.
		/// </summary>
		public GetApplicationSql sql=new GetApplicationSql();
		/// <summary>
		/// Read on Load, so the caller sets it before showing the form. It also forms the first
		/// part of the item key that ugList_MouseEnter searches for.
		/// </summary>
		public string sOwnRefNo="";
		public string sSaName="";

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmCraneSeq()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageControl20 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.lblSA = new System.Windows.Forms.Label();
			this.txtSA = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.lblStatus = new System.Windows.Forms.Label();
			this.lblAppStatus = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label98 = new System.Windows.Forms.Label();
			this.dtpApplyOn = new System.Windows.Forms.DateTimePicker();
			this.label5 = new System.Windows.Forms.Label();
			this.txtInsNo = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtRefno = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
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
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.gbSCN = new System.Windows.Forms.GroupBox();
			this.txtALS = new System.Windows.Forms.Label();
			this.lblATD = new System.Windows.Forms.Label();
			this.txtATA = new System.Windows.Forms.Label();
			this.lblATA = new System.Windows.Forms.Label();
			this.lblNRT = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.lblGrt = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.lblBerth = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.lblETD = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.lblLOA = new System.Windows.Forms.Label();
			this.lblETA = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.lblDWT = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.txtSCN = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.lblSAName = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.lblVslName = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtApplicantPhone = new System.Windows.Forms.TextBox();
			this.txtApplicant = new System.Windows.Forms.TextBox();
			this.label36 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.butSCNDetail = new System.Windows.Forms.Button();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.lblCraneMode = new System.Windows.Forms.Label();
			this.gbCrane = new System.Windows.Forms.GroupBox();
			this.lblTrxType = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.nud45 = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.nud40 = new System.Windows.Forms.NumericUpDown();
			this.label13 = new System.Windows.Forms.Label();
			this.nud20 = new System.Windows.Forms.NumericUpDown();
			this.lblTotal = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.txtRemark = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.txtBay = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.ugList = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.lblApproveBy = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.txtNote = new System.Windows.Forms.TextBox();
			this.label40 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.nudCrane = new System.Windows.Forms.NumericUpDown();
			this.uTabHdr = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage7 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.uTabChild = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.lblTitle = new System.Windows.Forms.Label();
			this.panel4 = new System.Windows.Forms.Panel();
			this.btnAccept = new System.Windows.Forms.Button();
			this.btnReject = new System.Windows.Forms.Button();
			this.btnExit = new System.Windows.Forms.Button();
			this.ultraTabPageControl20.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.ultraTabPageControl21.SuspendLayout();
			this.gbTop2.SuspendLayout();
			this.ultraTabPageControl1.SuspendLayout();
			this.gbSCN.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.ultraTabPageControl2.SuspendLayout();
			this.gbCrane.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud45)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ugList)).BeginInit();
			this.ultraTabPageControl3.SuspendLayout();
			this.groupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudCrane)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uTabHdr)).BeginInit();
			this.uTabHdr.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uTabChild)).BeginInit();
			this.uTabChild.SuspendLayout();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl20
			// 
			this.ultraTabPageControl20.Controls.Add(this.groupBox3);
			this.ultraTabPageControl20.Location = new System.Drawing.Point(1, 23);
			this.ultraTabPageControl20.Name = "ultraTabPageControl20";
			this.ultraTabPageControl20.Size = new System.Drawing.Size(636, 102);
			// 
			// groupBox3
			// 
			this.groupBox3.BackColor = System.Drawing.Color.Transparent;
			this.groupBox3.Controls.Add(this.lblSA);
			this.groupBox3.Controls.Add(this.txtSA);
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Controls.Add(this.lblStatus);
			this.groupBox3.Controls.Add(this.lblAppStatus);
			this.groupBox3.Controls.Add(this.label1);
			this.groupBox3.Controls.Add(this.label98);
			this.groupBox3.Controls.Add(this.dtpApplyOn);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Controls.Add(this.txtInsNo);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this.txtRefno);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Location = new System.Drawing.Point(0, 0);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(632, 98);
			this.groupBox3.TabIndex = 1;
			this.groupBox3.TabStop = false;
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
			this.txtSA.Size = new System.Drawing.Size(64, 20);
			this.txtSA.TabIndex = 25;
			this.txtSA.Text = "";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 42);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(104, 16);
			this.label6.TabIndex = 23;
			this.label6.Text = "Shipping Agent";
			// 
			// lblStatus
			// 
			this.lblStatus.BackColor = System.Drawing.Color.Transparent;
			this.lblStatus.Location = new System.Drawing.Point(446, 66);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(90, 20);
			this.lblStatus.TabIndex = 9;
			this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblStatus.Visible = false;
			// 
			// lblAppStatus
			// 
			this.lblAppStatus.BackColor = System.Drawing.Color.Transparent;
			this.lblAppStatus.Location = new System.Drawing.Point(446, 42);
			this.lblAppStatus.Name = "lblAppStatus";
			this.lblAppStatus.Size = new System.Drawing.Size(90, 20);
			this.lblAppStatus.TabIndex = 8;
			this.lblAppStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAppStatus.Visible = false;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(368, 42);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Apply Status";
			this.label1.Visible = false;
			// 
			// label98
			// 
			this.label98.Location = new System.Drawing.Point(368, 68);
			this.label98.Name = "label98";
			this.label98.Size = new System.Drawing.Size(72, 16);
			this.label98.TabIndex = 0;
			this.label98.Text = "Status";
			this.label98.Visible = false;
			// 
			// dtpApplyOn
			// 
			this.dtpApplyOn.CalendarMonthBackground = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dtpApplyOn.CustomFormat = "dd/MM/yyyy HH:mm";
			this.dtpApplyOn.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpApplyOn.Location = new System.Drawing.Point(444, 16);
			this.dtpApplyOn.Name = "dtpApplyOn";
			this.dtpApplyOn.Size = new System.Drawing.Size(148, 20);
			this.dtpApplyOn.TabIndex = 4;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(368, 20);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(56, 16);
			this.label5.TabIndex = 0;
			this.label5.Text = "Apply On";
			// 
			// txtInsNo
			// 
			this.txtInsNo.BackColor = System.Drawing.Color.White;
			this.txtInsNo.Location = new System.Drawing.Point(96, 16);
			this.txtInsNo.MaxLength = 20;
			this.txtInsNo.Name = "txtInsNo";
			this.txtInsNo.ReadOnly = true;
			this.txtInsNo.Size = new System.Drawing.Size(200, 20);
			this.txtInsNo.TabIndex = 0;
			this.txtInsNo.Text = "";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(8, 19);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(104, 16);
			this.label7.TabIndex = 0;
			this.label7.Text = "Instruction No";
			// 
			// txtRefno
			// 
			this.txtRefno.BackColor = System.Drawing.Color.White;
			this.txtRefno.Location = new System.Drawing.Point(96, 64);
			this.txtRefno.MaxLength = 20;
			this.txtRefno.Name = "txtRefno";
			this.txtRefno.Size = new System.Drawing.Size(144, 20);
			this.txtRefno.TabIndex = 3;
			this.txtRefno.Text = "";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(8, 66);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(104, 16);
			this.label8.TabIndex = 0;
			this.label8.Text = "Reference No";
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
			this.txtRocNo.Size = new System.Drawing.Size(200, 20);
			this.txtRocNo.TabIndex = 0;
			this.txtRocNo.Text = "";
			// 
			// label125
			// 
			this.label125.Location = new System.Drawing.Point(16, 20);
			this.label125.Name = "label125";
			this.label125.Size = new System.Drawing.Size(104, 16);
			this.label125.TabIndex = 93;
			this.label125.Text = "ROC No";
			// 
			// txtUserID
			// 
			this.txtUserID.BackColor = System.Drawing.Color.White;
			this.txtUserID.Location = new System.Drawing.Point(120, 44);
			this.txtUserID.MaxLength = 14;
			this.txtUserID.Name = "txtUserID";
			this.txtUserID.Size = new System.Drawing.Size(200, 20);
			this.txtUserID.TabIndex = 1;
			this.txtUserID.Text = "";
			// 
			// label126
			// 
			this.label126.Location = new System.Drawing.Point(16, 44);
			this.label126.Name = "label126";
			this.label126.Size = new System.Drawing.Size(104, 16);
			this.label126.TabIndex = 91;
			this.label126.Text = "User ID";
			// 
			// txtSNRF
			// 
			this.txtSNRF.BackColor = System.Drawing.Color.White;
			this.txtSNRF.Location = new System.Drawing.Point(440, 44);
			this.txtSNRF.MaxLength = 45;
			this.txtSNRF.Name = "txtSNRF";
			this.txtSNRF.Size = new System.Drawing.Size(168, 20);
			this.txtSNRF.TabIndex = 3;
			this.txtSNRF.Text = "";
			// 
			// label127
			// 
			this.label127.Location = new System.Drawing.Point(360, 44);
			this.label127.Name = "label127";
			this.label127.Size = new System.Drawing.Size(100, 16);
			this.label127.TabIndex = 64;
			this.label127.Text = "SNRF";
			// 
			// txtFrMailbox
			// 
			this.txtFrMailbox.BackColor = System.Drawing.Color.White;
			this.txtFrMailbox.Location = new System.Drawing.Point(440, 20);
			this.txtFrMailbox.MaxLength = 14;
			this.txtFrMailbox.Name = "txtFrMailbox";
			this.txtFrMailbox.ReadOnly = true;
			this.txtFrMailbox.Size = new System.Drawing.Size(168, 20);
			this.txtFrMailbox.TabIndex = 2;
			this.txtFrMailbox.Text = "";
			// 
			// label128
			// 
			this.label128.Location = new System.Drawing.Point(360, 20);
			this.label128.Name = "label128";
			this.label128.Size = new System.Drawing.Size(100, 16);
			this.label128.TabIndex = 61;
			this.label128.Text = "From Mailbox";
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.gbSCN);
			this.ultraTabPageControl1.Controls.Add(this.groupBox1);
			this.ultraTabPageControl1.Controls.Add(this.butSCNDetail);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(636, 342);
			// 
			// gbSCN
			// 
			this.gbSCN.BackColor = System.Drawing.Color.Transparent;
			this.gbSCN.Controls.Add(this.txtALS);
			this.gbSCN.Controls.Add(this.lblATD);
			this.gbSCN.Controls.Add(this.txtATA);
			this.gbSCN.Controls.Add(this.lblATA);
			this.gbSCN.Controls.Add(this.lblNRT);
			this.gbSCN.Controls.Add(this.label11);
			this.gbSCN.Controls.Add(this.lblGrt);
			this.gbSCN.Controls.Add(this.label12);
			this.gbSCN.Controls.Add(this.lblBerth);
			this.gbSCN.Controls.Add(this.label25);
			this.gbSCN.Controls.Add(this.lblETD);
			this.gbSCN.Controls.Add(this.label24);
			this.gbSCN.Controls.Add(this.lblLOA);
			this.gbSCN.Controls.Add(this.lblETA);
			this.gbSCN.Controls.Add(this.label20);
			this.gbSCN.Controls.Add(this.lblDWT);
			this.gbSCN.Controls.Add(this.label18);
			this.gbSCN.Controls.Add(this.txtSCN);
			this.gbSCN.Controls.Add(this.label16);
			this.gbSCN.Controls.Add(this.lblSAName);
			this.gbSCN.Controls.Add(this.label19);
			this.gbSCN.Controls.Add(this.lblVslName);
			this.gbSCN.Controls.Add(this.label21);
			this.gbSCN.Controls.Add(this.label22);
			this.gbSCN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbSCN.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.gbSCN.Location = new System.Drawing.Point(20, 4);
			this.gbSCN.Name = "gbSCN";
			this.gbSCN.Size = new System.Drawing.Size(512, 232);
			this.gbSCN.TabIndex = 5;
			this.gbSCN.TabStop = false;
			this.gbSCN.Text = "SCN Info";
			// 
			// txtALS
			// 
			this.txtALS.BackColor = System.Drawing.Color.Transparent;
			this.txtALS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtALS.ForeColor = System.Drawing.Color.Black;
			this.txtALS.Location = new System.Drawing.Point(334, 168);
			this.txtALS.Name = "txtALS";
			this.txtALS.Size = new System.Drawing.Size(104, 20);
			this.txtALS.TabIndex = 95;
			// 
			// lblATD
			// 
			this.lblATD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblATD.ForeColor = System.Drawing.Color.Black;
			this.lblATD.Location = new System.Drawing.Point(264, 168);
			this.lblATD.Name = "lblATD";
			this.lblATD.Size = new System.Drawing.Size(60, 16);
			this.lblATD.TabIndex = 94;
			this.lblATD.Text = "Along-site";
			// 
			// txtATA
			// 
			this.txtATA.BackColor = System.Drawing.Color.Transparent;
			this.txtATA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtATA.ForeColor = System.Drawing.Color.Black;
			this.txtATA.Location = new System.Drawing.Point(112, 168);
			this.txtATA.Name = "txtATA";
			this.txtATA.Size = new System.Drawing.Size(130, 20);
			this.txtATA.TabIndex = 93;
			// 
			// lblATA
			// 
			this.lblATA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblATA.ForeColor = System.Drawing.Color.Black;
			this.lblATA.Location = new System.Drawing.Point(16, 168);
			this.lblATA.Name = "lblATA";
			this.lblATA.Size = new System.Drawing.Size(80, 20);
			this.lblATA.TabIndex = 92;
			this.lblATA.Text = "ATA";
			// 
			// lblNRT
			// 
			this.lblNRT.BackColor = System.Drawing.Color.Transparent;
			this.lblNRT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNRT.ForeColor = System.Drawing.Color.Black;
			this.lblNRT.Location = new System.Drawing.Point(334, 96);
			this.lblNRT.Name = "lblNRT";
			this.lblNRT.Size = new System.Drawing.Size(104, 20);
			this.lblNRT.TabIndex = 91;
			// 
			// label11
			// 
			this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label11.ForeColor = System.Drawing.Color.Black;
			this.label11.Location = new System.Drawing.Point(264, 96);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(44, 20);
			this.label11.TabIndex = 90;
			this.label11.Text = "NRT";
			// 
			// lblGrt
			// 
			this.lblGrt.BackColor = System.Drawing.Color.Transparent;
			this.lblGrt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblGrt.ForeColor = System.Drawing.Color.Black;
			this.lblGrt.Location = new System.Drawing.Point(334, 120);
			this.lblGrt.Name = "lblGrt";
			this.lblGrt.Size = new System.Drawing.Size(104, 20);
			this.lblGrt.TabIndex = 89;
			// 
			// label12
			// 
			this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label12.ForeColor = System.Drawing.Color.Black;
			this.label12.Location = new System.Drawing.Point(264, 120);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(44, 20);
			this.label12.TabIndex = 88;
			this.label12.Text = "GRT";
			// 
			// lblBerth
			// 
			this.lblBerth.BackColor = System.Drawing.Color.Transparent;
			this.lblBerth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBerth.ForeColor = System.Drawing.Color.Black;
			this.lblBerth.Location = new System.Drawing.Point(112, 48);
			this.lblBerth.Name = "lblBerth";
			this.lblBerth.Size = new System.Drawing.Size(110, 20);
			this.lblBerth.TabIndex = 83;
			// 
			// label25
			// 
			this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label25.ForeColor = System.Drawing.Color.Black;
			this.label25.Location = new System.Drawing.Point(18, 48);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(50, 20);
			this.label25.TabIndex = 79;
			this.label25.Text = "Berth";
			// 
			// lblETD
			// 
			this.lblETD.BackColor = System.Drawing.Color.Transparent;
			this.lblETD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblETD.ForeColor = System.Drawing.Color.Black;
			this.lblETD.Location = new System.Drawing.Point(334, 144);
			this.lblETD.Name = "lblETD";
			this.lblETD.Size = new System.Drawing.Size(130, 20);
			this.lblETD.TabIndex = 77;
			// 
			// label24
			// 
			this.label24.BackColor = System.Drawing.Color.Transparent;
			this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label24.ForeColor = System.Drawing.Color.Black;
			this.label24.Location = new System.Drawing.Point(264, 144);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(44, 20);
			this.label24.TabIndex = 76;
			this.label24.Text = "ETD";
			// 
			// lblLOA
			// 
			this.lblLOA.BackColor = System.Drawing.Color.Transparent;
			this.lblLOA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLOA.ForeColor = System.Drawing.Color.Black;
			this.lblLOA.Location = new System.Drawing.Point(112, 120);
			this.lblLOA.Name = "lblLOA";
			this.lblLOA.Size = new System.Drawing.Size(112, 20);
			this.lblLOA.TabIndex = 75;
			// 
			// lblETA
			// 
			this.lblETA.BackColor = System.Drawing.Color.Transparent;
			this.lblETA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblETA.ForeColor = System.Drawing.Color.Black;
			this.lblETA.Location = new System.Drawing.Point(112, 144);
			this.lblETA.Name = "lblETA";
			this.lblETA.Size = new System.Drawing.Size(130, 20);
			this.lblETA.TabIndex = 73;
			// 
			// label20
			// 
			this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label20.ForeColor = System.Drawing.Color.Black;
			this.label20.Location = new System.Drawing.Point(16, 120);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(80, 20);
			this.label20.TabIndex = 72;
			this.label20.Text = "LOA";
			// 
			// lblDWT
			// 
			this.lblDWT.BackColor = System.Drawing.Color.Transparent;
			this.lblDWT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDWT.ForeColor = System.Drawing.Color.Black;
			this.lblDWT.Location = new System.Drawing.Point(112, 96);
			this.lblDWT.Name = "lblDWT";
			this.lblDWT.Size = new System.Drawing.Size(112, 20);
			this.lblDWT.TabIndex = 71;
			// 
			// label18
			// 
			this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label18.ForeColor = System.Drawing.Color.Black;
			this.label18.Location = new System.Drawing.Point(16, 96);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(80, 20);
			this.label18.TabIndex = 70;
			this.label18.Text = "DWT";
			// 
			// txtSCN
			// 
			this.txtSCN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtSCN.ForeColor = System.Drawing.Color.Black;
			this.txtSCN.Location = new System.Drawing.Point(112, 24);
			this.txtSCN.MaxLength = 10;
			this.txtSCN.Name = "txtSCN";
			this.txtSCN.Size = new System.Drawing.Size(110, 20);
			this.txtSCN.TabIndex = 8;
			this.txtSCN.Text = "";
			// 
			// label16
			// 
			this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label16.ForeColor = System.Drawing.Color.Black;
			this.label16.Location = new System.Drawing.Point(16, 24);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(80, 16);
			this.label16.TabIndex = 63;
			this.label16.Text = "SCN No";
			// 
			// lblSAName
			// 
			this.lblSAName.BackColor = System.Drawing.Color.Transparent;
			this.lblSAName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSAName.ForeColor = System.Drawing.Color.Black;
			this.lblSAName.Location = new System.Drawing.Point(108, 200);
			this.lblSAName.Name = "lblSAName";
			this.lblSAName.Size = new System.Drawing.Size(352, 20);
			this.lblSAName.TabIndex = 7;
			this.lblSAName.Visible = false;
			// 
			// label19
			// 
			this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label19.ForeColor = System.Drawing.Color.Black;
			this.label19.Location = new System.Drawing.Point(12, 200);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(86, 20);
			this.label19.TabIndex = 6;
			this.label19.Text = "Shipping Agent";
			this.label19.Visible = false;
			// 
			// lblVslName
			// 
			this.lblVslName.BackColor = System.Drawing.Color.Transparent;
			this.lblVslName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVslName.ForeColor = System.Drawing.Color.Black;
			this.lblVslName.Location = new System.Drawing.Point(112, 72);
			this.lblVslName.Name = "lblVslName";
			this.lblVslName.Size = new System.Drawing.Size(352, 20);
			this.lblVslName.TabIndex = 3;
			// 
			// label21
			// 
			this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label21.ForeColor = System.Drawing.Color.Black;
			this.label21.Location = new System.Drawing.Point(16, 72);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(80, 20);
			this.label21.TabIndex = 2;
			this.label21.Text = "Vessel";
			// 
			// label22
			// 
			this.label22.BackColor = System.Drawing.Color.Transparent;
			this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label22.ForeColor = System.Drawing.Color.Black;
			this.label22.Location = new System.Drawing.Point(16, 144);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(80, 20);
			this.label22.TabIndex = 74;
			this.label22.Text = "ETA";
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.txtApplicantPhone);
			this.groupBox1.Controls.Add(this.txtApplicant);
			this.groupBox1.Controls.Add(this.label36);
			this.groupBox1.Controls.Add(this.label42);
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.groupBox1.Location = new System.Drawing.Point(18, 254);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(516, 74);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Applicant Info";
			// 
			// txtApplicantPhone
			// 
			this.txtApplicantPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtApplicantPhone.ForeColor = System.Drawing.Color.Black;
			this.txtApplicantPhone.Location = new System.Drawing.Point(128, 46);
			this.txtApplicantPhone.MaxLength = 15;
			this.txtApplicantPhone.Name = "txtApplicantPhone";
			this.txtApplicantPhone.Size = new System.Drawing.Size(136, 20);
			this.txtApplicantPhone.TabIndex = 3;
			this.txtApplicantPhone.Text = "";
			// 
			// txtApplicant
			// 
			this.txtApplicant.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtApplicant.ForeColor = System.Drawing.Color.Black;
			this.txtApplicant.Location = new System.Drawing.Point(128, 22);
			this.txtApplicant.MaxLength = 50;
			this.txtApplicant.Name = "txtApplicant";
			this.txtApplicant.Size = new System.Drawing.Size(240, 20);
			this.txtApplicant.TabIndex = 2;
			this.txtApplicant.Text = "";
			// 
			// label36
			// 
			this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label36.ForeColor = System.Drawing.Color.Black;
			this.label36.Location = new System.Drawing.Point(32, 24);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(104, 16);
			this.label36.TabIndex = 0;
			this.label36.Text = "Contact Name";
			// 
			// label42
			// 
			this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label42.ForeColor = System.Drawing.Color.Black;
			this.label42.Location = new System.Drawing.Point(32, 48);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(80, 16);
			this.label42.TabIndex = 0;
			this.label42.Text = "Phone No";
			// 
			// butSCNDetail
			// 
			this.butSCNDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butSCNDetail.ForeColor = System.Drawing.Color.Black;
			this.butSCNDetail.Location = new System.Drawing.Point(548, 20);
			this.butSCNDetail.Name = "butSCNDetail";
			this.butSCNDetail.Size = new System.Drawing.Size(80, 24);
			this.butSCNDetail.TabIndex = 2;
			this.butSCNDetail.Text = "SCN Details";
			this.butSCNDetail.Visible = false;
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.lblCraneMode);
			this.ultraTabPageControl2.Controls.Add(this.gbCrane);
			this.ultraTabPageControl2.Controls.Add(this.ugList);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 23);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(636, 342);
			// 
			// lblCraneMode
			// 
			this.lblCraneMode.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.lblCraneMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCraneMode.ForeColor = System.Drawing.Color.White;
			this.lblCraneMode.Location = new System.Drawing.Point(4, 8);
			this.lblCraneMode.Name = "lblCraneMode";
			this.lblCraneMode.Size = new System.Drawing.Size(626, 16);
			this.lblCraneMode.TabIndex = 183;
			this.lblCraneMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// gbCrane
			// 
			this.gbCrane.BackColor = System.Drawing.Color.Transparent;
			this.gbCrane.Controls.Add(this.lblTrxType);
			this.gbCrane.Controls.Add(this.label14);
			this.gbCrane.Controls.Add(this.nud45);
			this.gbCrane.Controls.Add(this.label3);
			this.gbCrane.Controls.Add(this.nud40);
			this.gbCrane.Controls.Add(this.label13);
			this.gbCrane.Controls.Add(this.nud20);
			this.gbCrane.Controls.Add(this.lblTotal);
			this.gbCrane.Controls.Add(this.label2);
			this.gbCrane.Controls.Add(this.label4);
			this.gbCrane.Controls.Add(this.txtRemark);
			this.gbCrane.Controls.Add(this.label27);
			this.gbCrane.Controls.Add(this.txtBay);
			this.gbCrane.Controls.Add(this.label28);
			this.gbCrane.Location = new System.Drawing.Point(4, 206);
			this.gbCrane.Name = "gbCrane";
			this.gbCrane.Size = new System.Drawing.Size(628, 116);
			this.gbCrane.TabIndex = 56;
			this.gbCrane.TabStop = false;
			// 
			// lblTrxType
			// 
			this.lblTrxType.BackColor = System.Drawing.Color.Transparent;
			this.lblTrxType.Location = new System.Drawing.Point(228, 20);
			this.lblTrxType.Name = "lblTrxType";
			this.lblTrxType.Size = new System.Drawing.Size(98, 20);
			this.lblTrxType.TabIndex = 32;
			this.lblTrxType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(358, 44);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(24, 16);
			this.label14.TabIndex = 30;
			this.label14.Text = "45\'";
			// 
			// nud45
			// 
			this.nud45.Location = new System.Drawing.Point(388, 42);
			this.nud45.Maximum = new System.Decimal(new int[] {
																  10000,
																  0,
																  0,
																  0});
			this.nud45.Name = "nud45";
			this.nud45.Size = new System.Drawing.Size(100, 20);
			this.nud45.TabIndex = 12;
			this.nud45.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(198, 44);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(24, 16);
			this.label3.TabIndex = 28;
			this.label3.Text = "40\'";
			// 
			// nud40
			// 
			this.nud40.Location = new System.Drawing.Point(226, 42);
			this.nud40.Maximum = new System.Decimal(new int[] {
																  10000,
																  0,
																  0,
																  0});
			this.nud40.Name = "nud40";
			this.nud40.Size = new System.Drawing.Size(100, 20);
			this.nud40.TabIndex = 11;
			this.nud40.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(32, 44);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(24, 16);
			this.label13.TabIndex = 10;
			this.label13.Text = "20\'";
			// 
			// nud20
			// 
			this.nud20.Location = new System.Drawing.Point(60, 42);
			this.nud20.Maximum = new System.Decimal(new int[] {
																  10000,
																  0,
																  0,
																  0});
			this.nud20.Name = "nud20";
			this.nud20.Size = new System.Drawing.Size(100, 20);
			this.nud20.TabIndex = 3;
			this.nud20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblTotal
			// 
			this.lblTotal.BackColor = System.Drawing.Color.White;
			this.lblTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblTotal.Location = new System.Drawing.Point(388, 18);
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Size = new System.Drawing.Size(70, 18);
			this.lblTotal.TabIndex = 9;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(190, 22);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(32, 16);
			this.label2.TabIndex = 23;
			this.label2.Text = "Type";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(344, 20);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(42, 16);
			this.label4.TabIndex = 21;
			this.label4.Text = "TOTAL";
			// 
			// txtRemark
			// 
			this.txtRemark.BackColor = System.Drawing.Color.White;
			this.txtRemark.Location = new System.Drawing.Point(60, 66);
			this.txtRemark.MaxLength = 50;
			this.txtRemark.Multiline = true;
			this.txtRemark.Name = "txtRemark";
			this.txtRemark.Size = new System.Drawing.Size(430, 46);
			this.txtRemark.TabIndex = 13;
			this.txtRemark.Text = "";
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(10, 68);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(46, 16);
			this.label27.TabIndex = 6;
			this.label27.Text = "Remark";
			// 
			// txtBay
			// 
			this.txtBay.BackColor = System.Drawing.Color.White;
			this.txtBay.Location = new System.Drawing.Point(60, 18);
			this.txtBay.MaxLength = 10;
			this.txtBay.Name = "txtBay";
			this.txtBay.Size = new System.Drawing.Size(112, 20);
			this.txtBay.TabIndex = 7;
			this.txtBay.Text = "";
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(26, 20);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(30, 16);
			this.label28.TabIndex = 4;
			this.label28.Text = "Bay";
			// 
			// ugList
			// 
			this.ugList.Location = new System.Drawing.Point(4, 22);
			this.ugList.Name = "ugList";
			this.ugList.Size = new System.Drawing.Size(628, 180);
			this.ugList.TabIndex = 117;
			this.ugList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ugList_MouseDown);
			this.ugList.MouseEnter += new System.EventHandler(this.ugList_MouseEnter);
			this.ugList.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugList_InitializeLayout);
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Controls.Add(this.groupBox7);
			this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Size = new System.Drawing.Size(636, 342);
			// 
			// groupBox7
			// 
			this.groupBox7.BackColor = System.Drawing.Color.Transparent;
			this.groupBox7.Controls.Add(this.lblApproveBy);
			this.groupBox7.Controls.Add(this.label32);
			this.groupBox7.Controls.Add(this.txtNote);
			this.groupBox7.Controls.Add(this.label40);
			this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox7.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.groupBox7.Location = new System.Drawing.Point(24, 32);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(560, 241);
			this.groupBox7.TabIndex = 0;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Authorization Details";
			// 
			// lblApproveBy
			// 
			this.lblApproveBy.BackColor = System.Drawing.Color.Transparent;
			this.lblApproveBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblApproveBy.ForeColor = System.Drawing.Color.Black;
			this.lblApproveBy.Location = new System.Drawing.Point(107, 24);
			this.lblApproveBy.Name = "lblApproveBy";
			this.lblApproveBy.Size = new System.Drawing.Size(288, 16);
			this.lblApproveBy.TabIndex = 0;
			// 
			// label32
			// 
			this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label32.ForeColor = System.Drawing.Color.Black;
			this.label32.Location = new System.Drawing.Point(24, 24);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(104, 16);
			this.label32.TabIndex = 0;
			this.label32.Text = "Approved By";
			// 
			// txtNote
			// 
			this.txtNote.BackColor = System.Drawing.Color.White;
			this.txtNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtNote.ForeColor = System.Drawing.Color.Black;
			this.txtNote.Location = new System.Drawing.Point(104, 48);
			this.txtNote.MaxLength = 250;
			this.txtNote.Multiline = true;
			this.txtNote.Name = "txtNote";
			this.txtNote.Size = new System.Drawing.Size(384, 168);
			this.txtNote.TabIndex = 1;
			this.txtNote.Text = "";
			// 
			// label40
			// 
			this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label40.ForeColor = System.Drawing.Color.Black;
			this.label40.Location = new System.Drawing.Point(24, 48);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(72, 20);
			this.label40.TabIndex = 0;
			this.label40.Text = "Remark";
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(582, 552);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(58, 16);
			this.label15.TabIndex = 185;
			this.label15.Text = "Crane No.";
			this.label15.Visible = false;
			// 
			// nudCrane
			// 
			this.nudCrane.Location = new System.Drawing.Point(644, 552);
			this.nudCrane.Maximum = new System.Decimal(new int[] {
																	 10000,
																	 0,
																	 0,
																	 0});
			this.nudCrane.Name = "nudCrane";
			this.nudCrane.Size = new System.Drawing.Size(100, 20);
			this.nudCrane.TabIndex = 1;
			this.nudCrane.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudCrane.Visible = false;
			// 
			// uTabHdr
			// 
			this.uTabHdr.Controls.Add(this.ultraTabSharedControlsPage7);
			this.uTabHdr.Controls.Add(this.ultraTabPageControl20);
			this.uTabHdr.Controls.Add(this.ultraTabPageControl21);
			this.uTabHdr.Location = new System.Drawing.Point(7, 47);
			this.uTabHdr.Name = "uTabHdr";
			this.uTabHdr.SharedControlsPage = this.ultraTabSharedControlsPage7;
			this.uTabHdr.Size = new System.Drawing.Size(640, 128);
			this.uTabHdr.TabIndex = 139;
			ultraTab5.TabPage = this.ultraTabPageControl20;
			ultraTab5.Text = "Booking Info";
			ultraTab6.TabPage = this.ultraTabPageControl21;
			ultraTab6.Text = "Sender Info";
			this.uTabHdr.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																							   ultraTab5,
																							   ultraTab6});
			// 
			// ultraTabSharedControlsPage7
			// 
			this.ultraTabSharedControlsPage7.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage7.Name = "ultraTabSharedControlsPage7";
			this.ultraTabSharedControlsPage7.Size = new System.Drawing.Size(636, 102);
			// 
			// uTabChild
			// 
			this.uTabChild.Controls.Add(this.ultraTabSharedControlsPage1);
			this.uTabChild.Controls.Add(this.ultraTabPageControl1);
			this.uTabChild.Controls.Add(this.ultraTabPageControl2);
			this.uTabChild.Controls.Add(this.ultraTabPageControl3);
			this.uTabChild.Location = new System.Drawing.Point(8, 183);
			this.uTabChild.Name = "uTabChild";
			this.uTabChild.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.uTabChild.Size = new System.Drawing.Size(640, 368);
			this.uTabChild.TabIndex = 138;
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = "Vessel Info";
			ultraTab2.TabPage = this.ultraTabPageControl2;
			ultraTab2.Text = "Crane Info";
			ultraTab3.TabPage = this.ultraTabPageControl3;
			ultraTab3.Text = "Approval Remark";
			this.uTabChild.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																								ultraTab1,
																								ultraTab2,
																								ultraTab3});
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(636, 342);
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
			this.lblTitle.TabIndex = 143;
			this.lblTitle.Text = "Crane Sequence List";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel4
			// 
			this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.panel4.BackColor = System.Drawing.SystemColors.Control;
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel4.Controls.Add(this.btnAccept);
			this.panel4.Controls.Add(this.btnReject);
			this.panel4.Controls.Add(this.btnExit);
			this.panel4.Location = new System.Drawing.Point(662, 68);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(88, 98);
			this.panel4.TabIndex = 186;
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
			// frmCraneSeq
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(760, 582);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.uTabHdr);
			this.Controls.Add(this.uTabChild);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.nudCrane);
			this.Name = "frmCraneSeq";
			this.Text = "Crane Sequence";
			this.Load += new System.EventHandler(this.frmCraneSeq_Load);
			this.ultraTabPageControl20.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.ultraTabPageControl21.ResumeLayout(false);
			this.gbTop2.ResumeLayout(false);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.gbSCN.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ultraTabPageControl2.ResumeLayout(false);
			this.gbCrane.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nud45)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud40)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ugList)).EndInit();
			this.ultraTabPageControl3.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudCrane)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uTabHdr)).EndInit();
			this.uTabHdr.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uTabChild)).EndInit();
			this.uTabChild.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// LoadData must run first, because the two methods after it read the tables it fills.
		/// </summary>
		private void frmCraneSeq_Load(object sender, System.EventArgs e)
		{
			LoadData();
			LoadHeaderData();
			LoadItmData();

			
		}
		private void LoadData()
		{
			bool fOK;
			// Doubling each quote lets the reference sit inside a SQL string literal; for example,
			// AB'1 becomes AB''1. A null reference becomes an empty string.
			string sRefNo=(sOwnRefNo ?? "").Replace("'","''");

			fOK=sql.OpenCraneSeqHeader(" where own_refNo='" + sRefNo + "'");
			// A failed open is reported only by message box; loading continues with whatever the
			// tables then hold.
			if (!fOK) MessageBox.Show(sql.GetErrorMsg);

			fOK=sql.OpenCraneSeqItm(" where own_refNo='" + sRefNo + "'");
			if (!fOK) MessageBox.Show(sql.GetErrorMsg);
		}
		private void LoadHeaderData()
		{
			DataRow drHdr,drSCN;
			bool fOK;

			// With no header row, every field stays blank and the agent and SCN lookups are
			// skipped.
			if (sql.dsUser.Tables["CraneSeqHeader"].Rows.Count>0)
			{
				drHdr=sql.dsUser.Tables["CraneSeqHeader"].Rows[0];

				txtInsNo.Text=drHdr["own_refNo"].ToString();
				txtRefno.Text=drHdr["refNo"].ToString();
				txtNote.Text=drHdr["note"].ToString();
				txtSA.Text=drHdr["sa"].ToString();
				lblApproveBy.Text=drHdr["approve_by"].ToString();
				txtUserID.Text=drHdr["user_id"].ToString();
				txtRocNo.Text=drHdr["roc_no"].ToString();
				txtFrMailbox.Text=drHdr["from_id"].ToString();
				txtSNRF.Text=drHdr["snrf"].ToString();
				txtSCN.Text=drHdr["scn_no"].ToString();
				// no_of_crane must be non-null and within nudCrane's 0 to 10000 range, otherwise
				// setting Value throws.
				nudCrane.Value=Convert.ToInt32(drHdr["no_of_crane"]);
				txtApplicant.Text=drHdr["applicant_name"].ToString();
				txtApplicantPhone.Text=drHdr["applicant_phone"].ToString();
			
				// Looks up the shipping agent by the trimmed code that was just put in txtSA, and
				// shows the name found in lblSA.
				fOK=sql.OpenSA(txtSA.Text.Trim());
				if (!fOK) MessageBox.Show(sql.GetErrorMsg);
				else if (sql.dsUser.Tables["TRADER"].Rows.Count>0) lblSA.Text=sql.dsUser.Tables["TRADER"].Rows[0]["trader_name"].ToString();

				// A null apply_on leaves the picker at its initial value instead of failing the
				// conversion.
				if (!(drHdr["apply_on"].Equals(System.DBNull.Value))) 
					dtpApplyOn.Value=Convert.ToDateTime(drHdr["apply_on"]);
			
				// The SCN number is looked up after txtSCN is filled from the header. An open that
				// succeeds but finds no row leaves the vessel labels unchanged.
				if (sql.OpenSCN(txtSCN.Text.Trim()))
				{
					if (sql.dsUser.Tables["SCNInfo"].Rows.Count>0)
					{
						drSCN=sql.dsUser.Tables["SCNInfo"].Rows[0];
					
						lblBerth.Text=drSCN["berth_no"].ToString();
						lblVslName.Text=drSCN["vsl_name"].ToString();
						lblDWT.Text=drSCN["dwt"].ToString();
						lblLOA.Text=drSCN["loa"].ToString();
						lblETA.Text=drSCN["ETA"].ToString();
						lblETD.Text=drSCN["ETD"].ToString();
						lblGrt.Text=drSCN["grt"].ToString();
						lblNRT.Text=drSCN["nrt"].ToString();
						txtALS.Text=drSCN["along_site"].ToString();
						txtATA.Text=drSCN["ATA"].ToString();

					}
					
				} else MessageBox.Show(sql.GetErrorMsg);	
			}
		}
		private void LoadItmData()
		{
			// A separate display table is built so the transaction code can be shown as text
			// without altering CraneSeqItm. CraneSeqItm keeps the raw values that
			// ugList_MouseEnter reads back.
			DataTable tempdt=new System.Data.DataTable();
			tempdt.Columns.Add("own_refNo",typeof(String));
			tempdt.Columns.Add("itm_index",typeof(int));
			tempdt.Columns.Add("bay",typeof(String));
			tempdt.Columns.Add("trx_type",typeof(String));
			// The container counts are typed as strings, so a header-click sort compares them as
			// text; for example, "10" sorts before "9".
			tempdt.Columns.Add("con_20",typeof(String));
			tempdt.Columns.Add("con_40",typeof(String));
			tempdt.Columns.Add("con_45",typeof(String));
			tempdt.Columns.Add("cont_total",typeof(String));
			tempdt.Columns.Add("cont_remark",typeof(String));

			foreach (DataRow dr in sql.dsUser.Tables["CraneSeqItm"].Rows)
			{
				DataRow newRow=tempdt.NewRow();

				newRow["own_refNo"]=dr["own_refNo"].ToString();
				newRow["itm_index"]=dr["itm_index"];
				newRow["bay"]=dr["bay"].ToString();

				newRow["con_20"]=dr["con_20"];
				newRow["con_40"]=dr["con_40"];
				newRow["con_45"]=dr["con_45"];

				newRow["cont_total"]=dr["cont_total"].ToString();
				newRow["cont_remark"]=dr["cont_remark"].ToString();

				// Only the code "L" maps to Loading; any other value, including a blank, is shown
				// as Discharge.
				if (dr["trx_type"].ToString().Equals("L")) newRow["trx_type"]="Loading"; else newRow["trx_type"]="Discharge";
				tempdt.Rows.Add(newRow);
			}
			// Binding raises InitializeLayout, which hides and captions columns by the names added
			// above, so a column renamed here must also be renamed there.
			ugList.DataSource=tempdt;
			ugList.DataBind();
		}
		/// <summary>
		/// Sets the grid to read-only with whole-row selection, and hides the key columns and
		/// trx_type from view.
		/// </summary>
		private void ugList_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			ugList.DisplayLayout.AutoFitStyle=AutoFitStyle.ResizeAllColumns;
			ugList.DisplayLayout.Override.BorderStyleRow=UIElementBorderStyle.None;
			ugList.DisplayLayout.Override.BorderStyleCell=UIElementBorderStyle.None;
			ugList.DisplayLayout.Override.RowAlternateAppearance.BackColor=Color.WhiteSmoke;
			ugList.DisplayLayout.Override.RowPreviewAppearance.BackColor=Color.LightGreen;
			ugList.DisplayLayout.Appearance.BackColor=Color.White;
			ugList.DisplayLayout.Override.AllowAddNew=AllowAddNew.No;
			ugList.DisplayLayout.Override.AllowDelete=DefaultableBoolean.False;
			ugList.DisplayLayout.Override.AllowUpdate=DefaultableBoolean.False;
			ugList.DisplayLayout.Override.BorderStyleCell=UIElementBorderStyle.None;
			ugList.DisplayLayout.Override.BorderStyleRowSelector=UIElementBorderStyle.None;
			ugList.DisplayLayout.Override.RowSizing=RowSizing.Free;
			ugList.DisplayLayout.Override.RowSelectors=DefaultableBoolean.True;
			ugList.DisplayLayout.Override.CellClickAction=CellClickAction.RowSelect;
			ugList.DisplayLayout.Override.HeaderClickAction=HeaderClickAction.SortSingle;

			e.Layout.Bands[0].Columns["own_refNo"].Hidden=true;
			e.Layout.Bands[0].Columns["itm_index"].Hidden=true;

			e.Layout.Bands[0].Columns["bay"].Header.Caption="Bay";
			e.Layout.Bands[0].Columns["con_20"].Header.Caption="Con. 20";
			e.Layout.Bands[0].Columns["con_40"].Header.Caption="Con. 40";
			e.Layout.Bands[0].Columns["con_45"].Header.Caption="Con. 45";
			e.Layout.Bands[0].Columns["cont_total"].Header.Caption="Total Cont.";
			e.Layout.Bands[0].Columns["cont_remark"].Header.Caption="Remark";
			e.Layout.Bands[0].Columns["trx_type"].Hidden=true;
			
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// Shows the active row's item in the detail fields. It also runs when a double-click is
		/// forwarded from ugList_MouseDown.
		/// </summary>
		private void ugList_MouseEnter(object sender, System.EventArgs e)
		{
			// With no active row, the detail fields keep whatever they last showed.
			if (ugList.ActiveRow==null) return;

			// Rows.Find needs CraneSeqItm's primary key to be own_refNo then itm_index, in that
			// order; a table with no primary key makes Find throw. The key uses sOwnRefNo exactly
			// as the caller set it.
			object[] PrKey=new Object[2]{sOwnRefNo,Convert.ToInt32(ugList.ActiveRow.Cells["itm_index"].Value)};
			DataRow drResult=sql.dsUser.Tables["CraneSeqItm"].Rows.Find(PrKey);

			if (drResult!=null)
			{
				txtBay.Text=drResult["bay"].ToString();
				// Each count must fit the 0 to 10000 range of its NumericUpDown, or setting Value
				// throws.
				nud20.Value=Convert.ToInt32(drResult["con_20"]);
				nud40.Value=Convert.ToInt32(drResult["con_40"]);
				nud45.Value=Convert.ToInt32(drResult["con_45"]);
			
				lblTotal.Text=drResult["cont_total"].ToString();
				txtRemark.Text=drResult["cont_remark"].ToString();

				if (drResult["trx_type"].ToString().Equals("L")) lblTrxType.Text="Loading"; else lblTrxType.Text="Discharge";
			}


		}

		private void ugList_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Only a double-click refreshes the detail fields; a single click just selects the
			// row.
			if (e.Clicks==2)  ugList_MouseEnter(sender,e);
		}

		/// <summary>
		/// Assumes the header row was loaded, since Rows[0] throws on an empty table. The command
		/// setup has to come before UpdateTable so the status change can be written back.
		/// </summary>
		private void btnAccept_Click(object sender, System.EventArgs e)
		{
			sql.SetCraneSeqSqlCommand();
				
			DataRow drHdr=sql.dsUser.Tables["CraneSeqHeader"].Rows[0];
			drHdr["apply_status"]="A";
				
			// If the header save fails, the error is shown and the form still closes at the end.
			if (!(sql.UpdateTable("CraneSeqHeader"))) 
			{
				MessageBox.Show("Error at Accept Process: " + sql.GetErrorMsg);
			}
			// Insert into Outgoing
			else
			{
				// The header status is already saved at this point, so a failure from here on
				// leaves it changed without an Outgoing row. Both early returns also leave the
				// form open.
				if (!(sql.OpenOutgoing()))
				{
					MessageBox.Show("Error at Accept Process: " + sql.GetErrorMsg);
					return;
				}

				sql.SetOutgoingSqlCommand();

				// The values must follow the Outgoing primary key's column order: own_refNo,
				// file_type, to_mailbox, doc_type.
				object[] ObjOut=new object[4]{drHdr["own_refNo"].ToString().Trim(),"X"
											 ,drHdr["from_id"].ToString().Trim(),"CS"};
				DataRow dr=sql.dsUser.Tables["Outgoing"].Rows.Find(ObjOut);
				// An existing row with the same key stops the method here, without adding a row or
				// closing. Reject uses the same key, so a row left by an earlier Accept also
				// blocks a later Reject.
				if (dr!=null) return;

				DataRow drOut=sql.dsUser.Tables["Outgoing"].NewRow();
				drOut["own_RefNo"]=drHdr["own_refNo"];
				drOut["file_type"]="X";
				drOut["to_mailbox"]=drHdr["from_id"];
				drOut["doc_type"]="CS";
				drOut["roc_No"]=drHdr["roc_no"];
				drOut["user_Id"]=drHdr["user_id"];
				drOut["refNo"]=drHdr["refNo"];
				drOut["agency_name"]=drHdr["user_id"];
				// For example, own_refNo INS001 gives CS_INS001.xml.
				drOut["file_name"]="CS_" + drHdr["own_refNo"].ToString() + ".xml";
				drOut["apply_on"]=drHdr["apply_on"];
				drOut["status_remark"]="";
				drOut["edi_counter"]="";
				drOut["SNRF"]=drHdr["SNRF"];
				
				sql.dsUser.Tables["Outgoing"].Rows.Add(drOut);
	
				if (!(sql.UpdateTable("Outgoing")))
					MessageBox.Show("Error at Outgoing: " + sql.GetErrorMsg);
			}
			Close();
		
		}

		/// <summary>
		/// Follows the same steps as Accept after a Yes/No confirmation. It sets status R instead
		/// of A and also marks the new Outgoing row with file_generated false.
		/// </summary>
		private void btnReject_Click(object sender, System.EventArgs e)
		{
			// Answering No returns before anything is changed.
			if (MessageBox.Show("Do you want to reject this application?","CMS - Crane Sequence SKI"
				,MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.No) return;

			sql.SetCraneSeqSqlCommand();
				
			DataRow drHdr=sql.dsUser.Tables["CraneSeqHeader"].Rows[0];
			drHdr["apply_status"]="R";
				
			if (!(sql.UpdateTable("CraneSeqHeader"))) 
			{
				MessageBox.Show("Error at Accept Process: " + sql.GetErrorMsg);
			}
	
			// Insert into Outgoing
			else
			{
				if (!(sql.OpenOutgoing()))
				{
					MessageBox.Show("Error at Accept Process: " + sql.GetErrorMsg);
					return;
				}

				sql.SetOutgoingSqlCommand();

				object[] ObjOut=new object[4]{drHdr["own_refNo"].ToString().Trim(),"X"
											 ,drHdr["from_id"].ToString().Trim(),"CS"};
				DataRow dr=sql.dsUser.Tables["Outgoing"].Rows.Find(ObjOut);
				if (dr!=null) return;

				DataRow drOut=sql.dsUser.Tables["Outgoing"].NewRow();
				drOut["own_RefNo"]=drHdr["own_refNo"];
				drOut["file_type"]="X";
				drOut["to_mailbox"]=drHdr["from_id"];
				drOut["doc_type"]="CS";
				drOut["roc_No"]=drHdr["roc_no"];
				drOut["user_Id"]=drHdr["user_id"];
				drOut["refNo"]=drHdr["refNo"];
				drOut["agency_name"]=drHdr["user_id"];
				drOut["file_name"]="CS_" + drHdr["own_refNo"].ToString() + ".xml";
				drOut["apply_on"]=drHdr["apply_on"];
				drOut["status_remark"]="";
				drOut["file_generated"]=false;
				drOut["edi_counter"]="";
				drOut["SNRF"]=drHdr["SNRF"];
				
				sql.dsUser.Tables["Outgoing"].Rows.Add(drOut);
	
				if (!(sql.UpdateTable("Outgoing")))
					MessageBox.Show("Error at Outgoing: " + sql.GetErrorMsg);
			}
			Close();

		}
	}
}
