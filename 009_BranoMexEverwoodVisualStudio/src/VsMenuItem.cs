using System;

using System.Windows.Forms;
using Microsoft.Office.Core;

namespace BranoMex.Everwood.VisualStudio
{
	internal interface IVsMenuItem
	{
		CommandBarControl Control { get; }
		CommandBar Bar { get; }
		bool IsCommandBar { get; }
	}

	/// <summary>
	/// Wraps either a CommandBarControl or a CommandBar, depending on the constructor; IsCommandBar
	/// tells which.
	/// </summary>
	public class VsMenuItem : MenuItem, IVsMenuItem
	{
		private CommandBarControl fControl;
		private CommandBar fBar;

		public VsMenuItem(CommandBarControl aControl) : base()
		{
			fControl = aControl;
		}

		public VsMenuItem(CommandBar aBar) : base()
		{
			fBar = aBar;
		}

		public CommandBarControl Control
		{
			get { return fControl; }
		}

		/// <summary>
		/// Throws when the item wraps a control, so check IsCommandBar first.
		/// </summary>
		public CommandBar Bar
		{
			get
			{
				if (!IsCommandBar)
					throw new Exception("MenuItem " + this.Name + " does not represent a CommandBar");
				return fBar;
			}
		}

		public bool IsCommandBar
		{
			get { return fBar != null; }
		}

		#region IMenuItem methods

		/// <summary>
		/// The IMenuItem members below return fixed values and ignore assignments.
		/// </summary>
		public override string Name
		{
			get { return ""; }
		}

		public override string Text
		{
			get { return ""; }
			set	{}
		}

		public override bool Checked
		{
			get { return false; }
			set	{}
		}

		public override bool Enabled
		{
			get { return true; }
			set	{}
		}

		public override bool Visible
		{
			get { return true; }
			set	{}
		}

		#endregion		
	}
}
