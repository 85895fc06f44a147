/*
 * A Windows Forms dialog that lays out one person record across seven tabs and loads it into
 * editable controls. The constructor builds the controls first; assigning the Person property
 * afterwards stores the record and fills the controls from it, so a caller constructs the form,
 * sets Person, and then shows it. Name, club and nation boxes are read-only, and each numeric
 * picker is bounded by its designer range. Clicks on OK and Cancel, the form's Load, the Enter
 * event of the positions group and the NotInList event of both auto-complete combos are routed to
 * handler methods on this form.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using SELVILIX.CM4.Utility;
using SELVILIX.CM4.PreGame;
using CM3Database = SELVILIX.CM4.PreGame.PreGameData;

namespace SELVILIX.CM4.PreGameEditor
{
    /// <summary>
    /// Summary description for frmPerson.
    /// </summary>
    public partial class frmPerson : System.Windows.Forms.Form
    {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// The record this dialog shows and edits; null until the Person property is set, so
        /// nothing here should read it before then.
        /// </summary>
        private SELVILIX.CM4.PreGame.Person m_person;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		/// <summary>
		/// The designer sets no DialogResult or AcceptButton for this button, so how the dialog
		/// closes on OK rests entirely with btnOK_Click.
		/// </summary>
		private System.Windows.Forms.Button btnOK;
        /// <summary>
        /// This button is not set as the form's CancelButton either, so Escape does not trigger it;
        /// btnCancel_Click handles the click.
        /// </summary>
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Spans 400 pixels across the top of the General tab and reads "Name" until something sets
        /// its text.
        /// </summary>
        private Label lblPersonName;
        /// <summary>
        /// Added to the tab control first, so it is the page shown when the dialog opens.
        /// </summary>
        private TabPage tabPersonGeneral;
        /// <summary>
        /// Read-only like the first and last name boxes, so none of the three names can be typed
        /// into on this form.
        /// </summary>
        private TextBox txtCommonName;
        private TabPage tabPersonPlayer;
        private TabPage tabPersonNonPlayer;
        private TabPage tabPersonOfficial;
        private TabPage tabPersonHistory;
        /// <summary>
        /// Created with the form so it is never null; it holds objects typed only as object, so
        /// each read needs a cast.
        /// </summary>
        private System.Collections.ArrayList jobDescriptions = new System.Collections.ArrayList();
        #region Constructor and Dispose methods
        /// <summary>
        /// The designer-built layout must exist before any person is assigned, since filling the
        /// dialog writes into these controls.
        /// </summary>
        public frmPerson()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
		}	
        /// <summary>
        /// Only the designer container is disposed here; the controls themselves are released by
        /// the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only on an explicit dispose, not when called from the
            // finalizer.
            if (disposing)
            {
                // The container stays null when the designer added no components that need it.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base call must run on both paths so the form's window handle and child controls
            // are released.
            base.Dispose(disposing);
        }
	#endregion
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPersonName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtLastName = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtCommonName = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.cbPlayerNationality = new SELVILIX.Forms.AutoCompleteComboBox();
            this.label80 = new System.Windows.Forms.Label();
            this.cbPlayerCity = new SELVILIX.Forms.AutoCompleteComboBox();
            this.label60 = new System.Windows.Forms.Label();
            this.dateDOB = new System.Windows.Forms.DateTimePicker();
            this.label65 = new System.Windows.Forms.Label();
            this.numCaps = new System.Windows.Forms.NumericUpDown();
            this.label66 = new System.Windows.Forms.Label();
            this.numGoals = new System.Windows.Forms.NumericUpDown();
            this.label74 = new System.Windows.Forms.Label();
            this.numMenAdapt = new System.Windows.Forms.NumericUpDown();
            this.label76 = new System.Windows.Forms.Label();
            this.numMenAmb = new System.Windows.Forms.NumericUpDown();
            this.label77 = new System.Windows.Forms.Label();
            this.numMenCont = new System.Windows.Forms.NumericUpDown();
            this.label78 = new System.Windows.Forms.Label();
            this.numMenLoy = new System.Windows.Forms.NumericUpDown();
            this.label79 = new System.Windows.Forms.Label();
            this.numMenPress = new System.Windows.Forms.NumericUpDown();
            this.label82 = new System.Windows.Forms.Label();
            this.numMenProf = new System.Windows.Forms.NumericUpDown();
            this.label83 = new System.Windows.Forms.Label();
            this.numMenSport = new System.Windows.Forms.NumericUpDown();
            this.label84 = new System.Windows.Forms.Label();
            this.numMenTemp = new System.Windows.Forms.NumericUpDown();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.tabPersonGeneral = new System.Windows.Forms.TabPage();
            this.label81 = new System.Windows.Forms.Label();
            this.txtClubContractClub = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.cbClubContractJob = new System.Windows.Forms.ComboBox();
            this.label87 = new System.Windows.Forms.Label();
            this.numClubContractWage = new System.Windows.Forms.NumericUpDown();
            this.label88 = new System.Windows.Forms.Label();
            this.numClubContractSquadNumber = new System.Windows.Forms.NumericUpDown();
            this.label89 = new System.Windows.Forms.Label();
            this.dateClubContractJoined = new System.Windows.Forms.DateTimePicker();
            this.label90 = new System.Windows.Forms.Label();
            this.dateClubContractEnd = new System.Windows.Forms.DateTimePicker();
            this.grpClubContract = new System.Windows.Forms.GroupBox();
            this.label92 = new System.Windows.Forms.Label();
            this.txtNationContractClub = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.cbNationContractJob = new System.Windows.Forms.ComboBox();
            this.label94 = new System.Windows.Forms.Label();
            this.numNationContractEstimatedWage = new System.Windows.Forms.NumericUpDown();
            this.label95 = new System.Windows.Forms.Label();
            this.dateNationContractDateJoined = new System.Windows.Forms.DateTimePicker();
            this.label97 = new System.Windows.Forms.Label();
            this.dateNationContractEndDate = new System.Windows.Forms.DateTimePicker();
            this.grpNationContract = new System.Windows.Forms.GroupBox();
            this.tabPersonContract = new System.Windows.Forms.TabPage();
            this.label11 = new System.Windows.Forms.Label();
            this.numPlayerCurrAbility = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.numPlayerPotAbility = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.numPlayerCurrentReputation = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.numPlayerHomeReputation = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.numPlayerWorldReputation = new System.Windows.Forms.NumericUpDown();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.numAcc = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.numAgg = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.numAgi = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.numAnt = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.numBal = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.numBra = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.numCre = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.numDec = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.numDet = new System.Windows.Forms.NumericUpDown();
            this.label32 = new System.Windows.Forms.Label();
            this.numFla = new System.Windows.Forms.NumericUpDown();
            this.label35 = new System.Windows.Forms.Label();
            this.numInf = new System.Windows.Forms.NumericUpDown();
            this.label37 = new System.Windows.Forms.Label();
            this.numJum = new System.Windows.Forms.NumericUpDown();
            this.label41 = new System.Windows.Forms.Label();
            this.numLF = new System.Windows.Forms.NumericUpDown();
            this.label43 = new System.Windows.Forms.Label();
            this.numOtB = new System.Windows.Forms.NumericUpDown();
            this.label44 = new System.Windows.Forms.Label();
            this.numPac = new System.Windows.Forms.NumericUpDown();
            this.label47 = new System.Windows.Forms.Label();
            this.numPos = new System.Windows.Forms.NumericUpDown();
            this.label48 = new System.Windows.Forms.Label();
            this.numRF = new System.Windows.Forms.NumericUpDown();
            this.label50 = new System.Windows.Forms.Label();
            this.numSta = new System.Windows.Forms.NumericUpDown();
            this.label51 = new System.Windows.Forms.Label();
            this.numStr = new System.Windows.Forms.NumericUpDown();
            this.label54 = new System.Windows.Forms.Label();
            this.numTea = new System.Windows.Forms.NumericUpDown();
            this.label67 = new System.Windows.Forms.Label();
            this.numWor = new System.Windows.Forms.NumericUpDown();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label68 = new System.Windows.Forms.Label();
            this.numCon = new System.Windows.Forms.NumericUpDown();
            this.label69 = new System.Windows.Forms.Label();
            this.numDir = new System.Windows.Forms.NumericUpDown();
            this.label70 = new System.Windows.Forms.Label();
            this.numImp = new System.Windows.Forms.NumericUpDown();
            this.label71 = new System.Windows.Forms.Label();
            this.numInj = new System.Windows.Forms.NumericUpDown();
            this.label72 = new System.Windows.Forms.Label();
            this.numNat = new System.Windows.Forms.NumericUpDown();
            this.label73 = new System.Windows.Forms.Label();
            this.numVer = new System.Windows.Forms.NumericUpDown();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.tabPersonPlayer = new System.Windows.Forms.TabPage();
            this.lableThrowIns = new System.Windows.Forms.Label();
            this.numTIn = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.numCor = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.numCro = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.numDri = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.numFin = new System.Windows.Forms.NumericUpDown();
            this.lblFir = new System.Windows.Forms.Label();
            this.numFir = new System.Windows.Forms.NumericUpDown();
            this.label45 = new System.Windows.Forms.Label();
            this.numHea = new System.Windows.Forms.NumericUpDown();
            this.label40 = new System.Windows.Forms.Label();
            this.numLSh = new System.Windows.Forms.NumericUpDown();
            this.label39 = new System.Windows.Forms.Label();
            this.numLTh = new System.Windows.Forms.NumericUpDown();
            this.label38 = new System.Windows.Forms.Label();
            this.numMar = new System.Windows.Forms.NumericUpDown();
            this.label33 = new System.Windows.Forms.Label();
            this.numPas = new System.Windows.Forms.NumericUpDown();
            this.label34 = new System.Windows.Forms.Label();
            this.numPen = new System.Windows.Forms.NumericUpDown();
            this.label52 = new System.Windows.Forms.Label();
            this.numSet = new System.Windows.Forms.NumericUpDown();
            this.label49 = new System.Windows.Forms.Label();
            this.numTac = new System.Windows.Forms.NumericUpDown();
            this.Te = new System.Windows.Forms.Label();
            this.numTec = new System.Windows.Forms.NumericUpDown();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.numAer = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.numCoA = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.numCom = new System.Windows.Forms.NumericUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.numEcc = new System.Windows.Forms.NumericUpDown();
            this.label46 = new System.Windows.Forms.Label();
            this.numHan = new System.Windows.Forms.NumericUpDown();
            this.label42 = new System.Windows.Forms.Label();
            this.numKic = new System.Windows.Forms.NumericUpDown();
            this.label36 = new System.Windows.Forms.Label();
            this.numOoO = new System.Windows.Forms.NumericUpDown();
            this.label55 = new System.Windows.Forms.Label();
            this.numRef = new System.Windows.Forms.NumericUpDown();
            this.label53 = new System.Windows.Forms.Label();
            this.numRus = new System.Windows.Forms.NumericUpDown();
            this.Teb = new System.Windows.Forms.Label();
            this.numTen = new System.Windows.Forms.NumericUpDown();
            this.label61 = new System.Windows.Forms.Label();
            this.numThr = new System.Windows.Forms.NumericUpDown();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.GK = new System.Windows.Forms.Label();
            this.numGK = new System.Windows.Forms.NumericUpDown();
            this.label58 = new System.Windows.Forms.Label();
            this.numSW = new System.Windows.Forms.NumericUpDown();
            this.label57 = new System.Windows.Forms.Label();
            this.numDEF = new System.Windows.Forms.NumericUpDown();
            this.DM = new System.Windows.Forms.Label();
            this.numDM = new System.Windows.Forms.NumericUpDown();
            this.label59 = new System.Windows.Forms.Label();
            this.numM = new System.Windows.Forms.NumericUpDown();
            this.label56 = new System.Windows.Forms.Label();
            this.numAM = new System.Windows.Forms.NumericUpDown();
            this.label64 = new System.Windows.Forms.Label();
            this.numST = new System.Windows.Forms.NumericUpDown();
            this.label63 = new System.Windows.Forms.Label();
            this.numWB = new System.Windows.Forms.NumericUpDown();
            this.label62 = new System.Windows.Forms.Label();
            this.numFR = new System.Windows.Forms.NumericUpDown();
            this.label85 = new System.Windows.Forms.Label();
            this.numRight = new System.Windows.Forms.NumericUpDown();
            this.label91 = new System.Windows.Forms.Label();
            this.numCentre = new System.Windows.Forms.NumericUpDown();
            this.label96 = new System.Windows.Forms.Label();
            this.numLeft = new System.Windows.Forms.NumericUpDown();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tabPersonPlayer2 = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.numNonPlayerCurrentAbility = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numNonPlayerPotentialAbility = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numNonPlayerCurrentReputation = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.numNonPlayerHomeReputation = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.numNonplayerWorldReputation = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tabPersonNonPlayer = new System.Windows.Forms.TabPage();
            this.tabPersonOfficial = new System.Windows.Forms.TabPage();
            this.tabPersonHistory = new System.Windows.Forms.TabPage();
            this.tabPersonDialog = new System.Windows.Forms.TabControl();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabPersonDialog.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabPersonGeneral.SuspendLayout();
            this.grpClubContract.SuspendLayout();
            this.grpNationContract.SuspendLayout();
            this.tabPersonContract.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPersonPlayer.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPersonPlayer2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPersonNonPlayer.SuspendLayout();
            this.tabPersonOfficial.SuspendLayout();
            this.tabPersonHistory.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPersonDialog
            // 
            this.tabPersonDialog.Controls.Add(this.tabPersonGeneral);
            this.tabPersonDialog.Controls.Add(this.tabPersonContract);
            this.tabPersonDialog.Controls.Add(this.tabPersonPlayer);
            this.tabPersonDialog.Controls.Add(this.tabPersonPlayer2);
            this.tabPersonDialog.Controls.Add(this.tabPersonNonPlayer);
            this.tabPersonDialog.Controls.Add(this.tabPersonOfficial);
            this.tabPersonDialog.Controls.Add(this.tabPersonHistory);
            this.tabPersonDialog.Location = new System.Drawing.Point(8, 8);
            this.tabPersonDialog.Name = "tabPersonDialog";
            this.tabPersonDialog.Size = new System.Drawing.Size(624, 448);
            this.tabPersonDialog.TabIndex = 0;
            // 
            // tabPersonGeneral
            // 
            this.tabPersonGeneral.Controls.Add(this.lblPersonName);
            this.tabPersonGeneral.Controls.Add(this.label1);
            this.tabPersonGeneral.Controls.Add(this.txtFirstName);
            this.tabPersonGeneral.Controls.Add(this.label2);
            this.tabPersonGeneral.Controls.Add(this.txtLastName);
            this.tabPersonGeneral.Controls.Add(this.label10);
            this.tabPersonGeneral.Controls.Add(this.txtCommonName);
            this.tabPersonGeneral.Controls.Add(this.label75);
            this.tabPersonGeneral.Controls.Add(this.cbPlayerNationality);
            this.tabPersonGeneral.Controls.Add(this.label80);
            this.tabPersonGeneral.Controls.Add(this.cbPlayerCity);
            this.tabPersonGeneral.Controls.Add(this.label60);
            this.tabPersonGeneral.Controls.Add(this.dateDOB);
            this.tabPersonGeneral.Controls.Add(this.label65);
            this.tabPersonGeneral.Controls.Add(this.numCaps);
            this.tabPersonGeneral.Controls.Add(this.label66);
            this.tabPersonGeneral.Controls.Add(this.numGoals);
            this.tabPersonGeneral.Controls.Add(this.groupBox9);
            this.tabPersonGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabPersonGeneral.Name = "tabPersonGeneral";
            this.tabPersonGeneral.Size = new System.Drawing.Size(616, 422);
            this.tabPersonGeneral.TabIndex = 0;
            this.tabPersonGeneral.Text = "General";
            // 
            // lblPersonName
            // 
            this.lblPersonName.Location = new System.Drawing.Point(8, 8);
            this.lblPersonName.Name = "lblPersonName";
            this.lblPersonName.Size = new System.Drawing.Size(400, 16);
            this.lblPersonName.TabIndex = 0;
            this.lblPersonName.Text = "Name";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "First Name";
            // 
            // txtFirstName
            // 
            this.txtFirstName.Location = new System.Drawing.Point(122, 32);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.ReadOnly = true;
            this.txtFirstName.Size = new System.Drawing.Size(160, 20);
            this.txtFirstName.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Last Name";
            // 
            // txtLastName
            // 
            this.txtLastName.Location = new System.Drawing.Point(122, 58);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.ReadOnly = true;
            this.txtLastName.Size = new System.Drawing.Size(160, 20);
            this.txtLastName.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 87);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 16);
            this.label10.TabIndex = 5;
            this.label10.Text = "Common Name";
            // 
            // txtCommonName
            // 
            this.txtCommonName.Location = new System.Drawing.Point(122, 84);
            this.txtCommonName.Name = "txtCommonName";
            this.txtCommonName.ReadOnly = true;
            this.txtCommonName.Size = new System.Drawing.Size(160, 20);
            this.txtCommonName.TabIndex = 6;
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(8, 113);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(110, 16);
            this.label75.TabIndex = 7;
            this.label75.Text = "Nationality";
            // 
            // cbPlayerNationality
            // 
            this.cbPlayerNationality.Location = new System.Drawing.Point(122, 110);
            this.cbPlayerNationality.Name = "cbPlayerNationality";
            this.cbPlayerNationality.Size = new System.Drawing.Size(160, 21);
            this.cbPlayerNationality.TabIndex = 8;
            this.cbPlayerNationality.NotInList += new System.ComponentModel.CancelEventHandler(this.NotInList);
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(8, 139);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(110, 16);
            this.label80.TabIndex = 9;
            this.label80.Text = "City Of Birth";
            // 
            // cbPlayerCity
            // 
            this.cbPlayerCity.Location = new System.Drawing.Point(122, 136);
            this.cbPlayerCity.Name = "cbPlayerCity";
            this.cbPlayerCity.Size = new System.Drawing.Size(160, 21);
            this.cbPlayerCity.TabIndex = 10;
            this.cbPlayerCity.NotInList += new System.ComponentModel.CancelEventHandler(this.NotInList);
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(8, 165);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(110, 16);
            this.label60.TabIndex = 11;
            this.label60.Text = "Date Of Birth";
            // 
            // dateDOB
            // 
            this.dateDOB.Location = new System.Drawing.Point(122, 162);
            this.dateDOB.Name = "dateDOB";
            this.dateDOB.Size = new System.Drawing.Size(160, 20);
            this.dateDOB.TabIndex = 12;
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(8, 191);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(110, 16);
            this.label65.TabIndex = 13;
            this.label65.Text = "International Caps";
            // 
            // numCaps
            // 
            this.numCaps.Location = new System.Drawing.Point(122, 188);
            this.numCaps.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numCaps.Name = "numCaps";
            this.numCaps.Size = new System.Drawing.Size(56, 20);
            this.numCaps.TabIndex = 14;
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(8, 217);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(110, 16);
            this.label66.TabIndex = 15;
            this.label66.Text = "International Goals";
            // 
            // numGoals
            // 
            this.numGoals.Location = new System.Drawing.Point(122, 214);
            this.numGoals.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numGoals.Name = "numGoals";
            this.numGoals.Size = new System.Drawing.Size(56, 20);
            this.numGoals.TabIndex = 16;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label74);
            this.groupBox9.Controls.Add(this.numMenAdapt);
            this.groupBox9.Controls.Add(this.label76);
            this.groupBox9.Controls.Add(this.numMenAmb);
            this.groupBox9.Controls.Add(this.label77);
            this.groupBox9.Controls.Add(this.numMenCont);
            this.groupBox9.Controls.Add(this.label78);
            this.groupBox9.Controls.Add(this.numMenLoy);
            this.groupBox9.Controls.Add(this.label79);
            this.groupBox9.Controls.Add(this.numMenPress);
            this.groupBox9.Controls.Add(this.label82);
            this.groupBox9.Controls.Add(this.numMenProf);
            this.groupBox9.Controls.Add(this.label83);
            this.groupBox9.Controls.Add(this.numMenSport);
            this.groupBox9.Controls.Add(this.label84);
            this.groupBox9.Controls.Add(this.numMenTemp);
            this.groupBox9.Location = new System.Drawing.Point(312, 24);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(296, 240);
            this.groupBox9.TabIndex = 17;
            this.groupBox9.Text = "Mental Attributes";
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(8, 23);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(110, 16);
            this.label74.TabIndex = 0;
            this.label74.Text = "Adaptability";
            // 
            // numMenAdapt
            // 
            this.numMenAdapt.Location = new System.Drawing.Point(122, 20);
            this.numMenAdapt.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numMenAdapt.Name = "numMenAdapt";
            this.numMenAdapt.Size = new System.Drawing.Size(56, 20);
            this.numMenAdapt.TabIndex = 1;
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(8, 49);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(110, 16);
            this.label76.TabIndex = 2;
            this.label76.Text = "Ambition";
            // 
            // numMenAmb
            // 
            this.numMenAmb.Location = new System.Drawing.Point(122, 46);
            this.numMenAmb.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numMenAmb.Name = "numMenAmb";
            this.numMenAmb.Size = new System.Drawing.Size(56, 20);
            this.numMenAmb.TabIndex = 3;
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(8, 75);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(110, 16);
            this.label77.TabIndex = 4;
            this.label77.Text = "Controversy";
            // 
            // numMenCont
            // 
            this.numMenCont.Location = new System.Drawing.Point(122, 72);
            this.numMenCont.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numMenCont.Name = "numMenCont";
            this.numMenCont.Size = new System.Drawing.Size(56, 20);
            this.numMenCont.TabIndex = 5;
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(8, 101);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(110, 16);
            this.label78.TabIndex = 6;
            this.label78.Text = "Loyalty";
            // 
            // numMenLoy
            // 
            this.numMenLoy.Location = new System.Drawing.Point(122, 98);
            this.numMenLoy.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numMenLoy.Name = "numMenLoy";
            this.numMenLoy.Size = new System.Drawing.Size(56, 20);
            this.numMenLoy.TabIndex = 7;
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(8, 127);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(110, 16);
            this.label79.TabIndex = 8;
            this.label79.Text = "Pressure";
            // 
            // numMenPress
            // 
            this.numMenPress.Location = new System.Drawing.Point(122, 124);
            this.numMenPress.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numMenPress.Name = "numMenPress";
            this.numMenPress.Size = new System.Drawing.Size(56, 20);
            this.numMenPress.TabIndex = 9;
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(8, 153);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(110, 16);
            this.label82.TabIndex = 10;
            this.label82.Text = "Professionalism";
            // 
            // numMenProf
            // 
            this.numMenProf.Location = new System.Drawing.Point(122, 150);
            this.numMenProf.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numMenProf.Name = "numMenProf";
            this.numMenProf.Size = new System.Drawing.Size(56, 20);
            this.numMenProf.TabIndex = 11;
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(8, 179);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(110, 16);
            this.label83.TabIndex = 12;
            this.label83.Text = "Sportsmanship";
            // 
            // numMenSport
            // 
            this.numMenSport.Location = new System.Drawing.Point(122, 176);
            this.numMenSport.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numMenSport.Name = "numMenSport";
            this.numMenSport.Size = new System.Drawing.Size(56, 20);
            this.numMenSport.TabIndex = 13;
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(8, 205);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(110, 16);
            this.label84.TabIndex = 14;
            this.label84.Text = "Temperament";
            // 
            // numMenTemp
            // 
            this.numMenTemp.Location = new System.Drawing.Point(122, 202);
            this.numMenTemp.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numMenTemp.Name = "numMenTemp";
            this.numMenTemp.Size = new System.Drawing.Size(56, 20);
            this.numMenTemp.TabIndex = 15;
            // 
            // tabPersonContract
            // 
            this.tabPersonContract.Controls.Add(this.grpClubContract);
            this.tabPersonContract.Controls.Add(this.grpNationContract);
            this.tabPersonContract.Location = new System.Drawing.Point(4, 22);
            this.tabPersonContract.Name = "tabPersonContract";
            this.tabPersonContract.Size = new System.Drawing.Size(616, 422);
            this.tabPersonContract.TabIndex = 1;
            this.tabPersonContract.Text = "Contracts";
            // 
            // grpClubContract
            // 
            this.grpClubContract.Controls.Add(this.label81);
            this.grpClubContract.Controls.Add(this.txtClubContractClub);
            this.grpClubContract.Controls.Add(this.label86);
            this.grpClubContract.Controls.Add(this.cbClubContractJob);
            this.grpClubContract.Controls.Add(this.label87);
            this.grpClubContract.Controls.Add(this.numClubContractWage);
            this.grpClubContract.Controls.Add(this.label88);
            this.grpClubContract.Controls.Add(this.numClubContractSquadNumber);
            this.grpClubContract.Controls.Add(this.label89);
            this.grpClubContract.Controls.Add(this.dateClubContractJoined);
            this.grpClubContract.Controls.Add(this.label90);
            this.grpClubContract.Controls.Add(this.dateClubContractEnd);
            this.grpClubContract.Location = new System.Drawing.Point(8, 8);
            this.grpClubContract.Name = "grpClubContract";
            this.grpClubContract.Size = new System.Drawing.Size(296, 184);
            this.grpClubContract.TabIndex = 0;
            this.grpClubContract.Text = "Club Contract";
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(8, 23);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(100, 16);
            this.label81.TabIndex = 0;
            this.label81.Text = "Club";
            // 
            // txtClubContractClub
            // 
            this.txtClubContractClub.Location = new System.Drawing.Point(112, 20);
            this.txtClubContractClub.Name = "txtClubContractClub";
            this.txtClubContractClub.ReadOnly = true;
            this.txtClubContractClub.Size = new System.Drawing.Size(160, 20);
            this.txtClubContractClub.TabIndex = 1;
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(8, 49);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(100, 16);
            this.label86.TabIndex = 2;
            this.label86.Text = "Job";
            // 
            // cbClubContractJob
            // 
            this.cbClubContractJob.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClubContractJob.Location = new System.Drawing.Point(112, 46);
            this.cbClubContractJob.Name = "cbClubContractJob";
            this.cbClubContractJob.Size = new System.Drawing.Size(160, 21);
            this.cbClubContractJob.TabIndex = 3;
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(8, 75);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(100, 16);
            this.label87.TabIndex = 4;
            this.label87.Text = "Wage";
            // 
            // numClubContractWage
            // 
            this.numClubContractWage.Location = new System.Drawing.Point(112, 72);
            this.numClubContractWage.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.numClubContractWage.Minimum = new decimal(new int[] {-2147483648, 0, 0, -2147483648});
            this.numClubContractWage.Name = "numClubContractWage";
            this.numClubContractWage.Size = new System.Drawing.Size(100, 20);
            this.numClubContractWage.TabIndex = 5;
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(8, 101);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(100, 16);
            this.label88.TabIndex = 6;
            this.label88.Text = "Squad Number";
            // 
            // numClubContractSquadNumber
            // 
            this.numClubContractSquadNumber.Location = new System.Drawing.Point(112, 98);
            this.numClubContractSquadNumber.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numClubContractSquadNumber.Minimum = new decimal(new int[] {1, 0, 0, -2147483648});
            this.numClubContractSquadNumber.Name = "numClubContractSquadNumber";
            this.numClubContractSquadNumber.Size = new System.Drawing.Size(100, 20);
            this.numClubContractSquadNumber.TabIndex = 7;
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(8, 127);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(100, 16);
            this.label89.TabIndex = 8;
            this.label89.Text = "Joined";
            // 
            // dateClubContractJoined
            // 
            this.dateClubContractJoined.Location = new System.Drawing.Point(112, 124);
            this.dateClubContractJoined.Name = "dateClubContractJoined";
            this.dateClubContractJoined.Size = new System.Drawing.Size(160, 20);
            this.dateClubContractJoined.TabIndex = 9;
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(8, 153);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(100, 16);
            this.label90.TabIndex = 10;
            this.label90.Text = "End Date";
            // 
            // dateClubContractEnd
            // 
            this.dateClubContractEnd.Location = new System.Drawing.Point(112, 150);
            this.dateClubContractEnd.Name = "dateClubContractEnd";
            this.dateClubContractEnd.Size = new System.Drawing.Size(160, 20);
            this.dateClubContractEnd.TabIndex = 11;
            // 
            // grpNationContract
            // 
            this.grpNationContract.Controls.Add(this.label92);
            this.grpNationContract.Controls.Add(this.txtNationContractClub);
            this.grpNationContract.Controls.Add(this.label93);
            this.grpNationContract.Controls.Add(this.cbNationContractJob);
            this.grpNationContract.Controls.Add(this.label94);
            this.grpNationContract.Controls.Add(this.numNationContractEstimatedWage);
            this.grpNationContract.Controls.Add(this.label95);
            this.grpNationContract.Controls.Add(this.dateNationContractDateJoined);
            this.grpNationContract.Controls.Add(this.label97);
            this.grpNationContract.Controls.Add(this.dateNationContractEndDate);
            this.grpNationContract.Location = new System.Drawing.Point(312, 8);
            this.grpNationContract.Name = "grpNationContract";
            this.grpNationContract.Size = new System.Drawing.Size(296, 184);
            this.grpNationContract.TabIndex = 1;
            this.grpNationContract.Text = "National Contract";
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(8, 23);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(100, 16);
            this.label92.TabIndex = 0;
            this.label92.Text = "Nation";
            // 
            // txtNationContractClub
            // 
            this.txtNationContractClub.Location = new System.Drawing.Point(112, 20);
            this.txtNationContractClub.Name = "txtNationContractClub";
            this.txtNationContractClub.ReadOnly = true;
            this.txtNationContractClub.Size = new System.Drawing.Size(160, 20);
            this.txtNationContractClub.TabIndex = 1;
            // 
            // label93
            // 
            this.label93.Location = new System.Drawing.Point(8, 49);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(100, 16);
            this.label93.TabIndex = 2;
            this.label93.Text = "Job";
            // 
            // cbNationContractJob
            // 
            this.cbNationContractJob.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNationContractJob.Location = new System.Drawing.Point(112, 46);
            this.cbNationContractJob.Name = "cbNationContractJob";
            this.cbNationContractJob.Size = new System.Drawing.Size(160, 21);
            this.cbNationContractJob.TabIndex = 3;
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(8, 75);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(100, 16);
            this.label94.TabIndex = 4;
            this.label94.Text = "Estimated Wage";
            // 
            // numNationContractEstimatedWage
            // 
            this.numNationContractEstimatedWage.Location = new System.Drawing.Point(112, 72);
            this.numNationContractEstimatedWage.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.numNationContractEstimatedWage.Minimum = new decimal(new int[] {-2147483648, 0, 0, -2147483648});
            this.numNationContractEstimatedWage.Name = "numNationContractEstimatedWage";
            this.numNationContractEstimatedWage.Size = new System.Drawing.Size(100, 20);
            this.numNationContractEstimatedWage.TabIndex = 5;
            // 
            // label95
            // 
            this.label95.Location = new System.Drawing.Point(8, 101);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(100, 16);
            this.label95.TabIndex = 6;
            this.label95.Text = "Joined";
            // 
            // dateNationContractDateJoined
            // 
            this.dateNationContractDateJoined.Location = new System.Drawing.Point(112, 98);
            this.dateNationContractDateJoined.Name = "dateNationContractDateJoined";
            this.dateNationContractDateJoined.Size = new System.Drawing.Size(160, 20);
            this.dateNationContractDateJoined.TabIndex = 7;
            // 
            // label97
            // 
            this.label97.Location = new System.Drawing.Point(8, 127);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(100, 16);
            this.label97.TabIndex = 8;
            this.label97.Text = "End Date";
            // 
            // dateNationContractEndDate
            // 
            this.dateNationContractEndDate.Location = new System.Drawing.Point(112, 124);
            this.dateNationContractEndDate.Name = "dateNationContractEndDate";
            this.dateNationContractEndDate.Size = new System.Drawing.Size(160, 20);
            this.dateNationContractEndDate.TabIndex = 9;
            // 
            // tabPersonPlayer
            // 
            this.tabPersonPlayer.Controls.Add(this.groupBox3);
            this.tabPersonPlayer.Controls.Add(this.groupBox4);
            this.tabPersonPlayer.Controls.Add(this.groupBox8);
            this.tabPersonPlayer.Location = new System.Drawing.Point(4, 22);
            this.tabPersonPlayer.Name = "tabPersonPlayer";
            this.tabPersonPlayer.Size = new System.Drawing.Size(616, 422);
            this.tabPersonPlayer.TabIndex = 2;
            this.tabPersonPlayer.Text = "Player";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.numPlayerCurrAbility);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.numPlayerPotAbility);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.numPlayerCurrentReputation);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.numPlayerHomeReputation);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.numPlayerWorldReputation);
            this.groupBox3.Location = new System.Drawing.Point(8, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(200, 160);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.Text = "Abilities and Reputations";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 23);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 16);
            this.label11.TabIndex = 0;
            this.label11.Text = "Current Ability";
            // 
            // numPlayerCurrAbility
            // 
            this.numPlayerCurrAbility.Location = new System.Drawing.Point(122, 20);
            this.numPlayerCurrAbility.Maximum = new decimal(new int[] {32767, 0, 0, 0});
            this.numPlayerCurrAbility.Minimum = new decimal(new int[] {32768, 0, 0, -2147483648});
            this.numPlayerCurrAbility.Name = "numPlayerCurrAbility";
            this.numPlayerCurrAbility.Size = new System.Drawing.Size(70, 20);
            this.numPlayerCurrAbility.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 49);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(110, 16);
            this.label12.TabIndex = 2;
            this.label12.Text = "Potential Ability";
            // 
            // numPlayerPotAbility
            // 
            this.numPlayerPotAbility.Location = new System.Drawing.Point(122, 46);
            this.numPlayerPotAbility.Maximum = new decimal(new int[] {32767, 0, 0, 0});
            this.numPlayerPotAbility.Minimum = new decimal(new int[] {32768, 0, 0, -2147483648});
            this.numPlayerPotAbility.Name = "numPlayerPotAbility";
            this.numPlayerPotAbility.Size = new System.Drawing.Size(70, 20);
            this.numPlayerPotAbility.TabIndex = 3;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 75);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 16);
            this.label13.TabIndex = 4;
            this.label13.Text = "Current Reputation";
            // 
            // numPlayerCurrentReputation
            // 
            this.numPlayerCurrentReputation.Location = new System.Drawing.Point(122, 72);
            this.numPlayerCurrentReputation.Maximum = new decimal(new int[] {32767, 0, 0, 0});
            this.numPlayerCurrentReputation.Minimum = new decimal(new int[] {32768, 0, 0, -2147483648});
            this.numPlayerCurrentReputation.Name = "numPlayerCurrentReputation";
            this.numPlayerCurrentReputation.Size = new System.Drawing.Size(70, 20);
            this.numPlayerCurrentReputation.TabIndex = 5;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(8, 101);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(110, 16);
            this.label14.TabIndex = 6;
            this.label14.Text = "Home Reputation";
            // 
            // numPlayerHomeReputation
            // 
            this.numPlayerHomeReputation.Location = new System.Drawing.Point(122, 98);
            this.numPlayerHomeReputation.Maximum = new decimal(new int[] {32767, 0, 0, 0});
            this.numPlayerHomeReputation.Minimum = new decimal(new int[] {32768, 0, 0, -2147483648});
            this.numPlayerHomeReputation.Name = "numPlayerHomeReputation";
            this.numPlayerHomeReputation.Size = new System.Drawing.Size(70, 20);
            this.numPlayerHomeReputation.TabIndex = 7;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(8, 127);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(110, 16);
            this.label15.TabIndex = 8;
            this.label15.Text = "World Reputation";
            // 
            // numPlayerWorldReputation
            // 
            this.numPlayerWorldReputation.Location = new System.Drawing.Point(122, 124);
            this.numPlayerWorldReputation.Maximum = new decimal(new int[] {32767, 0, 0, 0});
            this.numPlayerWorldReputation.Minimum = new decimal(new int[] {32768, 0, 0, -2147483648});
            this.numPlayerWorldReputation.Name = "numPlayerWorldReputation";
            this.numPlayerWorldReputation.Size = new System.Drawing.Size(70, 20);
            this.numPlayerWorldReputation.TabIndex = 9;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.numAcc);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.numAgg);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.numAgi);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.numAnt);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.numBal);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.numBra);
            this.groupBox4.Controls.Add(this.label25);
            this.groupBox4.Controls.Add(this.numCre);
            this.groupBox4.Controls.Add(this.label27);
            this.groupBox4.Controls.Add(this.numDec);
            this.groupBox4.Controls.Add(this.label28);
            this.groupBox4.Controls.Add(this.numDet);
            this.groupBox4.Controls.Add(this.label32);
            this.groupBox4.Controls.Add(this.numFla);
            this.groupBox4.Controls.Add(this.label35);
            this.groupBox4.Controls.Add(this.numInf);
            this.groupBox4.Controls.Add(this.label37);
            this.groupBox4.Controls.Add(this.numJum);
            this.groupBox4.Controls.Add(this.label41);
            this.groupBox4.Controls.Add(this.numLF);
            this.groupBox4.Controls.Add(this.label43);
            this.groupBox4.Controls.Add(this.numOtB);
            this.groupBox4.Controls.Add(this.label44);
            this.groupBox4.Controls.Add(this.numPac);
            this.groupBox4.Controls.Add(this.label47);
            this.groupBox4.Controls.Add(this.numPos);
            this.groupBox4.Controls.Add(this.label48);
            this.groupBox4.Controls.Add(this.numRF);
            this.groupBox4.Controls.Add(this.label50);
            this.groupBox4.Controls.Add(this.numSta);
            this.groupBox4.Controls.Add(this.label51);
            this.groupBox4.Controls.Add(this.numStr);
            this.groupBox4.Controls.Add(this.label54);
            this.groupBox4.Controls.Add(this.numTea);
            this.groupBox4.Controls.Add(this.label67);
            this.groupBox4.Controls.Add(this.numWor);
            this.groupBox4.Location = new System.Drawing.Point(216, 8);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(392, 312);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.Text = "Mental and Physical";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(8, 23);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(120, 16);
            this.label16.TabIndex = 0;
            this.label16.Text = "Acceleration";
            // 
            // numAcc
            // 
            this.numAcc.Location = new System.Drawing.Point(132, 20);
            this.numAcc.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numAcc.Name = "numAcc";
            this.numAcc.Size = new System.Drawing.Size(48, 20);
            this.numAcc.TabIndex = 1;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(8, 49);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(120, 16);
            this.label18.TabIndex = 2;
            this.label18.Text = "Aggression";
            // 
            // numAgg
            // 
            this.numAgg.Location = new System.Drawing.Point(132, 46);
            this.numAgg.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numAgg.Name = "numAgg";
            this.numAgg.Size = new System.Drawing.Size(48, 20);
            this.numAgg.TabIndex = 3;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(8, 75);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(120, 16);
            this.label19.TabIndex = 4;
            this.label19.Text = "Agility";
            // 
            // numAgi
            // 
            this.numAgi.Location = new System.Drawing.Point(132, 72);
            this.numAgi.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numAgi.Name = "numAgi";
            this.numAgi.Size = new System.Drawing.Size(48, 20);
            this.numAgi.TabIndex = 5;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(8, 101);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(120, 16);
            this.label20.TabIndex = 6;
            this.label20.Text = "Anticipation";
            // 
            // numAnt
            // 
            this.numAnt.Location = new System.Drawing.Point(132, 98);
            this.numAnt.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numAnt.Name = "numAnt";
            this.numAnt.Size = new System.Drawing.Size(48, 20);
            this.numAnt.TabIndex = 7;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(8, 127);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(120, 16);
            this.label21.TabIndex = 8;
            this.label21.Text = "Balance";
            // 
            // numBal
            // 
            this.numBal.Location = new System.Drawing.Point(132, 124);
            this.numBal.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numBal.Name = "numBal";
            this.numBal.Size = new System.Drawing.Size(48, 20);
            this.numBal.TabIndex = 9;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(8, 153);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(120, 16);
            this.label22.TabIndex = 10;
            this.label22.Text = "Bravery";
            // 
            // numBra
            // 
            this.numBra.Location = new System.Drawing.Point(132, 150);
            this.numBra.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numBra.Name = "numBra";
            this.numBra.Size = new System.Drawing.Size(48, 20);
            this.numBra.TabIndex = 11;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(8, 179);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(120, 16);
            this.label25.TabIndex = 12;
            this.label25.Text = "Creativity";
            // 
            // numCre
            // 
            this.numCre.Location = new System.Drawing.Point(132, 176);
            this.numCre.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numCre.Name = "numCre";
            this.numCre.Size = new System.Drawing.Size(48, 20);
            this.numCre.TabIndex = 13;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(8, 205);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(120, 16);
            this.label27.TabIndex = 14;
            this.label27.Text = "Decisions";
            // 
            // numDec
            // 
            this.numDec.Location = new System.Drawing.Point(132, 202);
            this.numDec.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numDec.Name = "numDec";
            this.numDec.Size = new System.Drawing.Size(48, 20);
            this.numDec.TabIndex = 15;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(8, 231);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(120, 16);
            this.label28.TabIndex = 16;
            this.label28.Text = "Determination";
            // 
            // numDet
            // 
            this.numDet.Location = new System.Drawing.Point(132, 228);
            this.numDet.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numDet.Name = "numDet";
            this.numDet.Size = new System.Drawing.Size(48, 20);
            this.numDet.TabIndex = 17;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(8, 257);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(120, 16);
            this.label32.TabIndex = 18;
            this.label32.Text = "Flair";
            // 
            // numFla
            // 
            this.numFla.Location = new System.Drawing.Point(132, 254);
            this.numFla.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numFla.Name = "numFla";
            this.numFla.Size = new System.Drawing.Size(48, 20);
            this.numFla.TabIndex = 19;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(8, 283);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(120, 16);
            this.label35.TabIndex = 20;
            this.label35.Text = "Influence";
            // 
            // numInf
            // 
            this.numInf.Location = new System.Drawing.Point(132, 280);
            this.numInf.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numInf.Name = "numInf";
            this.numInf.Size = new System.Drawing.Size(48, 20);
            this.numInf.TabIndex = 21;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(198, 23);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(120, 16);
            this.label37.TabIndex = 22;
            this.label37.Text = "Jumping";
            // 
            // numJum
            // 
            this.numJum.Location = new System.Drawing.Point(322, 20);
            this.numJum.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numJum.Name = "numJum";
            this.numJum.Size = new System.Drawing.Size(48, 20);
            this.numJum.TabIndex = 23;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(198, 49);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(120, 16);
            this.label41.TabIndex = 24;
            this.label41.Text = "Left Foot";
            // 
            // numLF
            // 
            this.numLF.Location = new System.Drawing.Point(322, 46);
            this.numLF.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numLF.Name = "numLF";
            this.numLF.Size = new System.Drawing.Size(48, 20);
            this.numLF.TabIndex = 25;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(198, 75);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(120, 16);
            this.label43.TabIndex = 26;
            this.label43.Text = "Off The Ball";
            // 
            // numOtB
            // 
            this.numOtB.Location = new System.Drawing.Point(322, 72);
            this.numOtB.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numOtB.Name = "numOtB";
            this.numOtB.Size = new System.Drawing.Size(48, 20);
            this.numOtB.TabIndex = 27;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(198, 101);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(120, 16);
            this.label44.TabIndex = 28;
            this.label44.Text = "Pace";
            // 
            // numPac
            // 
            this.numPac.Location = new System.Drawing.Point(322, 98);
            this.numPac.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numPac.Name = "numPac";
            this.numPac.Size = new System.Drawing.Size(48, 20);
            this.numPac.TabIndex = 29;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(198, 127);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(120, 16);
            this.label47.TabIndex = 30;
            this.label47.Text = "Positioning";
            // 
            // numPos
            // 
            this.numPos.Location = new System.Drawing.Point(322, 124);
            this.numPos.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numPos.Name = "numPos";
            this.numPos.Size = new System.Drawing.Size(48, 20);
            this.numPos.TabIndex = 31;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(198, 153);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(120, 16);
            this.label48.TabIndex = 32;
            this.label48.Text = "Right Foot";
            // 
            // numRF
            // 
            this.numRF.Location = new System.Drawing.Point(322, 150);
            this.numRF.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numRF.Name = "numRF";
            this.numRF.Size = new System.Drawing.Size(48, 20);
            this.numRF.TabIndex = 33;
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(198, 179);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(120, 16);
            this.label50.TabIndex = 34;
            this.label50.Text = "Stamina";
            // 
            // numSta
            // 
            this.numSta.Location = new System.Drawing.Point(322, 176);
            this.numSta.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numSta.Name = "numSta";
            this.numSta.Size = new System.Drawing.Size(48, 20);
            this.numSta.TabIndex = 35;
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(198, 205);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(120, 16);
            this.label51.TabIndex = 36;
            this.label51.Text = "Strength";
            // 
            // numStr
            // 
            this.numStr.Location = new System.Drawing.Point(322, 202);
            this.numStr.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numStr.Name = "numStr";
            this.numStr.Size = new System.Drawing.Size(48, 20);
            this.numStr.TabIndex = 37;
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(198, 231);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(120, 16);
            this.label54.TabIndex = 38;
            this.label54.Text = "Teamwork";
            // 
            // numTea
            // 
            this.numTea.Location = new System.Drawing.Point(322, 228);
            this.numTea.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numTea.Name = "numTea";
            this.numTea.Size = new System.Drawing.Size(48, 20);
            this.numTea.TabIndex = 39;
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(198, 257);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(120, 16);
            this.label67.TabIndex = 40;
            this.label67.Text = "Work Rate";
            // 
            // numWor
            // 
            this.numWor.Location = new System.Drawing.Point(322, 254);
            this.numWor.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numWor.Name = "numWor";
            this.numWor.Size = new System.Drawing.Size(48, 20);
            this.numWor.TabIndex = 41;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label68);
            this.groupBox8.Controls.Add(this.numCon);
            this.groupBox8.Controls.Add(this.label69);
            this.groupBox8.Controls.Add(this.numDir);
            this.groupBox8.Controls.Add(this.label70);
            this.groupBox8.Controls.Add(this.numImp);
            this.groupBox8.Controls.Add(this.label71);
            this.groupBox8.Controls.Add(this.numInj);
            this.groupBox8.Controls.Add(this.label72);
            this.groupBox8.Controls.Add(this.numNat);
            this.groupBox8.Controls.Add(this.label73);
            this.groupBox8.Controls.Add(this.numVer);
            this.groupBox8.Location = new System.Drawing.Point(8, 176);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(200, 184);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.Text = "Hidden";
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(8, 23);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(120, 16);
            this.label68.TabIndex = 0;
            this.label68.Text = "Consistency";
            // 
            // numCon
            // 
            this.numCon.Location = new System.Drawing.Point(132, 20);
            this.numCon.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numCon.Name = "numCon";
            this.numCon.Size = new System.Drawing.Size(48, 20);
            this.numCon.TabIndex = 1;
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(8, 49);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(120, 16);
            this.label69.TabIndex = 2;
            this.label69.Text = "Dirtiness";
            // 
            // numDir
            // 
            this.numDir.Location = new System.Drawing.Point(132, 46);
            this.numDir.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numDir.Name = "numDir";
            this.numDir.Size = new System.Drawing.Size(48, 20);
            this.numDir.TabIndex = 3;
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(8, 75);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(120, 16);
            this.label70.TabIndex = 4;
            this.label70.Text = "Important Matches";
            // 
            // numImp
            // 
            this.numImp.Location = new System.Drawing.Point(132, 72);
            this.numImp.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numImp.Name = "numImp";
            this.numImp.Size = new System.Drawing.Size(48, 20);
            this.numImp.TabIndex = 5;
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(8, 101);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(120, 16);
            this.label71.TabIndex = 6;
            this.label71.Text = "Injury Proneness";
            // 
            // numInj
            // 
            this.numInj.Location = new System.Drawing.Point(132, 98);
            this.numInj.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numInj.Name = "numInj";
            this.numInj.Size = new System.Drawing.Size(48, 20);
            this.numInj.TabIndex = 7;
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(8, 127);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(120, 16);
            this.label72.TabIndex = 8;
            this.label72.Text = "Natural Fitness";
            // 
            // numNat
            // 
            this.numNat.Location = new System.Drawing.Point(132, 124);
            this.numNat.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numNat.Name = "numNat";
            this.numNat.Size = new System.Drawing.Size(48, 20);
            this.numNat.TabIndex = 9;
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(8, 153);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(120, 16);
            this.label73.TabIndex = 10;
            this.label73.Text = "Versatility";
            // 
            // numVer
            // 
            this.numVer.Location = new System.Drawing.Point(132, 150);
            this.numVer.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numVer.Name = "numVer";
            this.numVer.Size = new System.Drawing.Size(48, 20);
            this.numVer.TabIndex = 11;
            // 
            // tabPersonPlayer2
            // 
            this.tabPersonPlayer2.Controls.Add(this.groupBox7);
            this.tabPersonPlayer2.Controls.Add(this.groupBox6);
            this.tabPersonPlayer2.Controls.Add(this.groupBox5);
            this.tabPersonPlayer2.Location = new System.Drawing.Point(4, 22);
            this.tabPersonPlayer2.Name = "tabPersonPlayer2";
            this.tabPersonPlayer2.Size = new System.Drawing.Size(616, 422);
            this.tabPersonPlayer2.TabIndex = 3;
            this.tabPersonPlayer2.Text = "Player Skills";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.lableThrowIns);
            this.groupBox7.Controls.Add(this.numTIn);
            this.groupBox7.Controls.Add(this.label7);
            this.groupBox7.Controls.Add(this.numCor);
            this.groupBox7.Controls.Add(this.label26);
            this.groupBox7.Controls.Add(this.numCro);
            this.groupBox7.Controls.Add(this.label29);
            this.groupBox7.Controls.Add(this.numDri);
            this.groupBox7.Controls.Add(this.label31);
            this.groupBox7.Controls.Add(this.numFin);
            this.groupBox7.Controls.Add(this.lblFir);
            this.groupBox7.Controls.Add(this.numFir);
            this.groupBox7.Controls.Add(this.label45);
            this.groupBox7.Controls.Add(this.numHea);
            this.groupBox7.Controls.Add(this.label40);
            this.groupBox7.Controls.Add(this.numLSh);
            this.groupBox7.Controls.Add(this.label39);
            this.groupBox7.Controls.Add(this.numLTh);
            this.groupBox7.Controls.Add(this.label38);
            this.groupBox7.Controls.Add(this.numMar);
            this.groupBox7.Controls.Add(this.label33);
            this.groupBox7.Controls.Add(this.numPas);
            this.groupBox7.Controls.Add(this.label34);
            this.groupBox7.Controls.Add(this.numPen);
            this.groupBox7.Controls.Add(this.label52);
            this.groupBox7.Controls.Add(this.numSet);
            this.groupBox7.Controls.Add(this.label49);
            this.groupBox7.Controls.Add(this.numTac);
            this.groupBox7.Controls.Add(this.Te);
            this.groupBox7.Controls.Add(this.numTec);
            this.groupBox7.Location = new System.Drawing.Point(8, 8);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(196, 410);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.Text = "Technical";
            // 
            // lableThrowIns
            // 
            this.lableThrowIns.Location = new System.Drawing.Point(8, 23);
            this.lableThrowIns.Name = "lableThrowIns";
            this.lableThrowIns.Size = new System.Drawing.Size(120, 16);
            this.lableThrowIns.TabIndex = 0;
            this.lableThrowIns.Text = "Throw Ins";
            // 
            // numTIn
            // 
            this.numTIn.Location = new System.Drawing.Point(132, 20);
            this.numTIn.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numTIn.Name = "numTIn";
            this.numTIn.Size = new System.Drawing.Size(48, 20);
            this.numTIn.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 49);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 16);
            this.label7.TabIndex = 2;
            this.label7.Text = "Corners";
            // 
            // numCor
            // 
            this.numCor.Location = new System.Drawing.Point(132, 46);
            this.numCor.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numCor.Name = "numCor";
            this.numCor.Size = new System.Drawing.Size(48, 20);
            this.numCor.TabIndex = 3;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(8, 75);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(120, 16);
            this.label26.TabIndex = 4;
            this.label26.Text = "Crossing";
            // 
            // numCro
            // 
            this.numCro.Location = new System.Drawing.Point(132, 72);
            this.numCro.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numCro.Name = "numCro";
            this.numCro.Size = new System.Drawing.Size(48, 20);
            this.numCro.TabIndex = 5;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(8, 101);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(120, 16);
            this.label29.TabIndex = 6;
            this.label29.Text = "Dribbling";
            // 
            // numDri
            // 
            this.numDri.Location = new System.Drawing.Point(132, 98);
            this.numDri.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numDri.Name = "numDri";
            this.numDri.Size = new System.Drawing.Size(48, 20);
            this.numDri.TabIndex = 7;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(8, 127);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(120, 16);
            this.label31.TabIndex = 8;
            this.label31.Text = "Finishing";
            // 
            // numFin
            // 
            this.numFin.Location = new System.Drawing.Point(132, 124);
            this.numFin.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numFin.Name = "numFin";
            this.numFin.Size = new System.Drawing.Size(48, 20);
            this.numFin.TabIndex = 9;
            // 
            // lblFir
            // 
            this.lblFir.Location = new System.Drawing.Point(8, 153);
            this.lblFir.Name = "lblFir";
            this.lblFir.Size = new System.Drawing.Size(120, 16);
            this.lblFir.TabIndex = 10;
            this.lblFir.Text = "First Touch";
            // 
            // numFir
            // 
            this.numFir.Location = new System.Drawing.Point(132, 150);
            this.numFir.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numFir.Name = "numFir";
            this.numFir.Size = new System.Drawing.Size(48, 20);
            this.numFir.TabIndex = 11;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(8, 179);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(120, 16);
            this.label45.TabIndex = 12;
            this.label45.Text = "Heading";
            // 
            // numHea
            // 
            this.numHea.Location = new System.Drawing.Point(132, 176);
            this.numHea.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numHea.Name = "numHea";
            this.numHea.Size = new System.Drawing.Size(48, 20);
            this.numHea.TabIndex = 13;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(8, 205);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(120, 16);
            this.label40.TabIndex = 14;
            this.label40.Text = "Long Shots";
            // 
            // numLSh
            // 
            this.numLSh.Location = new System.Drawing.Point(132, 202);
            this.numLSh.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numLSh.Name = "numLSh";
            this.numLSh.Size = new System.Drawing.Size(48, 20);
            this.numLSh.TabIndex = 15;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(8, 231);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(120, 16);
            this.label39.TabIndex = 16;
            this.label39.Text = "Long Throws";
            // 
            // numLTh
            // 
            this.numLTh.Location = new System.Drawing.Point(132, 228);
            this.numLTh.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numLTh.Name = "numLTh";
            this.numLTh.Size = new System.Drawing.Size(48, 20);
            this.numLTh.TabIndex = 17;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(8, 257);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(120, 16);
            this.label38.TabIndex = 18;
            this.label38.Text = "Marking";
            // 
            // numMar
            // 
            this.numMar.Location = new System.Drawing.Point(132, 254);
            this.numMar.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numMar.Name = "numMar";
            this.numMar.Size = new System.Drawing.Size(48, 20);
            this.numMar.TabIndex = 19;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(8, 283);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(120, 16);
            this.label33.TabIndex = 20;
            this.label33.Text = "Passing";
            // 
            // numPas
            // 
            this.numPas.Location = new System.Drawing.Point(132, 280);
            this.numPas.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numPas.Name = "numPas";
            this.numPas.Size = new System.Drawing.Size(48, 20);
            this.numPas.TabIndex = 21;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(8, 309);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(120, 16);
            this.label34.TabIndex = 22;
            this.label34.Text = "Penalties";
            // 
            // numPen
            // 
            this.numPen.Location = new System.Drawing.Point(132, 306);
            this.numPen.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numPen.Name = "numPen";
            this.numPen.Size = new System.Drawing.Size(48, 20);
            this.numPen.TabIndex = 23;
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(8, 335);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(120, 16);
            this.label52.TabIndex = 24;
            this.label52.Text = "Set Pieces";
            // 
            // numSet
            // 
            this.numSet.Location = new System.Drawing.Point(132, 332);
            this.numSet.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numSet.Name = "numSet";
            this.numSet.Size = new System.Drawing.Size(48, 20);
            this.numSet.TabIndex = 25;
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(8, 361);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(120, 16);
            this.label49.TabIndex = 26;
            this.label49.Text = "Tackling";
            // 
            // numTac
            // 
            this.numTac.Location = new System.Drawing.Point(132, 358);
            this.numTac.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numTac.Name = "numTac";
            this.numTac.Size = new System.Drawing.Size(48, 20);
            this.numTac.TabIndex = 27;
            // 
            // Te
            // 
            this.Te.Location = new System.Drawing.Point(8, 387);
            this.Te.Name = "Te";
            this.Te.Size = new System.Drawing.Size(120, 16);
            this.Te.TabIndex = 28;
            this.Te.Text = "Technical";
            // 
            // numTec
            // 
            this.numTec.Location = new System.Drawing.Point(132, 384);
            this.numTec.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numTec.Name = "numTec";
            this.numTec.Size = new System.Drawing.Size(48, 20);
            this.numTec.TabIndex = 29;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.numAer);
            this.groupBox6.Controls.Add(this.label23);
            this.groupBox6.Controls.Add(this.numCoA);
            this.groupBox6.Controls.Add(this.label24);
            this.groupBox6.Controls.Add(this.numCom);
            this.groupBox6.Controls.Add(this.label30);
            this.groupBox6.Controls.Add(this.numEcc);
            this.groupBox6.Controls.Add(this.label46);
            this.groupBox6.Controls.Add(this.numHan);
            this.groupBox6.Controls.Add(this.label42);
            this.groupBox6.Controls.Add(this.numKic);
            this.groupBox6.Controls.Add(this.label36);
            this.groupBox6.Controls.Add(this.numOoO);
            this.groupBox6.Controls.Add(this.label55);
            this.groupBox6.Controls.Add(this.numRef);
            this.groupBox6.Controls.Add(this.label53);
            this.groupBox6.Controls.Add(this.numRus);
            this.groupBox6.Controls.Add(this.Teb);
            this.groupBox6.Controls.Add(this.numTen);
            this.groupBox6.Controls.Add(this.label61);
            this.groupBox6.Controls.Add(this.numThr);
            this.groupBox6.Location = new System.Drawing.Point(210, 8);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(196, 310);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.Text = "Goalkeeping";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(8, 23);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(120, 16);
            this.label17.TabIndex = 0;
            this.label17.Text = "Aerial Ability";
            // 
            // numAer
            // 
            this.numAer.Location = new System.Drawing.Point(132, 20);
            this.numAer.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numAer.Name = "numAer";
            this.numAer.Size = new System.Drawing.Size(48, 20);
            this.numAer.TabIndex = 1;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(8, 49);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(120, 16);
            this.label23.TabIndex = 2;
            this.label23.Text = "Command Of Area";
            // 
            // numCoA
            // 
            this.numCoA.Location = new System.Drawing.Point(132, 46);
            this.numCoA.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numCoA.Name = "numCoA";
            this.numCoA.Size = new System.Drawing.Size(48, 20);
            this.numCoA.TabIndex = 3;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(8, 75);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(120, 16);
            this.label24.TabIndex = 4;
            this.label24.Text = "Communication";
            // 
            // numCom
            // 
            this.numCom.Location = new System.Drawing.Point(132, 72);
            this.numCom.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numCom.Name = "numCom";
            this.numCom.Size = new System.Drawing.Size(48, 20);
            this.numCom.TabIndex = 5;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(8, 101);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(120, 16);
            this.label30.TabIndex = 6;
            this.label30.Text = "Eccentricity";
            // 
            // numEcc
            // 
            this.numEcc.Location = new System.Drawing.Point(132, 98);
            this.numEcc.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numEcc.Name = "numEcc";
            this.numEcc.Size = new System.Drawing.Size(48, 20);
            this.numEcc.TabIndex = 7;
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(8, 127);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(120, 16);
            this.label46.TabIndex = 8;
            this.label46.Text = "Handling";
            // 
            // numHan
            // 
            this.numHan.Location = new System.Drawing.Point(132, 124);
            this.numHan.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numHan.Name = "numHan";
            this.numHan.Size = new System.Drawing.Size(48, 20);
            this.numHan.TabIndex = 9;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(8, 153);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(120, 16);
            this.label42.TabIndex = 10;
            this.label42.Text = "Kicking";
            // 
            // numKic
            // 
            this.numKic.Location = new System.Drawing.Point(132, 150);
            this.numKic.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numKic.Name = "numKic";
            this.numKic.Size = new System.Drawing.Size(48, 20);
            this.numKic.TabIndex = 11;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(8, 179);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(120, 16);
            this.label36.TabIndex = 12;
            this.label36.Text = "One On One";
            // 
            // numOoO
            // 
            this.numOoO.Location = new System.Drawing.Point(132, 176);
            this.numOoO.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numOoO.Name = "numOoO";
            this.numOoO.Size = new System.Drawing.Size(48, 20);
            this.numOoO.TabIndex = 13;
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(8, 205);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(120, 16);
            this.label55.TabIndex = 14;
            this.label55.Text = "Reflexes";
            // 
            // numRef
            // 
            this.numRef.Location = new System.Drawing.Point(132, 202);
            this.numRef.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numRef.Name = "numRef";
            this.numRef.Size = new System.Drawing.Size(48, 20);
            this.numRef.TabIndex = 15;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(8, 231);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(120, 16);
            this.label53.TabIndex = 16;
            this.label53.Text = "Rushing Out";
            // 
            // numRus
            // 
            this.numRus.Location = new System.Drawing.Point(132, 228);
            this.numRus.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numRus.Name = "numRus";
            this.numRus.Size = new System.Drawing.Size(48, 20);
            this.numRus.TabIndex = 17;
            // 
            // Teb
            // 
            this.Teb.Location = new System.Drawing.Point(8, 257);
            this.Teb.Name = "Teb";
            this.Teb.Size = new System.Drawing.Size(120, 16);
            this.Teb.TabIndex = 18;
            this.Teb.Text = "Tendency To Punch";
            // 
            // numTen
            // 
            this.numTen.Location = new System.Drawing.Point(132, 254);
            this.numTen.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numTen.Name = "numTen";
            this.numTen.Size = new System.Drawing.Size(48, 20);
            this.numTen.TabIndex = 19;
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(8, 283);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(120, 16);
            this.label61.TabIndex = 20;
            this.label61.Text = "Throwing";
            // 
            // numThr
            // 
            this.numThr.Location = new System.Drawing.Point(132, 280);
            this.numThr.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numThr.Name = "numThr";
            this.numThr.Size = new System.Drawing.Size(48, 20);
            this.numThr.TabIndex = 21;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.GK);
            this.groupBox5.Controls.Add(this.numGK);
            this.groupBox5.Controls.Add(this.label58);
            this.groupBox5.Controls.Add(this.numSW);
            this.groupBox5.Controls.Add(this.label57);
            this.groupBox5.Controls.Add(this.numDEF);
            this.groupBox5.Controls.Add(this.DM);
            this.groupBox5.Controls.Add(this.numDM);
            this.groupBox5.Controls.Add(this.label59);
            this.groupBox5.Controls.Add(this.numM);
            this.groupBox5.Controls.Add(this.label56);
            this.groupBox5.Controls.Add(this.numAM);
            this.groupBox5.Controls.Add(this.label64);
            this.groupBox5.Controls.Add(this.numST);
            this.groupBox5.Controls.Add(this.label63);
            this.groupBox5.Controls.Add(this.numWB);
            this.groupBox5.Controls.Add(this.label62);
            this.groupBox5.Controls.Add(this.numFR);
            this.groupBox5.Controls.Add(this.label85);
            this.groupBox5.Controls.Add(this.numRight);
            this.groupBox5.Controls.Add(this.label91);
            this.groupBox5.Controls.Add(this.numCentre);
            this.groupBox5.Controls.Add(this.label96);
            this.groupBox5.Controls.Add(this.numLeft);
            this.groupBox5.Location = new System.Drawing.Point(412, 8);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(196, 336);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.Text = "Positions and Sides";
            this.groupBox5.Enter += new System.EventHandler(this.groupBox5_Enter);
            // 
            // GK
            // 
            this.GK.Location = new System.Drawing.Point(8, 23);
            this.GK.Name = "GK";
            this.GK.Size = new System.Drawing.Size(120, 16);
            this.GK.TabIndex = 0;
            this.GK.Text = "Goalkeeper";
            // 
            // numGK
            // 
            this.numGK.Location = new System.Drawing.Point(132, 20);
            this.numGK.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numGK.Name = "numGK";
            this.numGK.Size = new System.Drawing.Size(48, 20);
            this.numGK.TabIndex = 1;
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(8, 49);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(120, 16);
            this.label58.TabIndex = 2;
            this.label58.Text = "Sweeper";
            // 
            // numSW
            // 
            this.numSW.Location = new System.Drawing.Point(132, 46);
            this.numSW.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numSW.Name = "numSW";
            this.numSW.Size = new System.Drawing.Size(48, 20);
            this.numSW.TabIndex = 3;
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(8, 75);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(120, 16);
            this.label57.TabIndex = 4;
            this.label57.Text = "Defender";
            // 
            // numDEF
            // 
            this.numDEF.Location = new System.Drawing.Point(132, 72);
            this.numDEF.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numDEF.Name = "numDEF";
            this.numDEF.Size = new System.Drawing.Size(48, 20);
            this.numDEF.TabIndex = 5;
            // 
            // DM
            // 
            this.DM.Location = new System.Drawing.Point(8, 101);
            this.DM.Name = "DM";
            this.DM.Size = new System.Drawing.Size(120, 16);
            this.DM.TabIndex = 6;
            this.DM.Text = "Defensive Midfielder";
            // 
            // numDM
            // 
            this.numDM.Location = new System.Drawing.Point(132, 98);
            this.numDM.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numDM.Name = "numDM";
            this.numDM.Size = new System.Drawing.Size(48, 20);
            this.numDM.TabIndex = 7;
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(8, 127);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(120, 16);
            this.label59.TabIndex = 8;
            this.label59.Text = "Midfielder";
            // 
            // numM
            // 
            this.numM.Location = new System.Drawing.Point(132, 124);
            this.numM.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numM.Name = "numM";
            this.numM.Size = new System.Drawing.Size(48, 20);
            this.numM.TabIndex = 9;
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(8, 153);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(120, 16);
            this.label56.TabIndex = 10;
            this.label56.Text = "Attacking Midfielder";
            // 
            // numAM
            // 
            this.numAM.Location = new System.Drawing.Point(132, 150);
            this.numAM.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numAM.Name = "numAM";
            this.numAM.Size = new System.Drawing.Size(48, 20);
            this.numAM.TabIndex = 11;
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(8, 179);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(120, 16);
            this.label64.TabIndex = 12;
            this.label64.Text = "Attacker";
            // 
            // numST
            // 
            this.numST.Location = new System.Drawing.Point(132, 176);
            this.numST.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numST.Name = "numST";
            this.numST.Size = new System.Drawing.Size(48, 20);
            this.numST.TabIndex = 13;
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(8, 205);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(120, 16);
            this.label63.TabIndex = 14;
            this.label63.Text = "Wingback";
            // 
            // numWB
            // 
            this.numWB.Location = new System.Drawing.Point(132, 202);
            this.numWB.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numWB.Name = "numWB";
            this.numWB.Size = new System.Drawing.Size(48, 20);
            this.numWB.TabIndex = 15;
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(8, 231);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(120, 16);
            this.label62.TabIndex = 16;
            this.label62.Text = "Free Role";
            // 
            // numFR
            // 
            this.numFR.Location = new System.Drawing.Point(132, 228);
            this.numFR.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numFR.Name = "numFR";
            this.numFR.Size = new System.Drawing.Size(48, 20);
            this.numFR.TabIndex = 17;
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(8, 257);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(120, 16);
            this.label85.TabIndex = 18;
            this.label85.Text = "Right Side";
            // 
            // numRight
            // 
            this.numRight.Location = new System.Drawing.Point(132, 254);
            this.numRight.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numRight.Name = "numRight";
            this.numRight.Size = new System.Drawing.Size(48, 20);
            this.numRight.TabIndex = 19;
            // 
            // label91
            // 
            this.label91.Location = new System.Drawing.Point(8, 283);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(120, 16);
            this.label91.TabIndex = 20;
            this.label91.Text = "Central";
            // 
            // numCentre
            // 
            this.numCentre.Location = new System.Drawing.Point(132, 280);
            this.numCentre.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numCentre.Name = "numCentre";
            this.numCentre.Size = new System.Drawing.Size(48, 20);
            this.numCentre.TabIndex = 21;
            // 
            // label96
            // 
            this.label96.Location = new System.Drawing.Point(8, 309);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(120, 16);
            this.label96.TabIndex = 22;
            this.label96.Text = "Left Side";
            // 
            // numLeft
            // 
            this.numLeft.Location = new System.Drawing.Point(132, 306);
            this.numLeft.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numLeft.Name = "numLeft";
            this.numLeft.Size = new System.Drawing.Size(48, 20);
            this.numLeft.TabIndex = 23;
            // 
            // tabPersonNonPlayer
            // 
            this.tabPersonNonPlayer.Controls.Add(this.groupBox2);
            this.tabPersonNonPlayer.Location = new System.Drawing.Point(4, 22);
            this.tabPersonNonPlayer.Name = "tabPersonNonPlayer";
            this.tabPersonNonPlayer.Size = new System.Drawing.Size(616, 422);
            this.tabPersonNonPlayer.TabIndex = 4;
            this.tabPersonNonPlayer.Text = "Non-Player";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.numNonPlayerCurrentAbility);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.numNonPlayerPotentialAbility);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.numNonPlayerCurrentReputation);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.numNonPlayerHomeReputation);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.numNonplayerWorldReputation);
            this.groupBox2.Location = new System.Drawing.Point(8, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(220, 160);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.Text = "Abilities and Reputations";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "Current Ability";
            // 
            // numNonPlayerCurrentAbility
            // 
            this.numNonPlayerCurrentAbility.Location = new System.Drawing.Point(132, 20);
            this.numNonPlayerCurrentAbility.Maximum = new decimal(new int[] {32767, 0, 0, 0});
            this.numNonPlayerCurrentAbility.Minimum = new decimal(new int[] {32768, 0, 0, -2147483648});
            this.numNonPlayerCurrentAbility.Name = "numNonPlayerCurrentAbility";
            this.numNonPlayerCurrentAbility.Size = new System.Drawing.Size(70, 20);
            this.numNonPlayerCurrentAbility.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 16);
            this.label4.TabIndex = 2;
            this.label4.Text = "Potential Ability";
            // 
            // numNonPlayerPotentialAbility
            // 
            this.numNonPlayerPotentialAbility.Location = new System.Drawing.Point(132, 46);
            this.numNonPlayerPotentialAbility.Maximum = new decimal(new int[] {32767, 0, 0, 0});
            this.numNonPlayerPotentialAbility.Minimum = new decimal(new int[] {32768, 0, 0, -2147483648});
            this.numNonPlayerPotentialAbility.Name = "numNonPlayerPotentialAbility";
            this.numNonPlayerPotentialAbility.Size = new System.Drawing.Size(70, 20);
            this.numNonPlayerPotentialAbility.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 16);
            this.label5.TabIndex = 4;
            this.label5.Text = "Current Reputation";
            // 
            // numNonPlayerCurrentReputation
            // 
            this.numNonPlayerCurrentReputation.Location = new System.Drawing.Point(132, 72);
            this.numNonPlayerCurrentReputation.Maximum = new decimal(new int[] {32767, 0, 0, 0});
            this.numNonPlayerCurrentReputation.Minimum = new decimal(new int[] {32768, 0, 0, -2147483648});
            this.numNonPlayerCurrentReputation.Name = "numNonPlayerCurrentReputation";
            this.numNonPlayerCurrentReputation.Size = new System.Drawing.Size(70, 20);
            this.numNonPlayerCurrentReputation.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 101);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 16);
            this.label8.TabIndex = 6;
            this.label8.Text = "Home Reputation";
            // 
            // numNonPlayerHomeReputation
            // 
            this.numNonPlayerHomeReputation.Location = new System.Drawing.Point(132, 98);
            this.numNonPlayerHomeReputation.Maximum = new decimal(new int[] {32767, 0, 0, 0});
            this.numNonPlayerHomeReputation.Minimum = new decimal(new int[] {32768, 0, 0, -2147483648});
            this.numNonPlayerHomeReputation.Name = "numNonPlayerHomeReputation";
            this.numNonPlayerHomeReputation.Size = new System.Drawing.Size(70, 20);
            this.numNonPlayerHomeReputation.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 127);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(120, 16);
            this.label9.TabIndex = 8;
            this.label9.Text = "World Reputation";
            // 
            // numNonplayerWorldReputation
            // 
            this.numNonplayerWorldReputation.Location = new System.Drawing.Point(132, 124);
            this.numNonplayerWorldReputation.Maximum = new decimal(new int[] {32767, 0, 0, 0});
            this.numNonplayerWorldReputation.Minimum = new decimal(new int[] {32768, 0, 0, -2147483648});
            this.numNonplayerWorldReputation.Name = "numNonplayerWorldReputation";
            this.numNonplayerWorldReputation.Size = new System.Drawing.Size(70, 20);
            this.numNonplayerWorldReputation.TabIndex = 9;
            // 
            // tabPersonOfficial
            // 
            this.tabPersonOfficial.Location = new System.Drawing.Point(4, 22);
            this.tabPersonOfficial.Name = "tabPersonOfficial";
            this.tabPersonOfficial.Size = new System.Drawing.Size(616, 422);
            this.tabPersonOfficial.TabIndex = 5;
            this.tabPersonOfficial.Text = "Official";
            // 
            // tabPersonHistory
            // 
            this.tabPersonHistory.Location = new System.Drawing.Point(4, 22);
            this.tabPersonHistory.Name = "tabPersonHistory";
            this.tabPersonHistory.Size = new System.Drawing.Size(616, 422);
            this.tabPersonHistory.TabIndex = 6;
            this.tabPersonHistory.Text = "History";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(476, 464);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(557, 464);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmPerson
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(640, 496);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tabPersonDialog);
            this.Name = "frmPerson";
            this.Text = "Person";
            this.Load += new System.EventHandler(this.frmPerson_Load);
            this.tabPersonDialog.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.tabPersonGeneral.ResumeLayout(false);
            this.grpClubContract.ResumeLayout(false);
            this.grpNationContract.ResumeLayout(false);
            this.tabPersonContract.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.tabPersonPlayer.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.tabPersonPlayer2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tabPersonNonPlayer.ResumeLayout(false);
            this.tabPersonOfficial.ResumeLayout(false);
            this.tabPersonHistory.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// First and last names sit in rows 26 pixels apart, at y = 32 and y = 58, under the name
        /// label.
        /// </summary>
        private Label label1;
        private TextBox txtFirstName;
        private TextBox txtLastName;
        private Label label2;
        private Label label10;
        /// <summary>
        /// The getter returns the same object that was passed in, not a copy, so edits made to it
        /// elsewhere show through here.
        /// </summary>
        public Person Person
        {
            get
            {
                return m_person;
            }
            // Setting the person always rebuilds the dialog's contents, so assign it only after
            // InitializeComponent has run in the constructor; assigning the same object again
            // refreshes the controls from it.
            set
            {
                // The field is stored before InitialiseDialog runs, because that call reads the
                // person through this field.
                m_person = value;
                // There is no null check before this call, so a null assignment reaches
                // InitialiseDialog with a null field.
                InitialiseDialog();
            }
        }
        /// <summary>
        /// Holds the pages in this order: General, Contracts, Player, Player Skills, Non-Player,
        /// Official, History. Its TabIndex of 0 puts it ahead of OK (1) and Cancel (2) in keyboard
        /// order.
        /// </summary>
        private TabControl tabPersonDialog;
        /// <summary>
        /// Sits on the Non-Player tab and holds that tab's five ability and reputation pickers.
        /// </summary>
        private GroupBox groupBox2;

        private Label label9;
        private Label label8;
        private Label label5;
        private Label label4;
        private Label label3;
        /// <summary>
        /// Five pickers on the Player tab, each limited to -32768..32767, the range of a 16-bit
        /// signed integer. The designer minimum {32768, 0, 0, -2147483648} is -32768 because the
        /// sign bit is set in the flags word.
        /// </summary>
        private GroupBox groupBox3;

        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        /// <summary>
        /// Player ability and reputation values are kept apart from the non-player ones further
        /// down, so the two tabs can hold different figures for the same person.
        /// </summary>
        private NumericUpDown numPlayerCurrentReputation;
        private NumericUpDown numPlayerWorldReputation;
        private NumericUpDown numPlayerHomeReputation;
        private NumericUpDown numPlayerPotAbility;
        private NumericUpDown numPlayerCurrAbility;
        /// <summary>
        /// "Mental and Physical" on the Player tab holds 21 pickers, each 0..20 because Minimum
        /// keeps its default of 0. They run in two columns, 11 on the left and 10 on the right,
        /// with the right column offset to x = 198 for labels and x = 322 for pickers.
        /// </summary>
        private GroupBox groupBox4;

        private Label label16;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label25;
        private Label label27;
        private Label label28;
        private Label label32;
        private Label label35;
        private Label label37;
        private Label label41;
        private Label label43;
        private Label label44;
        private Label label47;
        private Label label48;
        private Label label50;
        private Label label51;
        private Label label54;
        private NumericUpDown numPos;
        private NumericUpDown numPac;
        private NumericUpDown numOtB;
        private NumericUpDown numLF;
        private NumericUpDown numJum;
        private NumericUpDown numInf;
        private NumericUpDown numFla;
        private NumericUpDown numDet;
        private NumericUpDown numDec;
        private NumericUpDown numCre;
        private NumericUpDown numBra;
        private NumericUpDown numBal;
        private NumericUpDown numAnt;
        private NumericUpDown numAgi;
        private NumericUpDown numAgg;
        private NumericUpDown numAcc;
        private NumericUpDown numTea;
        private NumericUpDown numStr;
        private NumericUpDown numSta;
        private NumericUpDown numRF;
        private Label label60;
        private Label label65;
        private Label label66;
        private Label label67;
        /// <summary>
        /// Capped at 255 with the default minimum of 0, so the value always fits in a byte. The
        /// goals picker below has the same bound.
        /// </summary>
        private NumericUpDown numCaps;
        private NumericUpDown numGoals;
        private NumericUpDown numWor;
        /// <summary>
        /// "Hidden" group of six 0..20 pickers placed at y = 176, directly below the abilities
        /// group at y = 8, which is 160 tall.
        /// </summary>
        private GroupBox groupBox8;
        private NumericUpDown numCon;
        private Label label68;
        private NumericUpDown numDir;
        private Label label69;
        private NumericUpDown numImp;
        private Label label70;
        private NumericUpDown numInj;
        private Label label71;
        private NumericUpDown numNat;
        private Label label72;
        private NumericUpDown numVer;
        private Label label73;
        /// <summary>
        /// Eight 0..20 pickers on the General tab, placed at x = 312 so they sit to the right of
        /// the 282-pixel-wide name column.
        /// </summary>
        private GroupBox groupBox9;

        private Label label74;
        private Label label76;
        private Label label77;
        private Label label78;
        private Label label79;
        private Label label82;
        private Label label83;
        private Label label84;
        /// <summary>
        /// Mental trait pickers, grouped apart from the technical and physical skills.
        /// </summary>
        private NumericUpDown numMenTemp;
        private NumericUpDown numMenLoy;
        private NumericUpDown numMenSport;
        private NumericUpDown numMenProf;
        private NumericUpDown numMenPress;
        private NumericUpDown numMenCont;
        private NumericUpDown numMenAmb;
        private NumericUpDown numMenAdapt;
        /// <summary>
        /// The "Player Skills" page holds three groups side by side: Technical with 15 pickers,
        /// Goalkeeping with 11, and Positions and Sides with 12.
        /// </summary>
        private TabPage tabPersonPlayer2;
        /// <summary>
        /// Rows start at y = 20 and step by 26, so the fifteenth row lands at 20 + 14 × 26 = 384.
        /// That is why the group is 410 tall.
        /// </summary>
        private GroupBox groupBox7;
        private NumericUpDown numTIn;
        private Label lableThrowIns;
        private NumericUpDown numCor;
        private Label label7;
        private NumericUpDown numCro;
        private Label label26;
        private NumericUpDown numDri;
        private Label label29;
        private NumericUpDown numFin;
        private Label label31;
        private NumericUpDown numHea;
        private Label label45;
        private NumericUpDown numLSh;
        private Label label40;
        private NumericUpDown numMar;
        private Label label38;
        private NumericUpDown numLTh;
        private Label label39;
        private Label label34;
        private NumericUpDown numPen;
        private Label label33;
        private NumericUpDown numPas;
        private NumericUpDown numSet;
        private Label label52;
        private Label label49;
        private NumericUpDown numTac;
        private NumericUpDown numTec;
        /// <summary>
        /// This label reads "Technical" and captions numTec, the last row of the Technical group.
        /// </summary>
        private Label Te;
        /// <summary>
        /// Placed at x = 210, between the Technical group at x = 8 and the positions group at x =
        /// 412, each 196 wide.
        /// </summary>
        private GroupBox groupBox6;
        private NumericUpDown numAer;
        private Label label17;
        private NumericUpDown numCoA;
        private Label label23;
        private NumericUpDown numCom;
        private Label label24;
        private NumericUpDown numEcc;
        private Label label30;
        private NumericUpDown numHan;
        private Label label46;
        private NumericUpDown numKic;
        private Label label42;
        private NumericUpDown numOoO;
        private Label label36;
        private NumericUpDown numRef;
        private Label label55;
        private NumericUpDown numRus;
        private Label label53;
        private Label Teb;
        private NumericUpDown numTen;
        private NumericUpDown numThr;
        private Label label61;
        /// <summary>
        /// Its Enter event goes to groupBox5_Enter, which runs when focus moves into any picker
        /// inside this group.
        /// </summary>
        private GroupBox groupBox5;
        private NumericUpDown numFR;
        private Label label62;
        private NumericUpDown numWB;
        private Label label63;
        private NumericUpDown numST;
        private Label label64;
        private NumericUpDown numAM;
        private Label label56;
        private NumericUpDown numM;
        private Label label59;
        private NumericUpDown numDM;
        private Label DM;
        private NumericUpDown numDEF;
        private Label label57;
        private NumericUpDown numSW;
        private Label label58;
        /// <summary>
        /// Position ratings, one picker per position from goalkeeper through to the wing and
        /// forward roles.
        /// </summary>
        private NumericUpDown numGK;
        private Label GK;
        /// <summary>
        /// The "First Touch" picker is the sixth row of the Technical group, at y = 150.
        /// </summary>
        private NumericUpDown numFir;
		private Label lblFir;
        /// <summary>
        /// Nationality and city use the auto-complete combo so a long list can be searched by
        /// typing.
        /// </summary>
        private SELVILIX.Forms.AutoCompleteComboBox cbPlayerNationality;
		private SELVILIX.Forms.AutoCompleteComboBox autoCompleteComboBox1;
		private Label label75;
		/// <summary>
		/// Shares the NotInList handler with the nationality combo. The handler is given
		/// CancelEventArgs and has to use the sender to tell which combo raised the event.
		/// </summary>
		private SELVILIX.Forms.AutoCompleteComboBox cbPlayerCity;
        private Label label80;
        /// <summary>
        /// The "Contracts" page puts club and national contract groups side by side, at x = 8 and x
        /// = 312, each 296 × 184.
        /// </summary>
        private TabPage tabPersonContract;
        private Label label81;
        private Label label86;
        /// <summary>
        /// Club contract fields; the join and end dates are separate pickers, so nothing on the
        /// form itself keeps the end date after the join date.
        /// </summary>
        private DateTimePicker dateClubContractJoined;
        private Label label87;
        private Label label88;
        /// <summary>
        /// Allows the full Int32 range, -2147483648..2147483647, so negative wages can be entered
        /// too.
        /// </summary>
        private NumericUpDown numClubContractWage;
        private Label label89;
        private Label label90;
        /// <summary>
        /// Range is -1..255, because the minimum {1, 0, 0, sign bit} decodes to -1.
        /// </summary>
        private NumericUpDown numClubContractSquadNumber;
        private Label label92;
        /// <summary>
        /// Uses the same full Int32 range as the club wage.
        /// </summary>
        private NumericUpDown numNationContractEstimatedWage;
        private Label label93;
        private Label label94;
        /// <summary>
        /// National-team contract fields, mirroring the club ones with an estimated wage in place
        /// of a squad number.
        /// </summary>
        private DateTimePicker dateNationContractDateJoined;
        private Label label95;
        private Label label97;
        /// <summary>
        /// Read-only, with the caption "Nation".
        /// </summary>
        private TextBox txtNationContractClub;
        private TextBox txtClubContractClub;
        /// <summary>
        /// DropDownList style, so only an item already in the list can be chosen. Free text cannot
        /// be typed here, and the same applies to the nation job combo.
        /// </summary>
        private ComboBox cbClubContractJob;
        private ComboBox cbNationContractJob;
        private GroupBox grpClubContract;
        private GroupBox grpNationContract;
        /// <summary>
        /// No MinDate or MaxDate is set, so the date of birth is bounded only by the picker's
        /// defaults.
        /// </summary>
        private DateTimePicker dateDOB;
        private DateTimePicker dateNationContractEndDate;
        private DateTimePicker dateClubContractEnd;
        /// <summary>
        /// Non-player ability and reputation pickers, separate from the player set above.
        /// </summary>
        private NumericUpDown numNonPlayerCurrentReputation;
        private NumericUpDown numNonplayerWorldReputation;
        private NumericUpDown numNonPlayerHomeReputation;
        private NumericUpDown numNonPlayerPotentialAbility;
        /// <summary>
        /// Uses the same -32768..32767 bounds as the player ability pickers.
        /// </summary>
        private NumericUpDown numNonPlayerCurrentAbility;
        private Label label85;
        private Label label91;
        private Label label96;

        /// <summary>
        /// Footedness ratings, one picker each for right, centre and left.
        /// </summary>
        private NumericUpDown numRight;

        /// <summary>
        /// Its label reads "Central", and it sits between Right Side and Left Side at y = 280.
        /// </summary>
        private NumericUpDown numCentre;

        /// <summary>
        /// The last row of the positions group, at y = 306 inside a group 336 tall.
        /// </summary>
        private NumericUpDown numLeft;
    }
}
