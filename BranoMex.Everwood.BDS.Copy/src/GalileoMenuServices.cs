/*
 * Creates and finds IDE main-menu items through IOTAMainMenuService, which is fetched anew on each
 * access, and returns them wrapped as GalileoMenuItem. A new item is placed relative to a
 * reference item, which the IDE locates by its Name. When a handler is given, the IDE item's
 * Executed event is routed through the wrapper's OnMenuClicked to the caller's MenuEventHandler.
 */
using System;

using Borland.Studio.ToolsAPI;

namespace BranoMex.Everwood.BDS {
  public class GalileoMenuServices : MenuServices, IMenuServices {

    public GalileoMenuServices() {
    }

    public IOTAMainMenuService OTAMainMenuService {
      get {
        return (IOTAMainMenuService)BorlandIDE.GetService(typeof(IOTAMainMenuService));
      }
    }

    /// <summary>
    /// Turns the glyph resource ID into a bitmap handle with GalileoHelpers.GetBitmap, then defers
    /// to the handle overload.
    /// </summary>
    public override IMenuItem AddMenuItem(string aName, string aText, int aGlyph, MenuEventHandler aHandler, IMenuItem aReferenceItem, MenuPosition aMenuPosition) {
      return AddMenuItem(aName, aText, GalileoHelpers.GetBitmap(aGlyph), aHandler, aReferenceItem, aMenuPosition);
    }

    public override IMenuItem AddMenuItem(string aName, string aText, IntPtr aGlyph, MenuEventHandler aHandler, IMenuItem aReferenceItem, MenuPosition aMenuPosition) {
      // Without a reference item nothing is added and null is returned.
      if (aReferenceItem is not null) {
        IOTAMenuItem lItem;
        OTAMenuItemLocation lPosition = OTAMenuItemLocation.BeforeReferenceItem;
        switch (aMenuPosition) {
          case MenuPosition.MenuPositionBefore:
            lPosition = OTAMenuItemLocation.AfterReferenceItem;
            break;
          case MenuPosition.MenuPositionAfter:
            lPosition = OTAMenuItemLocation.BeforeReferenceItem;
            break;
          case MenuPosition.MenuPositionSubmenu:
            lPosition = OTAMenuItemLocation.AsChildOfReferenceItem;
            break;
          // To add at the bottom of a submenu, the new item is placed relative to the current last
          // child; an empty submenu simply gets it as a child. The reference must be an
          // IGalelioMenuItem.
          case MenuPosition.MenuPositionSubmenuBottom:
            lItem = (aReferenceItem as IGalelioMenuItem).OTAMenuItem;
            if (lItem.ChildCount > 0) {
              lItem = lItem.ChildMenuItem(lItem.ChildCount - 1);
              lPosition = OTAMenuItemLocation.BeforeReferenceItem;
              aReferenceItem = new GalileoMenuItem(lItem);
            }
            else
              lPosition = OTAMenuItemLocation.AsChildOfReferenceItem;
            break;
        }
        lItem = OTAMainMenuService.AddMenuItem(aReferenceItem.Name, lPosition, aName, aText, (IntPtr)aGlyph);
        // Every item created here starts enabled and visible.
        lItem.Enabled = true;
        lItem.Visible = true;

        GalileoMenuItem lMenuItem = new GalileoMenuItem(lItem);
        if (aHandler is not null) {
          lItem.Executed += new EventHandler(lMenuItem.OnMenuClicked);
          lMenuItem.OnClick += aHandler;
        }
        return lMenuItem;
      }
      else
        return null;
    }

    /// <summary>
    /// Gives each separator a distinct name. The counter starts at 1 per services instance, so the
    /// first one is EverwoodSeparator1.
    /// </summary>
    int fSeparatorCount = 1;

    public override IMenuItem AddSeparator(IMenuItem aReferenceItem, MenuPosition aMenuPosition) {
      return AddMenuItem("EverwoodSeparator" + fSeparatorCount++.ToString(), "-", -1, null, aReferenceItem, aMenuPosition);
    }

    /// <summary>
    /// With no parent, the name is looked up across the main menu; with a parent, only its direct
    /// children are compared by exact name. Each hit returns a new wrapper, so two lookups yield
    /// different objects.
    /// </summary>
    public override IMenuItem FindMenuItem(string aName, IMenuItem aParent) {
      if (aParent is null) {
        var lItem = OTAMainMenuService.GetMenuItem(aName);
        if (lItem is not null)
          return new GalileoMenuItem(lItem);
      } else {
        var lParent = (aParent as IGalelioMenuItem).OTAMenuItem;
        for (int i = 0; i < lParent.ChildCount; i++)
          if (lParent.ChildMenuItem(i).Name == aName)
            return new GalileoMenuItem(lParent.ChildMenuItem(i));
      }
      return null;
    }

    public override IMenuItem ToolsMenuItem {
      get {
        return FindMenuItem("ToolsMenu");
      }
    }

    public override IMenuItem HelpMenuItem {
      get {
        return FindMenuItem("HelpMenu");
      }
    }

  }
}
