// Stand-in for the Office command bars (office.dll, Microsoft.Office.Core) through which Visual
// Studio's menus are reached from DTE.CommandBars: only the members the Everwood package uses.
// The stand-in IDE (VsIde.cs) implements them.
using System;

namespace Microsoft.Office.Core
{
	public interface _CommandBars
	{
		CommandBar this[object aIndex] { get; }
	}

	/// <summary>
	/// A menu bar, or the drop-down of a popup control. Index is the place (from 1) of the popup
	/// control among the controls of the Parent bar.
	/// </summary>
	public interface CommandBar
	{
		string Name { get; set; }
		int Index { get; }
		object Parent { get; }
		CommandBarControls Controls { get; }
		int accChildCount { get; }
		bool Enabled { get; set; }
		bool Visible { get; set; }
	}

	public interface CommandBarControls
	{
		int Count { get; }
		CommandBarControl this[object aIndex] { get; }
	}

	/// <summary>
	/// A menu entry. A popup control has its drop-down's controls as children; its first child's
	/// Parent is the drop-down bar. BeginGroup draws a separator line above the control.
	/// </summary>
	public interface CommandBarControl
	{
		string Caption { get; set; }
		int Index { get; }
		CommandBar Parent { get; }
		int accChildCount { get; }
		object get_accChild(object aChild);
		bool Enabled { get; set; }
		bool Visible { get; set; }
		bool BeginGroup { get; set; }
	}

	public enum MsoButtonState
	{
		msoButtonUp = 0,
		msoButtonDown = -1
	}

	public enum MsoControlType
	{
		msoControlButton = 1,
		msoControlPopup = 10
	}

	public delegate void _CommandBarButtonEvents_ClickEventHandler(CommandBarButton Ctrl, ref bool CancelDefault);

	public interface CommandBarButton : CommandBarControl
	{
		MsoButtonState State { get; set; }
		event _CommandBarButtonEvents_ClickEventHandler Click;
	}
}
