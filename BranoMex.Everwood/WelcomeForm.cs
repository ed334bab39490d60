using System;
using System.Drawing;
using System.Windows.Forms;

namespace BranoMex.Everwood
{
	/// <summary>
	/// Greets the user once the IDE has loaded Everwood. Shown without blocking, so the IDE goes
	/// on loading; the OK button closes it.
	/// </summary>
	public class WelcomeForm : Form
	{
		public WelcomeForm()
		{
			Text = "Welcome to " + VersionInfo.EverwoodName;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			MaximizeBox = false;
			MinimizeBox = false;
			ClientSize = new Size(380, 130);

			Label lLabel = new Label();
			lLabel.SetBounds(12, 12, 356, 70);
			lLabel.Text = VersionInfo.EverwoodDescription + "\n\nVersion " + VersionInfo.EverwoodVersion;
			if (IdeServices.GlobalIdeServices != null)
				lLabel.Text += " for " + IdeServices.GlobalIdeServices.IdeNameEx;
			Controls.Add(lLabel);

			Button lOk = new Button();
			lOk.SetBounds(293, 95, 75, 23);
			lOk.Text = "OK";
			lOk.Click += new EventHandler(OnOkClick);
			Controls.Add(lOk);
			AcceptButton = lOk;
		}

		void OnOkClick(object aSender, EventArgs e)
		{
			Close();
		}

		public static void Execute()
		{
			new WelcomeForm().Show();
		}
	}
}
