/*
 * Presents an Office command bar or one of its controls as a menu item, so the menu services can
 * hand IDE menus to shared code. The constructor used decides which one is wrapped, and each
 * property reads or writes the wrapped object directly, choosing the bar whenever one was given.
 */
using System;

using System.Windows.Forms;
using Microsoft.Office.Core;

namespace BranoMex.Everwood.VisualStudio
{
	/// <summary>
	/// Lets the menu services reach the bar or control behind an IMenuItem.
	/// </summary>
	internal interface IVsMenuItem
	{
		CommandBarControl Control { get; }
		CommandBar Bar { get; }
		bool IsCommandBar { get; }
	}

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

		public CommandBar Bar
		{
			get
			{
				// A wrapper built from a control has no bar, so asking for one throws instead of
				// returning null.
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
		/// The IMenuItem members below pass straight through to the wrapped bar or control.
		/// </summary>
		public override string Name
		{
			get { return IsCommandBar ? fBar.Name : fControl.Caption; }
		}

		public override string Text
		{
			get { return IsCommandBar ? fBar.Name : fControl.Caption; }
			set	{ if (IsCommandBar) fBar.Name = value; else fControl.Caption = value; }
		}

		public override bool Checked
		{
			// Only buttons carry a pressed state; for other controls and for bars, Checked reads
			// false and setting it does nothing.
			get { return (fControl is CommandBarButton) && ((CommandBarButton)fControl).State == MsoButtonState.msoButtonDown; }
			set	{ if (fControl is CommandBarButton) ((CommandBarButton)fControl).State = value ? MsoButtonState.msoButtonDown : MsoButtonState.msoButtonUp; }
		}

		public override bool Enabled
		{
			get { return IsCommandBar ? fBar.Enabled : fControl.Enabled; }
			set	{ if (IsCommandBar) fBar.Enabled = value; else fControl.Enabled = value; }
		}

		public override bool Visible
		{
			get { return IsCommandBar ? fBar.Visible : fControl.Visible; }
			set	{ if (IsCommandBar) fBar.Visible = value; else fControl.Visible = value; }
		}

		public event MenuEventHandler OnClick;

		/// <summary>
		/// Subscribed to the button's Click: re-raises it with this wrapper as sender.
		/// </summary>
		internal void OnButtonClick(CommandBarButton Ctrl, ref bool CancelDefault)
		{
			// With no subscribers the click is ignored, and CancelDefault is left as passed.
			if (OnClick != null)
				OnClick(this, new MenuEventArgs(this));
		}

		#endregion		
	}
}
