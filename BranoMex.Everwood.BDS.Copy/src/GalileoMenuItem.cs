/*
 * Wraps an IDE menu item as an IMenuItem. Name, text, checked, enabled and visible state pass
 * straight through to the wrapped IOTAMenuItem, and the IDE's execute event is turned into an
 * OnClick that carries this wrapper.
 */
using System;

using Borland.Studio.ToolsAPI;
using System.Windows.Forms;

namespace BranoMex.Everwood.BDS {
  internal interface IGalelioMenuItem: IMenuItem {
    IOTAMenuItem OTAMenuItem { get; }
  }


  internal class GalileoMenuItem: MenuItem, IGalelioMenuItem {

    /// <summary>
    /// The wrapped IDE item; every property reads and writes it, so apart from OnClick the wrapper
    /// keeps no state of its own.
    /// </summary>
    private IOTAMenuItem fMenuItem;

    public GalileoMenuItem(IOTAMenuItem aMenuItem) {
      fMenuItem = aMenuItem;     
    }

    public IOTAMenuItem OTAMenuItem {
      get {
        return fMenuItem;
      }
    }

    public override string Name {
      get {
        return OTAMenuItem.Name;
      }
    }


    public override string Text {
      get {
        return OTAMenuItem.Text;
      }
      set {
        OTAMenuItem.Text = value;
      }
    }

    public override bool Checked {
      get {
        return OTAMenuItem.Checked;
      }
      set {
        OTAMenuItem.Checked = value;
      }
    }

    public override bool Enabled {
      get {
        return OTAMenuItem.Enabled;
      }
      set {
        OTAMenuItem.Enabled = value;
      }
    }

    public override bool Visible {
      get {
        return OTAMenuItem.Visible;
      }
      set {
        OTAMenuItem.Visible = value;
      }
    }

    public event MenuEventHandler OnClick;

    /// <summary>
    /// GalileoMenuServices subscribes this to the IDE item's Executed event; it does nothing when
    /// no OnClick handler is attached.
    /// </summary>
    internal void OnMenuClicked(object aSender, EventArgs e) {
      if (OnClick is not null)
        OnClick(this, new MenuEventArgs(this));
    }


  }
}
