// Stand-in for the host toolset: blueprints and templates (their properties are held as set, and
// OEISerialize writes them as plain "Name=Value" lines), and the search over the open module's blueprints.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Text.RegularExpressions;
using System.Drawing;
using NWN2Toolset.NWN2.Data.Campaign;
using NWN2Toolset.NWN2.Data.Templates;
using OEIShared.IO;
using OEIShared.IO.TwoDA;
using OEIShared.Utils;

namespace NWN2Toolset.NWN2.Data.Blueprints
{
    public interface INWN2Blueprint { }

    public enum NWN2BlueprintLocationType { ErfEmbedded, Custom }

    /// <summary>What all blueprints share: properties kept in the order they were first set.</summary>
    public abstract class NWN2BlueprintData
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        protected T Get<T>([CallerMemberName] string name = null) => values.TryGetValue(name, out var v) ? (T)v : default(T);
        protected T Made<T>([CallerMemberName] string name = null) where T : class, new() =>
            values.TryGetValue(name, out var v) ? (T)v : (T)(values[name] = new T());
        protected void Set(object value, [CallerMemberName] string name = null) => values[name] = value;

        public NWN2BlueprintLocationType BlueprintLocation { get => Get<NWN2BlueprintLocationType>(); set => Set(value); }
        public string Tag { get => Get<string>() ?? ""; set => Set(value); }
        public OEIResRef TemplateResRef { get => Made<OEIResRef>(); set => Set(value); }
        public OEIResRef ResourceName { get => Made<OEIResRef>(); set => Set(value); }
        public string Classification { get => Get<string>() ?? ""; set => Set(value); }
        public OEIExoLocString LocalizedName { get => Made<OEIExoLocString>(); set => Set(value); }
        public NWN2VariableCollection Variables => Made<NWN2VariableCollection>();
        /// <summary>The file the blueprint is written to.</summary>
        public IResourceEntry Resource { get; set; }

        /// <summary>Takes over every property and variable of the template (nothing when it is null).</summary>
        public void CopyFromTemplate(INWN2Template template)
        {
            if (template is NWN2BlueprintData source)
                foreach (var pair in source.values.ToList()) values[pair.Key] = Copy(pair.Value);
        }

        static object Copy(object value)
        {
            switch (value)
            {
                case OEIExoLocString text: return text.Copy();
                case IList list:
                    var copy = (IList)System.Activator.CreateInstance(list.GetType());
                    foreach (var item in list) copy.Add(item is NWN2ScriptVariable v ? v.Copy() : item);
                    return copy;
                default: return value;
            }
        }

        /// <summary>
        /// Writes one "Name=Value" line per property set, "Name[i]=Value" per list entry and one "Var:Kind:name=value" line
        /// per variable (Kind: Int, Float or String) to the file behind Resource. A 2DA row is written "table:row", a tint as
        /// three ARGB hex colours, a script or conversation as its resref.
        /// </summary>
        public void OEISerialize()
        {
            var lines = new List<string>();
            foreach (var pair in values)
            {
                if (pair.Value is NWN2VariableCollection variables)
                    lines.AddRange(variables.Select(v => "Var:" + (v.Value is int ? "Int" : v.Value is float ? "Float" : "String") + ":" + v.Name + "=" + v.ValueText));
                else if (pair.Value is IList list)
                    for (int i = 0; i < list.Count; i++) lines.Add(pair.Key + "[" + i + "]=" + Text(list[i]));
                else if (Text(pair.Value) != "")
                    lines.Add(pair.Key + "=" + Text(pair.Value));
            }
            // This stub writes plain text lines to a file path, whereas the toolset's OEISerialize
            // writes the blueprint in its binary GFF format.
            File.WriteAllLines(((DirectoryResourceEntry)Resource).FullPath, lines);
        }

        static string Text(object value)
        {
            switch (value)
            {
                case NWN2ClassInfo c: return Text(c.Class) + " " + c.Level;
                case NWN2ItemPropertyInfo p: return Text(p.PropertyName) + " " + Text(p.Subtype) + " " + Text(p.CostValue);
                case TwoDAReference r: return r.File + ":" + r.Row;
                case OEITintSet t: return string.Join(",", t.Colors.Select(c => c.ToArgb().ToString("x8")));
                default: return System.Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";
            }
        }

