/*
 * Adds, removes, replaces and reads named script variables on placeable, waypoint, door and
 * trigger instances. Each public method switches on a kind string ("Placeable", "WP", "Door" or
 * "Trigger"), casts the instance with as and calls the matching private helper. An unmatched kind
 * does nothing, and reads then return "". Values travel as strings and are converted according to
 * a second type string: "Integer", "String" or "Float". Every Update is built from the Add helper
 * followed by removal of the variable that was found before the add.
 */
using NWN2Toolset.NWN2.Data.Instances;
using NWN2Toolset.NWN2.Data.Templates;
using NWN2Toolset.NWN2.Data;

namespace syvevia
{
    public class InstanceVars
    {
        /// <summary>
        /// The kind must match a case exactly, including letter case, and the instance must really
        /// be of that kind. The as cast gives null on a mismatch, and the helper then uses that
        /// null.
        /// </summary>
        public static void AddInstanceVariable(INWN2Instance myInstance, string sVar, string sType, string sValue, string myInstanceType)
        {
            switch (myInstanceType)
            {
                case "Placeable":
                    AddPlaceableInstanceVariable(myInstance as NWN2PlaceableInstance, sVar, sType, sValue);
                    break;
                case "WP":
                    AddWPInstanceVariable(myInstance as NWN2WaypointInstance, sVar, sType, sValue);
                    break;
                case "Door":
                    AddDoorInstanceVariable(myInstance as NWN2DoorInstance, sVar, sType, sValue);
                    break;
                case "Trigger":
                    AddTriggerInstanceVariable(myInstance as NWN2TriggerInstance, sVar, sType, sValue);
                    break;
            }
        }
        /// <summary>
        /// sType is passed through, but every remove helper looks the variable up by name alone.
        /// </summary>
        public static void RemoveInstanceVariable(INWN2Instance myInstance, string sVar, string sType, string myInstanceType)
        {
            switch (myInstanceType)
            {
                case "Placeable":
                    RemovePlaceableInstanceVariable(myInstance as NWN2PlaceableInstance, sVar, sType);
                    break;
                case "WP":
                    RemoveWPInstanceVariable(myInstance as NWN2WaypointInstance, sVar, sType);
                    break;
                case "Door":
                    RemoveDoorInstanceVariable(myInstance as NWN2DoorInstance, sVar, sType);
                    break;
                case "Trigger":
                    RemoveTriggerInstanceVariable(myInstance as NWN2TriggerInstance, sVar, sType);
                    break;
            }
        }
        /// <summary>
        /// The helper is chosen in the same way as in AddInstanceVariable. Exceptions from parsing
        /// the value reach the caller.
        /// </summary>
        public static void UpdateInstanceVariable(INWN2Instance myInstance, string sVar, string sType, string sValue, string myInstanceType)
        {
            switch (myInstanceType)
            {
                case "Placeable":
                    UpdatePlaceableInstanceVariable(myInstance as NWN2PlaceableInstance, sVar, sType, sValue);
                    break;
                case "WP":
                    UpdateWPInstanceVariable(myInstance as NWN2WaypointInstance, sVar, sType, sValue);
                    break;
                case "Door":
                    UpdateDoorInstanceVariable(myInstance as NWN2DoorInstance, sVar, sType, sValue);
                    break;
                case "Trigger":
                    UpdateTriggerInstanceVariable(myInstance as NWN2TriggerInstance, sVar, sType, sValue);
                    break;
            }
        }
        /// <summary>
        /// Returns "" for an unknown kind, a missing variable or an unknown value type. The caller
        /// cannot tell these apart from a stored empty string.
        /// </summary>
        public static string GetInstanceVariable(INWN2Instance myInstance, string sVar, string sType, string myInstanceType)
        {
            string mReturn = "";
            switch (myInstanceType)
            {
                case "Placeable":
                    mReturn = GetPlaceableInstanceVariable(myInstance as NWN2PlaceableInstance, sVar, sType);
                    break;
                case "WP":
                    mReturn = GetWPInstanceVariable(myInstance as NWN2WaypointInstance, sVar, sType);
                    break;
                case "Door":
                    mReturn = GetDoorInstanceVariable(myInstance as NWN2DoorInstance, sVar, sType);
                    break;
                case "Trigger":
                    mReturn = GetTriggerInstanceVariable(myInstance as NWN2TriggerInstance, sVar, sType);
                    break;
            }
            return mReturn;
        }

