using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using SELVILIX.CM4.Utility;
using SELVILIX.CM4.PreGame;
using CM3Database = SELVILIX.CM4.PreGame.Database;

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
		private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private Label lblPersonName;
        private TabPage tabPersonGeneral;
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
                InitialiseDialog();
            }
        }
        private TabControl tabPersonDialog;
        private GroupBox groupBox2;

        private Label label9;
        private Label label8;
        private Label label5;
        private Label label4;
        private Label label3;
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
        private NumericUpDown numCaps;
        private NumericUpDown numGoals;
        private NumericUpDown numWor;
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
        private TabPage tabPersonPlayer2;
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
        private Label Te;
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
        private NumericUpDown numFir;
		private Label lblFir;
        /// <summary>
        /// Nationality and city use the auto-complete combo so a long list can be searched by
        /// typing.
        /// </summary>
        private SELVILIX.Forms.AutoCompleteComboBox cbPlayerNationality;
		private SELVILIX.Forms.AutoCompleteComboBox autoCompleteComboBox1;
		private Label label75;
		private SELVILIX.Forms.AutoCompleteComboBox cbPlayerCity;
        private Label label80;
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
        private NumericUpDown numClubContractWage;
        private Label label89;
        private Label label90;
        private NumericUpDown numClubContractSquadNumber;
        private Label label92;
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
        private TextBox txtNationContractClub;
        private TextBox txtClubContractClub;
        private ComboBox cbClubContractJob;
        private ComboBox cbNationContractJob;
        private GroupBox grpClubContract;
        private GroupBox grpNationContract;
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
        private NumericUpDown numNonPlayerCurrentAbility;
        private Label label85;
        private Label label91;
        private Label label96;

        /// <summary>
        /// Footedness ratings, one picker each for right, centre and left.
        /// </summary>
        private NumericUpDown numRight;

        private NumericUpDown numCentre;

        private NumericUpDown numLeft;
    }
}
