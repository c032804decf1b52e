/*
 * Registers a toolset plugin whose menu entry opens a new Main_Form window on every activation.
 * Startup asks the host for this plugin's menu item, keeps it in m_cMenuItem and hooks its
 * Activate event; PluginMenuItem returns that stored item, so it stays null until Startup has run.
 */
using System;
using System.Windows.Forms;
using TD.SandBar;
using NWN2Toolset.Plugins;

namespace ZaldeVio
{
    public class LoadUp : INWN2Plugin
    {

#region INWN2Plugin

        /// <summary>
        /// Each activation creates and shows a separate form; earlier windows are neither reused
        /// nor closed.
        /// </summary>
        private void HandlePluginLaunch ( object sender, EventArgs e )
                    {
            new Main_Form().Show();
        }

        public void Load ( INWN2PluginHost cHost )
        {
        }

        public void Shutdown ( INWN2PluginHost cHost )
        {
        }

        public void Startup ( INWN2PluginHost cHost )
        {
            m_cMenuItem = cHost.GetMenuForPlugin ( this );
            m_cMenuItem.Activate += HandlePluginLaunch;
        }

        public void Unload ( INWN2PluginHost cHost )
        {
        }

        public MenuButtonItem PluginMenuItem
        {
            get
            {
                return m_cMenuItem;
            }
        }

        public string DisplayName
        {
            get
            {
                return "ZaldeVio";
            }
        }

        public string MenuName
        {
            get
            {
                return "ZaldeVio";
            }
        }

        public string Name
        {
            get
            {
                return "ZaldeVio";
            }
        }

        /// <summary>
        /// The getter returns null and the setter ignores assignments, so no settings are kept.
        /// </summary>
        public object Preferences
        {
            get
            {
                return ( null );
            }
            set
            {
            }
        }

#endregion

#region Implementation

        private MenuButtonItem       m_cMenuItem;
        #endregion
    }
}