        /// <summary>Reads back what OEISerialize wrote to the file behind Resource, in place of every property and variable.</summary>
        internal void Load()
        {
            values.Clear();
            var repository = (DirectoryResourceRepository)Resource.Repository;
            foreach (string line in File.ReadAllLines(((DirectoryResourceEntry)Resource).FullPath))
            {
                var m = Regex.Match(line, @"^(?:Var:(\w+):(.*?)|(\w+)(?:\[\d+\])?)=(.*)$");
                string text = m.Groups[4].Value;
                if (m.Groups[1].Success)
                {
                    var variable = new NWN2ScriptVariable { Name = m.Groups[2].Value };
                    variable.Value = m.Groups[1].Value == "Int" ? int.Parse(text, CultureInfo.InvariantCulture)
                        : m.Groups[1].Value == "Float" ? float.Parse(text, CultureInfo.InvariantCulture) : (object)text;
                    Variables.Add(variable);
                    continue;
                }
                var property = GetType().GetProperties().FirstOrDefault(p => p.Name == m.Groups[3].Value);
                if (property == null) continue;
                if (property.PropertyType == typeof(IResourceEntry))
                {
                    string extension = property.Name == "Conversation" ? "dlg" : "nss";
                    values[property.Name] = repository.FindResource(new OEIResRef(text), BWResourceTypes.GetResourceType(extension))
                        ?? new DirectoryResourceEntry(text + "." + extension, repository);
                }
                else if (typeof(IList).IsAssignableFrom(property.PropertyType))
                {
                    if (!values.TryGetValue(property.Name, out var list)) values[property.Name] = list = System.Activator.CreateInstance(property.PropertyType);
                    ((IList)list).Add(Parse(property.PropertyType.BaseType.GetGenericArguments()[0], text));
                }
                else values[property.Name] = Parse(property.PropertyType, text);
            }
        }

        static object Parse(System.Type type, string text)
        {
            string[] parts = text.Split(' ');
            if (type == typeof(string)) return text;
            if (type == typeof(OEIResRef)) return new OEIResRef(text);
            if (type == typeof(OEIExoLocString))
            {
                var s = new OEIExoLocString();
                s.SetString(text, BWLanguages.CurrentLanguage, BWLanguages.Gender.Male);
                return s;
            }
            if (type == typeof(TwoDAReference))
                return text == "" ? null : new TwoDAReference(text.Split(':')[0], "", false, int.Parse(text.Split(':')[1], CultureInfo.InvariantCulture));
            if (type == typeof(OEITintSet))
            {
                var colors = text.Split(',').Select(c => Color.FromArgb(int.Parse(c, NumberStyles.HexNumber))).ToArray();
                return new OEITintSet(colors[0], colors[1], colors[2]);
            }
            if (type == typeof(NWN2ClassInfo))
                return new NWN2ClassInfo { Class = (TwoDAReference)Parse(typeof(TwoDAReference), parts[0]), Level = int.Parse(parts[1], CultureInfo.InvariantCulture) };
            if (type == typeof(NWN2ItemPropertyInfo))
            {
                var refs = parts.Select(p => (TwoDAReference)Parse(typeof(TwoDAReference), p)).ToArray();
                return new NWN2ItemPropertyInfo { PropertyName = refs[0], Subtype = refs[1], CostValue = refs[2] };
            }
            return type.IsEnum ? System.Enum.Parse(type, text) : System.Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        /// <summary>The blueprint's resref.</summary>
        public override string ToString()
        {
            string name = Get<OEIResRef>(nameof(ResourceName))?.ToString();
            return string.IsNullOrEmpty(name) ? Get<OEIResRef>(nameof(TemplateResRef))?.ToString() ?? "" : name;
        }
    }

    public class NWN2ItemBlueprint : NWN2ItemTemplate, INWN2Blueprint { }

    public class NWN2CreatureBlueprint : NWN2CreatureTemplate, INWN2Blueprint { }

