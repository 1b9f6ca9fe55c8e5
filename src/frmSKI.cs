/*
 * Shows one incoming SKI application, selected by sOwnRefNo, as read-only header tabs and a grid
 * of container items, and lets the user accept or reject it. On load, the header, item, manifest
 * and reference tables are read into sql's shared DataSet. The first header row fills the booking,
 * sender and SCN tabs, and the item table is bound to the grid. Double-clicking a grid row copies
 * that item into the container and manifest tabs and resolves its trader names. Accept copies the
 * header, items and manifest into the import tables under the internal SCN, marks the incoming
 * record and queues one outgoing reply; Reject marks the header and queues the same reply. The
 * caller must set sOwnRefNo, and jobStatus if the buttons should be disabled, before the form
 * loads.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;

namespace SolvoRio.SyriTia.GetApplication
{
    /// <summary>
    /// Every table this form reads or writes lives in sql.dsUser under a fixed name (SKIHeader,
    /// SKIItmMft, SKIMft, Reference, SCNInfo, importhdr, ImportItem, manifest, incoming, Outgoing),
    /// so the methods share data through those names rather than through parameters.
    /// </summary>
    public class frmSKI : System.Windows.Forms.Form
    {
        /// <summary>
        /// The only instance whose tables are opened, changed and saved here; every read and write
        /// in this form goes through its dsUser.
        /// </summary>
        public GetApplicationSql sql = new GetApplicationSql();
        /// <summary>
        /// Used only for the name of its connection's database, which is passed to OpenReference.
        /// </summary>
        public GetApplicationSql refsql = new GetApplicationSql();
        /// <summary>
        /// Used only for the name of its connection's database, which Accept passes when opening
        /// and writing the import header, item and manifest tables.
        /// </summary>
        public GetApplicationSql sql2 = new GetApplicationSql();

        /// <summary>
        /// Must be set before the form loads, because LoadData filters every SKI query on it and
        /// the grid double-click uses it as the first key value.
        /// </summary>
        public string sOwnRefNo = "";
        public string sSaName = "";
        /// <summary>
        /// Compared in Load against the exact strings "Accept" and "Reject". Either one disables
        /// both action buttons; any other value, including the empty default, leaves them enabled.
        /// </summary>
        public string jobStatus = "";

        /// <summary>
        /// Per-size container counts, rebuilt from zero on each Accept and written to ttl20, ttl40
        /// and ttl45.
        /// </summary>
        private int cont20 = 0;
        private int cont40 = 0;
        /// <summary>
        /// Scratch values for the item row currently being added up in the Accept totals loop.
        /// </summary>
        private string contNo = "";
        private int cont45 = 0;
        private int contsize = 0;
        /// <summary>
        /// Total container count and tonnage written to the new importhdr row.
        /// </summary>
        private int ttlcont = 0;
        private double Tonnage = 0;
        private double ttlTonnage = 0;
        private System.Windows.Forms.TextBox txtImpCode;
        private System.Windows.Forms.TextBox txtImporter;
        private System.Windows.Forms.TextBox lblApplyOn;
        private System.Windows.Forms.Button btnReject;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.GroupBox gbDiscSeq;
        private System.Windows.Forms.TextBox txtDischSeq;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtshiptow;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtStowage;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox gbOther;
        private System.Windows.Forms.TextBox txtConTemp;
        private System.Windows.Forms.CheckBox chkTrans;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtUNNO;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtIMO;
        private System.Windows.Forms.CheckBox chkDG;
        private System.Windows.Forms.CheckBox chkCustom;
        private System.Windows.Forms.CheckBox chkRestow;
        private System.Windows.Forms.TextBox txtDGClass;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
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
        private System.Windows.Forms.Label lblMode;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl uTabChild;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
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
        private System.Windows.Forms.Label lblSA;
        private System.Windows.Forms.TextBox txtSA;
        private System.Windows.Forms.Label label4;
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
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblAppStatus;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnExit;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugList;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox gbCont;
        private System.Windows.Forms.TextBox txtStatus;
        private System.Windows.Forms.TextBox txtType;
        private System.Windows.Forms.TextBox txtSize;
        private System.Windows.Forms.TextBox txtWidth;
        private System.Windows.Forms.TextBox txtHeight;
        private System.Windows.Forms.TextBox txtTonnage;
        private System.Windows.Forms.TextBox txtContCode;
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
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtContNo;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox gbManifest;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtMasterBL;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtHouseBL;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txtCargoCode;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txtSeal;
        private System.Windows.Forms.Label lblCargoDesc;
        private System.Windows.Forms.TextBox txtConsignee;
        private System.Windows.Forms.Label lblConsignee;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtShipper;
        private System.Windows.Forms.TextBox txtWeight;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txtVolume;
        private System.Windows.Forms.Label lblPortLoad;
        private System.Windows.Forms.TextBox txtPortLoad;
        private System.Windows.Forms.Label label6;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;


        /// <summary>
        /// The designer code builds the controls and hooks up the Load, grid and button events. No
        /// data is read until Load runs.
        /// </summary>
        public frmSKI()
        {
            InitializeComponent();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            // The designer container is released only when called with disposing true; the base
            // class disposes the child controls.
            if (disposing)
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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gbOther = new System.Windows.Forms.GroupBox();
            this.txtDGClass = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtConTemp = new System.Windows.Forms.TextBox();
            this.chkTrans = new System.Windows.Forms.CheckBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtUNNO = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.txtIMO = new System.Windows.Forms.TextBox();
            this.chkDG = new System.Windows.Forms.CheckBox();
            this.chkCustom = new System.Windows.Forms.CheckBox();
            this.chkRestow = new System.Windows.Forms.CheckBox();
            this.gbDiscSeq = new System.Windows.Forms.GroupBox();
            this.txtDischSeq = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtshiptow = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtStowage = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.gbCont = new System.Windows.Forms.GroupBox();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.txtType = new System.Windows.Forms.TextBox();
            this.txtSize = new System.Windows.Forms.TextBox();
            this.txtWidth = new System.Windows.Forms.TextBox();
            this.txtHeight = new System.Windows.Forms.TextBox();
            this.txtTonnage = new System.Windows.Forms.TextBox();
            this.txtContCode = new System.Windows.Forms.TextBox();
            this.txtImpCode = new System.Windows.Forms.TextBox();
            this.txtImporter = new System.Windows.Forms.TextBox();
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
            this.label3 = new System.Windows.Forms.Label();
            this.txtContNo = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gbManifest = new System.Windows.Forms.GroupBox();
            this.lblPortLoad = new System.Windows.Forms.Label();
            this.txtPortLoad = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtWeight = new System.Windows.Forms.TextBox();
            this.txtVolume = new System.Windows.Forms.TextBox();
            this.lblCargoDesc = new System.Windows.Forms.Label();
            this.lblConsignee = new System.Windows.Forms.Label();
            this.txtSeal = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.txtCargoCode = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtConsignee = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtShipper = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtHouseBL = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtMasterBL = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.ultraTabPageControl20 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblApplyOn = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblAppStatus = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtInsNo = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtRefno = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblSA = new System.Windows.Forms.Label();
            this.txtSA = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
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
            this.ugList = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraTabPageControl1.SuspendLayout();
            this.gbOther.SuspendLayout();
            this.gbDiscSeq.SuspendLayout();
            this.gbCont.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.gbManifest.SuspendLayout();
            this.ultraTabPageControl20.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.ultraTabPageControl21.SuspendLayout();
            this.gbTop2.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTabChild)).BeginInit();
            this.uTabChild.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTabHdr)).BeginInit();
            this.uTabHdr.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugList)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.gbOther);
            this.ultraTabPageControl1.Controls.Add(this.gbDiscSeq);
            this.ultraTabPageControl1.Controls.Add(this.gbCont);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(716, 226);
            // 
            // gbOther
            // 
            this.gbOther.BackColor = System.Drawing.Color.Transparent;
            this.gbOther.Controls.Add(this.txtDGClass);
            this.gbOther.Controls.Add(this.label5);
            this.gbOther.Controls.Add(this.txtConTemp);
            this.gbOther.Controls.Add(this.chkTrans);
            this.gbOther.Controls.Add(this.label29);
            this.gbOther.Controls.Add(this.txtUNNO);
            this.gbOther.Controls.Add(this.label27);
            this.gbOther.Controls.Add(this.label26);
            this.gbOther.Controls.Add(this.txtIMO);
            this.gbOther.Controls.Add(this.chkDG);
            this.gbOther.Controls.Add(this.chkCustom);
            this.gbOther.Controls.Add(this.chkRestow);
            this.gbOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbOther.Location = new System.Drawing.Point(8, 144);
            this.gbOther.Name = "gbOther";
            this.gbOther.Size = new System.Drawing.Size(706, 72);
            this.gbOther.TabIndex = 182;
            this.gbOther.TabStop = false;
            this.gbOther.Text = "Others";
            // 
            // txtDGClass
            // 
            this.txtDGClass.BackColor = System.Drawing.Color.White;
            this.txtDGClass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDGClass.Location = new System.Drawing.Point(380, 40);
            this.txtDGClass.MaxLength = 20;
            this.txtDGClass.Name = "txtDGClass";
            this.txtDGClass.ReadOnly = true;
            this.txtDGClass.Size = new System.Drawing.Size(80, 20);
            this.txtDGClass.TabIndex = 97;
            this.txtDGClass.Text = "";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(318, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 18);
            this.label5.TabIndex = 98;
            this.label5.Text = "DG Class";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtConTemp
            // 
            this.txtConTemp.BackColor = System.Drawing.Color.White;
            this.txtConTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConTemp.Location = new System.Drawing.Point(610, 40);
            this.txtConTemp.MaxLength = 20;
            this.txtConTemp.Name = "txtConTemp";
            this.txtConTemp.ReadOnly = true;
            this.txtConTemp.Size = new System.Drawing.Size(80, 20);
            this.txtConTemp.TabIndex = 55;
            this.txtConTemp.Text = "";
            // 
            // chkTrans
            // 
            this.chkTrans.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTrans.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTrans.Location = new System.Drawing.Point(502, 18);
            this.chkTrans.Name = "chkTrans";
            this.chkTrans.Size = new System.Drawing.Size(92, 14);
            this.chkTrans.TabIndex = 3;
            this.chkTrans.Text = "Transhipment";
            // 
            // label29
            // 
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(478, 40);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(126, 20);
            this.label29.TabIndex = 54;
            this.label29.Text = "Container Temperature";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUNNO
            // 
            this.txtUNNO.BackColor = System.Drawing.Color.White;
            this.txtUNNO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUNNO.Location = new System.Drawing.Point(220, 40);
            this.txtUNNO.MaxLength = 20;
            this.txtUNNO.Name = "txtUNNO";
            this.txtUNNO.ReadOnly = true;
            this.txtUNNO.Size = new System.Drawing.Size(80, 20);
            this.txtUNNO.TabIndex = 5;
            this.txtUNNO.Text = "";
            // 
            // label27
            // 
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(166, 40);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(50, 20);
            this.label27.TabIndex = 52;
            this.label27.Text = "UNNO";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(20, 40);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(36, 20);
            this.label26.TabIndex = 51;
            this.label26.Text = "IMO";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIMO
            // 
            this.txtIMO.BackColor = System.Drawing.Color.White;
            this.txtIMO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIMO.Location = new System.Drawing.Point(62, 40);
            this.txtIMO.MaxLength = 20;
            this.txtIMO.Name = "txtIMO";
            this.txtIMO.ReadOnly = true;
            this.txtIMO.Size = new System.Drawing.Size(80, 20);
            this.txtIMO.TabIndex = 4;
            this.txtIMO.Text = "";
            // 
            // chkDG
            // 
            this.chkDG.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDG.Location = new System.Drawing.Point(364, 18);
            this.chkDG.Name = "chkDG";
            this.chkDG.Size = new System.Drawing.Size(80, 14);
            this.chkDG.TabIndex = 2;
            this.chkDG.Text = "DG Class";
            // 
            // chkCustom
            // 
            this.chkCustom.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCustom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCustom.Location = new System.Drawing.Point(174, 16);
            this.chkCustom.Name = "chkCustom";
            this.chkCustom.Size = new System.Drawing.Size(114, 16);
            this.chkCustom.TabIndex = 1;
            this.chkCustom.Text = "Custom Checking";
            // 
            // chkRestow
            // 
            this.chkRestow.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRestow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRestow.Location = new System.Drawing.Point(32, 18);
            this.chkRestow.Name = "chkRestow";
            this.chkRestow.Size = new System.Drawing.Size(80, 14);
            this.chkRestow.TabIndex = 0;
            this.chkRestow.Text = "Restow";
            // 
            // gbDiscSeq
            // 
            this.gbDiscSeq.BackColor = System.Drawing.Color.Transparent;
            this.gbDiscSeq.Controls.Add(this.txtDischSeq);
            this.gbDiscSeq.Controls.Add(this.label23);
            this.gbDiscSeq.Controls.Add(this.txtshiptow);
            this.gbDiscSeq.Controls.Add(this.label21);
            this.gbDiscSeq.Controls.Add(this.txtStowage);
            this.gbDiscSeq.Controls.Add(this.label19);
            this.gbDiscSeq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbDiscSeq.Location = new System.Drawing.Point(506, 6);
            this.gbDiscSeq.Name = "gbDiscSeq";
            this.gbDiscSeq.Size = new System.Drawing.Size(208, 130);
            this.gbDiscSeq.TabIndex = 181;
            this.gbDiscSeq.TabStop = false;
            this.gbDiscSeq.Text = "Discharge Sequence Info";
            // 
            // txtDischSeq
            // 
            this.txtDischSeq.BackColor = System.Drawing.Color.White;
            this.txtDischSeq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDischSeq.Location = new System.Drawing.Point(118, 16);
            this.txtDischSeq.MaxLength = 20;
            this.txtDischSeq.Name = "txtDischSeq";
            this.txtDischSeq.ReadOnly = true;
            this.txtDischSeq.Size = new System.Drawing.Size(80, 20);
            this.txtDischSeq.TabIndex = 89;
            this.txtDischSeq.Text = "";
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(18, 38);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(98, 20);
            this.label23.TabIndex = 88;
            this.label23.Text = "Shipstow";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtshiptow
            // 
            this.txtshiptow.BackColor = System.Drawing.Color.White;
            this.txtshiptow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtshiptow.Location = new System.Drawing.Point(118, 38);
            this.txtshiptow.MaxLength = 20;
            this.txtshiptow.Name = "txtshiptow";
            this.txtshiptow.ReadOnly = true;
            this.txtshiptow.Size = new System.Drawing.Size(80, 20);
            this.txtshiptow.TabIndex = 2;
            this.txtshiptow.Text = "";
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(12, 62);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(104, 20);
            this.label21.TabIndex = 4;
            this.label21.Text = "Discharge Stowage";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtStowage
            // 
            this.txtStowage.BackColor = System.Drawing.Color.White;
            this.txtStowage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStowage.Location = new System.Drawing.Point(118, 62);
            this.txtStowage.MaxLength = 20;
            this.txtStowage.Name = "txtStowage";
            this.txtStowage.ReadOnly = true;
            this.txtStowage.Size = new System.Drawing.Size(80, 20);
            this.txtStowage.TabIndex = 1;
            this.txtStowage.Text = "";
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(4, 16);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(112, 20);
            this.label19.TabIndex = 2;
            this.label19.Text = "Discharge Sequence";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.gbCont.Controls.Add(this.txtImpCode);
            this.gbCont.Controls.Add(this.txtImporter);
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
            this.gbCont.Controls.Add(this.label3);
            this.gbCont.Controls.Add(this.txtContNo);
            this.gbCont.Controls.Add(this.label17);
            this.gbCont.Location = new System.Drawing.Point(6, 6);
            this.gbCont.Name = "gbCont";
            this.gbCont.Size = new System.Drawing.Size(496, 130);
            this.gbCont.TabIndex = 6;
            this.gbCont.TabStop = false;
            this.gbCont.Enter += new System.EventHandler(this.gbCont_Enter);
            // 
            // txtStatus
            // 
            this.txtStatus.BackColor = System.Drawing.Color.White;
            this.txtStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStatus.Location = new System.Drawing.Point(404, 36);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.Size = new System.Drawing.Size(84, 20);
            this.txtStatus.TabIndex = 98;
            this.txtStatus.Text = "";
            // 
            // txtType
            // 
            this.txtType.BackColor = System.Drawing.Color.White;
            this.txtType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.txtSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.txtWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWidth.Location = new System.Drawing.Point(314, 36);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.ReadOnly = true;
            this.txtWidth.Size = new System.Drawing.Size(45, 20);
            this.txtWidth.TabIndex = 95;
            this.txtWidth.Text = "";
            // 
            // txtHeight
            // 
            this.txtHeight.BackColor = System.Drawing.Color.White;
            this.txtHeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeight.Location = new System.Drawing.Point(224, 36);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.ReadOnly = true;
            this.txtHeight.Size = new System.Drawing.Size(45, 20);
            this.txtHeight.TabIndex = 94;
            this.txtHeight.Text = "";
            // 
            // txtTonnage
            // 
            this.txtTonnage.BackColor = System.Drawing.Color.White;
            this.txtTonnage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTonnage.Location = new System.Drawing.Point(82, 36);
            this.txtTonnage.Name = "txtTonnage";
            this.txtTonnage.ReadOnly = true;
            this.txtTonnage.Size = new System.Drawing.Size(90, 20);
            this.txtTonnage.TabIndex = 93;
            this.txtTonnage.Text = "";
            // 
            // txtContCode
            // 
            this.txtContCode.BackColor = System.Drawing.Color.White;
            this.txtContCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContCode.Location = new System.Drawing.Point(82, 102);
            this.txtContCode.MaxLength = 14;
            this.txtContCode.Name = "txtContCode";
            this.txtContCode.ReadOnly = true;
            this.txtContCode.Size = new System.Drawing.Size(90, 20);
            this.txtContCode.TabIndex = 11;
            this.txtContCode.Text = "";
            // 
            // txtImpCode
            // 
            this.txtImpCode.BackColor = System.Drawing.Color.White;
            this.txtImpCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtImpCode.Location = new System.Drawing.Point(82, 80);
            this.txtImpCode.MaxLength = 14;
            this.txtImpCode.Name = "txtImpCode";
            this.txtImpCode.ReadOnly = true;
            this.txtImpCode.Size = new System.Drawing.Size(90, 20);
            this.txtImpCode.TabIndex = 9;
            this.txtImpCode.Text = "";
            // 
            // txtImporter
            // 
            this.txtImporter.BackColor = System.Drawing.Color.White;
            this.txtImporter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtImporter.Location = new System.Drawing.Point(176, 80);
            this.txtImporter.MaxLength = 50;
            this.txtImporter.Name = "txtImporter";
            this.txtImporter.ReadOnly = true;
            this.txtImporter.Size = new System.Drawing.Size(312, 20);
            this.txtImporter.TabIndex = 10;
            this.txtImporter.Text = "";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(6, 80);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(74, 20);
            this.label28.TabIndex = 82;
            this.label28.Text = "Importer";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOperator
            // 
            this.txtOperator.BackColor = System.Drawing.Color.White;
            this.txtOperator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.txtOperatorDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.txtContAgentName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.label10.Location = new System.Drawing.Point(276, 36);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(36, 20);
            this.label10.TabIndex = 0;
            this.label10.Text = "Width";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(178, 36);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(42, 20);
            this.label9.TabIndex = 0;
            this.label9.Text = "Height";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(364, 36);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(36, 20);
            this.label11.TabIndex = 0;
            this.label11.Text = "Status";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(284, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 20);
            this.label3.TabIndex = 0;
            this.label3.Text = "Size / Type";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtContNo
            // 
            this.txtContNo.BackColor = System.Drawing.Color.White;
            this.txtContNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.ultraTabPageControl3.Controls.Add(this.gbManifest);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(716, 226);
            // 
            // gbManifest
            // 
            this.gbManifest.BackColor = System.Drawing.Color.Transparent;
            this.gbManifest.Controls.Add(this.lblPortLoad);
            this.gbManifest.Controls.Add(this.txtPortLoad);
            this.gbManifest.Controls.Add(this.label6);
            this.gbManifest.Controls.Add(this.txtWeight);
            this.gbManifest.Controls.Add(this.txtVolume);
            this.gbManifest.Controls.Add(this.lblCargoDesc);
            this.gbManifest.Controls.Add(this.lblConsignee);
            this.gbManifest.Controls.Add(this.txtSeal);
            this.gbManifest.Controls.Add(this.label41);
            this.gbManifest.Controls.Add(this.label42);
            this.gbManifest.Controls.Add(this.label40);
            this.gbManifest.Controls.Add(this.txtCargoCode);
            this.gbManifest.Controls.Add(this.label39);
            this.gbManifest.Controls.Add(this.txtConsignee);
            this.gbManifest.Controls.Add(this.label36);
            this.gbManifest.Controls.Add(this.txtShipper);
            this.gbManifest.Controls.Add(this.label32);
            this.gbManifest.Controls.Add(this.txtHouseBL);
            this.gbManifest.Controls.Add(this.label31);
            this.gbManifest.Controls.Add(this.txtMasterBL);
            this.gbManifest.Controls.Add(this.label30);
            this.gbManifest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbManifest.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.gbManifest.Location = new System.Drawing.Point(14, 2);
            this.gbManifest.Name = "gbManifest";
            this.gbManifest.Size = new System.Drawing.Size(552, 178);
            this.gbManifest.TabIndex = 101;
            this.gbManifest.TabStop = false;
            // 
            // lblPortLoad
            // 
            this.lblPortLoad.BackColor = System.Drawing.Color.White;
            this.lblPortLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortLoad.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblPortLoad.Location = new System.Drawing.Point(196, 106);
            this.lblPortLoad.Name = "lblPortLoad";
            this.lblPortLoad.Size = new System.Drawing.Size(328, 20);
            this.lblPortLoad.TabIndex = 113;
            // 
            // txtPortLoad
            // 
            this.txtPortLoad.BackColor = System.Drawing.Color.White;
            this.txtPortLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPortLoad.ForeColor = System.Drawing.Color.Black;
            this.txtPortLoad.Location = new System.Drawing.Point(112, 106);
            this.txtPortLoad.MaxLength = 50;
            this.txtPortLoad.Name = "txtPortLoad";
            this.txtPortLoad.ReadOnly = true;
            this.txtPortLoad.Size = new System.Drawing.Size(80, 20);
            this.txtPortLoad.TabIndex = 111;
            this.txtPortLoad.Text = "";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(8, 106);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 20);
            this.label6.TabIndex = 112;
            this.label6.Text = "Port Load";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWeight
            // 
            this.txtWeight.BackColor = System.Drawing.Color.White;
            this.txtWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWeight.Location = new System.Drawing.Point(112, 40);
            this.txtWeight.MaxLength = 20;
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.ReadOnly = true;
            this.txtWeight.Size = new System.Drawing.Size(80, 20);
            this.txtWeight.TabIndex = 110;
            this.txtWeight.Text = "";
            // 
            // txtVolume
            // 
            this.txtVolume.BackColor = System.Drawing.Color.White;
            this.txtVolume.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVolume.Location = new System.Drawing.Point(350, 40);
            this.txtVolume.MaxLength = 20;
            this.txtVolume.Name = "txtVolume";
            this.txtVolume.ReadOnly = true;
            this.txtVolume.Size = new System.Drawing.Size(80, 20);
            this.txtVolume.TabIndex = 109;
            this.txtVolume.Text = "";
            // 
            // lblCargoDesc
            // 
            this.lblCargoDesc.BackColor = System.Drawing.Color.White;
            this.lblCargoDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCargoDesc.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblCargoDesc.Location = new System.Drawing.Point(480, 64);
            this.lblCargoDesc.Name = "lblCargoDesc";
            this.lblCargoDesc.Size = new System.Drawing.Size(40, 20);
            this.lblCargoDesc.TabIndex = 108;
            this.lblCargoDesc.Visible = false;
            // 
            // lblConsignee
            // 
            this.lblConsignee.BackColor = System.Drawing.Color.White;
            this.lblConsignee.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConsignee.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblConsignee.Location = new System.Drawing.Point(196, 128);
            this.lblConsignee.Name = "lblConsignee";
            this.lblConsignee.Size = new System.Drawing.Size(328, 20);
            this.lblConsignee.TabIndex = 106;
            // 
            // txtSeal
            // 
            this.txtSeal.BackColor = System.Drawing.Color.White;
            this.txtSeal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSeal.ForeColor = System.Drawing.Color.Black;
            this.txtSeal.Location = new System.Drawing.Point(112, 84);
            this.txtSeal.MaxLength = 20;
            this.txtSeal.Name = "txtSeal";
            this.txtSeal.ReadOnly = true;
            this.txtSeal.Size = new System.Drawing.Size(80, 20);
            this.txtSeal.TabIndex = 5;
            this.txtSeal.Text = "";
            // 
            // label41
            // 
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.ForeColor = System.Drawing.Color.Black;
            this.label41.Location = new System.Drawing.Point(8, 84);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(90, 22);
            this.label41.TabIndex = 94;
            this.label41.Text = "Seal No.";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label42
            // 
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.Black;
            this.label42.Location = new System.Drawing.Point(286, 40);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(50, 20);
            this.label42.TabIndex = 92;
            this.label42.Text = "Volumn";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label40
            // 
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.Black;
            this.label40.Location = new System.Drawing.Point(40, 40);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(58, 20);
            this.label40.TabIndex = 88;
            this.label40.Text = "Weight";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCargoCode
            // 
            this.txtCargoCode.BackColor = System.Drawing.Color.White;
            this.txtCargoCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCargoCode.ForeColor = System.Drawing.Color.Black;
            this.txtCargoCode.Location = new System.Drawing.Point(112, 150);
            this.txtCargoCode.MaxLength = 50;
            this.txtCargoCode.Name = "txtCargoCode";
            this.txtCargoCode.ReadOnly = true;
            this.txtCargoCode.Size = new System.Drawing.Size(412, 20);
            this.txtCargoCode.TabIndex = 7;
            this.txtCargoCode.Text = "";
            // 
            // label39
            // 
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.ForeColor = System.Drawing.Color.Black;
            this.label39.Location = new System.Drawing.Point(8, 150);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(90, 20);
            this.label39.TabIndex = 74;
            this.label39.Text = "Cargo";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtConsignee
            // 
            this.txtConsignee.BackColor = System.Drawing.Color.White;
            this.txtConsignee.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConsignee.ForeColor = System.Drawing.Color.Black;
            this.txtConsignee.Location = new System.Drawing.Point(112, 128);
            this.txtConsignee.MaxLength = 50;
            this.txtConsignee.Name = "txtConsignee";
            this.txtConsignee.ReadOnly = true;
            this.txtConsignee.Size = new System.Drawing.Size(80, 20);
            this.txtConsignee.TabIndex = 6;
            this.txtConsignee.Text = "";
            // 
            // label36
            // 
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Location = new System.Drawing.Point(8, 128);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(90, 20);
            this.label36.TabIndex = 68;
            this.label36.Text = "Consignee";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtShipper
            // 
            this.txtShipper.BackColor = System.Drawing.Color.White;
            this.txtShipper.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtShipper.ForeColor = System.Drawing.Color.Black;
            this.txtShipper.Location = new System.Drawing.Point(112, 62);
            this.txtShipper.MaxLength = 50;
            this.txtShipper.Name = "txtShipper";
            this.txtShipper.ReadOnly = true;
            this.txtShipper.Size = new System.Drawing.Size(356, 20);
            this.txtShipper.TabIndex = 4;
            this.txtShipper.Text = "";
            // 
            // label32
            // 
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.Black;
            this.label32.Location = new System.Drawing.Point(8, 62);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(90, 20);
            this.label32.TabIndex = 60;
            this.label32.Text = "Shipper Name";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHouseBL
            // 
            this.txtHouseBL.BackColor = System.Drawing.Color.White;
            this.txtHouseBL.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHouseBL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHouseBL.ForeColor = System.Drawing.Color.Black;
            this.txtHouseBL.Location = new System.Drawing.Point(350, 18);
            this.txtHouseBL.MaxLength = 30;
            this.txtHouseBL.Name = "txtHouseBL";
            this.txtHouseBL.ReadOnly = true;
            this.txtHouseBL.Size = new System.Drawing.Size(116, 20);
            this.txtHouseBL.TabIndex = 1;
            this.txtHouseBL.Text = "";
            // 
            // label31
            // 
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(256, 18);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(80, 20);
            this.label31.TabIndex = 58;
            this.label31.Text = "House BL No";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMasterBL
            // 
            this.txtMasterBL.BackColor = System.Drawing.Color.White;
            this.txtMasterBL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMasterBL.ForeColor = System.Drawing.Color.Black;
            this.txtMasterBL.Location = new System.Drawing.Point(112, 18);
            this.txtMasterBL.MaxLength = 30;
            this.txtMasterBL.Name = "txtMasterBL";
            this.txtMasterBL.ReadOnly = true;
            this.txtMasterBL.Size = new System.Drawing.Size(116, 20);
            this.txtMasterBL.TabIndex = 0;
            this.txtMasterBL.Text = "";
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(18, 18);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(80, 20);
            this.label30.TabIndex = 56;
            this.label30.Text = "Master BL No";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultraTabPageControl20
            // 
            this.ultraTabPageControl20.Controls.Add(this.groupBox2);
            this.ultraTabPageControl20.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl20.Name = "ultraTabPageControl20";
            this.ultraTabPageControl20.Size = new System.Drawing.Size(636, 102);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.lblApplyOn);
            this.groupBox2.Controls.Add(this.lblStatus);
            this.groupBox2.Controls.Add(this.lblAppStatus);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label98);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtInsNo);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.txtRefno);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.lblSA);
            this.groupBox2.Controls.Add(this.txtSA);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(632, 98);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // lblApplyOn
            // 
            this.lblApplyOn.BackColor = System.Drawing.Color.White;
            this.lblApplyOn.Location = new System.Drawing.Point(446, 18);
            this.lblApplyOn.MaxLength = 20;
            this.lblApplyOn.Name = "lblApplyOn";
            this.lblApplyOn.ReadOnly = true;
            this.lblApplyOn.Size = new System.Drawing.Size(114, 20);
            this.lblApplyOn.TabIndex = 28;
            this.lblApplyOn.Text = "";
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Location = new System.Drawing.Point(446, 64);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(90, 20);
            this.lblStatus.TabIndex = 19;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStatus.Visible = false;
            // 
            // lblAppStatus
            // 
            this.lblAppStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblAppStatus.Location = new System.Drawing.Point(446, 40);
            this.lblAppStatus.Name = "lblAppStatus";
            this.lblAppStatus.Size = new System.Drawing.Size(90, 20);
            this.lblAppStatus.TabIndex = 18;
            this.lblAppStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAppStatus.Visible = false;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(368, 44);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(72, 16);
            this.label15.TabIndex = 0;
            this.label15.Text = "Apply Status";
            this.label15.Visible = false;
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
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(368, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Apply On";
            // 
            // txtInsNo
            // 
            this.txtInsNo.BackColor = System.Drawing.Color.White;
            this.txtInsNo.Location = new System.Drawing.Point(100, 62);
            this.txtInsNo.MaxLength = 20;
            this.txtInsNo.Name = "txtInsNo";
            this.txtInsNo.ReadOnly = true;
            this.txtInsNo.Size = new System.Drawing.Size(200, 20);
            this.txtInsNo.TabIndex = 0;
            this.txtInsNo.Text = "";
            this.txtInsNo.Visible = false;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(10, 64);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(104, 16);
            this.label14.TabIndex = 0;
            this.label14.Text = "Instruction No";
            this.label14.Visible = false;
            // 
            // txtRefno
            // 
            this.txtRefno.BackColor = System.Drawing.Color.White;
            this.txtRefno.Location = new System.Drawing.Point(100, 18);
            this.txtRefno.MaxLength = 20;
            this.txtRefno.Name = "txtRefno";
            this.txtRefno.Size = new System.Drawing.Size(200, 20);
            this.txtRefno.TabIndex = 3;
            this.txtRefno.Text = "";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "Reference No";
            // 
            // lblSA
            // 
            this.lblSA.BackColor = System.Drawing.Color.Transparent;
            this.lblSA.Location = new System.Drawing.Point(166, 40);
            this.lblSA.Name = "lblSA";
            this.lblSA.Size = new System.Drawing.Size(178, 20);
            this.lblSA.TabIndex = 0;
            // 
            // txtSA
            // 
            this.txtSA.BackColor = System.Drawing.Color.White;
            this.txtSA.Location = new System.Drawing.Point(98, 40);
            this.txtSA.MaxLength = 4;
            this.txtSA.Name = "txtSA";
            this.txtSA.Size = new System.Drawing.Size(64, 20);
            this.txtSA.TabIndex = 1;
            this.txtSA.Text = "";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(9, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "Shipping Agent";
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
            this.txtSNRF.Size = new System.Drawing.Size(168, 20);
            this.txtSNRF.TabIndex = 3;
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
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.groupBox5);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 23);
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
            this.groupBox5.TabIndex = 94;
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
            // lblMode
            // 
            this.lblMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMode.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.lblMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblMode.ForeColor = System.Drawing.Color.White;
            this.lblMode.Location = new System.Drawing.Point(674, 4);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(80, 24);
            this.lblMode.TabIndex = 140;
            this.lblMode.Text = "Mode";
            this.lblMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uTabChild
            // 
            this.uTabChild.BackColor = System.Drawing.Color.Transparent;
            this.uTabChild.Controls.Add(this.ultraTabPageControl1);
            this.uTabChild.Controls.Add(this.ultraTabSharedControlsPage1);
            this.uTabChild.Controls.Add(this.ultraTabPageControl3);
            this.uTabChild.Location = new System.Drawing.Point(10, 172);
            this.uTabChild.Name = "uTabChild";
            this.uTabChild.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.uTabChild.Size = new System.Drawing.Size(720, 252);
            this.uTabChild.TabIndex = 138;
            ultraTab3.TabPage = this.ultraTabPageControl1;
            ultraTab3.Text = "Container Info";
            ultraTab4.TabPage = this.ultraTabPageControl3;
            ultraTab4.Text = "Manifest";
            this.uTabChild.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3,
            ultraTab4});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(716, 226);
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
            this.uTabHdr.Controls.Add(this.ultraTabPageControl2);
            this.uTabHdr.Location = new System.Drawing.Point(8, 47);
            this.uTabHdr.Name = "uTabHdr";
            this.uTabHdr.SharedControlsPage = this.ultraTabSharedControlsPage7;
            this.uTabHdr.Size = new System.Drawing.Size(640, 128);
            this.uTabHdr.TabIndex = 137;
            ultraTab5.TabPage = this.ultraTabPageControl20;
            ultraTab5.Text = "Booking Info";
            ultraTab6.TabPage = this.ultraTabPageControl21;
            ultraTab6.Text = "Sender Info";
            ultraTab7.TabPage = this.ultraTabPageControl2;
            ultraTab7.Text = "SCN Info";
            this.uTabHdr.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab5,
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
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.btnAccept);
            this.panel4.Controls.Add(this.btnReject);
            this.panel4.Controls.Add(this.btnExit);
            this.panel4.Location = new System.Drawing.Point(654, 70);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(88, 98);
            this.panel4.TabIndex = 143;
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
            // ugList
            // 
            this.ugList.Location = new System.Drawing.Point(8, 12);
            this.ugList.Name = "ugList";
            this.ugList.Size = new System.Drawing.Size(720, 154);
            this.ugList.TabIndex = 117;
            this.ugList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ugList_MouseDown);
            this.ugList.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugList_InitializeLayout);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox1.Controls.Add(this.uTabChild);
            this.groupBox1.Controls.Add(this.ugList);
            this.groupBox1.Location = new System.Drawing.Point(6, 178);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(736, 432);
            this.groupBox1.TabIndex = 144;
            this.groupBox1.TabStop = false;
            // 
            // frmSKI
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(760, 614);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.lblMode);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.uTabHdr);
            this.Name = "frmSKI";
            this.Text = "SKI";
            this.Load += new System.EventHandler(this.frmSKI_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.gbOther.ResumeLayout(false);
            this.gbDiscSeq.ResumeLayout(false);
            this.gbCont.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.gbManifest.ResumeLayout(false);
            this.ultraTabPageControl20.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ultraTabPageControl21.ResumeLayout(false);
            this.gbTop2.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTabChild)).EndInit();
            this.uTabChild.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTabHdr)).EndInit();
            this.uTabHdr.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugList)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        #endregion

        #region Private Function
        /// <summary>
        /// The order matters. LoadData must fill sql.dsUser before LoadHeaderData and LoadItmData
        /// read SKIHeader and SKIItmMft by name.
        /// </summary>
        private void frmSKI_Load(object sender, System.EventArgs e)
        {
            LoadData();
            LoadHeaderData();
            LoadItmData();

            // Buttons are disabled after loading, so an already decided application can still be
            // viewed but not decided again.
            if (jobStatus.Equals("Accept") || jobStatus.Equals("Reject"))
            {
                this.btnAccept.Enabled = false;
                this.btnReject.Enabled = false;
            }
        }

        /// <summary>
        /// Reads the SKI header, the items with manifest, the manifest and the reference traders
        /// into sql.dsUser. A failed open shows its error and the next open still runs, so the form
        /// can continue loading with some tables missing.
        /// </summary>
        private void LoadData()
        {
            //get all data into sql class using necessory function
            string sRefNo = (sOwnRefNo ?? "").Replace("'", "''");
            // Single quotes in the reference are doubled before it goes into the filter text, so
            // AB'C becomes AB''C and the quoted literal stays closed. A null sOwnRefNo is treated
            // as empty.
            bool boolSuccess = sql.OpenSKIHeader(" where ownrefNo='" + sRefNo + "'");
            if (!boolSuccess) MessageBox.Show(sql.GetErrorMsg);

            // This filter qualifies ownRefNo with the alias a, so the alias must match the one in
            // the query that OpenSKIItmMft builds.
            boolSuccess = sql.OpenSKIItmMft(" where a.ownRefNo='" + sRefNo + "'");
            if (!boolSuccess) MessageBox.Show(sql.GetErrorMsg);

            boolSuccess = sql.OpenSKIMft(" where ownRefNo='" + sRefNo + "'");
            if (!boolSuccess) MessageBox.Show(sql.GetErrorMsg);

            // The reference table is opened against the database named by refsql's connection,
            // without a reference-number filter.
            boolSuccess = sql.OpenReference(refsql.GetConnection.Database);
            if (!boolSuccess) MessageBox.Show(sql.GetErrorMsg);
        }

        /// <summary>
        /// Fills the booking, sender and SCN tabs from the first SKIHeader row only. With no header
        /// row, every box stays empty and no message is shown.
        /// </summary>
        private void LoadHeaderData()
        {
            if (sql.dsUser.Tables["SKIHeader"].Rows.Count > 0)
            {
                DataRow drRowData = sql.dsUser.Tables["SKIHeader"].Rows[0];
                // The reference number fills both the hidden instruction box and the visible
                // reference box.
                txtInsNo.Text = drRowData["ownrefNo"].ToString();
                txtRefno.Text = drRowData["ownrefNo"].ToString();
                txtSA.Text = drRowData["agentcode"].ToString();
                txtUserID.Text = drRowData["userid"].ToString();
                txtRocNo.Text = drRowData["roc"].ToString();
                txtFrMailbox.Text = drRowData["accountno"].ToString();
                txtSCNNo.Text = drRowData["SCN"].ToString();
                
                // A failed agent lookup only shows a message, and the remaining boxes are still
                // filled.
                bool boolSuccess = sql.OpenSA(txtSA.Text.Trim());
                if (!boolSuccess) MessageBox.Show(sql.GetErrorMsg);
                // The apply-on box stays blank when the column is DBNull.
                if (!drRowData["applyon"].Equals(DBNull.Value)) lblApplyOn.Text = drRowData["applyon"].ToString();

                //information from SCN master (MasterSCN)
                if (sql.OpenSCN(txtSCNNo.Text.Trim()))
                {
                    // Only the first SCNInfo row is used. A carrier SCN with no master row leaves
                    // the vessel boxes empty without a message.
                    if (sql.dsUser.Tables["SCNInfo"].Rows.Count > 0)
                    {
                        DataRow drSCN = sql.dsUser.Tables["SCNInfo"].Rows[0];
                        txtBerth.Text = drSCN["berth_no"].ToString();
                        txtVsl.Text = drSCN["vsl_id"].ToString();
                        txtVslName.Text = drSCN["vsl_name"].ToString();
                        txtAlong.Text = drSCN["along_site"].ToString();
                        // DBNull.ToString() yields "", so a null date skips Convert.ToDateTime and
                        // leaves its box blank. Present values are shown as day/month/year with a
                        // 24-hour time.
                        if (!drSCN["ETA"].ToString().Equals("")) txtETA.Text = Convert.ToDateTime(drSCN["ETA"]).ToString("dd/MM/yyyy HH:mm");
                        if (!drSCN["ETD"].ToString().Equals("")) txtETD.Text = Convert.ToDateTime(drSCN["ETD"]).ToString("dd/MM/yyyy HH:mm");
                        if (!drSCN["ATA"].ToString().Equals("")) txtATA.Text = Convert.ToDateTime(drSCN["ATA"]).ToString("dd/MM/yyyy HH:mm");
                        if (!drSCN["ATD"].ToString().Equals("")) txtATD.Text = Convert.ToDateTime(drSCN["ATD"]).ToString("dd/MM/yyyy HH:mm");
                    }
                }
                else
                    MessageBox.Show(sql.GetErrorMsg);
            }
        }

        /// <summary>
        /// Binding raises ugList_InitializeLayout, which looks up the SKIItmMft columns by name.
        /// </summary>
        private void LoadItmData()
        {
            ugList.DataSource = sql.dsUser.Tables["SKIItmMft"];
            ugList.DataBind();
        }

        #endregion
                
        #region Event
        /// <summary>
        /// Runs when the grid is bound. Existing rows cannot be edited or deleted, a click selects
        /// the whole row, and a header click sorts by that column alone.
        /// </summary>
        private void ugList_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            
            ugList.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;    
            ugList.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.None;
            ugList.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.None;
            ugList.DisplayLayout.Override.RowAlternateAppearance.BackColor = Color.WhiteSmoke;
            ugList.DisplayLayout.Override.RowPreviewAppearance.BackColor = Color.LightGreen;
            ugList.DisplayLayout.Appearance.BackColor = Color.White;
            ugList.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
            ugList.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            ugList.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            ugList.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.None;
            ugList.DisplayLayout.Override.BorderStyleRowSelector = UIElementBorderStyle.None;
            ugList.DisplayLayout.Override.RowSizing = RowSizing.Free;
            ugList.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True; 
            ugList.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            ugList.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
            // Clearing first means a repeated layout pass adds "AppStatus" to an empty collection
            // instead of beside an earlier list with the same key.
            ugList.DisplayLayout.ValueLists.Clear();


            // Columns are found by exact name in band 0, so each name here and below must exist in
            // SKIItmMft.
            e.Layout.Bands[0].Columns["contno"].Header.Caption = "Cont. No";
            e.Layout.Bands[0].Columns["contsize"].Header.Caption = "Cont. Size";
            e.Layout.Bands[0].Columns["type"].Header.Caption = "Cont. Type";
            e.Layout.Bands[0].Columns["importer"].Header.Caption = "Importer";
            e.Layout.Bands[0].Columns["AppStatus"].Header.Caption = "Status";

            // The hidden columns are the ones shown in the detail tabs on double-click. The
            // captioned columns, plus any column not named here, stay visible.
            e.Layout.Bands[0].Columns["ownRefNo"].Hidden = true;
            e.Layout.Bands[0].Columns["tonnage"].Hidden = true;
            e.Layout.Bands[0].Columns["itemNo"].Hidden = true;
            e.Layout.Bands[0].Columns["status"].Hidden = true;
            e.Layout.Bands[0].Columns["height"].Hidden = true;
            e.Layout.Bands[0].Columns["width"].Hidden = true;
            e.Layout.Bands[0].Columns["boxOperator"].Hidden = true;
            e.Layout.Bands[0].Columns["contAgent"].Hidden = true;
            e.Layout.Bands[0].Columns["remark"].Hidden = true;
            e.Layout.Bands[0].Columns["stowagePos"].Hidden = true;
            e.Layout.Bands[0].Columns["sequence"].Hidden = true;
            e.Layout.Bands[0].Columns["shiptow"].Hidden = true;
            e.Layout.Bands[0].Columns["restow"].Hidden = true;
            e.Layout.Bands[0].Columns["custom"].Hidden = true;
            e.Layout.Bands[0].Columns["transhipment"].Hidden = true;
            e.Layout.Bands[0].Columns["dgclass"].Hidden = true;
            e.Layout.Bands[0].Columns["imo"].Hidden = true;
            e.Layout.Bands[0].Columns["unno"].Hidden = true;
            e.Layout.Bands[0].Columns["temperature"].Hidden = true;
            e.Layout.Bands[0].Columns["Consignor"].Hidden = true;
            e.Layout.Bands[0].Columns["Consignee"].Hidden = true;
            e.Layout.Bands[0].Columns["MasterBL"].Hidden = true;
            e.Layout.Bands[0].Columns["HBL"].Hidden = true;
            e.Layout.Bands[0].Columns["weight"].Hidden = true;
            e.Layout.Bands[0].Columns["volume"].Hidden = true;
            e.Layout.Bands[0].Columns["cargo"].Hidden = true;
            e.Layout.Bands[0].Columns["sealno"].Hidden = true;
            e.Layout.Bands[0].Columns["portload"].Hidden = true;
            

            // Maps the stored AppStatus codes to display text. For example, a cell holding "D"
            // shows "Delete".
            ValueList vlAppStatus = ugList.DisplayLayout.ValueLists.Add("AppStatus");
            vlAppStatus.ValueListItems.Add("N", "New");
            vlAppStatus.ValueListItems.Add("A", "Additional");
            vlAppStatus.ValueListItems.Add("D", "Delete");

            e.Layout.Bands[0].Columns["AppStatus"].ValueList = ugList.DisplayLayout.ValueLists["AppStatus"];

        }

        /// <summary>
        /// Closes without saving anything.
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Acts only on a double-click (e.Clicks == 2) and copies the active item into the
        /// container and manifest tabs.
        /// </summary>
        private void ugList_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Clicks == 2)
            {
                // With no item rows or no active row, the detail boxes keep their previous
                // contents.
                if (sql.dsUser.Tables["SKIItmMft"].Rows.Count == 0) return;
                if (ugList.ActiveRow == null) return;
                // The key pairs the form's sOwnRefNo with the row's itemNo converted to Int32, in
                // the same order as the primary key set below.
                object[] searchValue = { sOwnRefNo, Convert.ToInt32(ugList.ActiveRow.Cells["itemNo"].Value) };

                // The primary key is set again on every double-click, because Rows.Find needs one.
                // Setting it fails with an exception if any ownRefNo/ItemNo pair in the table is
                // duplicated or null.
                sql.dsUser.Tables["SKIItmMft"].PrimaryKey = new DataColumn[2] {
					sql.dsUser.Tables["SKIItmMft"].Columns["ownRefNo"],sql.dsUser.Tables["SKIItmMft"].Columns["ItemNo"]};
                DataRow drItm = sql.dsUser.Tables["SKIItmMft"].Rows.Find(searchValue);
                // When no row matches, the detail boxes keep their previous contents.
                if (drItm != null)
                {
                    txtContNo.Text = drItm["contno"].ToString();
                    txtSize.Text = drItm["contsize"].ToString();
                    txtType.Text = drItm["type"].ToString();
                    txtStatus.Text = drItm["status"].ToString();
                    txtTonnage.Text = drItm["tonnage"].ToString();
                    txtHeight.Text = drItm["height"].ToString();
                    txtWidth.Text = drItm["width"].ToString();
                    txtOperator.Text = drItm["boxOperator"].ToString();
                    txtImpCode.Text = drItm["importer"].ToString();
                    txtContCode.Text = drItm["contAgent"].ToString();
                    txtDischSeq.Text = drItm["sequence"].ToString();
                    txtStowage.Text = drItm["stowagePos"].ToString();
                    txtshiptow.Text = drItm["shiptow"].ToString();
                    // A boolean value prints as "True" or "False" and DBNull prints as "", so only
                    // a stored true ticks the box.
                    if (drItm["restow"].ToString().Equals("True"))
                        chkRestow.Checked = true;
                    else
                        chkRestow.Checked = false;
                    if (drItm["custom"].ToString().Equals("True"))
                        chkCustom.Checked = true;
                    else
                        chkCustom.Checked = false;
                    if (drItm["transhipment"].ToString().Equals("True"))
                        chkTrans.Checked = true;
                    else
                        chkTrans.Checked = false;
                    txtIMO.Text = drItm["imo"].ToString();
                    txtUNNO.Text = drItm["unno"].ToString();
                    txtConTemp.Text = drItm["temperature"].ToString();
                    // The manifest fields come from the same item row, so both tabs always
                    // describe one container.
                    txtMasterBL.Text = drItm["masterbl"].ToString();
                    txtHouseBL.Text = drItm["HBL"].ToString();
                    txtWeight.Text = drItm["weight"].ToString();
                    txtVolume.Text = drItm["volume"].ToString();
                    txtConsignee.Text = drItm["consignee"].ToString(); 
                    txtShipper.Text = drItm["consignor"].ToString();
                    txtSeal.Text = drItm["sealno"].ToString();
                    txtPortLoad.Text = drItm["Portload"].ToString();
                    txtCargoCode.Text = drItm["cargo"].ToString();
                    // Names are resolved only after the code boxes are filled, and their trimmed
                    // text is used.
                    LoadReference(txtOperator.Text.Trim(), txtImpCode.Text.Trim(), txtContCode.Text.Trim());
                }
            }
        }

        /// <summary>
        /// Looks up the trader names for the box operator, importer and container agent under
        /// company code "KP". A code with no match empties its name box.
        /// </summary>
        private void LoadReference(string boxOp, string Importer, string ContAgent)
        {
            // The key is set on every call; setting it fails if Reference holds a duplicate
            // company and trader pair.
            sql.dsUser.Tables["Reference"].PrimaryKey = 
                new DataColumn[2] { sql.dsUser.Tables["Reference"].Columns["company_code"],
			    sql.dsUser.Tables["Reference"].Columns["trader_code"]};
            // Rows.Find matches values in key order, company code first and trader code second.
            object[] searchBoxOp = { "KP", boxOp };
            DataRow drRef = sql.dsUser.Tables["Reference"].Rows.Find(searchBoxOp);
            txtOperatorDesc.Text = drRef != null ? drRef["trader_name"].ToString() : "";

            object[] searchImporter = { "KP", Importer };
            DataRow drRefr = sql.dsUser.Tables["Reference"].Rows.Find(searchImporter);
            txtImporter.Text = drRefr != null ? drRefr["trader_name"].ToString() : "";

            object[] searchContAgent = { "KP", ContAgent };
            DataRow drRefc = sql.dsUser.Tables["Reference"].Rows.Find(searchContAgent);
            txtContAgentName.Text = drRefc != null ? drRefc["trader_name"].ToString() : "";
        }

        /// <summary>
        /// Accepts the application. The order matters: once neither the reference nor the internal
        /// SCN is in importhdr, the SKI header is marked "A" and saved, then the import header,
        /// the container items and the manifest rows are written
        /// under the internal SCN, the incoming record is marked "A", and finally one outgoing
        /// "X"/"SKI" reply is queued for the sender's mailbox. Each step returns early with a
        /// message if its table cannot be opened, so later steps never run on a failed open.
        /// </summary>
        private void btnAccept_Click(object sender, System.EventArgs e)
        {
            // Prepares SKIHeader's update commands before the header row is changed and saved.
            sql.SetSKISqlCommand();

            string InternalSCN = "";
            // Rows[0] needs the header row that LoadData read; that row supplies the values for
            // every write below.
            DataRow drSKI = sql.dsUser.Tables["SKIHeader"].Rows[0];

            //=======HEADER======
            drSKI["jobStatus"] = "A";
            // This local hides the field of the same name, so every later use in this method reads
            // the header's own value.
            string sOwnRefNo = drSKI["ownrefNo"].ToString();
            string sCarrierSCN = drSKI["SCN"].ToString();

            // Looks up the carrier SCN in the SCN master to get the internal SCN that every import
            // row is written under.
            if(!sql.OpenSCN(sCarrierSCN))
            {
                System.Windows.Forms.MessageBox.Show("Error at Accept Process: " + sql.GetErrorMsg);
                return;
            }
            else
            {
                // If the open succeeds but leaves no SCNInfo table, InternalSCN stays "" and
                // processing continues.
                if (sql.dsUser.Tables.Contains("SCNInfo"))
                {
                    if (sql.dsUser.Tables["SCNInfo"].Rows.Count > 0)
                    {
                        DataRow drTemp = sql.dsUser.Tables["SCNInfo"].Rows[0];
                        InternalSCN = drTemp["internal_scn"].ToString();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("No Internal Scn found in masterscn for SCN No(" + sCarrierSCN + ")");
                        return;
                    }
                }
            }

            //=======ImportHDR=====
            if (!sql.OpenImportHdr(sql2.GetConnection.Database))
            {
                System.Windows.Forms.MessageBox.Show("Error at Accept Process: " + sql.GetErrorMsg);
                return;
            }
            
            // Both checks run against the importhdr rows just opened. When both match, the
            // reference check runs first, so its message is the one shown.
            DataRow[] foundRow= sql.dsUser.Tables["importhdr"].Select("refno = '" + drSKI["ownrefNo"].ToString().Replace("'", "''") + "'");
            DataRow[] foundRow1 = sql.dsUser.Tables["importhdr"].Select("SCN = '" + InternalSCN + "'");
            if (foundRow.Length > 0)
            {
                System.Windows.Forms.MessageBox.Show("RefNo Already Exist.");
                return;
            }

            if (foundRow1.Length > 0)
            {
                System.Windows.Forms.MessageBox.Show("SCNNo Already Exist.");
                return;
            }

            //update shipping line, once the duplicate checks have passed
            if (!sql.UpdateTable("SKIHeader"))
            {
                // Unlike the other failures, a header save failure also closes the form. Any early
                // return after this point leaves the header already saved as "A".
                System.Windows.Forms.MessageBox.Show("Error at Accept Process: " + sql.GetErrorMsg);
                this.Close();
                return;
            }

            // Points importhdr's commands at sql2's database before the new row is inserted.
            sql.SetImportHdrSqlCommand(sql2.GetConnection.Database);

            // Builds the header totals from the item rows. Tonnage is added for every row. The
            // container counts include only rows that have a container number. For example, rows
            // of 20, 40, 40 and 45 give a total of 4, with ttl20 = 1, ttl40 = 2 and ttl45 = 1. A
            // size outside 20, 40 and 45 still counts toward ttlcont but not toward any size
            // bucket. The totals are fields, so they start again from 0 on each Accept.
            ttlTonnage = 0;
            ttlcont = cont20 = cont40 = cont45 = 0;
            if (sql.dsUser.Tables["SKIItmMft"].Rows.Count > 0)
            {
                foreach (DataRow drT in sql.dsUser.Tables["SKIItmMft"].Rows)
                {
                    contNo = drT["contNo"].ToString();
                    contsize = Convert.ToInt32(drT["contSize"]);
                    Tonnage = Convert.ToDouble(drT["tonnage"]);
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
            // Builds exactly one header row; closed, cancel, closeDate, reason and TUes start with
            // fixed open values.
            DataRow drHDR = sql.dsUser.Tables["importhdr"].NewRow();
            drHDR["refno"] = drSKI["ownrefNo"].ToString();
            drHDR["SCN"] = InternalSCN;
            // The agent code and name are copied from the header's AgentCode and Name columns.
            drHDR["shipAgent"] = drSKI["AgentCode"];
            drHDR["shipAgentName"] = drSKI["Name"];
            // submitOn is the local clock time at the moment of Accept.
            drHDR["submitOn"] = DateTime.Now;
            drHDR["ttlcont"] = ttlcont;
            drHDR["ttl20"] = cont20;
            drHDR["ttl40"] = cont40;
            drHDR["ttl45"] = cont45;
            drHDR["ttlTonnage"] = ttlTonnage;
            drHDR["closed"] = false;
            drHDR["closeDate"] = DBNull.Value;
            drHDR["cancel"] = false;
            drHDR["reason"] = "";

            drHDR["TUes"] = 0;
            sql.dsUser.Tables["importhdr"].Rows.Add(drHDR);
            // A failed save is reported and stops the Accept, so no item or manifest rows are
            // written without their header.
            if (!sql.UpdateTable("importhdr"))
            {
                MessageBox.Show("Error at importhdr: " + sql.GetErrorMsg);
                return;
            }



            // The item table is opened only after the import header has been saved.
            if (!sql.OpenImportItem(sql2.GetConnection.Database))
            {
                System.Windows.Forms.MessageBox.Show("Error at Accept Process: " + sql.GetErrorMsg);
                return;
            }
            sql.SetImportItemSqlCommand(sql2.GetConnection.Database);
            if (sql.dsUser.Tables.Contains("SKIItmMft"))
            {
                if (sql.dsUser.Tables["SKIItmMft"].Rows.Count > 0)
                {
                    foreach (DataRow drPA in sql.dsUser.Tables["SKIItmMft"].Rows)
                    {
                        // One ImportItem row per SKIItmMft row. refno comes from the row's own
                        // ownRefNo, and inwardno, cycleno and hblno start empty.
                        DataRow drPAIT = sql.dsUser.Tables["ImportItem"].NewRow();
                        drPAIT["refno"] = drPA["ownRefNo"].ToString();
                        drPAIT["scn"] = InternalSCN;
                        drPAIT["inwardno"] = "";
                        drPAIT["cycleno"] = "";
                        drPAIT["hblno"] = "";
                        drPAIT["containerno"] = drPA["contNo"].ToString();
                        drPAIT["contStatus"] = drPA["status"].ToString();
                        drPAIT["Operator"] = drPA["boxOperator"].ToString();
                        drPAIT["contAgent"] = drPA["contAgent"].ToString();
                        drPAIT["importer"] = drPA["Importer"].ToString();
                        drPAIT["size"] = drPA["contSize"].ToString();
                        drPAIT["height"] = drPA["height"];
                        drPAIT["width"] = drPA["width"];
                        drPAIT["contType"] = drPA["type"].ToString();
                        drPAIT["tonnage"] = drPA["tonnage"];
                        // transhipment and restow are converted directly, so DBNull there throws.
                        // custom is tested for empty text first and stored as 0 when blank.
                        drPAIT["transhipment"] = Convert.ToBoolean(drPA["transhipment"]);
                        drPAIT["restow"] = Convert.ToBoolean(drPA["restow"]);
                        string cust = drPA["custom"].ToString();
                        if (cust != "")
                            drPAIT["custom"] = Convert.ToBoolean(drPA["custom"]);
                        else
                            drPAIT["custom"] = 0;
                        drPAIT["dgclass"] = drPA["dgclass"].ToString();
                        drPAIT["imo"] = drPA["imo"].ToString();
                        drPAIT["unno"] = drPA["unno"].ToString();
                        drPAIT["temperature"] = drPA["temperature"];
                        drPAIT["stowage"] = drPA["stowagePos"].ToString();
                        drPAIT["reason"] = drPA["remark"].ToString();
                        drPAIT["shortOut"] = false;
                        drPAIT["unloaded"] = false;
                        drPAIT["disc_seq"] = drPA["sequence"].ToString();
                        drPAIT["shortOut"] = false;
                        drPAIT["wicpicked"] = false;
                        drPAIT["cicpicked"] = false;

                        sql.dsUser.Tables["ImportItem"].Rows.Add(drPAIT);
                        // Each row is saved as soon as it is added. A failure only shows a
                        // message, and the loop moves on to the next row.
                        if (!sql.UpdateTable("ImportItem"))
                            MessageBox.Show("Error at ImportItem: " + sql.GetErrorMsg);

                        
                    }
                }
            }
            //link manifest
            if (!sql.OpenManifest(sql2.GetConnection.Database))
            {
                System.Windows.Forms.MessageBox.Show("Error at Accept Process: " + sql.GetErrorMsg);
                return;
            }
            // Manifest rows are written under the same internal SCN as the header and items.
            sql.SetManifestSqlCommand(sql2.GetConnection.Database);

            if (sql.dsUser.Tables.Contains("SKIMft"))
            {
                if (sql.dsUser.Tables["SKIMft"].Rows.Count > 0)
                {
                    foreach (DataRow dr3 in sql.dsUser.Tables["SKIMft"].Rows)
                    {

                        // One manifest row per SKIMft row. Consignor goes to shipper, volume to
                        // measure and cargo to description.
                        DataRow drMan = sql.dsUser.Tables["manifest"].NewRow();
                        drMan["scn"] = InternalSCN;
                        drMan["containerno"] = dr3["contNo"];
                        drMan["shipper"] = dr3["Consignor"];
                        drMan["consignee"] = dr3["Consignee"];
                        drMan["masterbl"] = dr3["MasterBL"];
                        drMan["hblno"] = dr3["HBL"];
                        drMan["weight"] = dr3["weight"];
                        drMan["measure"] = dr3["volume"];
                        drMan["description"] = dr3["cargo"];
                        drMan["sealno"] = dr3["sealno"];
                        drMan["port_load"] = dr3["portLoad"];

                        // Container attributes are filled with fixed zero or empty values; only
                        // the fields above come from SKIMft.
                        drMan["size"] = 0;
                        drMan["width"] = 0;
                        drMan["height"] = 0;
                        drMan["type"] = "";
                        drMan["contStatus"] = "";
                        drMan["Operator"] = "";
                        drMan["notify"] = "";
                        drMan["contAgent"] = "";

                        sql.dsUser.Tables["manifest"].Rows.Add(drMan);
                        // As with the items, a failed save is reported and the loop continues.
                        if (!sql.UpdateTable("manifest"))
                            MessageBox.Show("Error at manifest: " + sql.GetErrorMsg);

                    }
                }
            }


            //update incoming ack

            if (!sql.OpenIncoming(sOwnRefNo))
            {
                // The incoming record is opened by the reference taken from the header row.
                System.Windows.Forms.MessageBox.Show("Error at Accept Process : " + sql.GetErrorMsg);
                return;
            }
            // Only the first incoming row is marked "A". UpdateTable still runs when there is no
            // row.
            sql.SetIncomingSqlCommand();
            if (sql.dsUser.Tables["incoming"].Rows.Count > 0)
            {
                DataRow drIn = sql.dsUser.Tables["incoming"].Rows[0];
                drIn["status"] = "A";



            }
            if (!sql.UpdateTable("incoming"))
                MessageBox.Show("Error at Incoming: " + sql.GetErrorMsg);


            // From here on, Accept queues the reply for the sender.
            if (!sql.OpenOutgoing())
            {
                System.Windows.Forms.MessageBox.Show("Error at Accept Process: " + sql.GetErrorMsg);
                return;
            }

            sql.SetOutgoingSqlCommand();

            // The key is the reference, file type "X", the sender's account number and doc type
            // "SKI", all trimmed. Rows.Find needs Outgoing's primary key to be these four columns
            // in this order.
            object[] searchOut = { drSKI["ownrefNo"].ToString().Trim(), "X", drSKI["AccountNo"].ToString().Trim(), "SKI" };
            DataRow drNewOut = sql.dsUser.Tables["Outgoing"].Rows.Find(searchOut);
            // An existing reply ends the method here, before Close, so the form stays open with
            // the header and import rows already saved.
            if (drNewOut != null)
            {
                return;
            }
            else
            {
                // The file name is built from the reference; for example, R100 gives
                // "SKI_R100.xml". agency_name takes the same userID as user_Id.
                drNewOut = sql.dsUser.Tables["Outgoing"].NewRow();
                drNewOut["own_RefNo"] = drSKI["ownrefNo"];
                drNewOut["file_type"] = "X";
                drNewOut["to_mailbox"] = drSKI["AccountNo"];
                drNewOut["doc_type"] = "SKI";
                drNewOut["roc_No"] = drSKI["roc"];
                drNewOut["user_Id"] = drSKI["userID"];
                drNewOut["refNo"] = drSKI["ownrefNo"];
                drNewOut["agency_name"] = drSKI["userID"];
                drNewOut["file_name"] = "SKI_" + drSKI["ownrefNo"].ToString() + ".xml";
                drNewOut["apply_on"] = drSKI["applyOn"];
                drNewOut["status_remark"] = "";
                drNewOut["file_generated"] = false;
                drNewOut["edi_counter"] = "";
                drNewOut["SNRF"] = "";
                sql.dsUser.Tables["Outgoing"].Rows.Add(drNewOut);
                if (!sql.UpdateTable("Outgoing"))
                    MessageBox.Show("Error at Outgoing: " + sql.GetErrorMsg);

            }

            // Reached once a new reply row has been added, even if saving it failed.
            this.Close();

        }

        /// <summary>
        /// Marks the header "R" and queues the same kind of reply that Accept does. Nothing is
        /// written to the import tables.
        /// </summary>
        private void btnReject_Click(object sender, System.EventArgs e)
        {
            // Answering No leaves everything unchanged and the form open.
            if (MessageBox.Show("Do you want to reject this application?", "CMS - SKI", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.No) return;

            sql.SetSKISqlCommand();
            //updating shipping line header status
            DataRow drSKI = sql.dsUser.Tables["SKIHeader"].Rows[0];
            // Only the header's jobStatus differs from Accept. The reply row below is built field
            // for field as in Accept.
            drSKI["jobStatus"] = "R";
            // On a save failure the message is shown, the reply is skipped and the form still
            // closes at the end.
            if (!sql.UpdateTable("SKIHeader"))
            { 
                System.Windows.Forms.MessageBox.Show("Error at Reject Process: " + sql.GetErrorMsg);
            }
            else
            {
                //update reject to shipping line header
                if (!sql.OpenOutgoing())
                {
                    System.Windows.Forms.MessageBox.Show("Error at Accept Process: " + sql.GetErrorMsg);
                    return;
                }
                sql.SetOutgoingSqlCommand();

                // Same four-column lookup as in Accept, so at most one reply with this key is
                // queued, whether the application is accepted or rejected.
                object[] searchOut = { drSKI["ownrefNo"].ToString().Trim(), "X", drSKI["AccountNo"].ToString().Trim(), "SKI" };
                DataRow drNewOut = sql.dsUser.Tables["Outgoing"].Rows.Find(searchOut);
                // An existing reply returns before Close, so the form stays open.
                if (drNewOut != null)
                {
                    return;
                }
                else
                {
                    drNewOut = sql.dsUser.Tables["Outgoing"].NewRow();
                    drNewOut["own_RefNo"] = drSKI["ownrefNo"];
                    drNewOut["file_type"] = "X";
                    drNewOut["to_mailbox"] = drSKI["AccountNo"];
                    drNewOut["doc_type"] = "SKI";
                    drNewOut["roc_No"] = drSKI["roc"];
                    drNewOut["user_Id"] = drSKI["userID"];
                    drNewOut["refNo"] = drSKI["ownrefNo"];
                    drNewOut["agency_name"] = drSKI["userID"];
                    drNewOut["file_name"] = "SKI_" + drSKI["ownrefNo"].ToString() + ".xml";
                    drNewOut["apply_on"] = drSKI["applyOn"];
                    drNewOut["status_remark"] = "";
                    drNewOut["file_generated"] = false;
                    drNewOut["edi_counter"] = "";
                    drNewOut["SNRF"] = "";
                    sql.dsUser.Tables["Outgoing"].Rows.Add(drNewOut);
                    if (!sql.UpdateTable("Outgoing"))
                        MessageBox.Show("Error at Outgoing: " + sql.GetErrorMsg);

                }
            }

            // Reached after a failed header save or after adding a new reply.
            this.Close();
        }

        private void gbCont_Enter(object sender, System.EventArgs e)
        {
		
        }
        #endregion

    }
}
