/*
 * A small fixed tool window, centred on screen and kept out of the taskbar, that holds a single
 * progress bar. Other code drives the bar, and frmProgress itself never moves it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SELVILIX.CM4.PreGameEditor
{
	public class frmProgress : System.Windows.Forms.Form
	{
		/// <summary>
		/// Protected internal, so any code in this assembly can set the bar's Minimum, Maximum and
		/// Value directly.
		/// </summary>
		protected internal System.Windows.Forms.ProgressBar progressBar;
		private System.ComponentModel.Container components = null;

		public frmProgress()
		{
			InitializeComponent();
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
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			// 
			// progressBar
			// 
			this.progressBar.Location = new System.Drawing.Point(16, 8);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(288, 23);
			this.progressBar.TabIndex = 1;
			// 
			// frmProgress
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(320, 42);
			this.Controls.Add(this.progressBar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "frmProgress";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Progress";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
