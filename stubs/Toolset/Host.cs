// Stand-in for the host toolset: the main window and the start. It opens a module folder, loads the
// plug-ins from its Plugins folder, gives each a menu entry, lists the module's blueprints and saves them on close.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Campaign;
using NWN2Toolset.NWN2.Views;
using NWN2Toolset.Plugins;
using TD.SandBar;

namespace NWN2Toolset
{
    public class NWN2ToolsetMainForm : Form, INWN2PluginHost
    {
        /// <summary>The main window currently open.</summary>
        public static NWN2ToolsetMainForm App { get; private set; }

        public NWN2GameModule Module { get; }
        public NWN2BlueprintView BlueprintView { get; }
        public List<INWN2Plugin> Plugins { get; } = new List<INWN2Plugin>();
        readonly ToolStripMenuItem pluginMenu = new ToolStripMenuItem("Plugins") { Name = "Plugins" };

        /// <summary>Opens the module folder and, when given, the campaign folder as the active campaign.</summary>
        public NWN2ToolsetMainForm(string moduleFolder, string campaignFolder = null)
        {
            App = this;
            Module = new NWN2GameModule(moduleFolder);
            NWN2CampaignManager.Instance.ActiveCampaign = campaignFolder == null ? null : new NWN2Campaign(campaignFolder);
            Text = "Toolset - " + Module.Name;
            Width = 640;
            Height = 480;
            BlueprintView = new NWN2BlueprintView(Module) { Dock = DockStyle.Fill };
            MainMenuStrip = new MenuStrip();
            MainMenuStrip.Items.Add(pluginMenu);
            Controls.Add(BlueprintView);
            Controls.Add(MainMenuStrip);
            Activated += (sender, e) => BlueprintView.RefreshList();
            FormClosed += (sender, e) => Module.Save();
        }

        /// <summary>Creates every plug-in type found in the folder's DLLs, then calls Load and Startup on it.</summary>
        public void LoadPlugins(string folder)
        {
            if (!Directory.Exists(folder)) return;
            foreach (string dll in Directory.GetFiles(folder, "*.dll").OrderBy(f => f))
            {
                Type[] types;
                try { types = Assembly.LoadFrom(dll).GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                catch (Exception e) when (e is BadImageFormatException || e is FileLoadException) { continue; }
                foreach (var type in types.Where(t => typeof(INWN2Plugin).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract))
                {
                    var plugin = (INWN2Plugin)Activator.CreateInstance(type);
                    Plugins.Add(plugin);
                    plugin.Load(this);
                    plugin.Startup(this);
                }
            }
        }

        /// <summary>Adds an entry named after the plug-in to the Plugins menu; its click raises the item's Activate.</summary>
        public MenuButtonItem GetMenuForPlugin(INWN2Plugin plugin)
        {
            var item = new MenuButtonItem();
            pluginMenu.DropDownItems.Add(new ToolStripMenuItem(plugin.MenuName, null, (sender, e) => item.OnActivate()) { Name = plugin.MenuName });
            return item;
        }

        // The stand-in opens no area viewers.
        public void ShowResource(NWN2GameArea area) { }
        public INWN2Viewer GetViewerForResource(NWN2GameArea area) => null;
        public void CloseViewer(INWN2Viewer viewer, bool save) { }

        /// <summary>args[0]: module folder; args[1] (optional): campaign folder. Plug-ins come from Plugins beside the program.</summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("Usage: Toolset.exe <module folder> [campaign folder]");
                Environment.Exit(2);
            }
            Application.EnableVisualStyles();
            var form = new NWN2ToolsetMainForm(args[0], args.Length > 1 ? args[1] : null);
            form.LoadPlugins(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plugins"));
            Application.Run(form);
        }
    }
}

namespace NWN2Toolset.NWN2.Views
{
    public interface INWN2Viewer
    {
        void SaveContents(bool flag, OEIShared.UI.OEIMessageBoxResult result);
    }

    /// <summary>The list of the module's items, placeables, creatures and triggers; Selection holds the selected blueprints.</summary>
    public class NWN2BlueprintView : ListBox
    {
        readonly NWN2GameModule module;
        internal NWN2BlueprintView(NWN2GameModule module)
        {
            this.module = module;
            SelectionMode = SelectionMode.MultiExtended;
            FormattingEnabled = true;
            Format += (sender, e) => e.Value = e.ListItem.GetType().Name.Replace("NWN2", "").Replace("Blueprint", "") + ": " + e.ListItem;
            RefreshList();
        }

        public object[] Selection => SelectedItems.Cast<object>().ToArray();

        /// <summary>Lists the module's blueprints again, keeping the selection of those still there.</summary>
        public void RefreshList()
        {
            var selected = Selection;
            BeginUpdate();
            Items.Clear();
            foreach (var blueprint in module.Items.Cast<object>().Concat(module.Placeables).Concat(module.Creatures).Concat(module.Triggers))
            {
                Items.Add(blueprint);
                if (selected.Contains(blueprint)) SetSelected(Items.Count - 1, true);
            }
            EndUpdate();
        }
    }
}

namespace NWN2Toolset.Plugins
{
    public interface INWN2Plugin
    {
        void Load(INWN2PluginHost host);
        void Startup(INWN2PluginHost host);
        void Shutdown(INWN2PluginHost host);
        void Unload(INWN2PluginHost host);
        MenuButtonItem PluginMenuItem { get; }
        string DisplayName { get; }
        string MenuName { get; }
        string Name { get; }
        object Preferences { get; set; }
    }

    public interface INWN2PluginHost
    {
        MenuButtonItem GetMenuForPlugin(INWN2Plugin plugin);
    }
}

namespace TD.SandBar
{
    /// <summary>A plug-in's menu entry: Activate is raised when the entry is clicked.</summary>
    public class MenuButtonItem
    {
        public event EventHandler Activate;
        internal void OnActivate() => Activate?.Invoke(this, EventArgs.Empty);
    }
}
