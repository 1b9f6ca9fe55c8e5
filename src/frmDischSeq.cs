/*
 * Shows one discharge-sequence application, chosen by sOwnRefNo, and lets the user accept or
 * reject it. Data comes from the shared GetApplicationSql object and its dsUser DataSet. On Load,
 * three steps run in order: the header and item tables are filled, the header row and its agent
 * and SCN lookups are copied into the tabs, and the grid is bound to the items. Hovering over or
 * double-clicking the grid copies the active item row into the container detail fields. Accept and
 * Reject write "A" or "R" as apply_status on the header row and save it. They then queue one
 * Outgoing "DS" row for the sender's mailbox, unless a row with the same key already exists.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SolvoRio.SyriTia.GetApplication {
	public class frmDischSeq : System.Windows.Forms.Form {
		private System.Windows.Forms.Label lblMode;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl uTabChild;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox txtApplicantPhone;
		private System.Windows.Forms.TextBox txtApplicant;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Button butSCNDetail;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private System.Windows.Forms.Label lblSKIMode;
		private System.Windows.Forms.GroupBox gbCont;
		private System.Windows.Forms.Label txtBoxOpDesc;
		private System.Windows.Forms.TextBox txtShipStow;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown nudSeq;
		private System.Windows.Forms.TextBox txtPosition;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button butLookBoxOp;
		private System.Windows.Forms.TextBox txtImporter;
		private System.Windows.Forms.Label label28;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneTon;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneHeight;
		private System.Windows.Forms.Label label27;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneWidth;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.ComboBox cboType;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ComboBox cboSize;
		private System.Windows.Forms.ComboBox cboStatus;
		private System.Windows.Forms.TextBox txtBoxOp;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox txtContNo;
		private System.Windows.Forms.Label label5;
		private Infragistics.Win.UltraWinGrid.UltraGrid ugList;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Label lblApproveBy;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.TextBox txtNote;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label lblTitle;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl uTabHdr;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage7;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl20;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label98;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtInsNo;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox txtRefno;
		private System.Windows.Forms.Label label2;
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
		private System.Windows.Forms.DateTimePicker dtpApplyOn;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Label lblAppStatus;
		private System.Windows.Forms.Label lblSA;
		private System.Windows.Forms.TextBox txtSA;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox gbSCN;
		private System.Windows.Forms.Label txtALS;
		private System.Windows.Forms.Label lblATD;
		private System.Windows.Forms.Label txtATA;
		private System.Windows.Forms.Label lblATA;
		private System.Windows.Forms.Label lblNRT;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label lblGrt;
		private System.Windows.Forms.Label label12;
		public System.Windows.Forms.Label lblBerth;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label lblETD;
		private System.Windows.Forms.Label label24;
		public System.Windows.Forms.Label lblLOA;
		private System.Windows.Forms.Label lblETA;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label lblDWT;
		private System.Windows.Forms.Label label18;
		public System.Windows.Forms.TextBox txtSCN;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label lblSAName;
		private System.Windows.Forms.Label label19;
		public System.Windows.Forms.Label lblVslName;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Button btnAccept;
		private System.Windows.Forms.Button btnReject;
		private System.Windows.Forms.Button btnExit;
		/// <summary>
		/// Every query, lookup table and save in this form goes through this one instance. Its
		/// dsUser DataSet holds the DischSeqHeader, DischSeqItm, TRADER, SCNInfo and Outgoing
		/// tables that the handlers read by name.
		/// </summary>
		public GetApplicationSql sql = new GetApplicationSql();
		/// <summary>
		/// Must be set before the form loads. It filters both opening queries and is the first part
		/// of the key used to find item rows.
		/// </summary>
		public string sOwnRefNo = "";
		public string sSaName = "";
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Only builds the controls. No data is read until the Load event fires.
		/// </summary>
		public frmDischSeq() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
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
		private void InitializeComponent() {
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.gbSCN = new System.Windows.Forms.GroupBox();
			this.txtALS = new System.Windows.Forms.Label();
			this.lblATD = new System.Windows.Forms.Label();
			this.txtATA = new System.Windows.Forms.Label();
			this.lblATA = new System.Windows.Forms.Label();
			this.lblNRT = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.lblGrt = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.lblBerth = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.lblETD = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.lblLOA = new System.Windows.Forms.Label();
			this.lblETA = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.lblDWT = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.txtSCN = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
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
			this.lblSKIMode = new System.Windows.Forms.Label();
			this.gbCont = new System.Windows.Forms.GroupBox();
			this.txtBoxOpDesc = new System.Windows.Forms.Label();
			this.txtShipStow = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.nudSeq = new System.Windows.Forms.NumericUpDown();
			this.txtPosition = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.butLookBoxOp = new System.Windows.Forms.Button();
			this.txtImporter = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.uneTon = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.uneHeight = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.label27 = new System.Windows.Forms.Label();
			this.uneWidth = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.label25 = new System.Windows.Forms.Label();
			this.cboType = new System.Windows.Forms.ComboBox();
			this.label26 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.cboSize = new System.Windows.Forms.ComboBox();
			this.cboStatus = new System.Windows.Forms.ComboBox();
			this.txtBoxOp = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.txtContNo = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.ugList = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.lblApproveBy = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.txtNote = new System.Windows.Forms.TextBox();
			this.label40 = new System.Windows.Forms.Label();
			this.ultraTabPageControl20 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lblSA = new System.Windows.Forms.Label();
			this.txtSA = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.lblStatus = new System.Windows.Forms.Label();
			this.lblAppStatus = new System.Windows.Forms.Label();
			this.dtpApplyOn = new System.Windows.Forms.DateTimePicker();
			this.label15 = new System.Windows.Forms.Label();
			this.label98 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.txtInsNo = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.txtRefno = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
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
			this.lblMode = new System.Windows.Forms.Label();
			this.uTabChild = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.lblTitle = new System.Windows.Forms.Label();
			this.uTabHdr = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage7 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.panel4 = new System.Windows.Forms.Panel();
			this.btnAccept = new System.Windows.Forms.Button();
			this.btnReject = new System.Windows.Forms.Button();
			this.btnExit = new System.Windows.Forms.Button();
			this.ultraTabPageControl1.SuspendLayout();
			this.gbSCN.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.ultraTabPageControl2.SuspendLayout();
			this.gbCont.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudSeq)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uneTon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uneHeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uneWidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ugList)).BeginInit();
			this.ultraTabPageControl3.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.ultraTabPageControl20.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.ultraTabPageControl21.SuspendLayout();
			this.gbTop2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uTabChild)).BeginInit();
			this.uTabChild.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uTabHdr)).BeginInit();
			this.uTabHdr.SuspendLayout();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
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
			this.gbSCN.Controls.Add(this.label6);
			this.gbSCN.Controls.Add(this.lblGrt);
			this.gbSCN.Controls.Add(this.label12);
			this.gbSCN.Controls.Add(this.lblBerth);
			this.gbSCN.Controls.Add(this.label9);
			this.gbSCN.Controls.Add(this.lblETD);
			this.gbSCN.Controls.Add(this.label24);
			this.gbSCN.Controls.Add(this.lblLOA);
			this.gbSCN.Controls.Add(this.lblETA);
			this.gbSCN.Controls.Add(this.label20);
			this.gbSCN.Controls.Add(this.lblDWT);
			this.gbSCN.Controls.Add(this.label18);
			this.gbSCN.Controls.Add(this.txtSCN);
			this.gbSCN.Controls.Add(this.label10);
			this.gbSCN.Controls.Add(this.lblSAName);
			this.gbSCN.Controls.Add(this.label19);
			this.gbSCN.Controls.Add(this.lblVslName);
			this.gbSCN.Controls.Add(this.label21);
			this.gbSCN.Controls.Add(this.label22);
			this.gbSCN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbSCN.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.gbSCN.Location = new System.Drawing.Point(26, 6);
			this.gbSCN.Name = "gbSCN";
			this.gbSCN.Size = new System.Drawing.Size(512, 232);
			this.gbSCN.TabIndex = 6;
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
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label6.ForeColor = System.Drawing.Color.Black;
			this.label6.Location = new System.Drawing.Point(264, 96);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(44, 20);
			this.label6.TabIndex = 90;
			this.label6.Text = "NRT";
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
			// label9
			// 
			this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label9.ForeColor = System.Drawing.Color.Black;
			this.label9.Location = new System.Drawing.Point(18, 48);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(50, 20);
			this.label9.TabIndex = 79;
			this.label9.Text = "Berth";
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
			// label10
			// 
			this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label10.ForeColor = System.Drawing.Color.Black;
			this.label10.Location = new System.Drawing.Point(16, 24);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(80, 16);
			this.label10.TabIndex = 63;
			this.label10.Text = "SCN No";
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
			this.groupBox1.Location = new System.Drawing.Point(24, 242);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(516, 88);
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
			this.txtApplicantPhone.TabIndex = 1;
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
			this.txtApplicant.TabIndex = 0;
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
			this.butSCNDetail.Location = new System.Drawing.Point(550, 24);
			this.butSCNDetail.Name = "butSCNDetail";
			this.butSCNDetail.Size = new System.Drawing.Size(80, 24);
			this.butSCNDetail.TabIndex = 2;
			this.butSCNDetail.Text = "SCN Details";
			this.butSCNDetail.Visible = false;
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.lblSKIMode);
			this.ultraTabPageControl2.Controls.Add(this.gbCont);
			this.ultraTabPageControl2.Controls.Add(this.ugList);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 23);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(636, 342);
			// 
			// lblSKIMode
			// 
			this.lblSKIMode.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.lblSKIMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSKIMode.ForeColor = System.Drawing.Color.White;
			this.lblSKIMode.Location = new System.Drawing.Point(4, 2);
			this.lblSKIMode.Name = "lblSKIMode";
			this.lblSKIMode.Size = new System.Drawing.Size(626, 16);
			this.lblSKIMode.TabIndex = 179;
			this.lblSKIMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// gbCont
			// 
			this.gbCont.BackColor = System.Drawing.Color.Transparent;
			this.gbCont.Controls.Add(this.txtBoxOpDesc);
			this.gbCont.Controls.Add(this.txtShipStow);
			this.gbCont.Controls.Add(this.label8);
			this.gbCont.Controls.Add(this.label3);
			this.gbCont.Controls.Add(this.nudSeq);
			this.gbCont.Controls.Add(this.txtPosition);
			this.gbCont.Controls.Add(this.label7);
			this.gbCont.Controls.Add(this.butLookBoxOp);
			this.gbCont.Controls.Add(this.txtImporter);
			this.gbCont.Controls.Add(this.label28);
			this.gbCont.Controls.Add(this.uneTon);
			this.gbCont.Controls.Add(this.uneHeight);
			this.gbCont.Controls.Add(this.label27);
			this.gbCont.Controls.Add(this.uneWidth);
			this.gbCont.Controls.Add(this.label25);
			this.gbCont.Controls.Add(this.cboType);
			this.gbCont.Controls.Add(this.label26);
			this.gbCont.Controls.Add(this.label16);
			this.gbCont.Controls.Add(this.label13);
			this.gbCont.Controls.Add(this.cboSize);
			this.gbCont.Controls.Add(this.cboStatus);
			this.gbCont.Controls.Add(this.txtBoxOp);
			this.gbCont.Controls.Add(this.label11);
			this.gbCont.Controls.Add(this.txtContNo);
			this.gbCont.Controls.Add(this.label5);
			this.gbCont.Location = new System.Drawing.Point(4, 206);
			this.gbCont.Name = "gbCont";
			this.gbCont.Size = new System.Drawing.Size(630, 134);
			this.gbCont.TabIndex = 56;
			this.gbCont.TabStop = false;
			// 
			// txtBoxOpDesc
			// 
			this.txtBoxOpDesc.Location = new System.Drawing.Point(168, 67);
			this.txtBoxOpDesc.Name = "txtBoxOpDesc";
			this.txtBoxOpDesc.Size = new System.Drawing.Size(416, 14);
			this.txtBoxOpDesc.TabIndex = 40;
			// 
			// txtShipStow
			// 
			this.txtShipStow.BackColor = System.Drawing.Color.White;
			this.txtShipStow.Location = new System.Drawing.Point(274, 108);
			this.txtShipStow.MaxLength = 10;
			this.txtShipStow.Name = "txtShipStow";
			this.txtShipStow.Size = new System.Drawing.Size(138, 20);
			this.txtShipStow.TabIndex = 12;
			this.txtShipStow.Text = "";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(212, 110);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(58, 16);
			this.label8.TabIndex = 39;
			this.label8.Text = "Ship Stow";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(18, 110);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(58, 16);
			this.label3.TabIndex = 38;
			this.label3.Text = "Sequence";
			// 
			// nudSeq
			// 
			this.nudSeq.Location = new System.Drawing.Point(80, 108);
			this.nudSeq.Name = "nudSeq";
			this.nudSeq.Size = new System.Drawing.Size(124, 20);
			this.nudSeq.TabIndex = 11;
			this.nudSeq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtPosition
			// 
			this.txtPosition.BackColor = System.Drawing.Color.White;
			this.txtPosition.Location = new System.Drawing.Point(478, 108);
			this.txtPosition.MaxLength = 10;
			this.txtPosition.Name = "txtPosition";
			this.txtPosition.Size = new System.Drawing.Size(138, 20);
			this.txtPosition.TabIndex = 13;
			this.txtPosition.Text = "";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(426, 110);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(48, 16);
			this.label7.TabIndex = 35;
			this.label7.Text = "Position";
			// 
			// butLookBoxOp
			// 
			this.butLookBoxOp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.butLookBoxOp.Location = new System.Drawing.Point(168, 63);
			this.butLookBoxOp.Name = "butLookBoxOp";
			this.butLookBoxOp.Size = new System.Drawing.Size(22, 22);
			this.butLookBoxOp.TabIndex = 8;
			this.butLookBoxOp.Visible = false;
			// 
			// txtImporter
			// 
			this.txtImporter.BackColor = System.Drawing.Color.White;
			this.txtImporter.Location = new System.Drawing.Point(80, 86);
			this.txtImporter.MaxLength = 35;
			this.txtImporter.Name = "txtImporter";
			this.txtImporter.Size = new System.Drawing.Size(536, 20);
			this.txtImporter.TabIndex = 10;
			this.txtImporter.Text = "";
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(28, 88);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(48, 16);
			this.label28.TabIndex = 31;
			this.label28.Text = "Importer";
			// 
			// uneTon
			// 
			this.uneTon.Location = new System.Drawing.Point(80, 40);
			this.uneTon.Name = "uneTon";
			this.uneTon.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.uneTon.Size = new System.Drawing.Size(86, 21);
			this.uneTon.TabIndex = 4;
			// 
			// uneHeight
			// 
			this.uneHeight.Location = new System.Drawing.Point(288, 40);
			this.uneHeight.Name = "uneHeight";
			this.uneHeight.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.uneHeight.Size = new System.Drawing.Size(86, 21);
			this.uneHeight.TabIndex = 5;
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(488, 44);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(38, 16);
			this.label27.TabIndex = 28;
			this.label27.Text = "Width";
			// 
			// uneWidth
			// 
			this.uneWidth.Location = new System.Drawing.Point(530, 42);
			this.uneWidth.Name = "uneWidth";
			this.uneWidth.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.uneWidth.Size = new System.Drawing.Size(86, 21);
			this.uneWidth.TabIndex = 6;
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(246, 44);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(38, 16);
			this.label25.TabIndex = 26;
			this.label25.Text = "Height";
			// 
			// cboType
			// 
			this.cboType.BackColor = System.Drawing.Color.White;
			this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.cboType.ItemHeight = 13;
			this.cboType.Items.AddRange(new object[] {
														 "Discharge",
														 "Loading"});
			this.cboType.Location = new System.Drawing.Point(354, 18);
			this.cboType.Name = "cboType";
			this.cboType.Size = new System.Drawing.Size(128, 21);
			this.cboType.TabIndex = 2;
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(486, 20);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(42, 16);
			this.label26.TabIndex = 23;
			this.label26.Text = "Status";
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(222, 20);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(64, 16);
			this.label16.TabIndex = 21;
			this.label16.Text = "Size / Type";
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(24, 42);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(54, 16);
			this.label13.TabIndex = 20;
			this.label13.Text = "Tonnage";
			// 
			// cboSize
			// 
			this.cboSize.BackColor = System.Drawing.Color.White;
			this.cboSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSize.ItemHeight = 13;
			this.cboSize.Items.AddRange(new object[] {
														 "20",
														 "40",
														 "45"});
			this.cboSize.Location = new System.Drawing.Point(288, 18);
			this.cboSize.Name = "cboSize";
			this.cboSize.Size = new System.Drawing.Size(66, 21);
			this.cboSize.TabIndex = 1;
			// 
			// cboStatus
			// 
			this.cboStatus.BackColor = System.Drawing.Color.White;
			this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboStatus.ItemHeight = 13;
			this.cboStatus.Items.AddRange(new object[] {
														   "FCL",
														   "LCL",
														   "MT"});
			this.cboStatus.Location = new System.Drawing.Point(530, 18);
			this.cboStatus.Name = "cboStatus";
			this.cboStatus.Size = new System.Drawing.Size(86, 21);
			this.cboStatus.TabIndex = 3;
			// 
			// txtBoxOp
			// 
			this.txtBoxOp.BackColor = System.Drawing.Color.White;
			this.txtBoxOp.Location = new System.Drawing.Point(80, 64);
			this.txtBoxOp.MaxLength = 10;
			this.txtBoxOp.Name = "txtBoxOp";
			this.txtBoxOp.Size = new System.Drawing.Size(86, 20);
			this.txtBoxOp.TabIndex = 7;
			this.txtBoxOp.Text = "";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(6, 66);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(72, 16);
			this.label11.TabIndex = 8;
			this.label11.Text = "Box Operator";
			// 
			// txtContNo
			// 
			this.txtContNo.BackColor = System.Drawing.Color.White;
			this.txtContNo.Location = new System.Drawing.Point(80, 18);
			this.txtContNo.MaxLength = 17;
			this.txtContNo.Name = "txtContNo";
			this.txtContNo.Size = new System.Drawing.Size(138, 20);
			this.txtContNo.TabIndex = 0;
			this.txtContNo.Text = "";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(6, 20);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(70, 16);
			this.label5.TabIndex = 4;
			this.label5.Text = "Containe No";
			// 
			// ugList
			// 
			this.ugList.Location = new System.Drawing.Point(4, 18);
			this.ugList.Name = "ugList";
			this.ugList.Size = new System.Drawing.Size(628, 182);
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
			this.txtNote.TabIndex = 0;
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
			// ultraTabPageControl20
			// 
			this.ultraTabPageControl20.Controls.Add(this.groupBox2);
			this.ultraTabPageControl20.Location = new System.Drawing.Point(1, 23);
			this.ultraTabPageControl20.Name = "ultraTabPageControl20";
			this.ultraTabPageControl20.Size = new System.Drawing.Size(636, 102);
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.Transparent;
			this.groupBox2.Controls.Add(this.lblSA);
			this.groupBox2.Controls.Add(this.txtSA);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.lblStatus);
			this.groupBox2.Controls.Add(this.lblAppStatus);
			this.groupBox2.Controls.Add(this.dtpApplyOn);
			this.groupBox2.Controls.Add(this.label15);
			this.groupBox2.Controls.Add(this.label98);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.txtInsNo);
			this.groupBox2.Controls.Add(this.label14);
			this.groupBox2.Controls.Add(this.txtRefno);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Location = new System.Drawing.Point(0, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(632, 98);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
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
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 42);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(104, 16);
			this.label4.TabIndex = 23;
			this.label4.Text = "Shipping Agent";
			// 
			// lblStatus
			// 
			this.lblStatus.BackColor = System.Drawing.Color.Transparent;
			this.lblStatus.Location = new System.Drawing.Point(444, 64);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(90, 20);
			this.lblStatus.TabIndex = 15;
			this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblStatus.Visible = false;
			// 
			// lblAppStatus
			// 
			this.lblAppStatus.BackColor = System.Drawing.Color.Transparent;
			this.lblAppStatus.Location = new System.Drawing.Point(444, 40);
			this.lblAppStatus.Name = "lblAppStatus";
			this.lblAppStatus.Size = new System.Drawing.Size(90, 20);
			this.lblAppStatus.TabIndex = 14;
			this.lblAppStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAppStatus.Visible = false;
			// 
			// dtpApplyOn
			// 
			this.dtpApplyOn.CalendarMonthBackground = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dtpApplyOn.CustomFormat = "dd/MM/yyyy HH:mm";
			this.dtpApplyOn.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpApplyOn.Location = new System.Drawing.Point(442, 16);
			this.dtpApplyOn.Name = "dtpApplyOn";
			this.dtpApplyOn.Size = new System.Drawing.Size(148, 20);
			this.dtpApplyOn.TabIndex = 13;
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(368, 40);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(72, 16);
			this.label15.TabIndex = 0;
			this.label15.Text = "Apply Status";
			this.label15.Visible = false;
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
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(368, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Apply On";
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
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(8, 19);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(104, 16);
			this.label14.TabIndex = 0;
			this.label14.Text = "Instruction No";
			// 
			// txtRefno
			// 
			this.txtRefno.BackColor = System.Drawing.Color.White;
			this.txtRefno.Location = new System.Drawing.Point(96, 64);
			this.txtRefno.MaxLength = 20;
			this.txtRefno.Name = "txtRefno";
			this.txtRefno.Size = new System.Drawing.Size(200, 20);
			this.txtRefno.TabIndex = 3;
			this.txtRefno.Text = "";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 66);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(104, 16);
			this.label2.TabIndex = 0;
			this.label2.Text = "Reference No";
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
			this.txtRocNo.Location = new System.Drawing.Point(120, 22);
			this.txtRocNo.MaxLength = 14;
			this.txtRocNo.Name = "txtRocNo";
			this.txtRocNo.Size = new System.Drawing.Size(200, 20);
			this.txtRocNo.TabIndex = 0;
			this.txtRocNo.Text = "";
			// 
			// label125
			// 
			this.label125.Location = new System.Drawing.Point(16, 24);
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
			this.txtUserID.Size = new System.Drawing.Size(200, 20);
			this.txtUserID.TabIndex = 1;
			this.txtUserID.Text = "";
			// 
			// label126
			// 
			this.label126.Location = new System.Drawing.Point(16, 48);
			this.label126.Name = "label126";
			this.label126.Size = new System.Drawing.Size(104, 16);
			this.label126.TabIndex = 91;
			this.label126.Text = "User ID";
			// 
			// txtSNRF
			// 
			this.txtSNRF.BackColor = System.Drawing.Color.White;
			this.txtSNRF.Location = new System.Drawing.Point(440, 46);
			this.txtSNRF.MaxLength = 45;
			this.txtSNRF.Name = "txtSNRF";
			this.txtSNRF.Size = new System.Drawing.Size(168, 20);
			this.txtSNRF.TabIndex = 3;
			this.txtSNRF.Text = "";
			// 
			// label127
			// 
			this.label127.Location = new System.Drawing.Point(360, 48);
			this.label127.Name = "label127";
			this.label127.Size = new System.Drawing.Size(100, 16);
			this.label127.TabIndex = 64;
			this.label127.Text = "SNRF";
			// 
			// txtFrMailbox
			// 
			this.txtFrMailbox.BackColor = System.Drawing.Color.White;
			this.txtFrMailbox.Location = new System.Drawing.Point(440, 22);
			this.txtFrMailbox.MaxLength = 14;
			this.txtFrMailbox.Name = "txtFrMailbox";
			this.txtFrMailbox.ReadOnly = true;
			this.txtFrMailbox.Size = new System.Drawing.Size(168, 20);
			this.txtFrMailbox.TabIndex = 2;
			this.txtFrMailbox.Text = "";
			// 
			// label128
			// 
			this.label128.Location = new System.Drawing.Point(360, 24);
			this.label128.Name = "label128";
			this.label128.Size = new System.Drawing.Size(100, 16);
			this.label128.TabIndex = 61;
			this.label128.Text = "From Mailbox";
			// 
			// lblMode
			// 
			this.lblMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblMode.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.lblMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMode.ForeColor = System.Drawing.Color.White;
			this.lblMode.Location = new System.Drawing.Point(664, 8);
			this.lblMode.Name = "lblMode";
			this.lblMode.Size = new System.Drawing.Size(80, 24);
			this.lblMode.TabIndex = 140;
			this.lblMode.Text = "Mode";
			this.lblMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			ultraTab2.Text = "Container Info";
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
			this.lblTitle.TabIndex = 136;
			this.lblTitle.Text = "Import Container Loading List - SKIDS";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// uTabHdr
			// 
			this.uTabHdr.Controls.Add(this.ultraTabSharedControlsPage7);
			this.uTabHdr.Controls.Add(this.ultraTabPageControl20);
			this.uTabHdr.Controls.Add(this.ultraTabPageControl21);
			this.uTabHdr.Location = new System.Drawing.Point(8, 47);
			this.uTabHdr.Name = "uTabHdr";
			this.uTabHdr.SharedControlsPage = this.ultraTabSharedControlsPage7;
			this.uTabHdr.Size = new System.Drawing.Size(640, 128);
			this.uTabHdr.TabIndex = 137;
			ultraTab6.TabPage = this.ultraTabPageControl20;
			ultraTab6.Text = "Booking Info";
			ultraTab7.TabPage = this.ultraTabPageControl21;
			ultraTab7.Text = "Sender Info";
			this.uTabHdr.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																							  ultraTab6,
																							  ultraTab7});
			// 
			// ultraTabSharedControlsPage7
			// 
			this.ultraTabSharedControlsPage7.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage7.Name = "ultraTabSharedControlsPage7";
			this.ultraTabSharedControlsPage7.Size = new System.Drawing.Size(636, 102);
			// 
			// panel4
			// 
			this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.panel4.BackColor = System.Drawing.SystemColors.Control;
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel4.Controls.Add(this.btnAccept);
			this.panel4.Controls.Add(this.btnReject);
			this.panel4.Controls.Add(this.btnExit);
			this.panel4.Location = new System.Drawing.Point(656, 72);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(88, 98);
			this.panel4.TabIndex = 150;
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
			// frmDischSeq
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(760, 582);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.lblMode);
			this.Controls.Add(this.uTabChild);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.uTabHdr);
			this.Name = "frmDischSeq";
			this.Text = "Discharge Sequence";
			this.Load += new System.EventHandler(this.frmDischSeq_Load);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.gbSCN.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ultraTabPageControl2.ResumeLayout(false);
			this.gbCont.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudSeq)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uneTon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uneHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uneWidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ugList)).EndInit();
			this.ultraTabPageControl3.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.ultraTabPageControl20.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ultraTabPageControl21.ResumeLayout(false);
			this.gbTop2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uTabChild)).EndInit();
			this.uTabChild.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uTabHdr)).EndInit();
			this.uTabHdr.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		// ====================================================================
		private void frmDischSeq_Load(object sender, System.EventArgs e) {
			// The order matters: LoadData fills DischSeqHeader and DischSeqItm, and the next two
			// calls read those tables from dsUser.
			LoadData();
			LoadHeaderData();
			LoadItmData();
		}
		//=====================================================================
		private void LoadData() {
			// Doubles each single quote so the value stays inside the quoted literal of the where
			// clause. For example, AB'1 becomes AB''1.
			string sSafeRefNo = sOwnRefNo.Replace("'", "''");
			bool bRet = sql.OpenDischSeqHeader(" where own_refNo='" + sSafeRefNo + "'");
			// A failed header query only shows the error message. Execution still goes on to the
			// item query and the later loading steps.
			if (!bRet) MessageBox.Show(sql.GetErrorMsg);

			bRet = sql.OpenDischSeqItm(" where own_refNo='" + sSafeRefNo + "'");
			if (!bRet) MessageBox.Show(sql.GetErrorMsg);
		}
		//====================================================
		private void LoadHeaderData() {
			DataRow dr;
			DataRow drSCN;
			// Only the first header row is used. With no rows, every header control keeps its
			// designer default, and no agent or SCN lookup runs.
			if (sql.dsUser.Tables["DischSeqHeader"].Rows.Count > 0) {
				dr = sql.dsUser.Tables["DischSeqHeader"].Rows[0];
				txtInsNo.Text = dr["own_refNo"].ToString();
				txtRefno.Text = dr["refNo"].ToString();
				txtNote.Text = dr["note"].ToString();
				txtSA.Text = dr["sa"].ToString();
				lblApproveBy.Text = dr["approve_by"].ToString();
				txtUserID.Text = dr["user_id"].ToString();
				txtRocNo.Text = dr["roc_no"].ToString();
				txtFrMailbox.Text = dr["from_id"].ToString();
				txtSNRF.Text = dr["snrf"].ToString();
				txtSCN.Text = dr["scn_no"].ToString();
				txtApplicant.Text = dr["applicant_name"].ToString();
				txtApplicantPhone.Text = dr["applicant_phone"].ToString();

				// lblSA shows the agent name that OpenSA finds. A failure is reported.
				bool bRet = sql.OpenSA(txtSA.Text.Trim());
				if (!bRet) MessageBox.Show(sql.GetErrorMsg);
				else if (sql.dsUser.Tables["TRADER"].Rows.Count > 0) lblSA.Text = sql.dsUser.Tables["TRADER"].Rows[0]["trader_name"].ToString();

				// A null apply_on leaves the picker at the value it already has, which for a new
				// DateTimePicker is the time the control was created.
				if (!dr["apply_on"].Equals(DBNull.Value)) dtpApplyOn.Value = Convert.ToDateTime(dr["apply_on"]);

				// The SCN lookup uses the trimmed scn_no just copied into txtSCN. If it succeeds
				// but returns no rows, the vessel labels stay blank. Only a failed call shows a
				// message.
				if (sql.OpenSCN(txtSCN.Text.Trim())) {
					if (sql.dsUser.Tables["SCNInfo"].Rows.Count > 0) {
						drSCN = sql.dsUser.Tables["SCNInfo"].Rows[0];
						lblBerth.Text = drSCN["berth_no"].ToString();
						lblVslName.Text = drSCN["vsl_name"].ToString();
						lblDWT.Text = drSCN["dwt"].ToString();
						lblLOA.Text = drSCN["loa"].ToString();
						lblETA.Text = drSCN["ETA"].ToString();
						lblETD.Text = drSCN["ETD"].ToString();
						lblGrt.Text = drSCN["grt"].ToString();
						lblNRT.Text = drSCN["nrt"].ToString();
						txtALS.Text = drSCN["along_site"].ToString();
						txtATA.Text = drSCN["ATA"].ToString();
					}
				}
				else MessageBox.Show(sql.GetErrorMsg);
			}
		}
		//=====================================================================
		private void LoadItmData() {
      // Binding raises InitializeLayout, which hides and renames columns by name. DischSeqItm is
      // therefore expected to carry every column named there.
      ugList.DataSource = sql.dsUser.Tables["DischSeqItm"];
      ugList.DataBind();
    }
    //====================================================================
		private void ugList_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e) {
			// The grid acts as a browse list. Existing rows cannot be edited or deleted, a click
			// selects the whole row, and clicking a header sorts by that single column.
			ugList.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			ugList.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			ugList.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			ugList.DisplayLayout.Override.RowAlternateAppearance.BackColor = Color.WhiteSmoke;
			ugList.DisplayLayout.Override.RowPreviewAppearance.BackColor = Color.LightGreen;
			ugList.DisplayLayout.Appearance.BackColor = Color.White;
			// An add-new template row is shown at the bottom of the grid, even though updates to
			// existing rows are switched off below.
			ugList.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
			ugList.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			ugList.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			ugList.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			ugList.DisplayLayout.Override.BorderStyleRowSelector = Infragistics.Win.UIElementBorderStyle.Dotted;
			ugList.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			ugList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			ugList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ugList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;

			// These columns stay in the bound table for the detail fields and for saving, but are
			// not shown in the list.
			e.Layout.Bands[0].Columns["own_refNo"].Hidden = true;
			e.Layout.Bands[0].Columns["cont_operator_code"].Hidden = true;
			e.Layout.Bands[0].Columns["cont_type"].Hidden = true;
			e.Layout.Bands[0].Columns["cont_size"].Hidden = true;
			e.Layout.Bands[0].Columns["cont_status"].Hidden = true;
			e.Layout.Bands[0].Columns["cont_operator_desc"].Hidden = true;
			e.Layout.Bands[0].Columns["cont_weight"].Hidden = true;
			e.Layout.Bands[0].Columns["shipstow"].Hidden = true;
			e.Layout.Bands[0].Columns["yardstow"].Hidden = true;

			// Visible headers get readable captions. All other columns show their database names.
			e.Layout.Bands[0].Columns["cont_no"].Header.Caption = "Container No";
			e.Layout.Bands[0].Columns["cont_ton"].Header.Caption = "Tonnage";
			e.Layout.Bands[0].Columns["cont_height"].Header.Caption = "Height";
			e.Layout.Bands[0].Columns["cont_width"].Header.Caption = "Width";
			e.Layout.Bands[0].Columns["cont_operator_desc"].Header.Caption = "Operator";
			e.Layout.Bands[0].Columns["disc_seq"].Header.Caption = "Disc. Seq";
			e.Layout.Bands[0].Columns["ship_stow"].Header.Caption = "Ship Stow";
			e.Layout.Bands[0].Columns["stowage_pos"].Header.Caption = "Position";
			e.Layout.Bands[0].Columns["importer"].Header.Caption = "Importer";
		}
		//====================================================================
		private void btnExit_Click(object sender, System.EventArgs e) {
			Close();
		}
		//=====================================================================
		private void ugList_MouseEnter(object sender, System.EventArgs e) {
			// With no active row there is nothing to show, so the detail fields keep their
			// previous values.
			if (ugList.ActiveRow == null) return;
			object[] findKey;
			// Rows.Find needs DischSeqItm to have a two-column primary key in this order: own
			// reference number, then container number. Without a primary key, Find throws. The
			// container number is trimmed here, while sOwnRefNo is used as it stands.
			findKey = new object[] {
									sOwnRefNo,
									ugList.ActiveRow.Cells["cont_no"].Value.ToString().Trim()
								};
			DataRow dr = sql.dsUser.Tables["DischSeqItm"].Rows.Find(findKey);
      // If no item matches the key, the detail fields are left unchanged.
      if (dr != null) {
      	txtContNo.Text      = dr["cont_no"].ToString();
      	// cboType has no value binding, so it shows the type as its text. A null number leaves
      	// its editor blank.
      	cboType.Text        = dr["cont_type"].ToString();
      	uneHeight.Value     = dr["cont_height"];
      	uneWidth.Value      = dr["cont_width"];
      	cboSize.Text        = dr["cont_size"].ToString();
      	cboStatus.Text      = dr["cont_status"].ToString();
      	uneTon.Value        = dr["cont_ton"];
      	txtBoxOp.Text       = dr["cont_operator_code"].ToString();
      	txtBoxOpDesc.Text   = dr["cont_operator_desc"].ToString();
				// nudSeq keeps its default Minimum and Maximum of 0 and 100. disc_seq must be a
				// non-null integer in that range for this assignment to succeed.
				nudSeq.Value				= Convert.ToInt32(dr["disc_seq"]);
				txtShipStow.Text		= dr["ship_stow"].ToString();
				txtPosition.Text		= dr["stowage_pos"].ToString();
				txtImporter.Text		= dr["importer"].ToString();
      }
    }
    //=====================================================================
    private void ugList_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
      // Only a double-click, where Clicks is 2, refreshes the detail fields here. It reuses the
      // hover handler, so both paths fill the fields the same way.
      if (e.Clicks == 2) ugList_MouseEnter(sender, e);
    }
    //=====================================================================
    private void btnAccept_Click(object sender, System.EventArgs e) {
      // The same order as btnReject_Click: prepare the header command, change the loaded row, then
      // save it.
      sql.SetDischSeqSqlCommand();
      // Assumes the header row was loaded. With an empty table, Rows[0] throws
      // IndexOutOfRangeException.
      DataRow dr = sql.dsUser.Tables["DischSeqHeader"].Rows[0];
      dr["apply_status"] = "A";
			bool bRet;

      bRet = sql.UpdateTable("DischSeqHeader");
					// If the header save fails, only the message is shown, and the form still
					// closes at the end.
					if (!bRet) {
						MessageBox.Show("Error at Accept Process: " + sql.GetErrorMsg);
					}
					else {
						// OpenOutgoing fills the Outgoing table used for the duplicate check. If
						// it fails, the handler returns without closing, while the header has
						// already been saved as accepted.
						bRet = sql.OpenOutgoing();
						if (!bRet) {
							MessageBox.Show("Error at Accept Process: " + sql.GetErrorMsg);
							return;
						}
						
						sql.SetOutgoingSqlCommand();

						// The lookup key follows the Outgoing primary key order: reference, file
						// type, mailbox, then the doc type written below.
						object[] findKey;
						findKey = new object[] {
																																			dr["own_refNo"].ToString().Trim(),
																																			"X",
																																			dr["from_id"].ToString().Trim(),
																																			"DS"
																																		};
										
						DataRow dr2 = sql.dsUser.Tables["Outgoing"].Rows.Find(findKey);
						// If an Outgoing row with the same four-part key exists, nothing is added.
						// This early return also skips Close, so the form stays open.
						if (dr2 != null) return;

						dr2 = sql.dsUser.Tables["Outgoing"].NewRow();
						dr2["own_RefNo"] = dr["own_refNo"];
						dr2["file_type"] = "X";
						// The sender's mailbox, from_id, becomes the destination mailbox of the
						// outgoing document.
						dr2["to_mailbox"] = dr["from_id"];
						dr2["doc_type"] = "DS";
	
						dr2["roc_No"] = dr["roc_no"];
						dr2["user_Id"] = dr["user_id"];
						dr2["refNo"] = dr["refNo"];
						dr2["agency_name"] = dr["user_id"];
						// The file name is built from the reference number. For example, own_refNo
						// ABC123 gives DS_ABC123.xml.
						dr2["file_name"] = "DS_"+ dr["own_refNo"].ToString() + ".xml";
						dr2["apply_on"] = dr["apply_on"];
						dr2["status_remark"] = "";
						dr2["edi_counter"] = "";
						dr2["SNRF"] = dr["SNRF"];

						// The new row is only saved through UpdateTable. If that fails, the
						// message is shown and the form still closes.
						sql.dsUser.Tables["Outgoing"].Rows.Add(dr2);
						bRet = sql.UpdateTable("Outgoing");
						if (!bRet) MessageBox.Show("Error at Outgoing: " + sql.GetErrorMsg);
						
					}
      Close();
    }
    //=====================================================================
    private void btnReject_Click(object sender, System.EventArgs e) {
			// Answering No leaves the application unchanged and the form open.
			if (MessageBox.Show("Do you want to reject this application?", "CMS - Discharge Sequence SKI",
				MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
			
      sql.SetDischSeqSqlCommand();
      DataRow dr = sql.dsUser.Tables["DischSeqHeader"].Rows[0];
      // "R" marks the application rejected, where Accept writes "A". Every later step mirrors
      // btnAccept_Click.
      dr["apply_status"] = "R";

			bool bRet = sql.UpdateTable("DischSeqHeader");

			// If the header save fails, only the message is shown, and the form still closes at
			// the end.
			if (!bRet) {
				MessageBox.Show("Error at Accept Process: " + sql.GetErrorMsg);
			}
			else {
				// If OpenOutgoing fails, the handler returns without closing, while the header has
				// already been saved as rejected.
				bRet = sql.OpenOutgoing();
				if (!bRet) {
					MessageBox.Show("Error at Accept Process: " + sql.GetErrorMsg);
					return;
				}
						
				sql.SetOutgoingSqlCommand();

				object[] findKey;
				// Accept and Reject both build this same key with doc type "DS". At most one such
				// Outgoing row is added per reference number and mailbox, whichever button saves
				// first.
				findKey = new object[] {
				                   dr["own_refNo"].ToString().Trim(),
				                   "X",
				                   dr["from_id"].ToString().Trim(),
				                   "DS"
				                 };
										
				DataRow dr2 = sql.dsUser.Tables["Outgoing"].Rows.Find(findKey);
				// An existing row with this key stops the handler before Close, as in Accept.
				if (dr2 != null) return;

				dr2 = sql.dsUser.Tables["Outgoing"].NewRow();
				dr2["own_RefNo"] = dr["own_refNo"];
				dr2["file_type"] = "X";
				dr2["to_mailbox"] = dr["from_id"];
				dr2["doc_type"] = "DS";
	
				dr2["roc_No"] = dr["roc_no"];
				dr2["user_Id"] = dr["user_id"];
				dr2["refNo"] = dr["refNo"];
				dr2["agency_name"] = dr["user_id"];
				dr2["file_name"] = "DS_"+ dr["own_refNo"].ToString() + ".xml";
				dr2["apply_on"] = dr["apply_on"];
				dr2["status_remark"] = "";
				dr2["file_generated"] = false;
				dr2["edi_counter"] = "";
				dr2["SNRF"] = dr["SNRF"];

				sql.dsUser.Tables["Outgoing"].Rows.Add(dr2);
				// A failed Outgoing save is only reported, and the form still closes below.
				bRet = sql.UpdateTable("Outgoing");
				if (!bRet) MessageBox.Show("Error at Outgoing: " + sql.GetErrorMsg);
						
			}

      Close();
    }
    //=====================================================================
	}
}
