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

		public override IMenuItem AddMenuItem(string aName, string aText, int aGlyph, MenuEventHandler aHandler, IMenuItem aReferenceItem, Everwood.MenuPosition aMenuPosition)
		{
			CommandBar ParentBar = null;
			int lIndex = 0;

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
					System.Windows.Forms.MessageBox.Show("b4");
					ParentBar = (aReferenceItem as IVsMenuItem).Bar;
					System.Windows.Forms.MessageBox.Show("b4-2");
					lIndex = 0;
					System.Windows.Forms.MessageBox.Show("b4-3");
					ParentBar = (CommandBar)ParentBar.Parent;
					System.Windows.Forms.MessageBox.Show("b4-4");
					break;
				case MenuPosition.mpBegin:
					ParentBar = (aReferenceItem as IVsMenuItem).Bar;
					lIndex = 0;
					break;
				case MenuPosition.mpEnd:
					ParentBar = (aReferenceItem as IVsMenuItem).Bar;
					// mpEnd uses the reference bar's child count as the index.
					lIndex = ParentBar.accChildCount;
					break;
						
			}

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

			// Add command bar to IDE
			object cmdBarObj;
			packageProffCmds.AddCommandBar("Everwood", EnvDTE.vsCommandBarType.vsCommandBarTypeMenu, ParentBar, 0, out cmdBarObj);
			// Add command to command bar
			packageProffCmds.AddNamedCommand(ref groupGuid, ref tbGuid, aName, out cmdID, aName, aText, "", null, 0, 0, 0, 0, ref unknwn);

			return null;
		}

		public override IMenuItem AddMenuItem(string aName, string aText, IntPtr aGlyph, MenuEventHandler aHandler, IMenuItem aReferenceItem, Everwood.MenuPosition aMenuPosition)
		{
			return null;
		}
        
		public override IMenuItem AddSeparator(IMenuItem aReferenceItem, MenuPosition aMenuPosition)
		{
			return null;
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
