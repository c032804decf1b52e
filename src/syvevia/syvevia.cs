/*
 * Declares shared enums for quest, blueprint, event, variable and instance kinds, plus plain data
 * structs pairing names with resource references and describing per-objective variables.
 */
using System;

namespace syvevia
{
    public enum QuestType { Quest, LoreBook, Collection, Deed };

    public enum BluePrintType { Item, Placeable, Creature, Trigger };

    public enum EventType { OnDeath, OnSpawn, OnPerception, OnHeartBeat, OnClientEnter, OnExit };

    public enum VarType { String, Integer, Float };

    public enum InstanceType { WP, Placeable, Door };

    public struct VarsList
    {
        public int ObjectiveNumber;

        public string Target;

        public string VarName;

        public string VarValue;

        /// <summary>
        /// Holds the type as free text rather than as the VarType enum declared above.
        /// </summary>
        public string VarType;
    }

    public struct GlobalPrints
    {
        public string ResRef;

        public string Name;
    }

    public struct BluePrintComboVars
    {
        public string Name;

        public string ResRef;
    }
}
