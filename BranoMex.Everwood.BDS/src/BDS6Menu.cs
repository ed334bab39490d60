/*
 * Adapts the IDE's own menu objects (IOTAMenuItem) to the add-in's IMenuItem and MenuServices
 * abstraction. GalileoMenuItem wraps one IDE item and forwards text and state to it. Its OnClick
 * event is raised from OnMenuClicked, which GalileoMenuServices hooks to the IDE item's Executed
 * event. GalileoMenuServices creates items through the IDE main menu service, placed relative to
 * an existing wrapped item. It finds items by name, either through the main menu service or among
 * a parent's direct children, and builds a new wrapper on each lookup.
 */
using System;
using Borland.Studio.ToolsAPI;

namespace BranoMex.Everwood.BDS
{
	/// <summary>
	/// Holds no state of its own apart from click subscribers; every property read and write goes
	/// straight through to the wrapped IDE item.
	/// </summary>
	internal class GalileoMenuItem : MenuItem, IGalelioMenuItem
	{
		IOTAMenuItem fMenuItem;

		public GalileoMenuItem(IOTAMenuItem aMenuItem)
		{
			fMenuItem = aMenuItem;
		}

		public IOTAMenuItem OTAMenuItem
		{
			get	{ return fMenuItem; } 
		}

		public override string Name
		{
			get	{ return OTAMenuItem.Name; }
		}
  		
		public override string Text
		{
			get	{ return OTAMenuItem.Text; }
			set { OTAMenuItem.Text = value; }
		}

		#region IMenuItem Members

		public override bool Checked
		{
			get	{ return OTAMenuItem.Checked; }
			set { OTAMenuItem.Checked = value; }
		}

		public override bool Enabled
		{
			get	{ return OTAMenuItem.Enabled; }
			set { OTAMenuItem.Enabled = value; }
		}

		public override bool Visible
		{
			get	{ return OTAMenuItem.Visible; }
			set { OTAMenuItem.Visible = value; }
		}

		/// <summary>
		/// Backing delegate for OnClick; add and remove lock on the instance so concurrent
		/// subscription changes don't race.
		/// </summary>
		event MenuEventHandler fClick;
		
		public event MenuEventHandler OnClick
		{
			add { lock(this) { fClick += value; } }
			remove { lock(this) { fClick -= value; } }
		}

		/// <summary>
		/// Attached to the IDE item's Executed event; re-raises it as OnClick with this wrapper as
		/// the sender, and does nothing when nobody subscribed.
		/// </summary>
		internal void OnMenuClicked(object aSender, EventArgs e)
		{
			if (fClick != null)
				fClick(this, new MenuEventArgs(this));
		}

		#endregion
  
	}

	public class GalileoMenuServices : MenuServices, IMenuServices
	{
		private int fSeparatorCount = 1; // used for unique id generation

		public GalileoMenuServices()
		{
		}

		public IOTAMainMenuService OTAMainMenuService
		{
			get	{ return (IOTAMainMenuService)BorlandIDE.GetService(typeof(IOTAMainMenuService)); }
		}

		public override IMenuItem AddMenuItem(string aName, string aText, int aGlyph, MenuEventHandler aHandler, IMenuItem aReferenceItem, MenuPosition aMenuPosition)
		{
			return this.AddMenuItem(aName, aText, GalileoHelpers.GetBitmap(aGlyph), aHandler, aReferenceItem, aMenuPosition);

		}

		/// <summary>
		/// Returns null without touching the menu when aReferenceItem is null; otherwise the
		/// MenuPosition is turned into an IDE location before the item is added.
		/// </summary>
		public override IMenuItem AddMenuItem(string aName, string aText, IntPtr aGlyph, MenuEventHandler aHandler, IMenuItem aReferenceItem, MenuPosition aMenuPosition)
		{

			if (aReferenceItem != null)
			{
				IOTAMenuItem lReferenceItem;
            
				// Default location, which also covers any MenuPosition value not named in the
				// switch.
				OTAMenuItemLocation lLocation = OTAMenuItemLocation.AddAfterMenu;
				switch (aMenuPosition)
				{
					case MenuPosition.Before:
						lLocation = OTAMenuItemLocation.AddBeforeMenu;
						break;

					case MenuPosition.After:
						lLocation = OTAMenuItemLocation.AddAfterMenu;
						break;

					case MenuPosition.Child:
						lLocation = OTAMenuItemLocation.AddChildMenu;
						break;

					// LastChild is resolved here: if the reference has children, the new item goes
					// after its last one (with 3 children, after child index 2), otherwise it
					// becomes the first child. aReferenceItem is replaced so the name used below
					// is that last child's.
					case MenuPosition.LastChild:
						// aReferenceItem must be an IGalelioMenuItem wrapper, or this cast throws.
						lReferenceItem = ((IGalelioMenuItem)aReferenceItem).OTAMenuItem;
						if (lReferenceItem.ChildCount > 0)
						{
							lReferenceItem = lReferenceItem.ChildMenuItem(lReferenceItem.ChildCount - 1);
							lLocation = OTAMenuItemLocation.AddAfterMenu;
							aReferenceItem = new GalileoMenuItem(lReferenceItem);
						}
						else
							lLocation = OTAMenuItemLocation.AddChildMenu;
						break;
				}

				// The IDE locates the reference by name, so aReferenceItem.Name must match an
				// existing IDE menu item.
				lReferenceItem = OTAMainMenuService.AddMenuItem(aReferenceItem.Name, lLocation, aName, aText, aGlyph);
				lReferenceItem.Enabled = true;
				lReferenceItem.Visible = true;

				GalileoMenuItem lMenuItem = new GalileoMenuItem(lReferenceItem);
				// Executed is wired only when a handler is given, so separators and handler-less
				// items never raise OnClick.
				if (aHandler != null)
				{
					lReferenceItem.Executed += new EventHandler(lMenuItem.OnMenuClicked);
					lMenuItem.OnClick += aHandler;
				}

				return lMenuItem;
			}
			return null;
		}

		public override IMenuItem AddSeparator(IMenuItem aReferenceItem, MenuPosition aMenuPosition)
		{
			// The post-increment gives each separator a distinct name (EverwoodSeparator1,
			// EverwoodSeparator2, ...); the glyph goes through the int overload and so through
			// GetBitmap.
			return this.AddMenuItem("EverwoodSeparator" + fSeparatorCount++.ToString(), "-", -1 /* = IDE specific separator with size and position*/,
				null, aReferenceItem, aMenuPosition);
		}

		/// <summary>
		/// With no parent, the IDE main menu service is asked for the name; with a parent, only its
		/// direct children are scanned and the first name match wins. Returns null when nothing
		/// matches.
		/// </summary>
		public override IMenuItem FindMenuItem(string aName, IMenuItem aParent)
		{
			if (aParent == null)
			{
				IOTAMenuItem lItem = OTAMainMenuService.GetMenuItem(aName);
				if (lItem != null)
					return new GalileoMenuItem(lItem);
			}
			else
			{
				IOTAMenuItem lItem = ((IGalelioMenuItem)aParent).OTAMenuItem;
				for (int i = 0; i < lItem.ChildCount; i++)
				{
					if (lItem.ChildMenuItem(i).Name == aName)
						return new GalileoMenuItem(lItem.ChildMenuItem(i));
				}					
			}

			return null;
		}

		public override IMenuItem ToolsMenuItem
		{
			get	{ return FindMenuItem("ToolsMenu"); }
		}

		public override IMenuItem HelpMenuItem
		{
			get	{ return FindMenuItem("HelpMenu"); }
		}

	} // class GalileoMenuServices

}
