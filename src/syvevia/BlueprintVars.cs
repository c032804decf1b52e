/*
 * Reads and writes local script variables on toolset blueprints, passing every value as a string
 * at the public boundary. Each public method switches on a blueprint-kind string ("Item",
 * "Placeable", "NPC" for creatures, "Trigger"), casts the INWN2Blueprint to the matching concrete
 * type and calls a private helper of that kind. The four helper sets are alike apart from the
 * blueprint type they take. A type string, "Integer", "String" or "Float", picks which
 * NWN2ScriptVariable field is parsed into or formatted from. Variables are found by name through
 * the blueprint's Variables collection, and an unknown kind or type string quietly does nothing or
 * yields the empty string.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using OEIShared.UI;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data;
using System.Windows.Forms;

namespace syvevia
{
    public class BlueprintVars
    {
        /// <summary>
        /// The kind string must be one of the four exact, case-sensitive values; any other leaves
        /// the blueprint untouched. A blueprint of a different concrete kind makes the cast throw
        /// InvalidCastException before anything is added.
        /// </summary>
        public static void AddBluePrintVariable(INWN2Blueprint myBluePrint, string sVariableName, string sVariableType, string sValue, string sBluePrintType)
        {
            switch (sBluePrintType)
            {
                case "Item":
                    AddItemVariable((NWN2ItemBlueprint)myBluePrint, sVariableName, sVariableType, sValue);
                    break;
                case "Placeable":
                    AddPlaceableVariable((NWN2PlaceableBlueprint)myBluePrint, sVariableName, sVariableType, sValue );
                    break;
                // "NPC", not "Creature", is the string that routes to the creature helpers.
                case "NPC":
                    AddCreatureVariable((NWN2CreatureBlueprint)myBluePrint, sVariableName, sVariableType, sValue);
                    break;
                case "Trigger":
                    AddTriggerVariable((NWN2TriggerBlueprint)myBluePrint, sVariableName, sVariableType, sValue);
                    break;

            }
        }
        /// <summary>
        /// An unknown kind string or a missing variable removes nothing and raises no error.
        /// </summary>
        public static string RemoveBluePrintVariable(INWN2Blueprint myBluePrint, string sVariableName, string sVariableType, string sBluePrintType)
        {
            string sValue = "";
            switch (sBluePrintType)
            {
                case "Item":
                     RemoveItemVariable((NWN2ItemBlueprint)myBluePrint, sVariableName, sVariableType);
                    break;
                case "Placeable":
                    RemovePlaceableVariable((NWN2PlaceableBlueprint)myBluePrint, sVariableName, sVariableType);
                    break;
                case "NPC":
                    RemoveCreatureVariable((NWN2CreatureBlueprint)myBluePrint, sVariableName, sVariableType);
                    break;
                case "Trigger":
                    RemoveTriggerVariable((NWN2TriggerBlueprint)myBluePrint, sVariableName, sVariableType);
                    break;

            }
            return sValue;
        }
        /// <summary>
        /// An empty or null sValue deletes the variable, because the per-kind update re-adds only a
        /// non-empty value and then removes the old one.
        /// </summary>
        public static void UpdateBluePrintVariable(INWN2Blueprint myBluePrint, string sVariableName, string sVariableType, string sValue, string sBluePrintType)
        {
            // Uses the same four kind strings as AddBluePrintVariable; an unrecognised one skips
            // both the add and the removal, so the variable keeps its old value.
            switch (sBluePrintType)
            {
                case "Item":
                    UpdateItemVariable((NWN2ItemBlueprint)myBluePrint, sVariableName, sVariableType, sValue);
                    break;
                case "Placeable":
                    UpdatePlaceableVariable((NWN2PlaceableBlueprint)myBluePrint, sVariableName, sVariableType, sValue);
                    break;
                case "NPC":
                    UpdateCreatureVariable((NWN2CreatureBlueprint)myBluePrint, sVariableName, sVariableType, sValue);
                    break;
                case "Trigger":
                    UpdateTriggerVariable((NWN2TriggerBlueprint)myBluePrint, sVariableName, sVariableType, sValue);
                    break;

            }
        }
        /// <summary>
        /// The empty string comes back for an unknown kind, a missing variable or an unknown type
        /// string. It also comes back for a String variable whose stored text is empty, so callers
        /// cannot tell these cases apart from the result.
        /// </summary>
        public static string GetBluePrintVariable(INWN2Blueprint myBluePrint, string sVariableName, string sVariableType, string sBluePrintType)
        {
            string sValue = "";
            switch (sBluePrintType)
            {
                case "Item":
                    sValue =  GetItemVariable((NWN2ItemBlueprint)myBluePrint, sVariableName, sVariableType);
                    break;
                case "Placeable":
                    sValue = GetPlaceableVariable((NWN2PlaceableBlueprint)myBluePrint, sVariableName, sVariableType);
                    break;
                case "NPC":
                    sValue = GetCreatureVariable((NWN2CreatureBlueprint)myBluePrint, sVariableName, sVariableType);
                    break;
                case "Trigger":
                    sValue = GetTriggerVariable((NWN2TriggerBlueprint)myBluePrint, sVariableName, sVariableType);
                    break;

            }

            return sValue;
        }
        // CREATURE BLUEPRINT
        private static void AddCreatureVariable(NWN2CreatureBlueprint myBluePrint, string sVar, string sType, string sValue)
        {
            // Builds a fresh variable and appends it without checking for an existing variable of
            // the same name. UpdateCreatureVariable removes the earlier entry afterwards.
            NWN2ScriptVariable nVar = new NWN2ScriptVariable();
            nVar.Name = sVar;
            // An sType other than the three cases adds a variable carrying only its name.
            switch (sType)
            {
                case ("Integer"):
                    // Convert.ToInt32 parses with the current culture: "42" gives 42, "abc" throws
                    // FormatException and "3000000000" throws OverflowException, each before
                    // anything is added to the blueprint. A null string gives 0.
                    nVar.ValueInt = Convert.ToInt32(sValue);
                    break;
                case ("String"):
                    nVar.ValueString = sValue;
                    break;
                case ("Float"):
                    // The text is parsed as a double and then narrowed to float, so "0.1" is
                    // stored as the nearest float. The decimal separator follows the current
                    // culture, "1.5" versus "1,5".
                    nVar.ValueFloat = (float)Convert.ToDouble(sValue);
                    break;
            }
            // The variable reaches the blueprint's Variables collection only after parsing has
            // succeeded, so a failed parse leaves the blueprint unchanged.
            myBluePrint.Variables.Add(nVar);

        }
        private static void RemoveCreatureVariable(NWN2CreatureBlueprint myBluePrint, string sVar, string sType)
        {
            // GetVariable looks the variable up by name alone; when nothing matches, the blueprint
            // is left as it was.
            NWN2ScriptVariable thisVar = myBluePrint.Variables.GetVariable(sVar);
            if (thisVar != null)
            {
                myBluePrint.Variables.Remove(thisVar);
            }
        }
        private static void UpdateCreatureVariable(NWN2CreatureBlueprint myBluePrint, string sVar, string sType, string sValue)
        {
            // The new value is added before the existing variable is removed, so a value that does
            // not parse leaves the old one in place, and one name never ends up with two entries.
            NWN2ScriptVariable thisVar = myBluePrint.Variables.GetVariable(sVar);
            // Empty or null input adds nothing, so the removal below makes update double as delete.
            if ((sValue != "") && (sValue != null))
            {
                AddCreatureVariable(myBluePrint, sVar, sType, sValue);
            }
            if (thisVar != null)
            {
                myBluePrint.Variables.Remove(thisVar);
            }

        }
        private static string GetCreatureVariable(NWN2CreatureBlueprint myBluePrint, string sVar, string sType)
        {
            string myValue = "";
            // sType chooses which field is read without checking how the variable was stored. A
            // variable added as Integer but read as String returns its ValueString rather than the
            // number.
            NWN2ScriptVariable thisVar = myBluePrint.Variables.GetVariable(sVar);
            if (thisVar != null)
            {
                switch (sType)
                {
                    case "String":
                        myValue = thisVar.ValueString;
                        break;
                    case ("Integer"):
                        // Numbers are formatted with the current culture, the same culture Convert
                        // uses when AddCreatureVariable parses them. For example, 7 becomes "7"
                        // and 2.5f becomes "2.5" under a dot-decimal culture, so text written and
                        // read on the same machine round-trips.
                        myValue = Convert.ToString(thisVar.ValueInt);
                        break;
                    case ("Float"):
                        myValue = Convert.ToString(thisVar.ValueFloat);
                        break;
                }
            }

            return myValue;
        }

        //PLACEABLE BLUEPRINT
        private static void AddPlaceableVariable(NWN2PlaceableBlueprint myBluePrint, string sVar, string sType, string sValue)
        {
            // Follows the same parsing rules as AddCreatureVariable: Integer or Float text that
            // does not parse throws before the variable is appended.
            NWN2ScriptVariable nVar = new NWN2ScriptVariable();
            nVar.Name = sVar;
            switch (sType)
            {
                case ("Integer"):
                    nVar.ValueInt = Convert.ToInt32(sValue);
                    break;
                case ("String"):
                    nVar.ValueString = sValue;
                    break;
                case ("Float"):
                    nVar.ValueFloat = (float)Convert.ToDouble(sValue);
                    break;
            }
            myBluePrint.Variables.Add(nVar);

        }
        private static void RemovePlaceableVariable(NWN2PlaceableBlueprint myBluePrint, string sVar, string sType)
        {
            NWN2ScriptVariable thisVar = myBluePrint.Variables.GetVariable(sVar);
            if (thisVar != null)
            {
                myBluePrint.Variables.Remove(thisVar);
            }
        }
        /// <summary>
        /// Add only when sValue is non-empty, then remove the old one, so an empty value deletes.
        /// </summary>
        private static void UpdatePlaceableVariable(NWN2PlaceableBlueprint myBluePrint, string sVar, string sType, string sValue)
        {
            // This lookup runs before the add, so the removal below targets the pre-existing entry
            // and not the one just appended.
            NWN2ScriptVariable thisVar = myBluePrint.Variables.GetVariable(sVar);
            if ((sValue != "") && (sValue != null))
            {
                AddPlaceableVariable(myBluePrint, sVar, sType, sValue);
            }
            if (thisVar != null)
            {
                myBluePrint.Variables.Remove(thisVar);
            }

        }
        private static string GetPlaceableVariable(NWN2PlaceableBlueprint myBluePrint, string sVar, string sType)
        {
            string myValue = "";
            // Returns "" when no variable has this name or when sType is not one of the three
            // names.
            NWN2ScriptVariable thisVar = myBluePrint.Variables.GetVariable(sVar);
            if (thisVar != null)
            {
                switch (sType)
                {
                    case "String":
                        myValue = thisVar.ValueString;
                        break;
                    case ("Integer"):
                        myValue = Convert.ToString(thisVar.ValueInt);
                        break;
                    case ("Float"):
                        myValue = Convert.ToString(thisVar.ValueFloat);
                        break;
                }
            }

            return myValue;
        }


        //ITEM BLUEPRINT
        private static void AddItemVariable(NWN2ItemBlueprint myBluePrint, string sVar, string sType, string sValue)
        {
            // Appends a new variable even if one with this name already exists; UpdateItemVariable
            // is the path that also drops the earlier entry.
            NWN2ScriptVariable nVar = new NWN2ScriptVariable();
            nVar.Name = sVar;
            switch (sType)
            {
                case ("Integer"):
                    nVar.ValueInt = Convert.ToInt32(sValue);
                    break;
                case ("String"):
                    nVar.ValueString = sValue;
                    break;
                case ("Float"):
                    nVar.ValueFloat = (float)Convert.ToDouble(sValue);
                    break;
            }
            myBluePrint.Variables.Add(nVar);

        }
         private static void RemoveItemVariable(NWN2ItemBlueprint myBluePrint, string sVar, string sType)
        {
            // A missing name is not an error; the call simply returns.
            NWN2ScriptVariable thisVar = myBluePrint.Variables.GetVariable(sVar);
            if (thisVar != null)
            {
                myBluePrint.Variables.Remove(thisVar);
            }
        }
         /// <summary>
         /// Add only when sValue is non-empty, then remove the old one, so an empty value deletes.
         /// </summary>
         private static void UpdateItemVariable(NWN2ItemBlueprint myBluePrint, string sVar, string sType, string sValue)
        {
            // Suppose MyVar is set to 3. An update to "5" appends MyVar=5 and then removes the 3.
            // An update to "" appends nothing and removes the 3, leaving no MyVar.
            NWN2ScriptVariable thisVar = myBluePrint.Variables.GetVariable(sVar);
            if ((sValue != "") && (sValue != null))
            {
                AddItemVariable(myBluePrint, sVar, sType, sValue);
            }
            if (thisVar != null)
            {
                myBluePrint.Variables.Remove(thisVar);
            }

        }
         private static string GetItemVariable(NWN2ItemBlueprint myBluePrint, string sVar, string sType)
        {
            string myValue = "";
            // Float values come back through Convert.ToString, so a stored 2.5 reads as "2.5"
            // under a culture using a dot and "2,5" under one using a comma.
            NWN2ScriptVariable thisVar = myBluePrint.Variables.GetVariable(sVar);
            if (thisVar != null)
            {
                switch (sType)
                {
                    case "String":
                        myValue = thisVar.ValueString;
                        break;
                    case ("Integer"):
                        myValue = Convert.ToString(thisVar.ValueInt);
                        break;
                    case ("Float"):
                        myValue = Convert.ToString(thisVar.ValueFloat);
                        break;
                }
            }

            return myValue;
        }

          //TRIGGER BLUEPRINT
        private static void AddTriggerVariable(NWN2TriggerBlueprint myBluePrint, string sVar, string sType, string sValue)
        {
            // Identical to the item and placeable versions apart from the blueprint type.
            NWN2ScriptVariable nVar = new NWN2ScriptVariable();
            nVar.Name = sVar;
            switch (sType)
            {
                case ("Integer"):
                    nVar.ValueInt = Convert.ToInt32(sValue);
                    break;
                case ("String"):
                    nVar.ValueString = sValue;
                    break;
                case ("Float"):
                    nVar.ValueFloat = (float)Convert.ToDouble(sValue);
                    break;
            }
            myBluePrint.Variables.Add(nVar);

        }
        /// <summary>
        /// This method is public, unlike the other per-kind helpers, so it can be called directly
        /// with a trigger blueprint, bypassing the kind-string dispatch in RemoveBluePrintVariable.
        /// </summary>
        public static void RemoveTriggerVariable(NWN2TriggerBlueprint myBluePrint, string sVar, string sType)
        {
            NWN2ScriptVariable thisVar = myBluePrint.Variables.GetVariable(sVar);
            if (thisVar != null)
            {
                myBluePrint.Variables.Remove(thisVar);
            }
        }
        /// <summary>
        /// Add only when sValue is non-empty, then remove the old one, so an empty value deletes.
        /// </summary>
        private static void UpdateTriggerVariable(NWN2TriggerBlueprint myBluePrint, string sVar, string sType, string sValue)
        {
            // If the new value fails to parse, AddTriggerVariable throws first and this old entry
            // is kept.
            NWN2ScriptVariable thisVar = myBluePrint.Variables.GetVariable(sVar);
            if ((sValue != "") && (sValue != null))
            {
                AddTriggerVariable(myBluePrint, sVar, sType, sValue);
            }
            if (thisVar != null)
            {
                myBluePrint.Variables.Remove(thisVar);
            }

        }
         private static string GetTriggerVariable(NWN2TriggerBlueprint myBluePrint, string sVar, string sType)
        {
            string myValue = "";
            // A missing variable or an unrecognised sType leaves the result as "".
            NWN2ScriptVariable thisVar = myBluePrint.Variables.GetVariable(sVar);
            if (thisVar != null)
            {
                switch (sType)
                {
                    case "String":
                        myValue = thisVar.ValueString;
                        break;
                    case ("Integer"):
                        myValue = Convert.ToString(thisVar.ValueInt);
                        break;
                    case ("Float"):
                        myValue = Convert.ToString(thisVar.ValueFloat);
                        break;
                }
            }
            return myValue;
        }
    }
}