    public class NWN2PlaceableBlueprint : NWN2BlueprintData, INWN2Blueprint, INWN2Template
    {
        public TwoDAReference Appearance { get => Get<TwoDAReference>(); set => Set(value); }
        public bool Plot { get => Get<bool>(); set => Set(value); }
        public bool Static { get => Get<bool>(); set => Set(value); }
        public bool Usable { get => Get<bool>(); set => Set(value); }
        public bool HasInventory { get => Get<bool>(); set => Set(value); }
        public bool Interruptable { get => Get<bool>(); set => Set(value); }
        public bool TrapDetectable { get => Get<bool>(); set => Set(value); }
        public bool TrapDisarmable { get => Get<bool>(); set => Set(value); }
        public bool TrapOneShot { get => Get<bool>(); set => Set(value); }
        public bool TrapActive { get => Get<bool>(); set => Set(value); }
        public bool TrapRecoverable { get => Get<bool>(); set => Set(value); }
        public bool IsWalkable { get => Get<bool>(); set => Set(value); }
        public int Faction { get => Get<int>(); set => Set(value); }
        public int InventorySize { get => Get<int>(); set => Set(value); }
        public int OpenLockDC { get => Get<int>(); set => Set(value); }
        public int CurrentHP { get => Get<int>(); set => Set(value); }
        public int FortitudeSave { get => Get<int>(); set => Set(value); }
        public int Hardness { get => Get<int>(); set => Set(value); }
        public int HitPoints { get => Get<int>(); set => Set(value); }
        public int DisarmDC { get => Get<int>(); set => Set(value); }
        public OEITintSet Tint { get => Get<OEITintSet>(); set => Set(value); }
        public IResourceEntry OnUsed { get => Get<IResourceEntry>(); set => Set(value); }
        public IResourceEntry Conversation { get => Get<IResourceEntry>(); set => Set(value); }
    }

    public class NWN2TriggerBlueprint : NWN2BlueprintData, INWN2Blueprint
    {
        public IResourceEntry OnEnter { get => Get<IResourceEntry>(); set => Set(value); }
    }

    public class NWN2StaticCameraBlueprint : NWN2BlueprintData { }

    /// <summary>Searches, at each call, the blueprints of the open module and of the active campaign (the stand-in has no global ones).</summary>
    public static class NWN2GlobalBlueprintManager
    {
        public static List<INWN2Blueprint> GetBlueprintsOfType(NWN2ObjectType type) => GetBlueprintsOfType(type, true, true, true);

        /// <summary>
        /// In this stub the global flag is never read, while the toolset also searches its global
        /// blueprints when that flag is true.
        /// </summary>
        public static List<INWN2Blueprint> GetBlueprintsOfType(NWN2ObjectType type, bool global, bool module, bool campaign)
        {
            var found = new List<INWN2Blueprint>();
            var m = module ? NWN2ToolsetMainForm.App?.Module : null;
            var c = campaign ? NWN2CampaignManager.Instance.ActiveCampaign : null;
            void Take(IEnumerable<INWN2Blueprint> blueprints) { if (blueprints != null) found.AddRange(blueprints); }
            switch (type)
            {
                case NWN2ObjectType.Item: Take(m?.Items); Take(c?.Items); break;
                case NWN2ObjectType.Placeable: Take(m?.Placeables); Take(c?.Placeables); break;
                case NWN2ObjectType.Creature: Take(m?.Creatures); Take(c?.Creatures); break;
                case NWN2ObjectType.Trigger: Take(m?.Triggers); break;
            }
            return found;
        }

        public static INWN2Blueprint FindBlueprint(NWN2ObjectType type, OEIResRef resRef) => FindBlueprint(type, resRef, true, true, true);

        /// <summary>The blueprint of that type whose ResourceName, or else TemplateResRef, is the resref (ignoring case); null if none.</summary>
        public static INWN2Blueprint FindBlueprint(NWN2ObjectType type, OEIResRef resRef, bool global, bool module, bool campaign)
        {
            var all = GetBlueprintsOfType(type, global, module, campaign).Cast<NWN2BlueprintData>().ToList();
            bool Same(OEIResRef r) => string.Equals(r.ToString(), resRef.ToString(), System.StringComparison.OrdinalIgnoreCase);
            return (INWN2Blueprint)(all.FirstOrDefault(b => Same(b.ResourceName)) ?? all.FirstOrDefault(b => Same(b.TemplateResRef)));
        }
    }
}

namespace NWN2Toolset.NWN2.Data.Templates
{
    public enum NWN2ObjectType { Item, Placeable, Creature, Trigger }

    public enum CreatureBumpState { BS_DoNotBump, BS_NoCollision }

    public interface INWN2Template { }

    public class NWN2ItemTemplateData
    {
        public enum ItemPropActivePref { Active, ActiveProperty }
    }

    public class NWN2ClassInfo
    {
        public TwoDAReference Class { get; set; }
        public int Level { get; set; }
    }