        private static void AddWPInstanceVariable(NWN2WaypointInstance myInstance, string sVar, string sType, string sValue)
        {
            if (sValue != "")
            {
                NWN2ScriptVariable myScriptVar = new NWN2ScriptVariable();
                myScriptVar.Name = sVar;
                // An unknown sType still adds a variable that has only its name set.
                switch (sType)
                {
                    case "Integer":
                        // Parsing uses the current culture. Text such as "1.5" throws
                        // FormatException, and values outside the Int32 range throw
                        // OverflowException. In either case nothing is added.
                        myScriptVar.ValueInt = System.Convert.ToInt32(sValue);
                        break;
                    case "String":
                        myScriptVar.ValueString = sValue;
                        break;
                    case "Float":
                        // The text is parsed as a double and then narrowed to float, so "0.1" is
                        // stored as the nearest float value.
                        myScriptVar.ValueFloat = (float)System.Convert.ToDouble(sValue);
                        break;
                }
                // No check for an existing variable with the same name is made before Add.
                myInstance.Variables.Add(myScriptVar);
            }
        }
        private static void RemoveWPInstanceVariable(NWN2WaypointInstance myInstance, string sVar, string sType)
        {
            // The lookup is by name only, so any variable with that name is removed whatever its
            // type.
            NWN2ScriptVariable myScriptVar = myInstance.Variables.GetVariable(sVar);
            if (myScriptVar != null)
            {
                myInstance.Variables.Remove(myScriptVar);
            }
        }
        /// <summary>
        /// Update adds the new value before it removes the old one, so an empty or null value deletes
        /// the variable and a value that does not parse keeps the old one. The new variable goes to
        /// the end of the collection.
        /// </summary>
        private static void UpdateWPInstanceVariable(NWN2WaypointInstance myInstance, string sVar, string sType, string sValue)
        {
            // The old variable is captured before the add so that the Remove below targets this
            // object and not the new one with the same name.
            NWN2ScriptVariable myScriptVar = myInstance.Variables.GetVariable(sVar);
            // An empty or null value skips the add and leaves only the removal. For example,
            // updating "hp" to "" simply deletes "hp".
            if (sValue != "" && sValue != null)
            {
                InstanceVars.AddWPInstanceVariable(myInstance, sVar, sType, sValue);
            }
            if (myScriptVar != null)
            {
                myInstance.Variables.Remove(myScriptVar);
            }
        }
        /// <summary>
        /// The caller's sType chooses which value field is read, not the type the variable was
        /// stored with. An unknown sType returns "".
        /// </summary>
        private static string GetWPInstanceVariable(NWN2WaypointInstance myInstance, string sVar, string sType)
        {
            string mReturnValue = "";
            NWN2ScriptVariable myScriptVar = myInstance.Variables.GetVariable(sVar);
            if (myScriptVar != null)
            {
                switch (sType)
                {
                    case "String":
                        mReturnValue = myScriptVar.ValueString;
                        break;
                    case "Integer":
                        mReturnValue = System.Convert.ToString(myScriptVar.ValueInt);
                        break;
                    case "Float":
                        // Formatting uses the current culture, so 1.5f becomes "1.5" or "1,5"
                        // depending on the machine.
                        mReturnValue = System.Convert.ToString(myScriptVar.ValueFloat);
                        break;
                }
            }
            return mReturnValue;
        }

