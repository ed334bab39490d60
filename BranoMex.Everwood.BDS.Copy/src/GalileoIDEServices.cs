/*
 * Adapts the IDE's Open Tools API services to the add-in's IdeServices base. The constructor
 * publishes the instance as GlobalIdeServices and then initializes it, and menu services come from
 * GalileoMenuServices. Product name and version code are read from the IOTAService product
 * identifier; for the identifier shared by later releases, the major version of the assembly
 * defining IOTAService decides. Language and the Delphi Win32 and .NET flags are derived from
 * those values. Folder opening searches for group or project files in a fixed order, and palette
 * installation turns exported component types into toolbox items on a named tab.
 */
using System;
using System.Reflection;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Windows.Forms;

using Borland.Studio.ToolsAPI;

namespace BranoMex.Everwood.BDS {
  public class GalileoIdeServices : IdeServices, IPaletteServices {

    private const string CSHARPBUILDER1_NAME = "C#Builder";
    private const string DELPHI8_NAME = "Delphi 8 for .NET";
    private const string DELPHI9_NAME = "Delphi 2005";
    private const string BDS4_NAME = "Borland Developer Studio 2006";
    private const string BDS5_NAME = "Delphi 2007 for Win32";
    private const string BDS6_NAME = "Delphi 2009 for Win32";


    /// <summary>
    /// GlobalIdeServices is set before Initialize runs, so any code reached from Initialize that
    /// reads the global finds this instance.
    /// </summary>
    public GalileoIdeServices() {
      GlobalIdeServices = this;
      Initialize();
    }

    protected override IMenuServices CreateMenuServices()
    {
      return new GalileoMenuServices();
    }

    public override string IdeName
    {
      get
      {
        return "Borland Developer Studio";
      }
    }

      /// <summary>
      /// Matches the product identifier by prefix. The shared identifier is split by major assembly
      /// version, with 11 and 12 mapping to the two later constants. An unknown identifier or
      /// version falls back to IdeName, and a missing IOTAService gives an unsupported-version
      /// text.
      /// </summary>
      public override string IdeNameEx
      {
          get
          {
              IOTAService lIOTAService = (IOTAService)BorlandIDE.GetService(typeof(IOTAService));
              if (lIOTAService is null)
                  return "Unsupported BDS Version";
              if (lIOTAService.ProductIdentifier.StartsWith("Borland C#Builder"))
                  return CSHARPBUILDER1_NAME;
              else if (lIOTAService.ProductIdentifier.StartsWith("Borland Delphi 8.0 for the Microsoft .NET Framework"))
                  return DELPHI8_NAME;
              else if (lIOTAService.ProductIdentifier.StartsWith("Borland Delphi 2005"))
                  return DELPHI9_NAME;
              else if (lIOTAService.ProductIdentifier.StartsWith(BDS4_NAME))
                  return BDS4_NAME;
              else if (lIOTAService.ProductIdentifier.StartsWith("CodeGear Delphi for Microsoft Windows"))
              {
                  // The Tools API assembly version tells releases apart where the identifier
                  // cannot; for example, major 12 yields BDS6_NAME.
                  var lVersion = typeof(IOTAService).Assembly.GetName().Version;
                  switch (lVersion.Major) {
                     case 11:
                       return BDS5_NAME;
                     case 12:
                       return BDS6_NAME;
                     default:
                       return IdeName;
                  }
              } else
                  return IdeName;
          }
      }

      /// <summary>
      /// Returns a code that steps by ten per release, from 10 to 60, using the same prefix and
      /// assembly-version checks as IdeNameEx; 0 means unrecognized. SupportsDelphiWin32,
      /// SupportsDotNet and OpenSolutionFromFolder compare against these codes.
      /// </summary>
      public override int IdeVersion
      {
          get
          {
              IOTAService lIOTAService = (IOTAService)BorlandIDE.GetService(typeof(IOTAService));

              if (lIOTAService.ProductIdentifier.StartsWith("Borland C#Builder"))
                  return 10;
              else if (lIOTAService.ProductIdentifier.StartsWith("Borland Delphi 8.0 for the Microsoft .NET Framework"))
                  return 20;
              else if (lIOTAService.ProductIdentifier.StartsWith("Borland Delphi 2005"))
                  return 30;
              else if (lIOTAService.ProductIdentifier.StartsWith(BDS4_NAME))
                  return 40;
              else if (lIOTAService.ProductIdentifier.StartsWith("CodeGear Delphi for Microsoft Windows"))
              {
                  var lVersion = typeof(IOTAService).Assembly.GetName().Version;
                  switch (lVersion.Major)
                  {
                      case 11:
                          return 50;
                      case 12:
                          return 60;
                      default:
                          return 0;
                  }
              }
              else
                  return 0;
          }
      }

      /// <summary>
      /// Only the name IdeNameEx gives for the Delphi 8 identifier yields Delphi; every other
      /// product, including unrecognized ones, reports C#.
      /// </summary>
      public override string Language
    {
      get
      {
        if (IdeNameEx == DELPHI8_NAME)
          return "Delphi";
        else
          return "C#";
      }
    }

      public override bool SupportsDelphiWin32
      {
          get
          {
              // True from code 30 upward, so an unrecognized product (0) reports false.
              return IdeVersion >= 30;
          }
      }

      public override bool SupportsDotNet
      {
          get
          {
              // True below 50, which includes the unrecognized code 0.
              return IdeVersion < 50;
          }
      }

