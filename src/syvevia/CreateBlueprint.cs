/*
 * Builds toolset blueprints for items, triggers, placeables, creatures and static cameras, or
 * adjusts blueprints the caller already holds, with extra steps chosen by the sPlugin string
 * ("Quest" or "Craft"). Most Create methods follow one sequence: set the fields, ask
 * CampaignObjectStore whether to write to the module temp folder or the active campaign folder,
 * point Resource at a file named from the resref, add the blueprint to a module or campaign list,
 * set ResourceName, call OEISerialize, and dispose the resource's repository. The Copy methods
 * first find an unused resref by appending a counter to a base resref. The UseExisting methods
 * change the passed object in place and never serialize it. Quest and master settings come from
 * config objects created on each call, and their flags count as on only when they equal "TRUE"
 * exactly.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Collections.Generic;

using NWN2Toolset;
using NWN2Toolset.NWN2;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Campaign;
using NWN2Toolset.NWN2.Data.Instances;
using NWN2Toolset.NWN2.Data.Templates;

using OEIShared;
using OEIShared.IO;
using OEIShared.IO.TwoDA;
using OEIShared.UI;
using OEIShared.Utils;


namespace syvevia
{
    /// <summary>
    /// Holds only static methods and no fields, so calls share no state except the toolset's
    /// current module and campaign and the config objects each method reads.
    /// </summary>
    public class CreateBlueprint 
    {

        #region Public Methods

            /// <summary>
            /// Decides where a new blueprint file is written: true means the active campaign's
            /// folder and false means the module temp folder. Only the "Craft" plugin can get true,
            /// and only when its config value is anything other than "FALSE". For example, "Craft"
            /// with "FALSE" gives false, "Craft" with "false" gives true, and "Quest" always gives
            /// false.
            /// </summary>
            private static bool CampaignObjectStore (String sPlugin)
            {
                bool bReturn = false;

                switch (sPlugin)
                {   
                        case "Craft":     
                            CraftConfig myCraftConfig = new CraftConfig();
                            // The check is an exact, case-sensitive string compare against
                            // "FALSE". Any other value, including an empty string or a lowercase
                            // variant, selects campaign storage.
                            if (myCraftConfig.CampaignBlue == "FALSE") //store bps in module folder
                            {
                                bReturn = false;                            
                            }
                            else                                       //store bps in campaign folder
                            {       
                                bReturn = true;                            
                            }             
                           break;

                        // Every plugin name other than "Craft", including "Quest" and an empty
                        // string, falls here and stores in the module folder.
                        default:
                           bReturn = false;    
                           break;
                }       


                return bReturn;
            }



            /// <summary>
            /// Creates a new item blueprint named by the tag, stores it, and applies quest naming
            /// and classification when sPlugin is "Quest". When bActsAsNPC is set, a cast-spell property
            /// is added so the item can start a conversation when used.
            /// </summary>
            public static NWN2ItemBlueprint CreateItem(string sItemName, string sItemTag, int iBaseType, string sClassification, 
                                                        bool bActsAsNPC, string sAppendClassification, string sPlugin)
            {      

                // The quest config is read before anything else, but it only matters in the
                // "Quest" case further down. OrganizeBlueprints and QuestIDOnBluePrints count as
                // on only when they equal "TRUE" exactly.
                QuestConfig myQuestConfig = new QuestConfig();
                NWN2ItemBlueprint myItemBluePrint = new NWN2ItemBlueprint();

                myItemBluePrint.BlueprintLocation = NWN2BlueprintLocationType.Custom;
                // iBaseType is passed through unchanged as the base item reference. The tag, the
                // template resref and (below) the file name and ResourceName all come from
                // sItemTag, so a tag "gem" yields file "gem.uti" with resref "gem".
                myItemBluePrint.BaseItem = new TwoDAReference("baseitems", "label", true, iBaseType);
                myItemBluePrint.Tag =  sItemTag;
                myItemBluePrint.TemplateResRef = new OEIResRef(sItemTag); 

                // When the item is to act as an NPC, a cast-spell property is added so that using
                // the item can start its conversation. UseExistingItem builds the same property
                // with the same fixed values, so keep the two blocks in step if either changes.
                if (bActsAsNPC)
                {
                    //add property for talk activation
                    NWN2ItemPropertyInfo myCastProperty = new NWN2ItemPropertyInfo();
                    // These three fixed 2DA references make up the talk-activation property: the
                    // property type, its spell subtype and its charge cost. They are assigned
                    // below to PropertyName, Subtype and CostValue.
                    TwoDAReference new2DAReferenceSpell = new TwoDAReference("iprp_spells", "Label", false, 335);
                    TwoDAReference new2DAReferenceChargeCost = new TwoDAReference("iprp_chargecost", "Label", false, 13);
                    TwoDAReference new2DAReferenceCastSpell = new TwoDAReference("itemprops", "Label", false, 15);
                        
                    myCastProperty.PropertyName =  new2DAReferenceCastSpell;
                    myCastProperty.Subtype = new2DAReferenceSpell;
                    myCastProperty.CostValue = new2DAReferenceChargeCost;

                    bool bCastSpellPropertyFound = false;   
                    // The count is taken once before the loop. The loop only reads properties and
                    // never adds any, so the count cannot change while it runs.
                    Int32 iItempropsCount = myItemBluePrint.Properties.Count;
                    Int32 i;

                    // Looks for an existing cast-spell property under either spelling of its name.
                    // The loop does not stop at the first match; the flag just stays true once it
                    // is set.
                    for (i = 0; i < iItempropsCount; i++)
                    {  
                        if (myItemBluePrint.Properties[i].PropertyName.ToString() == "Cast_Spell" || 
                            myItemBluePrint.Properties[i].PropertyName.ToString() == "Cast Spell" )
                        {
                            bCastSpellPropertyFound = true;
                        }
                        
                    } 
              
                    // The property is added only when no cast-spell property exists, so an item
                    // never ends up with a second one. The active preference is set only in that
                    // case, and an existing property keeps whatever preference it already had.
                    if (bCastSpellPropertyFound == false)
                    {
                        myItemBluePrint.Properties.Add(myCastProperty);
                        myItemBluePrint.ItemPropActivePreference = NWN2ItemTemplateData.ItemPropActivePref.Active;
                    }


                }
           
                // Module storage writes the .uti into the module's temp directory. The repository
                // created here is disposed at the end of the method, after the last serialize.
                if (!CreateBlueprint.CampaignObjectStore(sPlugin))  // store bps in module folder
                {
                    //Save UTI
                    string sTempDirectory = NWN2ToolsetMainForm.App.Module.TempDirectory;
                    // The resource entry's name is the tag plus ".uti". OEISerialize below writes
                    // to this entry, so Resource must be set before either serialize call.
                    myItemBluePrint.Resource = new DirectoryResourceEntry(sItemTag + ".uti", new DirectoryResourceRepository(sTempDirectory));
                    NWN2ToolsetMainForm.App.Module.Items.Add(myItemBluePrint);
                }

                else  //store bps in campaign folder                                 
                {                  
                    // This code assumes a campaign is active when campaign storage is chosen.
                    NWN2Campaign myCampaign = NWN2CampaignManager.Instance.ActiveCampaign;   
                    // This reads ActiveCampaign without a null check. Because CampaignObjectStore
                    // only returns true for "Craft", this branch runs only for the Craft plugin
                    // with campaign storage turned on.
                    string cRepository = myCampaign.Repository.DirectoryName;
                    //Save UTI
                    myItemBluePrint.Resource = new DirectoryResourceEntry(sItemTag + ".uti", new DirectoryResourceRepository(cRepository));
                    NWN2ToolsetMainForm.App.Module.Items.Add(myItemBluePrint);
                }


                //ok NOW serialize...
                myItemBluePrint.ResourceName = new OEIResRef(sItemTag);
                // The first serialize writes the blueprint before the quest classification and the
                // localized name are applied. The second call at the end writes those as well.
                myItemBluePrint.OEISerialize();

                // Only "Quest" changes anything here. Every other plugin string leaves the
                // classification unset and the name unchanged.
                switch (sPlugin)
                {
                        case "Quest":  
                            if (myQuestConfig.OrganizeBlueprints == "TRUE")
                            {
                                // Puts the quest prefix in front of the caller's classification
                                // and the appended part, separated by pipes. For example,
                                // sClassification "Rewards" and sAppendClassification "Gold" give
                                // the prefix, then "|Rewards|Gold". The caller's parameter is
                                // overwritten with the combined value.
                                sClassification = "Legends Quest|" + sClassification + "|" + sAppendClassification;
                                myItemBluePrint.Classification = sClassification;
                            }    
                            if (myQuestConfig.QuestIDOnBluePrints == "TRUE")
                            {
                                // Only the local string changes here. The suffix reaches the
                                // blueprint because LocalizedName is assigned after this switch,
                                // so "Ruby" becomes "Ruby {Quest}".
                                sItemName = sItemName + " {Quest}";
                            }   
                           break;
                           
                        default:
                           // unknown option 
                           break;
                }       
                    

                //apply new Local Name
                myItemBluePrint.LocalizedName = new OEIExoLocString();
                // A fresh localized string replaces any earlier one and holds the name only for
                // the current language, with the masculine gender form.
                myItemBluePrint.LocalizedName.SetString(sItemName, BWLanguages.CurrentLanguage, BWLanguages.Gender.Masculine);
                // Serialized again so the file holds the classification and name set above.
                myItemBluePrint.OEISerialize();

                // Disposes the directory repository created for this blueprint's Resource. All
                // serialization must come before this call, and the returned blueprint still
                // references the disposed repository.
                myItemBluePrint.Resource.Repository.Dispose();

                return  myItemBluePrint;
            }


            /// <summary>
            /// This overload serves the craft plugin. It sets the name, tag and classification
            /// before storage, so a single serialize writes everything. sItemType is a three-letter
            /// code that picks the classification group under the craft prefix.
            /// </summary>
            public static NWN2ItemBlueprint CreateItem(string sItemName, string sItemTag, int iBaseType, string sItemType, string sSkill, string sPlugin)
            {      

                NWN2ItemBlueprint myItemBluePrint = new NWN2ItemBlueprint();

                // A non-empty skill becomes an extra pipe-separated level in the classification.
                // For example, "Smithing" with type "Too" gives the craft prefix followed by
                // "|Smithing|Tools". With an empty skill there is no extra level.
                if (sSkill !="")
                {
                    sSkill = "|" + sSkill;   
                }

                //create the blue print
                myItemBluePrint.BlueprintLocation = NWN2BlueprintLocationType.Custom;
                myItemBluePrint.BaseItem = new TwoDAReference("baseitems", "label", true, iBaseType);
                //serialize new Local Name
                myItemBluePrint.LocalizedName = new OEIExoLocString();
                myItemBluePrint.LocalizedName.SetString(sItemName, BWLanguages.CurrentLanguage, BWLanguages.Gender.Masculine);
                myItemBluePrint.Tag =  sItemTag;
                myItemBluePrint.TemplateResRef = new OEIResRef(sItemTag); 

                // The codes are matched exactly and case-sensitively. A code that matches none of
                // the branches leaves Classification unset, and the item is still stored and
                // serialized.
                if (sItemType == "Ing")
                {
                    myItemBluePrint.Classification = "Legends Craft" + sSkill + "|Recipe Ingredients";
                }
                else if (sItemType == "Too")
                {
                    myItemBluePrint.Classification = "Legends Craft" + sSkill + "|Tools";
                    // Tools also get a fixed charge count of 25, which no other item type sets.
                    myItemBluePrint.Charges = 25;
                }
                else if (sItemType == "Res")
                {
                    myItemBluePrint.Classification = "Legends Craft" + sSkill + "|Recipe Result";
                }
                else if (sItemType == "Boo")
                {
                    myItemBluePrint.Classification = "Legends Craft" + sSkill + "|Training Books";
                    // Training books also get a fixed icon reference. All other types keep the
                    // icon of a new blueprint.
                    myItemBluePrint.Icon = new TwoDAReference("nwn2_icons", "ICON", true, 228);
                }
                else if (sItemType == "Fai")
                {
                    myItemBluePrint.Classification = "Legends Craft" + sSkill + "|Failure Items";
                }
                else if (sItemType == "Exc")
                {
                    myItemBluePrint.Classification = "Legends Craft" + sSkill + "|Exceptional Items";
                }
                else if (sItemType == "Har")
                {
                    myItemBluePrint.Classification = "Legends Craft" + sSkill + "|Resource Item";
                }
                else if (sItemType == "Bon")
                {
                    myItemBluePrint.Classification = "Legends Craft" + sSkill + "|Bonus Items";
                }
                else if (sItemType == "Rec")
                {
                    myItemBluePrint.Classification = "Legends Craft" + sSkill + "|Recipe Items";
                    myItemBluePrint.LocalizedDescription = new OEIExoLocString();
                    // The recipe description is built from the item name. For example, "Iron
                    // Sword" gives "This appears to be a recipe for making Iron Sword".
                    myItemBluePrint.LocalizedDescription.SetString("This appears to be a recipe for making " + sItemName, BWLanguages.CurrentLanguage, BWLanguages.Gender.Masculine);
                }
       
                // With sPlugin "Craft", this follows the craft config. Any other plugin value
                // forces module storage.
                if (!CreateBlueprint.CampaignObjectStore(sPlugin))  // store bps in module folder
                {
                    //Save UTI
                    string sTempDirectory = NWN2ToolsetMainForm.App.Module.TempDirectory;
                    myItemBluePrint.Resource = new DirectoryResourceEntry(sItemTag + ".uti", new DirectoryResourceRepository(sTempDirectory));
                    NWN2ToolsetMainForm.App.Module.Items.Add(myItemBluePrint);
                }

                else  //store bps in campaign folder                                 
                {                  
                    NWN2Campaign myCampaign = NWN2CampaignManager.Instance.ActiveCampaign;   
                    string cRepository = myCampaign.Repository.DirectoryName;
                    //Save UTI
                    myItemBluePrint.Resource = new DirectoryResourceEntry(sItemTag + ".uti", new DirectoryResourceRepository(cRepository));
                    // In campaign storage this overload adds the blueprint to the active
                    // campaign's item list rather than the module's.
                    myCampaign.Items.Add(myItemBluePrint);
                }


                //ok NOW serialize...
                myItemBluePrint.ResourceName = new OEIResRef(sItemTag);
                // One serialize is enough because every field was set before the Resource was
                // assigned.
                myItemBluePrint.OEISerialize();

                myItemBluePrint.Resource.Repository.Dispose();

                return  myItemBluePrint;
            }


            /// <summary>
            /// Creates a trigger blueprint and sets its OnEnter script. For the "Quest" plugin,
            /// OnEnter is resolved a second time after serialization, using a default script when
            /// none is given, and the trigger is serialized again.
            /// </summary>
            public static NWN2TriggerBlueprint CreateTrigger (string sTriggerName, string sTriggerTag, string sResRef, string sClassification,
                                                                string sAppendClassification, string OnEnterScript, string sPlugin)
            {
                // MasterConfig.CampaignLevel decides where the OnEnter script is looked up. That
                // choice is separate from where the trigger file itself is written, which
                // CampaignObjectStore decides.
                MasterConfig myMasterConfig = new MasterConfig();
                QuestConfig myQuestConfig = new QuestConfig();


                NWN2TriggerBlueprint myBluePrint = new NWN2TriggerBlueprint();

                myBluePrint.BlueprintLocation = NWN2BlueprintLocationType.Custom;
                myBluePrint.LocalizedName = new OEIExoLocString();
                myBluePrint.LocalizedName.SetString(sTriggerName, BWLanguages.CurrentLanguage, BWLanguages.Gender.Masculine);
                myBluePrint.Tag =  sTriggerTag;
                // Unlike the item methods, the template resref, the file name and ResourceName
                // come from sResRef rather than the tag. The tag and the resref can therefore
                // differ.
                myBluePrint.TemplateResRef = new OEIResRef(sResRef);
                myBluePrint.Classification = sClassification;

                //give proper data type to event os
                OEIResRef onEnterResRef = new OEIResRef(OnEnterScript); 
                // The script resource type code is fetched once and reused by the second lookup in
                // the Quest case.
                ushort nssType = BWResourceTypes.GetResourceType("nss");

                // Scripts are looked up in the campaign repository only when CampaignLevel is
                // exactly "TRUE" and a campaign is open. Otherwise the module repository is used.
                // Whatever FindResource returns is stored in OnEnter as is.
                if (myMasterConfig.CampaignLevel == "TRUE" && NWN2CampaignManager.Instance.ActiveCampaign != null)     
                {
                    NWN2Campaign myCampaign = NWN2CampaignManager.Instance.ActiveCampaign;
                    myBluePrint.OnEnter = myCampaign.Repository.FindResource(onEnterResRef, nssType);
                }
                else   //module level
                {
                    
                    myBluePrint.OnEnter = NWN2ToolsetMainForm.App.Module.Repository.FindResource(onEnterResRef, nssType);
                }

                // The trigger is added to the module's trigger list in both branches. Only the
                // folder the .utt file is written to changes.
                if (!CreateBlueprint.CampaignObjectStore(sPlugin))  // store bps in module folder
                {
                    //Save UTT
                    string sTempDirectory = NWN2ToolsetMainForm.App.Module.TempDirectory;
                    myBluePrint.Resource = new DirectoryResourceEntry(sResRef + ".utt", new DirectoryResourceRepository(sTempDirectory));
                    NWN2ToolsetMainForm.App.Module.Triggers.Add(myBluePrint);
                }

                else  //store bps in campaign folder                                 
                {                  

                    // This branch dereferences ActiveCampaign directly. Reaching it requires the
                    // "Craft" plugin with campaign storage, so a campaign must be open in that
                    // case.
                    NWN2Campaign myCampaign = NWN2CampaignManager.Instance.ActiveCampaign;   
                    string cRepository = myCampaign.Repository.DirectoryName;
                    //Save UTT
                    myBluePrint.Resource = new DirectoryResourceEntry(sResRef + ".utt", new DirectoryResourceRepository(cRepository));
                    NWN2ToolsetMainForm.App.Module.Triggers.Add(myBluePrint);
                }


                //ok NOW serialize...
                myBluePrint.ResourceName = new OEIResRef(sResRef);
                // The first serialize writes the caller's classification and OnEnter. For "Quest",
                // both may be replaced below and written by the second serialize.
                myBluePrint.OEISerialize();

                switch (sPlugin)
                {
                        case "Quest":  
                            // The classification is rebuilt with the quest prefix only when
                            // OrganizeBlueprints is "TRUE". Otherwise the caller's raw
                            // classification set earlier stays in place.
                            if (myQuestConfig.OrganizeBlueprints == "TRUE")
                            {
                                sClassification = "Legends Quest|" + sClassification + "|" + sAppendClassification;
                                myBluePrint.Classification = sClassification;
                            }    
                            //if OnEnter Script empty, add default OnEnter Script
                            if (OnEnterScript == "")
                            {
                                OnEnterScript = "leg_quest_triggers";
                            }

                            //give proper data type to event os
                            onEnterResRef = new OEIResRef(OnEnterScript); 

                            // Repeats the lookup rule from above with the possibly replaced script
                            // name. The result overwrites the OnEnter found before the first
                            // serialize. For example, an empty script name becomes the default
                            // quest trigger script and is looked up again.
                            if (myMasterConfig.CampaignLevel == "TRUE" && NWN2CampaignManager.Instance.ActiveCampaign != null)
                            {
                                NWN2Campaign myCampaign = NWN2CampaignManager.Instance.ActiveCampaign;
                                myBluePrint.OnEnter = myCampaign.Repository.FindResource(onEnterResRef, nssType);
                            }
                            else   //module level
                            {
                                
                                myBluePrint.OnEnter = NWN2ToolsetMainForm.App.Module.Repository.FindResource(onEnterResRef, nssType);
                            }



                           break;
                           
                        default:
                           // unknown option
                           break;
                }       
                            
                // Serialized again so the file holds the quest classification and OnEnter set above.
                myBluePrint.OEISerialize();

                // Disposal comes after the second serialize, so the file holds the final state.
                myBluePrint.Resource.Repository.Dispose();

                return myBluePrint;

            }


            /// <summary>
            /// Creates a usable plot placeable with fixed defaults and a black tint. For the
            /// "Quest" plugin, it swaps in the quest OnUsed script and, for bActsAsNPC, the main quest
            /// conversation.
            /// </summary>
            public static NWN2PlaceableBlueprint CreatePlaceable(string sName, string sTag, int iType, string sClassification, string sOnUsedScript,
                                                                    bool bActsAsNPC, string sAppendClassification, string  sPlugin)
            {
                // Both configs are read on every call. The master config decides where scripts and
                // the conversation are looked up, and the quest config drives the "Quest" case.
                MasterConfig myMasterConfig = new MasterConfig();
                QuestConfig myQuestConfig = new QuestConfig();
                NWN2PlaceableBlueprint myBluePrint = new NWN2PlaceableBlueprint();

                myBluePrint.BlueprintLocation = NWN2BlueprintLocationType.Custom;
                myBluePrint.Appearance = new TwoDAReference("placeables", "label", true, iType);
                myBluePrint.Tag =  sTag;
                myBluePrint.TemplateResRef = new OEIResRef(sTag); 

                // All three tint channels are set to the named color Black.
                Color black = Color.FromName("Black");
                OEITintSet set = new OEITintSet(black, black, black);

                // Fixed placeable defaults: a usable plot object with no inventory, faction 0, and
                // set lock, save, hardness, hit point and trap values. UseExistingPlaceable
                // applies the same numbers to existing placeables.
                myBluePrint.Plot = true;
                myBluePrint.Static = false;
                myBluePrint.Usable = true;
                myBluePrint.HasInventory = false;
                myBluePrint.Faction = 0;
                myBluePrint.Tint = set;
                myBluePrint.Interruptable = true;
                myBluePrint.InventorySize = 136;
                myBluePrint.OpenLockDC = 18;
                myBluePrint.CurrentHP = 15;
                myBluePrint.FortitudeSave = 16;
                myBluePrint.Hardness = 5;
                myBluePrint.HitPoints = 15;
                myBluePrint.DisarmDC = 15;
                myBluePrint.TrapDetectable = true;
                myBluePrint.TrapDisarmable = true;
                myBluePrint.TrapOneShot = true;
                // Traps here start inactive and not recoverable. UseExistingPlaceable and
                // CreateCrierQueuePlaceable set both to true.
                myBluePrint.TrapActive = false;
                myBluePrint.TrapRecoverable = false;

                

                // Resource is assigned here but nothing is serialized until after the name and
                // scripts are set, so this method writes its file once.
                if (!CreateBlueprint.CampaignObjectStore(sPlugin))  // store bps in module folder
                {

                    //Save UTP
                    string sTempDirectory = NWN2ToolsetMainForm.App.Module.TempDirectory;
                    myBluePrint.Resource = new DirectoryResourceEntry(sTag + ".utp", new DirectoryResourceRepository(sTempDirectory));
                    NWN2ToolsetMainForm.App.Module.Placeables.Add(myBluePrint);
                }

                else  //store bps in campaign folder                                 
                {

                    // Campaign storage needs an open campaign, because ActiveCampaign is used
                    // without a check. The placeable still goes into the module's placeable list.
                    NWN2Campaign myCampaign = NWN2CampaignManager.Instance.ActiveCampaign;   
                    string cRepository = myCampaign.Repository.DirectoryName;
                    //Save UTP
                    myBluePrint.Resource = new DirectoryResourceEntry(sTag + ".utp", new DirectoryResourceRepository(cRepository));
                    NWN2ToolsetMainForm.App.Module.Placeables.Add(myBluePrint);

                }

                //ok NOW serialize...
                myBluePrint.ResourceName = new OEIResRef(sTag);

                // Quest adjustments come before the single serialize at the end, so the file
                // includes them.
                switch (sPlugin)
                {
                        case "Quest":  
                            if (myQuestConfig.OrganizeBlueprints == "TRUE")
                            {
                                sClassification = "Legends Quest|" + sClassification + "|" + sAppendClassification;
                                myBluePrint.Classification = sClassification;
                            }    
                            if (myQuestConfig.QuestIDOnBluePrints == "TRUE")
                            {
                                sName = sName + " {Quest}";
                            }    
                            // The quest scripts and the conversation are applied only when the
                            // caller passes a non-empty OnUsed script. An empty value skips both,
                            // and OnUsed stays unset further down.
                            if (sOnUsedScript != "")
                            {
     
                                // The caller's script name is only a switch here. It is replaced
                                // either by the NPC-style open script or by the generic quest
                                // placeable script.
                                if (bActsAsNPC)
                                {
                                        // For a bActsAsNPC placeable, the caller's script name is
                                        // always replaced by the fixed one and the shared
                                        // conversation is attached.
                                        sOnUsedScript = "leg_quest_openquestplaceable";
                                        //give proper data type to convo
                                        ushort dlgType = BWResourceTypes.GetResourceType("dlg");
                                        OEIResRef convoResRef = new OEIResRef("leg_quest_mainconvo");

                                        // The conversation lookup follows the same
                                        // campaign-or-module rule as the script lookups. The
                                        // campaign repository is used only when CampaignLevel is
                                        // "TRUE" and a campaign is open.
                                        if  (myMasterConfig.CampaignLevel == "TRUE" && NWN2CampaignManager.Instance.ActiveCampaign != null)
                                        {
                                            NWN2Campaign myCampaign = NWN2CampaignManager.Instance.ActiveCampaign;

                                            myBluePrint.Conversation = myCampaign.Repository.FindResource(convoResRef, dlgType);
                                        }
                                        else
                                        {
                                            myBluePrint.Conversation = NWN2ToolsetMainForm.App.Module.Repository.FindResource(convoResRef, dlgType);

                                        }          

                                }
                                else
                                {
                                        // A placeable that does not act as an NPC gets the generic
                                        // quest placeable script and no conversation.
                                        sOnUsedScript = "leg_quest_placeables";
                                }
                                
                            }  
                           break;
                           
                        default:
                           // unknown option
                           break;
                }       


                // Resolves whichever script name remains. For plugins other than "Quest", this is
                // the caller's name unchanged. An empty name skips the lookup entirely.
                if (sOnUsedScript != "")
                {
                    //give proper data type to oused
                    OEIResRef onUsedResRef = new OEIResRef(sOnUsedScript); 
                    ushort nssType = BWResourceTypes.GetResourceType("nss");
                    if  (myMasterConfig.CampaignLevel == "TRUE" && NWN2CampaignManager.Instance.ActiveCampaign != null)
                    {
                        NWN2Campaign myCampaign = NWN2CampaignManager.Instance.ActiveCampaign;
                        myBluePrint.OnUsed = myCampaign.Repository.FindResource(onUsedResRef, nssType);
                    }
                    else
                    {
                        myBluePrint.OnUsed = NWN2ToolsetMainForm.App.Module.Repository.FindResource(onUsedResRef, nssType);
                    }
                }


                //apply new Local Name
                myBluePrint.LocalizedName = new OEIExoLocString();
                // The name is set after the quest switch, so a " {Quest}" suffix added there ends
                // up in the blueprint.
                myBluePrint.LocalizedName.SetString(sName, BWLanguages.CurrentLanguage, BWLanguages.Gender.Masculine);

                // This is the only serialize in this method, and it happens after every field has
                // been set.
                myBluePrint.OEISerialize();

                myBluePrint.Resource.Repository.Dispose();

                return myBluePrint;

            }


            /// <summary>
            /// Builds a plot creature with fixed walk rate, class, sound set and tint. Quest
            /// settings may change the classification, the name, the conversation and the movement.
            /// Creature scripts are updated before the one serialize.
            /// </summary>
            public static NWN2CreatureBlueprint CreateCreature(string sName, string sTag, int iType, string sClassification, bool bQuestConvo, 
                string sAppendClassification, string sPlugin)
            {

                MasterConfig myMasterConfig = new MasterConfig();
                QuestConfig myQuestConfig = new QuestConfig();
                NWN2CreatureBlueprint myBluePrint = new NWN2CreatureBlueprint();



                myBluePrint.BlueprintLocation = NWN2BlueprintLocationType.Custom;
                // iType is used as the appearance reference, and the tag doubles as the template
                // resref and the file name.
                myBluePrint.AppearanceType = new TwoDAReference("appearance", "label", true, iType);
                myBluePrint.Tag =  sTag;
                myBluePrint.TemplateResRef = new OEIResRef(sTag); 

                Color black = Color.FromName("Black");
                OEITintSet set = new OEITintSet(black, black, black);

                myBluePrint.Plot = true;

                myBluePrint.Tint = set;
                // The starting walk-rate entry. With quest icons on, the Quest case below replaces
                // it with a different fixed entry.
                myBluePrint.WalkRate = new TwoDAReference("creaturespeed", "label", true, 4);

                // One class entry is built with a fixed class reference at level 1 and added to
                // the creature's class list.
                NWN2ClassInfo myClass = new NWN2ClassInfo();
                myClass.Class = new TwoDAReference("classes", "label", true, 20);
                myClass.Level = 1;
                myBluePrint.Classes.Add(myClass);
                myBluePrint.Classes.Remove(0);

                // The sound set is a fixed reference that every creature made here receives.
                myBluePrint.SoundSetFile = new TwoDAReference("soundset", "label", true, 531);

                switch (sPlugin)
                {
                        case "Quest":  
                            if (myQuestConfig.OrganizeBlueprints == "TRUE")
                            {
                                sClassification = "Legends Quest|" + sClassification + "|" + sAppendClassification;
                                myBluePrint.Classification = sClassification;
                            }    
                            if (myQuestConfig.QuestIDOnBluePrints == "TRUE")
                            {
                                sName = sName + " {Quest}";
                            }    

                            // The shared quest conversation is attached only when bQuestConvo is
                            // set. Movement changes happen only inside this branch, and only when
                            // quest icons are on.
                            if (bQuestConvo)
                            {

                                ushort dlgType = BWResourceTypes.GetResourceType("dlg");
                                OEIResRef convoResRef = new OEIResRef("leg_quest_mainconvo");
                                if  (myMasterConfig.CampaignLevel == "TRUE" && NWN2CampaignManager.Instance.ActiveCampaign != null)
                                {
                                    NWN2Campaign myCampaign = NWN2CampaignManager.Instance.ActiveCampaign;

                                    myBluePrint.Conversation = myCampaign.Repository.FindResource(convoResRef, dlgType);
                                }
                                else
                                {
                                    myBluePrint.Conversation = NWN2ToolsetMainForm.App.Module.Repository.FindResource(convoResRef, dlgType);

                                }   

                                // Reads the module variable LEG_SPAWN_NoCollide from the current
                                // module's info to pick a bump state.
                                if (myQuestConfig.QuestIcons == "TRUE")
                                {
                                    //aura and walking animation 
                                    NWN2GameModule myMod = NWN2ToolsetMainForm.App.Module;
                                    string sNoCollide = ModAreaVars.GetModuleVariable(myMod.ModuleInfo, "LEG_SPAWN_NoCollide", "Integer");
                                    // Only the exact string "1" selects DoNotBump. Any other
                                    // returned value, including an empty string, selects
                                    // NoCollision.
                                    if (sNoCollide == "1")
                                    {
                                        myBluePrint.BumpState = NWN2Toolset.NWN2.Data.Templates.CreatureBumpState.BS_DoNotBump; 
                                    }
                                    else
                                    {
                                        myBluePrint.BumpState = NWN2Toolset.NWN2.Data.Templates.CreatureBumpState.BS_NoCollision; 
                                    }

                                    myBluePrint.WalkRate = new TwoDAReference("creaturespeed", "label", true, 1);
                                }

                            }  
                           break;
                           
                        default:
                           // unknown option
                           break;
                }       

                //apply new Local Name
                myBluePrint.FirstName = new OEIExoLocString();
                // The name goes into FirstName, after any quest suffix was added. LastName is not
                // touched.
                myBluePrint.FirstName.SetString(sName, BWLanguages.CurrentLanguage, BWLanguages.Gender.Masculine);

                //update creature scripts
                Scripts.UpdateCreatureScripts(myBluePrint);

                // Storage and serialization come after the script update, so the file includes the
                // updated scripts.
                if (!CreateBlueprint.CampaignObjectStore(sPlugin))  // store bps in module folder
                {
                    //Save UTC
                    string sTempDirectory = NWN2ToolsetMainForm.App.Module.TempDirectory;
                    myBluePrint.Resource = new DirectoryResourceEntry(sTag + ".utc", new DirectoryResourceRepository(sTempDirectory));
                    NWN2ToolsetMainForm.App.Module.Creatures.Add(myBluePrint);
                }

                else  //store bps in campaign folder                                 
                {                  

                    NWN2Campaign myCampaign = NWN2CampaignManager.Instance.ActiveCampaign;   
                    string cRepository = myCampaign.Repository.DirectoryName;
                    //Save UTC
                    myBluePrint.Resource = new DirectoryResourceEntry(sTag +  ".utc", new DirectoryResourceRepository(cRepository));
                    NWN2ToolsetMainForm.App.Module.Creatures.Add(myBluePrint);

                }


                //ok NOW serialize...
                myBluePrint.ResourceName = new OEIResRef(sTag);
                // A single serialize, followed by disposal of the repository.
                myBluePrint.OEISerialize();

                myBluePrint.Resource.Repository.Dispose();

                return myBluePrint;
            }




            /// <summary>
            /// Copies an existing item blueprint to a new resref and stores it. For "Quest", the
            /// classification and name suffix are applied after the copy has been serialized, and
            /// it is serialized again.
            /// </summary>
            public static NWN2ItemBlueprint CreateItemCopy(string sResRef, string sClassification, string sAppendClassification, string sPlugin)
            {


                // Clones an existing item blueprint under a new resref with a numeric suffix. Only
                // the Quest case changes more than the tag and the resref.
                QuestConfig myQuestConfig = new QuestConfig();
                NWN2ItemBlueprint myItemBluePrint = new NWN2ItemBlueprint();


                //find the first unused resref
                Int32 iSerial = 0;

                // Tries counters from 0 upward until no item blueprint has that resref. For
                // example, with "gem0" and "gem1" taken, the loop ends at 2 and the copy becomes
                // "gem2". The search runs once per tried value.
                while (BlueprintSearch.FindItemBlueprintByResRef((sResRef + iSerial.ToString()), true, true, true) != null)
                {
                     iSerial += 1;
                }

                string sCopyResRef = sResRef + iSerial.ToString();

                // The template is looked up by the base resref without a counter and copied in
                // full. The counter search above does not check whether this base blueprint
                // exists.
                INWN2Template myTemplate = BlueprintSearch.FindItemBlueprintByResRef(sResRef, true, true, true);
                myItemBluePrint.CopyFromTemplate(myTemplate);
                      
                myItemBluePrint.BlueprintLocation = NWN2BlueprintLocationType.Custom;
                // The tag and the template resref both become the new resref. The localized name
                // is kept from the copied template.
                myItemBluePrint.Tag =  sCopyResRef;
                myItemBluePrint.TemplateResRef = new OEIResRef(sCopyResRef); 

                if (!CreateBlueprint.CampaignObjectStore(sPlugin))  // store bps in module folder
                {
                    //Save UTI
                    string sTempDirectory = NWN2ToolsetMainForm.App.Module.TempDirectory;
                    myItemBluePrint.Resource = new DirectoryResourceEntry(sCopyResRef + ".uti", new DirectoryResourceRepository(sTempDirectory));
                    NWN2ToolsetMainForm.App.Module.Items.Add(myItemBluePrint);
                }

                else  //store bps in campaign folder                                 
                {                  

                    NWN2Campaign myCampaign = NWN2CampaignManager.Instance.ActiveCampaign;   
                    string cRepository = myCampaign.Repository.DirectoryName;
                    //Save UTI
                    myItemBluePrint.Resource = new DirectoryResourceEntry(sCopyResRef +  ".uti", new DirectoryResourceRepository(cRepository));
                    NWN2ToolsetMainForm.App.Module.Items.Add(myItemBluePrint);

                }


                //ok NOW serialize...
                myItemBluePrint.ResourceName = new OEIResRef(sCopyResRef);
                // The first serialize writes the copy as cloned. The quest changes below are
                // written by the second serialize.
                myItemBluePrint.OEISerialize();

                
                switch (sPlugin)
                {

                        case "Quest":  
                            if (myQuestConfig.OrganizeBlueprints == "TRUE")
                            {
                                myItemBluePrint.Classification = "Legends Quest|" + sClassification + "|" + sAppendClassification;
                            }    

                            if (myQuestConfig.QuestIDOnBluePrints == "TRUE")
                            {
                                // The name text is taken from LocalizedName's string form, the
                                // suffix is appended, and slashes are removed. Unlike
                                // UseExistingItem, there is no check for an existing suffix here.
                                string sName = myItemBluePrint.LocalizedName + " {Quest}";
                                myItemBluePrint.LocalizedName.SetString(Utility.RemoveSlashesString(sName), BWLanguages.CurrentLanguage, BWLanguages.Gender.Masculine);
                            }
                           break;
                           
                        default:
                           // unknown option 
                           break;
                }       
                // Serialized again so the file holds the quest classification and name set above.
                myItemBluePrint.OEISerialize();
                    
                // Dispose runs after the second serialize, so the file includes the quest changes.
                myItemBluePrint.Resource.Repository.Dispose();

                return  myItemBluePrint;

            }



            /// <summary>
            /// Clones an existing placeable under a new counter-suffixed resref. For "Quest", it
            /// sets classification, name, OnUsed script, plot and usability before the single
            /// serialize.
            /// </summary>
            public static NWN2PlaceableBlueprint CreatePlaceableCopy(string sResRef, string sClassification, string sOnUsedScript, 
                bool bActsAsNPC,  string sAppendClassification, string sPlugin)
            {

                MasterConfig myMasterConfig = new MasterConfig();
                QuestConfig myQuestConfig = new QuestConfig();
                NWN2PlaceableBlueprint myBluePrint = new NWN2PlaceableBlueprint();

                // These flags are set before CopyFromTemplate, and the Quest case sets Static and
                // Usable again after the copy.
                myBluePrint.Usable = true;
                myBluePrint.HasInventory = false;
                myBluePrint.Static = false;

                //find the first unused resref
                Int32 iSerial = 0;

                // Same counter search as CreateItemCopy. For example, with "chest0" taken and
                // "chest1" free, the copy becomes "chest1".
                while (BlueprintSearch.FindPlaceableBlueprintByResRef((sResRef + iSerial.ToString()), true, true, true) != null)
                {
                     iSerial += 1;
                }

                string sCopyResRef = sResRef + iSerial.ToString();

                INWN2Template myTemplate = BlueprintSearch.FindPlaceableBlueprintByResRef(sResRef, true, true, true);
                myBluePrint.CopyFromTemplate(myTemplate);
                      
                myBluePrint.BlueprintLocation = NWN2BlueprintLocationType.Custom;
                myBluePrint.Tag =  sCopyResRef;
                myBluePrint.TemplateResRef = new OEIResRef(sCopyResRef); 

                // Either way, the placeable goes into the module's placeable list, and only the
                // folder for the .utp changes.
                if (!CreateBlueprint.CampaignObjectStore(sPlugin))  // store bps in module folder
                {
                    //Save UTP
                    string sTempDirectory = NWN2ToolsetMainForm.App.Module.TempDirectory;
                    myBluePrint.Resource = new DirectoryResourceEntry(sCopyResRef + ".utp", new DirectoryResourceRepository(sTempDirectory));
                    NWN2ToolsetMainForm.App.Module.Placeables.Add(myBluePrint);
                }

                else  //store bps in campaign folder                                 
                {                  

                    NWN2Campaign myCampaign = NWN2CampaignManager.Instance.ActiveCampaign;   
                    string cRepository = myCampaign.Repository.DirectoryName;
                    //Save UTP
                    myBluePrint.Resource = new DirectoryResourceEntry(sCopyResRef + ".utp", new DirectoryResourceRepository(cRepository));
                    NWN2ToolsetMainForm.App.Module.Placeables.Add(myBluePrint);

                }


                //ok NOW serialize...
                myBluePrint.ResourceName = new OEIResRef(sCopyResRef);

 
                // No serialize has happened yet, so everything in the Quest case ends up in the
                // file.
                switch (sPlugin)
                {

                        case "Quest":  
                            if (myQuestConfig.OrganizeBlueprints == "TRUE")
                            {
                                myBluePrint.Classification = "Legends Quest|" + sClassification + "|" + sAppendClassification;
                            }    

                            string sName;

                            sName = "";
                            if (myQuestConfig.QuestIDOnBluePrints == "TRUE")
                            {
                                // Appends the suffix to the template's name without checking for
                                // an existing one, then removes slashes.
                                sName = myBluePrint.LocalizedName + " {Quest}";
                                myBluePrint.LocalizedName.SetString(Utility.RemoveSlashesString(sName), BWLanguages.CurrentLanguage, BWLanguages.Gender.Masculine);
                            }


                            // In the Quest case the caller's script name is always replaced:
                            // NPC-style placeables get the open script, and all others get the
                            // generic quest placeable script.
                            if (bActsAsNPC)   
                            {
                                sOnUsedScript = "leg_quest_openquestplaceable";
                            }
                            else
                            {
                                    sOnUsedScript = "leg_quest_placeables";
                            }
                            
                            //give proper data type to oused
                            OEIResRef onUsedResRef = new OEIResRef(sOnUsedScript); 
                            ushort nssType = BWResourceTypes.GetResourceType("nss");
                            IResourceEntry onUsedEntry;
                            if  (myMasterConfig.CampaignLevel == "TRUE" && NWN2CampaignManager.Instance.ActiveCampaign != null)
                            {
                                NWN2Campaign myCampaign = NWN2CampaignManager.Instance.ActiveCampaign;
                                onUsedEntry = myCampaign.Repository.FindResource(onUsedResRef, nssType);

                            }
                            else
                            {
                                onUsedEntry = NWN2ToolsetMainForm.App.Module.Repository.FindResource(onUsedResRef, nssType);

                            }

                            // Quest variables stored under the new copy's resref are removed
                            // before the quest script is attached. The remaining arguments are
                            // fixed values.
                            Quests.RemoveBluePrintQuestVars(sCopyResRef, BluePrintType.Placeable, "ALL", true, "", false);
                            
                            // OnUsed receives whatever the lookup returned. Plot, Static and
                            // Usable are then forced so the copy can be used as a quest object.
                            myBluePrint.OnUsed = onUsedEntry;
                            myBluePrint.Plot = true;

                            myBluePrint.Static = false;
                            myBluePrint.Usable = true;    
                           break;
                           
                        default:
                           // unknown option
                           break;
                }       
                            

                // The only serialize in this method, followed by disposal.
                myBluePrint.OEISerialize();

                myBluePrint.Resource.Repository.Dispose();

                return myBluePrint;

            }




            /// <summary>
            /// Clones an existing creature under a new counter-suffixed resref, updates its
            /// scripts, and writes the file before any quest changes.
            /// </summary>
            public static NWN2CreatureBlueprint CreateCreatureCopy(string sResRef, string sClassification, bool bQuestConvo, 
                                            string sAppendClassification, string sPlugin)
            {


                QuestConfig myQuestConfig = new QuestConfig();
                MasterConfig myMasterConfig = new MasterConfig();
                NWN2CreatureBlueprint myBluePrint = new NWN2CreatureBlueprint();



                //find the first unused resref
                Int32 iRes = 0;

                // Same counter search as the other copy methods, against creature blueprints. For
                // example, with "guard0" through "guard2" taken, the copy becomes "guard3".
                while (BlueprintSearch.FindCreatureBlueprintByResRef((sResRef + iRes.ToString()), true, true, true) != null)
                {
                     iRes += 1;
                }

                string sCopyResRef = sResRef + iRes.ToString();

                INWN2Template myTemplate = BlueprintSearch.FindCreatureBlueprintByResRef(sResRef, true, true, true);
                myBluePrint.CopyFromTemplate(myTemplate);
                      
                myBluePrint.BlueprintLocation = NWN2BlueprintLocationType.Custom;
                myBluePrint.Tag =  sCopyResRef;
                myBluePrint.TemplateResRef = new OEIResRef(sCopyResRef); 

                //update creature scripts
                Scripts.UpdateCreatureScripts(myBluePrint);

                // Both branches add the copy to the module's creature list, and only the folder
                // for the .utc differs.
                if (!CreateBlueprint.CampaignObjectStore(sPlugin))  // store bps in module folder
                {
                    //Save UTC
                    string sTempDirectory = NWN2ToolsetMainForm.App.Module.TempDirectory;
                    myBluePrint.Resource = new DirectoryResourceEntry(sCopyResRef + ".utc", new DirectoryResourceRepository(sTempDirectory));
                    NWN2ToolsetMainForm.App.Module.Creatures.Add(myBluePrint);
                }

                else  //store bps in campaign folder                                 
                {                  

                    NWN2Campaign myCampaign = NWN2CampaignManager.Instance.ActiveCampaign;   
                    string cRepository = myCampaign.Repository.DirectoryName;
                    //Save UTC
                    myBluePrint.Resource = new DirectoryResourceEntry(sCopyResRef + ".utc", new DirectoryResourceRepository(cRepository));
                    NWN2ToolsetMainForm.App.Module.Creatures.Add(myBluePrint);

                }

                //ok NOW serialize...
                myBluePrint.ResourceName = new OEIResRef(sCopyResRef);
                // Serialize and dispose both run before the Quest case. The quest changes below
                // are made on the returned object after the file has been written.
                myBluePrint.OEISerialize();

                myBluePrint.Resource.Repository.Dispose();



                switch (sPlugin)
                {

                        case "Quest":  
                            // Removes quest variables stored under the new copy's resref before
                            // the copy is reclassified.
                            Quests.RemoveBluePrintQuestVars(sCopyResRef, BluePrintType.Creature, "ALL", true, "", false);

                            if (myQuestConfig.OrganizeBlueprints == "TRUE")
                            {
                                sClassification = "Legends Quest|" + sClassification + "|" + sAppendClassification;
                                myBluePrint.Classification = sClassification;
                            }    

                            if (myQuestConfig.QuestIDOnBluePrints == "TRUE")
                            {
                                // Quotes are stripped from both name strings before they are
                                // tested and extended.
                                string sFirstName = Utility.StripQuotes(myBluePrint.FirstName.ToString());
                                string sLastName;
                                sLastName = Utility.StripQuotes(myBluePrint.LastName.ToString());
                                // The suffix goes on the last name when there is one, and
                                // otherwise on the first name. For example, first "Bob" with an
                                // empty last name becomes "Bob {Quest}", and "Bob" "Smith" becomes
                                // last name "Smith {Quest}".
                                if (sLastName != "")
                                {
                                    sLastName = sLastName + " {Quest}";
                                    myBluePrint.LastName.SetString(sLastName, BWLanguages.CurrentLanguage, BWLanguages.Gender.Masculine);
                                }
                                else
                                {
                                    sFirstName = sFirstName + " {Quest}";
                                    myBluePrint.FirstName.SetString(sFirstName, BWLanguages.CurrentLanguage, BWLanguages.Gender.Masculine);
                                }
                            }    

                            if (bQuestConvo)
                            {

                                ushort dlgType = BWResourceTypes.GetResourceType("dlg");
                                OEIResRef convoResRef = new OEIResRef("leg_quest_mainconvo");
                                if  (myMasterConfig.CampaignLevel == "TRUE" && NWN2CampaignManager.Instance.ActiveCampaign != null)
                                {
                                    NWN2Campaign myCampaign = NWN2CampaignManager.Instance.ActiveCampaign;

                                    myBluePrint.Conversation = myCampaign.Repository.FindResource(convoResRef, dlgType);
                                }
                                else
                                {
                                    myBluePrint.Conversation = NWN2ToolsetMainForm.App.Module.Repository.FindResource(convoResRef, dlgType);

                                }   

                                if (myQuestConfig.QuestIcons == "TRUE")
                                {
                                    //aura and walking animation 
                                    NWN2GameModule myMod = NWN2ToolsetMainForm.App.Module;
                                    string sNoCollide = ModAreaVars.GetModuleVariable(myMod.ModuleInfo, "LEG_SPAWN_NoCollide", "Integer");
                                    if (sNoCollide == "1")
                                    {
                                        myBluePrint.BumpState = NWN2Toolset.NWN2.Data.Templates.CreatureBumpState.BS_DoNotBump; 
                                    }
                                    else
                                    {
                                        myBluePrint.BumpState = NWN2Toolset.NWN2.Data.Templates.CreatureBumpState.BS_NoCollision; 
                                    }

                                    // With quest icons on, the walk rate is replaced with a
                                    // different fixed entry.
                                    myBluePrint.WalkRate = new TwoDAReference("creaturespeed", "label", true, 1);
                                }

                            }  
           
                           break;
                           

                        default:
                           // unknown option
                           break;
                }       

                return myBluePrint;
            }



            /// <summary>
            /// Adjusts an item blueprint that already exists and does not write it to disk. The
            /// resref, properties, drop flags, classification and name change only on the passed
            /// object.
            /// </summary>
            public static void UseExistingItem(NWN2ItemBlueprint myItemBluePrint, bool bActsAsNPC, string sClassification, string sAppendClassification,
                                               string sPlugin)
            {

                QuestConfig myQuestConfig = new QuestConfig();

                // Makes the template resref match the blueprint's current resource name, so both
                // refer to the same resref.
                myItemBluePrint.TemplateResRef = myItemBluePrint.ResourceName; 

                if (bActsAsNPC)
                {
                    //add property for talk activation
                    NWN2ItemPropertyInfo myCastProperty = new NWN2ItemPropertyInfo();
                    TwoDAReference new2DAReferenceSpell = new TwoDAReference("iprp_spells", "Label", false, 335);
                    TwoDAReference new2DAReferenceChargeCost = new TwoDAReference("iprp_chargecost", "Label", false, 13);
                    TwoDAReference new2DAReferenceCastSpell = new TwoDAReference("itemprops", "Label", false, 15);
                        
                    myCastProperty.PropertyName =  new2DAReferenceCastSpell;
                    myCastProperty.Subtype = new2DAReferenceSpell;
                    myCastProperty.CostValue = new2DAReferenceChargeCost;

                    bool bCastSpellPropertyFound = false;   
                    Int32 iItempropsCount = myItemBluePrint.Properties.Count;
                    Int32 i;

                    for (i = 0; i < iItempropsCount; i++)
                    {  
                            
                        if (myItemBluePrint.Properties[i].PropertyName.ToString() == "Cast_Spell" || 
                            myItemBluePrint.Properties[i].PropertyName.ToString() == "Cast Spell" )
                        {
                            bCastSpellPropertyFound = true;
                        }
                        
                    } 
              
                    // As in CreateItem, the talk property is added only when none is present, and
                    // the active preference is set only then.
                    if (!bCastSpellPropertyFound)
                    {
                        myItemBluePrint.Properties.Add(myCastProperty);
                        myItemBluePrint.ItemPropActivePreference = NWN2ItemTemplateData.ItemPropActivePref.Active;
                    }


                }
                else if (sPlugin == "Quest")
                {
                    // No-drop and plot are applied only for the "Quest" plugin and only when
                    // bActsAsNPC is false, because this is the else branch of the NPC check.
                    if (myQuestConfig.QuestItemsNoDrop == "TRUE")
                    {
                        myItemBluePrint.Droppable = false; 
                        myItemBluePrint.Plot = true;
                    }
                }

                switch (sPlugin)
                {
                        case "Quest":  
                            // Existing blueprints use the OrganizeExisting and QuestIDOnExisting
                            // flags, which are separate from the flags used for new blueprints.
                            if (myQuestConfig.OrganizeExistingBlueprints == "TRUE")
                            {
                                sClassification = "Legends Quest|" + sClassification + "|" + sAppendClassification;
                                myItemBluePrint.Classification = sClassification;
                            }    
                            if (myQuestConfig.QuestIDOnExistingBluePrints == "TRUE")
                            {
                                string sName = Utility.StripQuotes(myItemBluePrint.LocalizedName.ToString());

                                // Checks whether the name already contains " {Quest}" anywhere. A
                                // name that already carries the suffix is not extended a second
                                // time.
                                if (!System.Text.RegularExpressions.Regex.Match(sName, " {Quest}").Success)
                                {
                                    sName = sName + " {Quest}";
                                    myItemBluePrint.LocalizedName.SetString(Utility.RemoveSlashesString(sName), BWLanguages.CurrentLanguage, BWLanguages.Gender.Masculine);
                                }
                            }
                           break;
                           
                        default:
                           // unknown option 
                           break;
                }       

            }


            /// <summary>
            /// Resets an existing placeable to the fixed usable defaults. For "Quest", it sets the
            /// quest OnUsed script and, for bActsAsNPC, the main conversation. Unlike CreatePlaceable,
            /// its traps are left active and recoverable.
            /// </summary>
            public static void UseExistingPlaceable(NWN2PlaceableBlueprint myBluePrint, bool bActsAsNPC, string sClassification,
                                                    string sAppendClassification, string sPlugin)
            {
                QuestConfig myQuestConfig = new QuestConfig();
                MasterConfig myMasterConfig = new MasterConfig();

                // Aligns the template resref with the resource name before the fixed placeable
                // defaults are applied over the existing values.
                myBluePrint.TemplateResRef = myBluePrint.ResourceName; 
                myBluePrint.Usable = true;
                myBluePrint.HasInventory = false;
                myBluePrint.Faction = 0;
                myBluePrint.Interruptable = true;
                myBluePrint.InventorySize = 136;
                myBluePrint.OpenLockDC = 18;
                myBluePrint.CurrentHP = 15;
                myBluePrint.FortitudeSave = 16;
                myBluePrint.Hardness = 5;
                myBluePrint.HitPoints = 15;
                myBluePrint.DisarmDC = 15;
                myBluePrint.TrapDetectable = true;
                myBluePrint.TrapDisarmable = true;
                myBluePrint.TrapOneShot = true;
                // Existing placeables get active, recoverable traps, while CreatePlaceable sets
                // both of these to false.
                myBluePrint.TrapActive = true;
                myBluePrint.TrapRecoverable = true;
                myBluePrint.Static = false;

                switch (sPlugin)
                {
                        case "Quest": 
                            string sOnUsedScript;

                            if (myQuestConfig.OrganizeExistingBlueprints == "TRUE")
                            {
                                sClassification = "Legends Quest|" + sClassification + "|" + sAppendClassification;
                                myBluePrint.Classification = sClassification;
                            }    

                             if (myQuestConfig.QuestIDOnExistingBluePrints == "TRUE")
                            {
                                 string sName = Utility.StripQuotes(myBluePrint.LocalizedName.ToString());

                                if (!System.Text.RegularExpressions.Regex.Match(sName, " {Quest}").Success)
                                {
                                    sName = sName + " {Quest}";
                                    myBluePrint.LocalizedName.SetString(Utility.RemoveSlashesString(sName), BWLanguages.CurrentLanguage, BWLanguages.Gender.Masculine);
                                }
                            }    

                            // The OnUsed script is always set in the Quest case: NPC-style
                            // placeables get the open script and the conversation, and all others
                            // get the generic script.
                            if (bActsAsNPC)   
                            {
                                sOnUsedScript = "leg_quest_openquestplaceable"; 
                                //give proper data type to convo
                                ushort dlgType = BWResourceTypes.GetResourceType("dlg");
                                OEIResRef convoResRef = new OEIResRef("leg_quest_mainconvo");

                                if  (myMasterConfig.CampaignLevel == "TRUE" && NWN2CampaignManager.Instance.ActiveCampaign != null)
                                {
                                    NWN2Campaign myCampaign = NWN2CampaignManager.Instance.ActiveCampaign;

                                    myBluePrint.Conversation = myCampaign.Repository.FindResource(convoResRef, dlgType);
                                }
                                else
                                {
                                    myBluePrint.Conversation = NWN2ToolsetMainForm.App.Module.Repository.FindResource(convoResRef, dlgType);

                                }          

                            }
                            else
                            {
                                sOnUsedScript =  "leg_quest_placeables";
                            }


                            //give proper data type to oused
                            OEIResRef onUsedResRef = new OEIResRef(sOnUsedScript); 
                            ushort nssType = BWResourceTypes.GetResourceType("nss");

                            // Same campaign-or-module lookup rule as for the conversation. The
                            // result replaces any OnUsed the placeable had before.
                            if  (myMasterConfig.CampaignLevel == "TRUE" && NWN2CampaignManager.Instance.ActiveCampaign != null)
                            {
                                NWN2Campaign myCampaign = NWN2CampaignManager.Instance.ActiveCampaign;
                                myBluePrint.OnUsed = myCampaign.Repository.FindResource(onUsedResRef, nssType);
                            }
                            else
                            {
                                myBluePrint.OnUsed = NWN2ToolsetMainForm.App.Module.Repository.FindResource(onUsedResRef, nssType);
                            }  


                           break;
                           
                        default:
                           // unknown option  
                           break;
                }       
                

            }


            /// <summary>
            /// Adjusts an existing creature in place for the Quest plugin and always updates its
            /// scripts at the end. Nothing is serialized here.
            /// </summary>
            public static void UseExistingCreature(NWN2CreatureBlueprint myBluePrint, bool bQuestConvo, string sClassification,
                                                    string sAppendClassification, string sPlugin)
            {
                MasterConfig myMasterConfig = new MasterConfig();
                QuestConfig myQuestConfig = new QuestConfig();

                // Aligns the template resref with the creature's resource name before any other
                // changes.
                myBluePrint.TemplateResRef = myBluePrint.ResourceName; 

                switch (sPlugin)
                {
                        case "Quest": 
                            if (myQuestConfig.OrganizeExistingBlueprints == "TRUE")
                            {
                                sClassification = "Legends Quest|" + sClassification + "|" + sAppendClassification;
                                myBluePrint.Classification = sClassification;
                            }    

                            string sFirstName;
                            string sLastName;

                            if (myQuestConfig.QuestIDOnExistingBluePrints == "TRUE")
                            {
                                sFirstName = Utility.StripQuotes(myBluePrint.FirstName.ToString());
                                sLastName = Utility.StripQuotes(myBluePrint.LastName.ToString());
                                if (sLastName != "")        
                                {
                                    // Looks for "Quest" anywhere in the name, so any name
                                    // containing that word, with or without braces, is left
                                    // unchanged.
                                    if (!System.Text.RegularExpressions.Regex.Match(sLastName, "Quest").Success)
                                    {
                                        sLastName = sLastName + " {Quest}";
                                        myBluePrint.LastName.SetString(sLastName, BWLanguages.CurrentLanguage, BWLanguages.Gender.Masculine);
                                    }
                                }
                                else
                                {
                                    if (!System.Text.RegularExpressions.Regex.Match(sFirstName, "Quest").Success)
                                    {
                                        sFirstName = sFirstName + " {Quest}";
                                        myBluePrint.FirstName.SetString(sFirstName, BWLanguages.CurrentLanguage, BWLanguages.Gender.Masculine);
                                    }
                                }
                            }

                            if (bQuestConvo)
                            {
                                //give proper data type to convo
                                ushort dlgType = BWResourceTypes.GetResourceType("dlg");
                                OEIResRef convoResRef = new OEIResRef("leg_quest_mainconvo");
                                IResourceEntry convoEntry;

                                if  (myMasterConfig.CampaignLevel == "TRUE" && NWN2CampaignManager.Instance.ActiveCampaign != null)
                                {
                                    NWN2Campaign myCampaign = NWN2CampaignManager.Instance.ActiveCampaign;
                                    convoEntry = myCampaign.Repository.FindResource(convoResRef, dlgType);
                                }
                                else
                                {
                                    convoEntry = NWN2ToolsetMainForm.App.Module.Repository.FindResource(convoResRef, dlgType);

                                }          

                                // The conversation is set from whichever repository the lookup
                                // used, replacing any conversation the creature had.
                                myBluePrint.Conversation = convoEntry;

                                if (myQuestConfig.QuestIcons == "TRUE")
                                {
                                    //aura and walking animation 
                                    NWN2GameModule myMod = NWN2ToolsetMainForm.App.Module;
                                    string sNoCollide = ModAreaVars.GetModuleVariable(myMod.ModuleInfo, "LEG_SPAWN_NoCollide", "Integer");
                                    if (sNoCollide == "1")
                                    {
                                        myBluePrint.BumpState = NWN2Toolset.NWN2.Data.Templates.CreatureBumpState.BS_DoNotBump; 
                                    }
                                    else
                                    {
                                        myBluePrint.BumpState = NWN2Toolset.NWN2.Data.Templates.CreatureBumpState.BS_NoCollision; 
                                    }

                                    myBluePrint.WalkRate = new TwoDAReference("creaturespeed", "label", true, 1);
                                }

                            }


                           break;
                           
                        default:
                           // unknown option  
                           break;
                }       

                            

                // Runs for every plugin value, and after the Quest changes.
                Scripts.UpdateCreatureScripts(myBluePrint);

            }


            /// <summary>
            /// Builds a non-usable, walkable plot placeable filed under a crier-queue
            /// classification that ends with the tag. It always writes to the module temp folder
            /// and ignores plugin settings.
            /// </summary>
            public static NWN2PlaceableBlueprint CreateCrierQueuePlaceable(string sName, string sTag, int iType)
            {

                NWN2PlaceableBlueprint myBluePrint = new NWN2PlaceableBlueprint();


                myBluePrint.BlueprintLocation = NWN2BlueprintLocationType.Custom;
                myBluePrint.Appearance = new TwoDAReference("placeables", "label", true, iType);


                //apply new Local Name
                myBluePrint.LocalizedName = new OEIExoLocString();
                myBluePrint.LocalizedName.SetString(sName, BWLanguages.CurrentLanguage, BWLanguages.Gender.Masculine);

                myBluePrint.Tag =  sTag;
                myBluePrint.TemplateResRef = new OEIResRef(sTag); 

                Color black = Color.FromName("Black");
                OEITintSet set = new OEITintSet(black, black, black);

                myBluePrint.Plot = true;
                myBluePrint.Static = false;
                // Unlike CreatePlaceable, this placeable is not usable, uses faction 1, has active
                // and recoverable traps, and is walkable.
                myBluePrint.Usable = false;
                myBluePrint.HasInventory = false;
                myBluePrint.Faction = 1;
                myBluePrint.Tint = set;
                myBluePrint.Interruptable = true;
                myBluePrint.InventorySize = 136;
                myBluePrint.OpenLockDC = 18;
                myBluePrint.CurrentHP = 15;
                myBluePrint.FortitudeSave = 16;
                myBluePrint.Hardness = 5;
                myBluePrint.HitPoints = 15;
                myBluePrint.DisarmDC = 15;
                myBluePrint.TrapDetectable = true;
                myBluePrint.TrapDisarmable = true;
                myBluePrint.TrapOneShot = true;
                myBluePrint.TrapActive = true;
                myBluePrint.TrapRecoverable = true;
                myBluePrint.IsWalkable = true;
                // The tag is the last classification level, so each crier queue gets its own
                // group, such as "...|Crier Queues|market".
                myBluePrint.Classification = "Legends Info|Crier Queues|" + sTag;

                //Save UTP
                string sTempDirectory = NWN2ToolsetMainForm.App.Module.TempDirectory;
                // Campaign storage is never considered here. The .utp always goes to the module's
                // temp directory.
                myBluePrint.Resource = new DirectoryResourceEntry(sTag + ".utp", new DirectoryResourceRepository(sTempDirectory));
                NWN2ToolsetMainForm.App.Module.Placeables.Add(myBluePrint);

                //ok NOW serialize...
                myBluePrint.ResourceName = new OEIResRef(sTag);
                myBluePrint.OEISerialize();

                myBluePrint.Resource.Repository.Dispose();

                return myBluePrint;

            }


            /// <summary>
            /// Creates a static camera blueprint whose tag is the given tag plus "_x", while the
            /// resref and the file name use the plain tag.
            /// </summary>
            public static NWN2StaticCameraBlueprint CreateStaticCamera(string sName, string sTag)
            {

                 NWN2StaticCameraBlueprint myBluePrint = new NWN2StaticCameraBlueprint();

                    myBluePrint.BlueprintLocation = NWN2BlueprintLocationType.Custom;


                    //apply new Local Name
                    myBluePrint.LocalizedName = new OEIExoLocString();
                    myBluePrint.LocalizedName.SetString(sName, BWLanguages.CurrentLanguage, BWLanguages.Gender.Masculine);
                    // For example, sTag "intro" gives tag "intro_x", template resref "intro", file
                    // "intro.usc", and a classification ending in "|Scenes|intro".
                    myBluePrint.Tag =  sTag + "_x";
                    myBluePrint.TemplateResRef = new OEIResRef(sTag); 
                    myBluePrint.Classification = "Legends Info|Scenes|" + sTag;

                    //Save USC
                    string sTempDirectory = NWN2ToolsetMainForm.App.Module.TempDirectory;
                    // Static cameras always go to the module temp folder and the module's static
                    // camera list, whatever the craft config says.
                    myBluePrint.Resource = new DirectoryResourceEntry(sTag + ".usc", new DirectoryResourceRepository(sTempDirectory));
                    NWN2ToolsetMainForm.App.Module.StaticCameras.Add(myBluePrint);

                    //ok NOW serialize...
                    myBluePrint.ResourceName = new OEIResRef(sTag);
                    myBluePrint.OEISerialize();

                    // Disposes the repository after the single serialize, as the other Create
                    // methods do.
                    myBluePrint.Resource.Repository.Dispose();

                   return myBluePrint;
            }

        #endregion

    }
}
