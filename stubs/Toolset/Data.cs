// Stand-in for the host toolset: the module (a real folder), the campaign, areas, instances,
// script variables, scripts and conversations. Only what the plug-in calls.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using NWN2Toolset.NWN2.Data.Blueprints;
using OEIShared.IO;
using OEIShared.Utils;

namespace NWN2Toolset.NWN2.Data
{
    /// <summary>A named variable holding an int, a string or a float; reading another kind gives 0 or "".</summary>
    public class NWN2ScriptVariable
    {
        internal object Value;
        public string Name { get; set; }
        public int ValueInt { get => Value is int i ? i : 0; set => Value = value; }
        public string ValueString { get => Value as string ?? ""; set => Value = value ?? ""; }
        public float ValueFloat { get => Value is float f ? f : 0f; set => Value = value; }
        internal string ValueText => System.Convert.ToString(Value, CultureInfo.InvariantCulture);
        internal NWN2ScriptVariable Copy() => (NWN2ScriptVariable)MemberwiseClone();
    }

    public class NWN2VariableCollection : OEIGenericCollectionWithEvents<NWN2ScriptVariable>
    {
        public NWN2ScriptVariable GetVariable(string name) => Find(v => v.Name == name);
        /// <summary>True when a variable of the same name and value is held.</summary>
        public new bool Contains(NWN2ScriptVariable variable) =>
            variable != null && Exists(v => v.Name == variable.Name && Equals(v.Value, variable.Value));
    }

    public class NWN2GameScript
    {
        public NWN2GameScript(IResourceEntry resource) { Resource = resource; }
        public IResourceEntry Resource { get; }
        public bool Loaded { get; private set; }
        /// <summary>
        /// This Demand only sets the flag and reads nothing from the resource, whereas the
        /// toolset's Demand loads the script's data.
        /// </summary>
        public void Demand() => Loaded = true;
        internal string Name => Resource?.ToString();
    }

    /// <summary>Scripts, looked up and compared by name.</summary>
    public class NWN2GameScriptCollection : OEIGenericCollectionWithEvents<NWN2GameScript>
    {
        public NWN2GameScript this[string name] => Find(s => string.Equals(s.Name, name, System.StringComparison.OrdinalIgnoreCase));
        public new bool Contains(NWN2GameScript script) => script?.Name != null && this[script.Name] != null;

        internal static NWN2GameScriptCollection InFolder(DirectoryResourceRepository repository)
        {
            var scripts = new NWN2GameScriptCollection();
            scripts.AddRange(repository.FindResourcesByType(BWResourceTypes.GetResourceType("nss")).Select(e => new NWN2GameScript(e)));
            return scripts;
        }
    }

    public class NWN2ModuleInformation
    {
        public NWN2VariableCollection Variables { get; } = new NWN2VariableCollection();
        public OEIGenericCollectionWithEvents<HakPak> HakPaks { get; } = new OEIGenericCollectionWithEvents<HakPak>();
        /// <summary>The stand-in has no hak pack contents to load.</summary>
        public void LoadHakPaks() { }
    }

    /// <summary>
    /// A module opened from a folder: its files are its resources; the item, placeable, creature and trigger files in it
    /// are read into its blueprints when it opens, and Save writes every blueprint back to its file.
    /// </summary>
    public class NWN2GameModule
    {
        internal NWN2GameModule(string folder)
        {
            TempDirectory = Path.GetFullPath(folder).TrimEnd('/', '\\');
            Name = Path.GetFileName(TempDirectory);
            Repository = new DirectoryResourceRepository(TempDirectory);
            Scripts = NWN2GameScriptCollection.InFolder(Repository);
            Open(Items, "uti");
            Open(Placeables, "utp");
            Open(Creatures, "utc");
            Open(Triggers, "utt");
        }

        void Open<T>(List<T> blueprints, string extension) where T : NWN2BlueprintData, new()
        {
            foreach (string file in Directory.GetFiles(TempDirectory, "*." + extension).OrderBy(f => f))
            {
                var blueprint = new T { Resource = new DirectoryResourceEntry(Path.GetFileName(file), Repository) };
                blueprint.Load();
                blueprints.Add(blueprint);
            }
        }

        internal void Save()
        {
            foreach (var blueprint in Items.Concat<NWN2BlueprintData>(Placeables).Concat(Creatures).Concat(Triggers).Concat(StaticCameras))
                if (blueprint.Resource != null) blueprint.OEISerialize();
        }
        public string Name { get; }
        public string TempDirectory { get; }
        public DirectoryResourceRepository Repository { get; }
        public NWN2ModuleInformation ModuleInfo { get; } = new NWN2ModuleInformation();
        public NWN2GameScriptCollection Scripts { get; }
        public OEIGenericCollectionWithEvents<NWN2ItemBlueprint> Items { get; } = new OEIGenericCollectionWithEvents<NWN2ItemBlueprint>();
        public OEIGenericCollectionWithEvents<NWN2PlaceableBlueprint> Placeables { get; } = new OEIGenericCollectionWithEvents<NWN2PlaceableBlueprint>();
        public OEIGenericCollectionWithEvents<NWN2CreatureBlueprint> Creatures { get; } = new OEIGenericCollectionWithEvents<NWN2CreatureBlueprint>();
        public OEIGenericCollectionWithEvents<NWN2TriggerBlueprint> Triggers { get; } = new OEIGenericCollectionWithEvents<NWN2TriggerBlueprint>();
        public OEIGenericCollectionWithEvents<NWN2StaticCameraBlueprint> StaticCameras { get; } = new OEIGenericCollectionWithEvents<NWN2StaticCameraBlueprint>();
        public List<ConversationData.NWN2GameConversation> Conversations { get; } = new List<ConversationData.NWN2GameConversation>();
        public void AddResource(ConversationData.NWN2GameConversation conversation) => Conversations.Add(conversation);
    }

