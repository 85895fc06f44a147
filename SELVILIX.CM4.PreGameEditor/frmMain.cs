using System;
using System.Collections;
using System.Windows.Forms;
using SELVILIX.CM4.PreGame;

namespace SELVILIX.CM4.PreGameEditor
{
	/// <summary>
	/// The editor's main window: the people of one data folder, sorted by name. A double-click
	/// edits a person and Save writes the folder back.
	/// </summary>
	public class frmMain : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListBox lstPeople;
		private System.Windows.Forms.Button btnSave;
		private System.ComponentModel.Container components = null;

		private string m_path;
		private PreGameData m_data;

		public frmMain(string path)
		{
			InitializeComponent();

			m_path = path;
			frmProgress progress = new frmProgress();
			progress.Show();
			m_data = new PreGameData(path, progress.progressBar);
			progress.Close();

			ArrayList people = new ArrayList(m_data.people_db.people);
			people.Sort(new NameComparer());
			lstPeople.DisplayMember = "FullName";
			lstPeople.Items.AddRange(people.ToArray());
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
			this.lstPeople = new System.Windows.Forms.ListBox();
			this.btnSave = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lstPeople
			// 
			this.lstPeople.Location = new System.Drawing.Point(8, 8);
			this.lstPeople.Name = "lstPeople";
			this.lstPeople.Size = new System.Drawing.Size(304, 368);
			this.lstPeople.TabIndex = 0;
			this.lstPeople.DoubleClick += new System.EventHandler(this.lstPeople_DoubleClick);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(237, 384);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 1;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// frmMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(320, 416);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.lstPeople);
			this.Name = "frmMain";
			this.Text = "Pre-Game Editor";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The data folder is the first argument; without one, the user picks it.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			string path;
			if (args.Length > 0)
			{
				path = args[0];
			}
			else
			{
				FolderBrowserDialog dialog = new FolderBrowserDialog();
				if (dialog.ShowDialog() != DialogResult.OK)
					return;
				path = dialog.SelectedPath;
			}
			Application.Run(new frmMain(path));
		}

		private void lstPeople_DoubleClick(object sender, System.EventArgs e)
		{
			if (lstPeople.SelectedItem == null)
				return;
			frmPerson dialog = new frmPerson();
			dialog.Person = (Person)lstPeople.SelectedItem;
			dialog.ShowDialog(this);
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			frmProgress progress = new frmProgress();
			progress.Show();
			m_data.Save(m_path, progress.progressBar);
			progress.Close();
		}
	}
}