      public override bool SupportsChrome
      {
          get
          {
              return false;
          }
      }
    /// <summary>
    /// Opens the first file directly in the folder, not in subfolders, whose lower-cased extension
    /// equals aExtension. aExtension must therefore be lower-case and include the dot. Which file
    /// counts as first follows Directory.GetFiles order. Returns false when nothing matches.
    /// </summary>
    static bool FindAndOpenByExtension(string aFolderName, IOTAActionService lActionService, string aExtension)
    {
      foreach (string lFile in Directory.GetFiles(aFolderName))
      {
        if (Path.GetExtension(lFile).ToLower() == aExtension)
        {
          lActionService.OpenFile(lFile);
          return true;
        }
      }
      return false;
      }

      /// <summary>
      /// Group files are tried before single projects, and .groupproj and .dproj only when
      /// IdeVersion is 50 or more. The first hit is opened and the search stops; for example, a
      /// folder with a .bdsgroup and a .bdsproj on version 40 opens the .bdsgroup.
      /// </summary>
      public override bool OpenSolutionFromFolder(string aFolderName)
    {
      IOTAActionService lActionService = (IOTAActionService)BorlandIDE.GetService(typeof(IOTAActionService));
      // A missing action service is taken to mean the IDE is still loading.
      if (lActionService is null)
        throw new Exception("Cannot open BDS projects yet; please wait until BDS has finished loading");
        if ((IdeVersion >= 50) && (FindAndOpenByExtension(aFolderName, lActionService, ".groupproj")))
            return true;
        else if (FindAndOpenByExtension(aFolderName, lActionService, ".bdsgroup"))
        return true;
      else if (FindAndOpenByExtension(aFolderName, lActionService, ".bpg"))
        return true;
        else if ((IdeVersion >= 50) && (FindAndOpenByExtension(aFolderName, lActionService, ".dproj")))
          return true;
        else if (FindAndOpenByExtension(aFolderName, lActionService, ".bdsproj"))
          return true;
      else if (FindAndOpenByExtension(aFolderName, lActionService, ".dpr"))
        return true;
      else
      {
        // Reached when none of the six extensions is present, or only the newer forms exist on a
        // version below 50.
        MessageBox.Show("Sorry, this sample can not be opened in " + IdeNameEx);
        return false;
      }      
    }

    public override void ShowStartupMessage(string aMessage)
    {
      var service = (IOTASplashScreenService)BorlandIDE.GetService(typeof(IOTASplashScreenService));
      service.StatusMessage(aMessage);
    }

      #region IPaletteServices Members

      /// <summary>
      /// Checks every attribute of each exported type. A type qualifies if it derives from
      /// Component and carries ToolboxBitmapAttribute, or if it has a ToolboxItemAttribute whose
      /// type name starts with System.Drawing.Design.ToolboxItem. A type matching on several
      /// attributes is installed once per match.
      /// </summary>
      public void InstallAssemblyIntoPalette(Assembly aAssembly, string aTabName)
      {
          foreach (Type item in aAssembly.GetExportedTypes())
          {
              foreach (Attribute attr in item.GetCustomAttributes(true))
              {
                  if ((attr.GetType() == typeof(System.Drawing.ToolboxBitmapAttribute)) &&
                      (item.IsSubclassOf(typeof(System.ComponentModel.Component))))
                      InstallComponentIntoPalette(item, aTabName);
                  else
                      if ((attr.GetType() == typeof(ToolboxItemAttribute)) &&
                          (((ToolboxItemAttribute)attr).ToolboxItemTypeName.StartsWith(@"System.Drawing.Design.ToolboxItem")))
                          InstallComponentIntoPalette(item, aTabName);
              }
          }
      }

      public void InstallComponentIntoPalette(Type aComponent, string aTabName)
      {
          // Does nothing when the install service is unavailable or no toolbox item results;
          // errors from Add are shown in a message box rather than thrown.
          IOTAComponentInstallService lCompInstall = (IOTAComponentInstallService)BorlandIDE.GetService(typeof(IOTAComponentInstallService));
          if (lCompInstall is not null)
              {
              // Exceptions from CreateItemFromType reach the caller, since the try below covers
              // only Add.
              var lItem = CreateItemFromType(aComponent);
              if (lItem is not null) {
              try {
              lCompInstall.Add(lItem, aTabName);
              } catch (Exception E) {
              MessageBox.Show("There was an error installing component "+aComponent.FullName+":\n\n"+E.GetType().FullName+": "+E.Message);
              }
              }
              }
      }







      /// <summary>
      /// Builds a toolbox item of the type named by the component's ToolboxItemAttribute. A
      /// constructor taking the component Type is preferred; otherwise a parameterless one is used
      /// and then Initialize is called. Returns null for ToolboxItemAttribute.None, and throws when
      /// the attribute is missing or neither constructor exists.
      /// </summary>
      public static ToolboxItem CreateItemFromType(Type t)
      {
          ToolboxItemAttribute attr = (ToolboxItemAttribute)TypeDescriptor.GetAttributes(t)[typeof(ToolboxItemAttribute)];
          if (attr is not null)
          {
              if (ToolboxItemAttribute.None.Equals(attr))
                  return null;

              ToolboxItem item = null;
              Type itemType = null;
              itemType = attr.ToolboxItemType;
              ConstructorInfo cons;
              cons = itemType.GetConstructor(new Type[] { typeof(Type) });
              if (cons is not null)
              {
                  ConstructorInfo lCons = cons;
                  item = (ToolboxItem)lCons.Invoke(new object[] { t });
              }
              else
              {
                  cons = itemType.GetConstructor(new Type[] { });
                  if (cons is not null)
                  {
                      item = (ToolboxItem)cons.Invoke(new object[] { });
                      item.Initialize(t);
                  }
              }
              if (item is null)
                  throw new Exception("No toolbox item");

              return item;
          }
          else
          throw new Exception("No toolbox item attribute");
      }

      #endregion

  }
}