        /// <summary>
        /// Same rules as the waypoint add: an empty string adds nothing, and a null value stores 0
        /// for the numeric types.
        /// </summary>
        private static void AddDoorInstanceVariable(NWN2DoorInstance myInstance, string sVar, string sType, string sValue)
        {
            if (sValue != "")
            {
                NWN2ScriptVariable myScriptVar = new NWN2ScriptVariable();
                myScriptVar.Name = sVar;
                switch (sType)
                {
                    case "Integer":
                        myScriptVar.ValueInt = System.Convert.ToInt32(sValue);
                        break;
                    case "String":
                        myScriptVar.ValueString = sValue;
                        break;
                    case "Float":
                        myScriptVar.ValueFloat = (float)System.Convert.ToDouble(sValue);
                        break;
                }
                myInstance.Variables.Add(myScriptVar);
            }
        }
        private static void RemoveDoorInstanceVariable(NWN2DoorInstance myInstance, string sVar, string sType)
        {
            NWN2ScriptVariable myScriptVar = myInstance.Variables.GetVariable(sVar);
            if (myScriptVar != null)
            {
                myInstance.Variables.Remove(myScriptVar);
            }
        }
        /// <summary>
        /// Mirrors the waypoint update. If parsing fails in the add, the exception leaves before
        /// Remove, so the old variable stays.
        /// </summary>
        private static void UpdateDoorInstanceVariable(NWN2DoorInstance myInstance, string sVar, string sType, string sValue)
        {
            NWN2ScriptVariable myScriptVar = myInstance.Variables.GetVariable(sVar);
            if (sValue != "" && sValue != null)
            {
                InstanceVars.AddDoorInstanceVariable(myInstance, sVar, sType, sValue);
            }
            if (myScriptVar != null)
            {
                myInstance.Variables.Remove(myScriptVar);
            }
        }
        /// <summary>
        /// Returns "" when the variable is missing or sType is not one of the three handled names.
        /// </summary>
        private static string GetDoorInstanceVariable(NWN2DoorInstance myInstance, string sVar, string sType)
        {
            string mReturnValue = "";
            NWN2ScriptVariable myScriptVar = myInstance.Variables.GetVariable(sVar);
            if (myScriptVar != null)
            {
                switch (sType)
                {
                    case "String":
                        mReturnValue = myScriptVar.ValueString;
                        break;
                    case "Integer":
                        mReturnValue = System.Convert.ToString(myScriptVar.ValueInt);
                        break;
                    case "Float":
                        mReturnValue = System.Convert.ToString(myScriptVar.ValueFloat);
                        break;
                }
            }
            return mReturnValue;
        }

        /// <summary>
        /// Integer, String and Float are handled here, and there is no empty-value check, so "" with
        /// Integer or Float throws during conversion.
        /// </summary>
        private static void AddTriggerInstanceVariable(NWN2TriggerInstance myInstance, string sVar, string sType, string sValue)
        {
            NWN2ScriptVariable myScriptVar = new NWN2ScriptVariable();
            myScriptVar.Name = sVar;
            switch (sType)
            {
                case "Integer":
                    myScriptVar.ValueInt = System.Convert.ToInt32(sValue);
                    break;
                case "String":
                    myScriptVar.ValueString = sValue;
                    break;
                case "Float":
                    myScriptVar.ValueFloat = (float)System.Convert.ToDouble(sValue);
                    break;
            }
            // Empty values reach this point too, so a String variable holding "" can be created
            // through AddInstanceVariable.
            myInstance.Variables.Add(myScriptVar);
        }
        private static void RemoveTriggerInstanceVariable(NWN2TriggerInstance myInstance, string sVar, string sType)
        {
            NWN2ScriptVariable myScriptVar = myInstance.Variables.GetVariable(sVar);
            if (myScriptVar != null)
            {
                myInstance.Variables.Remove(myScriptVar);
            }
        }
        /// <summary>
        /// Unlike a direct add, this path filters out empty and null values before any conversion,
        /// so they only delete.
        /// </summary>
        private static void UpdateTriggerInstanceVariable(NWN2TriggerInstance myInstance, string sVar, string sType, string sValue)
        {
            NWN2ScriptVariable myScriptVar = myInstance.Variables.GetVariable(sVar);
            if (sValue != "" && sValue != null)
            {
                InstanceVars.AddTriggerInstanceVariable(myInstance, sVar, sType, sValue);
            }
            if (myScriptVar != null)
            {
                myInstance.Variables.Remove(myScriptVar);
            }
        }
        /// <summary>
        /// The value is read by the requested type in the same way as the other Get helpers.
        /// </summary>
        private static string GetTriggerInstanceVariable(NWN2TriggerInstance myInstance, string sVar, string sType)
        {
            string mReturnValue = "";
            NWN2ScriptVariable myScriptVar = myInstance.Variables.GetVariable(sVar);
            if (myScriptVar != null)
            {
                switch (sType)
                {
                    case "String":
                        mReturnValue = myScriptVar.ValueString;
                        break;
                    case "Integer":
                        mReturnValue = System.Convert.ToString(myScriptVar.ValueInt);
                        break;
                    case "Float":
                        mReturnValue = System.Convert.ToString(myScriptVar.ValueFloat);
                        break;
                }
            }
            return mReturnValue;
        }