    public class NWN2ItemPropertyInfo
    {
        public TwoDAReference PropertyName { get; set; }
        public TwoDAReference Subtype { get; set; }
        public TwoDAReference CostValue { get; set; }
    }

    public class NWN2ClassInfoCollection : OEIGenericCollectionWithEvents<NWN2ClassInfo>
    {
        public void Remove(int index) => RemoveAt(index);
    }

    public class NWN2ItemTemplate : Blueprints.NWN2BlueprintData, INWN2Template
    {
        /// <summary>A new item has the first icon.</summary>
        public NWN2ItemTemplate() { Icon = new TwoDAReference("nwn2_icons", "ICON", false, 0); }
        public TwoDAReference BaseItem { get => Get<TwoDAReference>(); set => Set(value); }
        public OEIGenericCollectionWithEvents<NWN2ItemPropertyInfo> Properties => Made<OEIGenericCollectionWithEvents<NWN2ItemPropertyInfo>>();
        public NWN2ItemTemplateData.ItemPropActivePref ItemPropActivePreference { get => Get<NWN2ItemTemplateData.ItemPropActivePref>(); set => Set(value); }
        public int Charges { get => Get<int>(); set => Set(value); }
        public TwoDAReference Icon { get => Get<TwoDAReference>(); set => Set(value); }
        public OEIExoLocString LocalizedDescription { get => Made<OEIExoLocString>(); set => Set(value); }
        public bool Droppable { get => Get<bool>(); set => Set(value); }
        public bool Plot { get => Get<bool>(); set => Set(value); }
        public bool Identified { get => Get<bool>(); set => Set(value); }
    }

    public class NWN2CreatureTemplate : Blueprints.NWN2BlueprintData, INWN2Template
    {
        /// <summary>A new creature has one default class entry, level 1 of the first class.</summary>
        public NWN2CreatureTemplate() { Classes.Add(new NWN2ClassInfo { Class = new TwoDAReference("classes", "LABEL", false, 0), Level = 1 }); }
        public TwoDAReference AppearanceType { get => Get<TwoDAReference>(); set => Set(value); }
        public OEIExoLocString FirstName { get => Made<OEIExoLocString>(); set => Set(value); }
        /// <summary>A creature's name is its first name.</summary>
        public new OEIExoLocString LocalizedName { get => FirstName; set => FirstName = value; }
        public OEIExoLocString LastName => Made<OEIExoLocString>();
        public bool Plot { get => Get<bool>(); set => Set(value); }
        public OEITintSet Tint { get => Get<OEITintSet>(); set => Set(value); }
        public TwoDAReference WalkRate { get => Get<TwoDAReference>(); set => Set(value); }
        public TwoDAReference SoundSetFile { get => Get<TwoDAReference>(); set => Set(value); }
        public NWN2ClassInfoCollection Classes => Made<NWN2ClassInfoCollection>();
        public IResourceEntry Conversation { get => Get<IResourceEntry>(); set => Set(value); }
        public CreatureBumpState BumpState { get => Get<CreatureBumpState>(); set => Set(value); }
        public int DecayTime { get => Get<int>(); set => Set(value); }
        public IResourceEntry OnBlocked { get => Get<IResourceEntry>(); set => Set(value); }
        public IResourceEntry OnConversation { get => Get<IResourceEntry>(); set => Set(value); }
        public IResourceEntry OnDamaged { get => Get<IResourceEntry>(); set => Set(value); }
        public IResourceEntry OnDeath { get => Get<IResourceEntry>(); set => Set(value); }
        public IResourceEntry OnEndCombatRound { get => Get<IResourceEntry>(); set => Set(value); }
        public IResourceEntry OnHeartbeat { get => Get<IResourceEntry>(); set => Set(value); }
        public IResourceEntry OnInventoryDisturbed { get => Get<IResourceEntry>(); set => Set(value); }
        public IResourceEntry OnPerception { get => Get<IResourceEntry>(); set => Set(value); }
        public IResourceEntry OnPhysicalAttacked { get => Get<IResourceEntry>(); set => Set(value); }
        public IResourceEntry OnRested { get => Get<IResourceEntry>(); set => Set(value); }
        public IResourceEntry OnSpawnIn { get => Get<IResourceEntry>(); set => Set(value); }
        public IResourceEntry OnSpellCastAt { get => Get<IResourceEntry>(); set => Set(value); }
        public IResourceEntry OnUserDefined { get => Get<IResourceEntry>(); set => Set(value); }
    }
}
