using System;

namespace BranoMex.Everwood
{
	/// <summary>
	/// Where a new item goes relative to its reference item: before or after it, as its first
	/// child or as its last child. The add-ins spell the same four places two ways.
	/// </summary>
	public enum MenuPosition
	{
		Before,
		After,
		Child,
		LastChild,

		mpBefore = Before,
		mpAfter = After,
		mpBegin = Child,
		mpEnd = LastChild
	}

	public class MenuEventArgs : EventArgs
	{
		IMenuItem fMenuItem;

		public MenuEventArgs(IMenuItem aMenuItem)
		{
			fMenuItem = aMenuItem;
		}

		public IMenuItem MenuItem
		{
			get	{ return fMenuItem; }
		}
	}

	public delegate void MenuEventHandler(object aSender, MenuEventArgs e);

	public interface IMenuItem
	{
		string Name { get; }
		string Text { get; set; }
		bool Checked { get; set; }
		bool Enabled { get; set; }
		bool Visible { get; set; }
	}

	/// <summary>
	/// Base of the IDE specific menu items, which pass each property through to the IDE's own item.
	/// </summary>
	public abstract class MenuItem : IMenuItem
	{
		public abstract string Name { get; }
		public abstract string Text { get; set; }
		public abstract bool Checked { get; set; }
		public abstract bool Enabled { get; set; }
		public abstract bool Visible { get; set; }
	}

	public interface IMenuServices
	{
		IMenuItem AddMenuItem(string aName, string aText, int aGlyph, MenuEventHandler aHandler, IMenuItem aReferenceItem, MenuPosition aMenuPosition);
		IMenuItem AddMenuItem(string aName, string aText, IntPtr aGlyph, MenuEventHandler aHandler, IMenuItem aReferenceItem, MenuPosition aMenuPosition);
		IMenuItem AddSeparator(IMenuItem aReferenceItem, MenuPosition aMenuPosition);
		IMenuItem FindMenuItem(string aName, IMenuItem aParent);
		IMenuItem FindMenuItem(string aName);
		IMenuItem ToolsMenuItem { get; }
		IMenuItem HelpMenuItem { get; }
		IMenuItem EverwoodMenuItem { get; }
	}

	/// <summary>
	/// Base of the IDE specific menu services. The Everwood submenu is made at the end of the
	/// Tools menu on first use and kept.
	/// </summary>
	public abstract class MenuServices : IMenuServices
	{
		public const string EVERWOOD_MENU_NAME = "EverwoodMenu";

		IMenuItem fEverwoodMenuItem;

		public abstract IMenuItem AddMenuItem(string aName, string aText, int aGlyph, MenuEventHandler aHandler, IMenuItem aReferenceItem, MenuPosition aMenuPosition);
		public abstract IMenuItem AddMenuItem(string aName, string aText, IntPtr aGlyph, MenuEventHandler aHandler, IMenuItem aReferenceItem, MenuPosition aMenuPosition);
		public abstract IMenuItem AddSeparator(IMenuItem aReferenceItem, MenuPosition aMenuPosition);
		public abstract IMenuItem FindMenuItem(string aName, IMenuItem aParent);
		public abstract IMenuItem ToolsMenuItem { get; }
		public abstract IMenuItem HelpMenuItem { get; }

		/// <summary>
		/// Searches the whole main menu.
		/// </summary>
		public IMenuItem FindMenuItem(string aName)
		{
			return FindMenuItem(aName, null);
		}

		public IMenuItem EverwoodMenuItem
		{
			get
			{
				if (fEverwoodMenuItem == null)
					fEverwoodMenuItem = AddMenuItem(EVERWOOD_MENU_NAME, "Everwood", -1, null, ToolsMenuItem, MenuPosition.LastChild);
				return fEverwoodMenuItem;
			}
		}
	}
}
