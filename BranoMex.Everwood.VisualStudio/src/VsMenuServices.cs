using System;
using Microsoft.Office.Core;

namespace BranoMex.Everwood.VisualStudio
{
	public class VsMenuServices : MenuServices
	{
		public VsMenuServices()
		{
		}

		/// <summary>
		/// Both properties throw NullReferenceException unless the global services implement
		/// IVsIdeServices.
		/// </summary>
		private EnvDTE._DTE DTE
		{
			get { return (IdeServices.GlobalIdeServices as IVsIdeServices).DTE; }
		}

		private System.Guid PackageID
		{
			get { return (IdeServices.GlobalIdeServices as IVsIdeServices).PackageID; }
		}

		/// <summary>
		/// The bar a new item goes into and its place there (from 1).
		/// </summary>
		private void GetPlace(IMenuItem aReferenceItem, Everwood.MenuPosition aMenuPosition, out CommandBar ParentBar, out int lIndex)
		{
			ParentBar = null;
			lIndex = 0;

			// Every position needs aReferenceItem to be an IVsMenuItem wrapping a CommandBar; the
			// Bar getter throws otherwise.
			switch (aMenuPosition)
			{
				case MenuPosition.mpBefore:
					ParentBar = (aReferenceItem as IVsMenuItem).Bar;
					// mpBefore takes the reference bar's own index and then targets its parent
					// bar.
					lIndex = ParentBar.Index;
					ParentBar = (CommandBar)ParentBar.Parent;
					break;
				case MenuPosition.mpAfter:
					ParentBar = (aReferenceItem as IVsMenuItem).Bar;
					lIndex = ParentBar.Index + 1;
					ParentBar = (CommandBar)ParentBar.Parent;
					break;
				case MenuPosition.mpBegin:
					ParentBar = (aReferenceItem as IVsMenuItem).Bar;
					lIndex = 0;
					break;
				case MenuPosition.mpEnd:
					ParentBar = (aReferenceItem as IVsMenuItem).Bar;
					// mpEnd takes the place after the reference bar's last child.
					lIndex = ParentBar.accChildCount + 1;
					break;
						
			}
		}

		public override IMenuItem AddMenuItem(string aName, string aText, int aGlyph, MenuEventHandler aHandler, IMenuItem aReferenceItem, Everwood.MenuPosition aMenuPosition)
		{
			CommandBar ParentBar;
			int lIndex;
			GetPlace(aReferenceItem, aMenuPosition, out ParentBar, out lIndex);

			System.Guid[] axCtrlGuids = new System.Guid[0];
			EnvDTE.IVsProfferCommands packageProffCmds = (EnvDTE.IVsProfferCommands)VsIdeServices.GlobalVsIdeServices.GetService(typeof(EnvDTE.IVsProfferCommands));

			// Without the proffer service no command can be added, so fail before touching the
			// IDE.
			if (packageProffCmds == null)
				throw new Exception("Could not obtain IVsProfferCommands service.");
			
			uint cmdID;
			System.Guid tbGuid = new System.Guid();
			// The package GUID serves as the command group for the named command.
			System.Guid groupGuid = PackageID;
			System.Guid unknwn = new System.Guid();

			VsMenuItem lItem;
			if (aHandler == null)
			{
				// An item without a handler holds others: add a menu command bar to the IDE
				object cmdBarObj;
				packageProffCmds.AddCommandBar(aText, EnvDTE.vsCommandBarType.vsCommandBarTypeMenu, ParentBar, (uint)lIndex, out cmdBarObj);
				lItem = new VsMenuItem((CommandBar)cmdBarObj);
				lIndex = ((CommandBar)cmdBarObj).Index;
			}
			else
			{
				// Add command to command bar
				packageProffCmds.AddNamedCommand(ref groupGuid, ref tbGuid, aName, out cmdID, aName, aText, "", null, 0, 0, 0, 0, ref unknwn);
				object cmdCtrlObj;
				packageProffCmds.AddCommandBarControl(aName, ParentBar, (uint)lIndex, (uint)MsoControlType.msoControlButton, out cmdCtrlObj);
				lItem = new VsMenuItem((CommandBarControl)cmdCtrlObj);
				((CommandBarButton)cmdCtrlObj).Click += new _CommandBarButtonEvents_ClickEventHandler(lItem.OnButtonClick);
				lItem.OnClick += aHandler;
				lIndex = ((CommandBarControl)cmdCtrlObj).Index;
			}

			// A separator asked for at the end of this bar goes above the first item added there.
			if (fSeparatorBar == ParentBar && lIndex == ParentBar.accChildCount)
			{
				ParentBar.Controls[lIndex].BeginGroup = true;
				fSeparatorBar = null;
			}
			return lItem;
		}

		public override IMenuItem AddMenuItem(string aName, string aText, IntPtr aGlyph, MenuEventHandler aHandler, IMenuItem aReferenceItem, Everwood.MenuPosition aMenuPosition)
		{
			// Command bars take glyphs as resource ids only, so a bitmap handle is left out.
			return AddMenuItem(aName, aText, 0, aHandler, aReferenceItem, aMenuPosition);
		}

		/// <summary>
		/// Command bars draw a separator as the line above a control that begins a group: the
		/// control at the separator's place gets it, or at the end of a bar the next one added there.
		/// </summary>
		private CommandBar fSeparatorBar;

		public override IMenuItem AddSeparator(IMenuItem aReferenceItem, MenuPosition aMenuPosition)
		{
			CommandBar ParentBar;
			int lIndex;
			GetPlace(aReferenceItem, aMenuPosition, out ParentBar, out lIndex);
			if (lIndex > ParentBar.accChildCount)
			{
				fSeparatorBar = ParentBar;
				return null;
			}
			CommandBarControl lControl = ParentBar.Controls[Math.Max(lIndex, 1)];
			lControl.BeginGroup = true;
			return new VsMenuItem(lControl);
		}

		public override IMenuItem FindMenuItem(string aName, IMenuItem aParent)
		{
			CommandBar parentBar;

			// With no parent, the search starts at the IDE's main menu bar.
			if (aParent == null)
				parentBar = ((_CommandBars)DTE.CommandBars)["MenuBar"];
			else
			{
				if (!(aParent as IVsMenuItem).IsCommandBar)
					throw new Exception("MenuItem " + aParent.Name + " does not represent a CommandBar");
				else
					parentBar = (aParent as IVsMenuItem).Bar;
			}

			// Office CommandBar controls are indexed from 1. Captions are compared exactly,
			// including the & accelerator marker.
			for (int i = 1; i <= parentBar.Controls.Count; i++)
				if (parentBar.Controls[i].Caption == aName)
				{
					// A control with children is a popup. Its bar is reached through the first
					// child's Parent, so the result can be searched again.
					if (parentBar.Controls[i].accChildCount >= 1)
					{
						// Dealing with pop-up or a dropdown
						CommandBarControl control = (CommandBarControl)parentBar.Controls[i].get_accChild(1);
						CommandBar popup = control.Parent;

						return new VsMenuItem(popup);
					}
					else
					{
						// Simple command
						return new VsMenuItem(parentBar.Controls[i]);
					}
				}

			return null;
		}

		public override IMenuItem ToolsMenuItem
		{
			// Captions keep the accelerator marker because FindMenuItem compares them exactly.
			get { return this.FindMenuItem("&Tools"); }
		}

		public override IMenuItem HelpMenuItem
		{
			get { return this.FindMenuItem("&Help"); }
		}
	}
}
