/*
 * Shows a fixed dialog that reports a usage period. The two-string constructor stores the start
 * and end values, and the Load handler writes them into the subtitle label, replacing its
 * design-time text. One button starts an external browser process on a chat address, and the other
 * closes the form.
 */
using System;
using System.Windows.Forms;

namespace TorlaRel
{
	public partial class CheckExpire : ComponentFactory.Krypton.Toolkit.KryptonForm
	{
		private ComponentFactory.Krypton.Toolkit.KryptonPalette kryptonPalette1;
		private PictureBox pictureBox1;
		private System.Windows.Forms.Label lblSubTittle2;
		private System.Windows.Forms.Button btnMainTitle;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnOpenChat;
		private System.Windows.Forms.Label label1;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnClose;

		public string StartDT { get; set; }
		public string EndDT { get; set; }

		public CheckExpire()
		{
			InitializeComponent();
		}

		public CheckExpire(string strStartDT, string strEndDT)
		{
			this.StartDT = strStartDT;
			this.EndDT = strEndDT;

			InitializeComponent();
		}
		private void RejectForm_Load(object sender, EventArgs e)
		{
			this.MinButtonSpecDisable();
			this.MaxButtonDisable();

			// With the parameterless constructor both values are null and concatenate as empty
			// strings, which leaves "사용기간 :  ~ ".
			this.lblSubTittle2.Text = "사용기간 : " + this.StartDT + " ~ " + this.EndDT;
		}

		private void btnOpenChat_Click(object sender, EventArgs e)
		{
			string url = "https://openchat.example/o/support";
			// Throws Win32Exception if the named executable cannot be found.
			System.Diagnostics.Process.Start("chrome.exe", url);
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