    public class NWN2GameArea
    {
        public NWN2VariableCollection Variables { get; } = new NWN2VariableCollection();
        public IResourceEntry OnClientEnterScript { get; set; }
        public IResourceEntry OnExitScript { get; set; }
    }
}

namespace NWN2Toolset.NWN2.Data.Campaign
{
    /// <summary>A campaign opened from a folder, like a module.</summary>
    public class NWN2Campaign
    {
        public NWN2Campaign() { }
        internal NWN2Campaign(string folder)
        {
            Repository = new DirectoryResourceRepository(Path.GetFullPath(folder).TrimEnd('/', '\\'));
            Scripts = NWN2GameScriptCollection.InFolder(Repository);
        }
        public DirectoryResourceRepository Repository { get; }
        public NWN2GameScriptCollection Scripts { get; } = new NWN2GameScriptCollection();
        public OEIGenericCollectionWithEvents<NWN2ItemBlueprint> Items { get; } = new OEIGenericCollectionWithEvents<NWN2ItemBlueprint>();
        public OEIGenericCollectionWithEvents<NWN2PlaceableBlueprint> Placeables { get; } = new OEIGenericCollectionWithEvents<NWN2PlaceableBlueprint>();
        public OEIGenericCollectionWithEvents<NWN2CreatureBlueprint> Creatures { get; } = new OEIGenericCollectionWithEvents<NWN2CreatureBlueprint>();
    }

    public class NWN2CampaignManager
    {
        public static NWN2CampaignManager Instance { get; } = new NWN2CampaignManager();
        /// <summary>Null unless the start was given a campaign folder.</summary>
        public NWN2Campaign ActiveCampaign { get; internal set; }
    }
}

namespace NWN2Toolset.NWN2.Data.Instances
{
    public interface INWN2Instance { }
    public class NWN2PlaceableInstance : INWN2Instance { public NWN2VariableCollection Variables { get; } = new NWN2VariableCollection(); }
    public class NWN2WaypointInstance : INWN2Instance { public NWN2VariableCollection Variables { get; } = new NWN2VariableCollection(); }
    public class NWN2DoorInstance : INWN2Instance { public NWN2VariableCollection Variables { get; } = new NWN2VariableCollection(); }
    public class NWN2TriggerInstance : INWN2Instance { public NWN2VariableCollection Variables { get; } = new NWN2VariableCollection(); }
}

namespace NWN2Toolset.NWN2.Data.ConversationData
{
    /// <summary>A conversation tree; OEISerialize writes it as indented plain text to &lt;directory&gt;/&lt;name&gt;.dlg.</summary>
    public class NWN2GameConversation
    {
        readonly string name, directory;
        readonly NWN2ConversationConnector root = new NWN2ConversationConnector();
        public NWN2GameConversation(string name, string directory, DirectoryResourceRepository repository)
        {
            this.name = name;
            this.directory = directory;
        }
        public bool PartyChat { get; set; }
        public bool MultiplayerCutscene { get; set; }

        /// <summary>Adds a new line under the parent (a starting line when the parent is null).</summary>
        public NWN2ConversationConnector InsertChild(NWN2ConversationConnector parent)
        {
            var line = new NWN2ConversationConnector();
            (parent ?? root).Children.Add(line);
            return line;
        }

        public void OEISerialize(bool flag)
        {
            var text = new StringBuilder().AppendLine("PartyChat=" + PartyChat).AppendLine("MultiplayerCutscene=" + MultiplayerCutscene);
            Write(text, root.Children, 0);
            // The toolset's conversation is saved as a binary GFF .dlg resource; this stub instead
            // writes the plain text built above to a file.
            File.WriteAllText(Path.Combine(directory, name + ".dlg"), text.ToString());
        }

        static void Write(StringBuilder text, List<NWN2ConversationConnector> lines, int depth)
        {
            string indent = new string(' ', 2 * depth);
            foreach (var line in lines)
            {
                text.AppendLine(indent + line.Text);
                foreach (var c in line.Conditions) text.AppendLine(indent + "  Condition: " + (c.Not ? "not " : "") + c);
                foreach (var a in line.Actions) text.AppendLine(indent + "  Action: " + a);
                Write(text, line.Children, depth + 1);
            }
        }

        public void Release() { }
    }

    public class NWN2ConversationConnector
    {
        internal readonly List<NWN2ConversationConnector> Children = new List<NWN2ConversationConnector>();
        public OEIExoLocString Text { get; } = new OEIExoLocString();
        public OEIGenericCollectionWithEvents<NWN2ConditionalFunctor> Conditions { get; } = new OEIGenericCollectionWithEvents<NWN2ConditionalFunctor>();
        public OEIGenericCollectionWithEvents<NWN2ScriptFunctor> Actions { get; } = new OEIGenericCollectionWithEvents<NWN2ScriptFunctor>();
    }

    /// <summary>A script call; ToString gives "script(param, ...)".</summary>
    public class NWN2ScriptFunctor
    {
        public IResourceEntry Script { get; set; }
        public OEIGenericCollectionWithEvents<NWN2ScriptParameter> Parameters { get; } = new OEIGenericCollectionWithEvents<NWN2ScriptParameter>();
        public override string ToString() => Script + "(" + string.Join(", ", Parameters.Select(p => p.ValueInt)) + ")";
    }

    public class NWN2ConditionalFunctor : NWN2ScriptFunctor
    {
        public bool Not { get; set; }
    }

    public enum NWN2ScriptParameterType { Int }

    public class NWN2ScriptParameter
    {
        public NWN2ScriptParameterType ParameterType { get; set; }
        public int ValueInt { get; set; }
    }
}
