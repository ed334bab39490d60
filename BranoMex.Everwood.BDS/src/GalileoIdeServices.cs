/*
 * Provides the add-in's IDE services for this IDE family and registers itself as the global
 * instance. It identifies the running product from the IDE service's product identifier and, for
 * CodeGear Delphi, from the major version of the Tools API assembly. Feature flags and the
 * project-file choices in OpenSolutionFromFolder are all derived from the IdeVersion number. It
 * also supplies the menu services, opens sample solutions from a folder, and installs component
 * types into the tool palette.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using Borland.Studio.ToolsAPI;
using Microsoft.Win32;
using System.Drawing;

namespace BranoMex.Everwood.BDS
{
   public class GalileoIdeServices : IdeServices, IPaletteServices
	{
      const string CSHARPBUILDER1_NAME = "C#Builder";
      const string DELPHI8_NAME = "Delphi 8 for .NET";
		const string DELPHI9_NAME = "Delphi 2005";
		const string BDS4_NAME = "Borland Developer Studio 2006";
		const string BDS5_NAME = "Delphi 2007 for Win32";
		const string BDS6_NAME = "Delphi 2009 for Win32";

		/// <summary>
		/// The global instance is set before Initialize runs, so code reached from Initialize that
		/// reads IdeServices.GlobalIdeServices sees this object.
		/// </summary>
		public GalileoIdeServices()
		{
			IdeServices.GlobalIdeServices = this;
			Initialize();
		}

		protected override IMenuServices CreateMenuServices()
		{
			return new GalileoMenuServices();
		}

		public override string IdeName
		{
			get	{ return "Borland Developer Studio"; }
		}

		/// <summary>
		/// Product-identifier prefixes are tested in order and the first match wins; a missing
		/// IOTAService yields a placeholder string instead of throwing.
		/// </summary>
		public override string IdeNameEx
		{
			get
			{
				IOTAService lService = (IOTAService)BorlandIDE.GetService(typeof(IOTAService));
				if (lService == null)
					return "Unsupported BDS Version";
				if (lService.ProductIdentifier.StartsWith("Borland C#Builder"))
					return CSHARPBUILDER1_NAME;
				else if (lService.ProductIdentifier.StartsWith("Borland Delphi 8.0 for the Microsoft .NET Framework"))
					return DELPHI8_NAME;
				else if (lService.ProductIdentifier.StartsWith("Borland Delphi 2005"))
					return DELPHI9_NAME;
				else if (lService.ProductIdentifier.StartsWith(BDS4_NAME))
					return BDS4_NAME;
				else if (lService.ProductIdentifier.StartsWith("CodeGear Delphi for Microsoft Windows"))
				{
                                        // CodeGear Delphi identifiers are told apart by the Tools
                                        // API assembly's major version: 11 and 12 map to names,
                                        // and any other value falls back to IdeName.
                                        switch (typeof(IOTAService).Assembly.GetName().Version.Major)
					{
						case 11:
							return BDS5_NAME;
                       				case 12:
							return BDS6_NAME;
						default:
							return IdeName;
					}
				}
                        	else
					return IdeName;
			}
		}

		/// <summary>
		/// Uses the same prefix order as IdeNameEx, coded in tens from 10 to 60, with 0 for
		/// unrecognised products. For example, a CodeGear Delphi identifier with assembly major
		/// version 12 gives 60.
		/// </summary>
		public override int IdeVersion
		{
			get
			{
				IOTAService lService = (IOTAService)BorlandIDE.GetService(typeof(IOTAService));
				if (lService.ProductIdentifier.StartsWith("Borland C#Builder"))
					return 10;
				else if (lService.ProductIdentifier.StartsWith("Borland Delphi 8.0 for the Microsoft .NET Framework"))
					return 20;
				else if (lService.ProductIdentifier.StartsWith("Borland Delphi 2005"))
					return 30;
				else if (lService.ProductIdentifier.StartsWith(BDS4_NAME))
					return 40;
				else if (lService.ProductIdentifier.StartsWith("CodeGear Delphi for Microsoft Windows"))
				{
                                        switch (typeof(IOTAService).Assembly.GetName().Version.Major)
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
		/// Only the Delphi 8 name maps to "Delphi"; every other product, including unrecognised
		/// ones, reports "C#".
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


		/// <summary>
		/// True from 30 upward, so an unrecognised product (0) reports false.
		/// </summary>
		public override bool SupportsDelphiWin32
		{
			get	{ return IdeVersion >= 30; }
		}

		/// <summary>
		/// True for codes 10 to 40 and also for unrecognised products coded 0.
		/// </summary>
		public override bool SupportsDotNet
		{
			get	{ return IdeVersion < 50; }			
		}

		public override bool SupportsChrome
		{
			get	{ return false; }
		}

			
		/// <summary>
		/// Opens only the first file whose lower-cased extension equals aExtension, in the order
		/// Directory.GetFiles returns them; aExtension must therefore be lower-case and include the
		/// dot.
		/// </summary>
		static bool FindAndOpenByExtension(string aFolderName, IOTAActionService lActionService, string aExtension)
		{
			foreach (string lFileName in Directory.GetFiles(aFolderName))
			{
				if (Path.GetExtension(lFileName).ToLower() == aExtension)
				{
					lActionService.OpenFile(lFileName);
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Tries group files before single projects, and the .groupproj and .dproj formats only
		/// when IdeVersion is 50 or more. The first match is opened and returns true; if none
		/// matches, the user is told and false is returned.
		/// </summary>
		public override bool OpenSolutionFromFolder(string aFolderName)
		{
			IOTAActionService lActionService = (IOTAActionService)BorlandIDE.GetService(typeof(IOTAActionService));
			// A missing action service is treated as the IDE still loading, and it throws rather
			// than returning false.
			if (lActionService == null)
				throw new Exception("Cannot open BDS projects yet; please wait until BDS has finished loading");			
			if ((IdeVersion >= 50) && FindAndOpenByExtension(aFolderName, lActionService, ".groupproj"))
				return true;
			if (FindAndOpenByExtension(aFolderName, lActionService, ".bdsgroup"))
				return true;
			if (FindAndOpenByExtension(aFolderName, lActionService, ".bpg"))
				return true;
			if ((IdeVersion >= 50) && FindAndOpenByExtension(aFolderName, lActionService, ".dproj"))
				return true;
			if (FindAndOpenByExtension(aFolderName, lActionService, ".bdsproj"))
				return true;
			if (FindAndOpenByExtension(aFolderName, lActionService, ".dpr"))
				return true;
            MessageBox.Show("Sorry, this sample can not be opened in " + IdeNameEx);
			return false;
		}

		/// <summary>
		/// Shows aMessage on the IDE splash screen's status line.
		/// </summary>
		public override void ShowStartupMessage(string aMessage)
		{
			IOTASplashScreenService lService = (IOTASplashScreenService)BorlandIDE.GetService(typeof(IOTASplashScreenService));
			lService.StatusMessage(aMessage);
		}

		#region IPaletteServices Members

		/// <summary>
		/// Installs each exported type that has a ToolboxBitmapAttribute and derives from
		/// Component, or that has a ToolboxItemAttribute whose type name starts with
		/// System.Drawing.Design.ToolboxItem.
		/// </summary>
		public void InstallAssemblyIntoPalette(Assembly aAssembly, string aTabName)
		{
			foreach (Type t in aAssembly.GetExportedTypes())
			{
				foreach (Attribute lAttribute in t.GetCustomAttributes(true))
				{
					if ((lAttribute.GetType() == typeof(ToolboxBitmapAttribute)) && (t.IsSubclassOf(typeof(Component))))
						InstallComponentIntoPalette(t, aTabName);
					else if (lAttribute.GetType() == typeof(ToolboxItemAttribute) && ((ToolboxItemAttribute)lAttribute).ToolboxItemTypeName.StartsWith("System.Drawing.Design.ToolboxItem"))
						InstallComponentIntoPalette(t, aTabName);
				}
			}
		}

		/// <summary>
		/// Does nothing when the install service is missing or no item is built; errors from the
		/// IDE's Add are shown in a message box, but exceptions from CreateItemFromType propagate
		/// to the caller.
		/// </summary>
		public void InstallComponentIntoPalette(Type aComponent, string aTabName)
		{
			IOTAComponentInstallService lService = (IOTAComponentInstallService)BorlandIDE.GetService(typeof(IOTAComponentInstallService));
            if (lService != null)
			{
				System.Drawing.Design.ToolboxItem lItem = CreateItemFromType(aComponent);
                if (lItem != null)
                {
                    try
                    {
                        lService.Add(lItem, aTabName);
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show("There was an error installing component " + aComponent.FullName + ":\n\n" + e.GetType().FullName + ": " + e.Message);
                    }
                }
			}
		}

        /// <summary>
        /// Builds the toolbox item class named by the type's ToolboxItemAttribute. It prefers a
        /// constructor taking the component Type, and otherwise uses the parameterless one followed
        /// by Initialize(t). Returns null for ToolboxItemAttribute.None, and throws when the lookup
        /// yields no attribute or neither constructor exists.
        /// </summary>
        public static System.Drawing.Design.ToolboxItem CreateItemFromType(Type t)
        {
            ToolboxItemAttribute ti = (ToolboxItemAttribute) TypeDescriptor.GetAttributes(t)[typeof(ToolboxItemAttribute)];
            if (ti != null)
            {
                if (ti.Equals(ToolboxItemAttribute.None))
                    return null;
                System.Drawing.Design.ToolboxItem item = null;
                Type type = null;

                type = ti.ToolboxItemType;
				System.Reflection.ConstructorInfo ctr = type.GetConstructor(new Type[] {typeof(Type)});
                if (ctr != null)
                    item = (System.Drawing.Design.ToolboxItem) ctr.Invoke(new object[] {t});
                else 
                {
                    ctr = type.GetConstructor(new Type[0]);
                    if (ctr != null) 
                    {
                        item = (System.Drawing.Design.ToolboxItem) ctr.Invoke(new object[0]);
                        item.Initialize(t);
                    }
                }
                if (item == null)
                    throw new Exception("No toolbox item");
                return item;
            }
            throw new Exception("No toolbox item attribute");
        }


		#endregion
	}

}
