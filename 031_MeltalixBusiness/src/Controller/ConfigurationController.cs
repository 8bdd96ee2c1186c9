/*
 * Builds the configuration navigation bar. It scans every loaded assembly for types marked with
 * ConfigurationAttribute and filters them by test mode, admin rights, server role, enabled modules
 * and license type. The types that pass are collected in a ConfigMenuItem, which CreateMenu turns
 * into one expanded group per key.
 */
using Common.Core.Attributes;
using Common.Core.Items;
using DevExpress.XtraNavBar;
using Meltalix.Business.Modules;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Meltalix.Business.Controller
{
    public class ConfigurationController
    {
        public void GetConfigClasses(NavBarControl nav_control,bool is_admin, Common.Enums.LicenseType licenseType ,bool is_server,bool test)
        {

            ConfigMenuItem menu = new ConfigMenuItem();

            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                // An exception while listing or inspecting an assembly's types silently abandons
                // the rest of that assembly, so its types simply do not appear in the menu.
                try
                {
                    foreach (var type in assembly.GetTypes())
                    {
                        var m = AppDomain.CurrentDomain.GetAssemblies();
                        var l = type.GetCustomAttributes(typeof(Common.Core.Attributes.ConfigurationAttribute), false);


                        if (l != null && l.Length > 0)
                        {

                            // Only the first attribute is used, and the false flag above means
                            // inherited attributes are ignored.
                            Common.Core.Attributes.ConfigurationAttribute attribute = l[0] as Common.Core.Attributes.ConfigurationAttribute;
                            // Test-only entries are dropped unless test is true.
                            if ((attribute.IsTest && !test)) { continue; }

                            // Admin-only entries need is_admin, server-only entries need
                            // is_server, and the program keys must pass Module.CanModuleVisible.
                            if ((attribute.NotAdminVisible || is_admin) && (is_server || !attribute.OnlyOnServerVisible) && Module.CanModuleVisible(attribute.ProgramyFk.ToArray()))
                            {
                                // The given license type must appear in TypLicencji, so an empty
                                // list hides the entry.
                                if (attribute.TypLicencji.Any(q => q == licenseType))
                                {
                                    menu.AddMenuItem(attribute, type);
                                }
                        
                            }
                        }
                    } 
                }
                catch
                {

                }
            }

            CreateMenu(menu, nav_control);

        }

        private void CreateMenu(ConfigMenuItem c, NavBarControl nav_control)
        {
            // Each key becomes a group caption, and groups are added in the order ItemsName
            // enumerates.
            foreach (KeyValuePair<string, List<SubMenuItem>> item in c.ItemsName)
            {
                NavGroupCollection nav_bar_group_collection = nav_control.Groups;
                NavBarGroup nav_bar_group = new NavBarGroup(item.Key);
                nav_bar_group.LargeImageIndex = 0;
                NavBarGroup group_bar = nav_bar_group_collection.Add(nav_bar_group);
                foreach (SubMenuItem subMenu in item.Value)
                {
                    NavBarItem itemNav = new NavBarItem(subMenu.Caption);
                    // Tag is the only link from the nav item back to its configuration type.
                    itemNav.Tag = subMenu.ObjectType;
                    itemNav.SmallImageIndex = 0;
                    NavBarItemLink link = group_bar.ItemLinks.Add(itemNav);
                }
                group_bar.Expanded = true;
            }
        }
    
    }
}
