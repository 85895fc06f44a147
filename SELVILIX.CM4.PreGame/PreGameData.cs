/*
 * Loads three data files from one directory into LangDB, ServerDB and PeopleDB, and saves the
 * latter two back, optionally reporting progress on a WinForms ProgressBar scaled from 0 to 100.
 * ServerDB and PeopleDB receive this object as their parent, so they are created in order:
 * language, then server, then people.
 */
using SELVILIX.CM4.Language;
using System.Windows.Forms;

namespace SELVILIX.CM4.PreGame
{
	public class PreGameData
	{
		public LangDB lang_db {get{return _lang_db;}}
		public ServerDB server_db {get{return _server_db;}}
		public PeopleDB people_db {get{return _people_db;}}
		public ProgressBar ProgressBar	{get{return _progress;}	set{_progress = value;}}

		private LangDB _lang_db = null;
		private ServerDB _server_db = null;
		private PeopleDB _people_db = null;
		private ProgressBar _progress = null;

		public PreGameData(string path, ProgressBar progress)
		{
			_progress = progress;
			Load(path);
		}

		public PreGameData(string path)
		{
			Load(path);
		}

		private void Load(string path)
		{
			string lang_path = path + "\\lang_db.dat";
			string server_path = path + "\\server_db.dat";
			string people_path = path + "\\people_db.dat";

			if(_progress != null)
			{
				_progress.Minimum = 0;
				_progress.Maximum = 100;
				_progress.Value = 0;
			}

			_lang_db   = new LangDB(lang_path);
			UpdateProgress(20);

			_server_db = new ServerDB(server_path, this);
			UpdateProgress(40);

			_people_db = new PeopleDB(people_path, this);
			UpdateProgress(40);
		}

		/// <summary>
		/// A null bar turns every call into a no-op. Load (20 + 40 + 40) and the progress Save (10
		/// + 40 + 50) each add up to exactly 100, the Maximum, and a ProgressBar throws if Value
		/// goes past it.
		/// </summary>
		internal void UpdateProgress(int add)
		{
			if(_progress != null)
				_progress.Value += add;
		}

		public void Save(string path, ProgressBar progressbar)
		{
			_progress = progressbar;
			if(_progress != null)
			{
				_progress.Minimum = 0;
				_progress.Maximum = 100;
				_progress.Value = 0;
			}

			UpdateProgress(10);

			_server_db.Save(path + "\\server_db.dat");
			UpdateProgress(40);
			_people_db.Save(path + "\\people_db.dat");
			UpdateProgress( 50 );
		}

		public void Save(string path)
		{
			_server_db.Save(path + "\\server_db.dat");
			_people_db.Save(path + "\\people_db.dat");
		}
	}
}