        /// <summary>
        /// Integer, String and Float are accepted. The update path guards against an empty value,
        /// but a direct add does not.
        /// </summary>
        private static void AddPlaceableInstanceVariable(NWN2PlaceableInstance myInstance, string sVar, string sType, string sValue)
        {
            NWN2ScriptVariable myScriptVar = new NWN2ScriptVariable();
            myScriptVar.Name = sVar;
            switch (sType)
            {
                case "Integer":
                    myScriptVar.ValueInt = System.Convert.ToInt32(sValue);
                    break;
                case "String":
                    myScriptVar.ValueString = sValue;
                    break;
                case "Float":
                    myScriptVar.ValueFloat = (float)System.Convert.ToDouble(sValue);
                    break;
            }
            // Every call appends a new variable. Calling add twice with one name leaves two
            // entries for a later name lookup to choose from.
            myInstance.Variables.Add(myScriptVar);
        }
        private static void RemovePlaceableInstanceVariable(NWN2PlaceableInstance myInstance, string sVar, string sType)
        {
            NWN2ScriptVariable myScriptVar = myInstance.Variables.GetVariable(sVar);
            if (myScriptVar != null)
            {
                myInstance.Variables.Remove(myScriptVar);
            }
        }
        /// <summary>
        /// The order of add then remove matches the other kinds. If parsing throws, the old
        /// placeable variable is kept.
        /// </summary>
        private static void UpdatePlaceableInstanceVariable(NWN2PlaceableInstance myInstance, string sVar, string sType, string sValue)
        {
            NWN2ScriptVariable myScriptVar = myInstance.Variables.GetVariable(sVar);
            if (sValue != "" && sValue != null)
            {
                InstanceVars.AddPlaceableInstanceVariable(myInstance, sVar, sType, sValue);
            }
            if (myScriptVar != null)
            {
                myInstance.Variables.Remove(myScriptVar);
            }
        }
        /// <summary>
        /// Returns "" when nothing with that name exists, so a missing variable and a stored empty
        /// string look the same.
        /// </summary>
        private static string GetPlaceableInstanceVariable(NWN2PlaceableInstance myInstance, string sVar, string sType)
        {
            string mReturnValue = "";
            NWN2ScriptVariable myScriptVar = myInstance.Variables.GetVariable(sVar);
            if (myScriptVar != null)
            {
                switch (sType)
                {
                    case "String":
                        mReturnValue = myScriptVar.ValueString;
                        break;
                    case "Integer":
                        mReturnValue = System.Convert.ToString(myScriptVar.ValueInt);
                        break;
                    case "Float":
                        mReturnValue = System.Convert.ToString(myScriptVar.ValueFloat);
                        break;
                }
            }
            return mReturnValue;
        }
    }
}
