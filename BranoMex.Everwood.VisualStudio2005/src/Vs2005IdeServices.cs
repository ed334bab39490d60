/*
 * Installs an assembly's exported component types onto a named Visual Studio toolbox tab.
 * InstallAssemblyIntoPalette first requires the IToolboxService and IVsToolbox3 services. It then
 * reaches the toolbox tabs through the DTE automation model and deletes items on the named tab
 * that match the assembly's exported types. Finally it adds each type whose attributes mark it as
 * a standard toolbox component. Errors surface as message boxes instead of exceptions reaching the
 * caller, so a partial install is possible.
 */
using System;
using EnvDTE;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Shell.Interop;
using System.ComponentModel.Design;
using BranoMex.Everwood;
using BranoMex.Everwood.VisualStudio;
using System.Windows.Forms;
using System.Reflection;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;

namespace BranoMex.Everwood.VisualStudio
{
    public class Vs2005IdeServices : VsIdeServices
    {

        public Vs2005IdeServices(_DTE aDTE, Package aPackage) : base(aDTE, aPackage)
        {
        }
        public override void InstallAssemblyIntoPalette(Assembly aAssembly, string aTabName)
        {
            try
            {
                // Missing services throw here on purpose, so the outer catch reports the problem
                // and nothing is installed.
                IToolboxService lToolboxService = base.GetService(typeof(IToolboxService)) as IToolboxService;
                if (lToolboxService == null)
                {
                    throw new InvalidOperationException("Missing IToolboxService");
                }
                IVsToolbox lToolbox = base.GetService(typeof(SVsToolbox)) as IVsToolbox;
                IVsToolbox3 lToolbox3 = (lToolbox as IVsToolbox3);
                if (lToolbox3 == null)
                {
                    throw new InvalidOperationException("Missing IVsToolbox3 service");
                }

                // The window is looked up by its kind GUID, and its automation object is cast to
                // ToolBox; a failed cast also ends in the outer catch.
                Window lWindow = base.DTE.Windows.Item("{B1E99781-AB81-11D0-B683-00AA00A3EE26}");
                ToolBox lToolBox = (ToolBox)lWindow.Object;
                ToolBoxTabs lTabs = lToolBox.ToolBoxTabs;
                if (lTabs == null)
                {
                    throw new InvalidOperationException("Missing ToolBoxTabs service");
                }
                // Fetched once and reused, both to decide which old items to delete and which
                // types to add.
                Type[] lTypes = aAssembly.GetExportedTypes();

                // Removal has its own try so a failure while cleaning up still lets the install
                // loop below run.
                try
                {
                    // remove old components
                    foreach (ToolBoxTab lTab in lTabs)
                    {
                        if (lTab.Name == aTabName)
                        {
                            lTab.Activate();
                            foreach (ToolBoxItem lItem in lTab.ToolBoxItems)
                            {
                                // Only items whose names IsTypeInList finds among the exported
                                // types are deleted; other items on the tab stay.
                                if (base.IsTypeInList(lTypes, lItem.Name))
                                {
                                    lItem.Delete();
                                }
                            }
                            // Stops after the first tab with the requested name, so a second tab
                            // with the same name is left untouched.
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("There was a problem removing old components from the toolbox\r\n\r\n" + ex.GetType().Name + ": " + ex.Message);
                }

                foreach (Type lType in lTypes)
                {
                    // Inherited attributes count too, and each qualifying attribute leads to its
                    // own add call.
                    foreach (Attribute lAtt in lType.GetCustomAttributes(true))
                    {
                        // A per-attribute try keeps one failing type from stopping the rest.
                        try
                        {
                            // The type comparison is exact, so a subclass of
                            // ToolboxBitmapAttribute does not match this branch.
                            if (lAtt.GetType() == typeof(ToolboxBitmapAttribute))
                            {
                                ToolboxItem lItem = ToolboxService.GetToolboxItem(lType);
                                if (lItem != null)
                                {
                                    lToolboxService.AddToolboxItem(lItem, aTabName);
                                }
                            }
                            else
                                if (lAtt.GetType() == typeof(ToolboxItemAttribute) ? (lAtt as ToolboxItemAttribute).ToolboxItemTypeName.StartsWith("System.Drawing.Design.ToolboxItem") : false)
                                {
                                    // Reached only when the attribute is exactly
                                    // ToolboxItemAttribute and its item type name starts with
                                    // System.Drawing.Design.ToolboxItem; other
                                    // ToolboxItemAttribute values are skipped.
                                    ToolboxItem lItem = ToolboxService.GetToolboxItem(lType);
                                    
                                    if (lItem != null)
                                    {
                                        lToolboxService.AddToolboxItem(lItem, aTabName);
                                    }
                                }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("There was a problem installing component '" + lType.Name + "' to the toolbox\r\n\r\n" + ex.GetType().Name + ": " + ex.Message);
                        }
                    }


                }
            }
            catch (Exception ex)
            {
                // Catches the service checks, the toolbox window lookup and GetExportedTypes, and
                // names the whole assembly in the message.
                MessageBox.Show("There was a problem installing assembly '" + aAssembly.FullName + "' to the toolbox\r\n\r\n" + ex.GetType().Name + ": " + ex.Message);
            }
        }
    }
}
