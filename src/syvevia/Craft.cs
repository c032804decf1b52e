/*
 * Helpers for a crafting editor in the NWN2 toolset. They file item blueprints under a "Legends
 * Craft|..." classification path, keep WinForms combo boxes and labels in step with item blueprint
 * names, tags, resrefs and icons, and build new placeable and creature blueprints. Every Create
 * method follows the same sequence: fill a new blueprint with fixed stats and a classification
 * built from the optional skill, then look up a script or dialog in the campaign or module
 * repository according to MasterConfig.CampaignLevel. It then stores the file in the module temp
 * directory or the active campaign according to CraftConfig.CampaignBlue, sets ResourceName,
 * serializes, disposes the repository and returns the blueprint. Config objects are built fresh on
 * each call, so no state is kept between calls.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using NWN2Toolset;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Templates;
using NWN2Toolset.NWN2.Views;
using OEIShared.Utils;
using OEIShared.UI;
using OEIShared.IO;
using OEIShared.IO.TwoDA;

namespace syvevia
{
	public class Craft
	{

		// When blueprints are updated or created, the details need to be sent through here essentially
		// to be categorised into the right bundle package :)
		// They will specify the RESREF and then the type of stuff - for example the title of the skill for skill
		// containing bundles and also promote it to the right packet - IE Item, item property (this is where
		// utilising its own class will be cool) or other (start with plts) - from here sort it into other categories
		// auto sorting lovely this is. :)

		// this will take a resref and together with a little settings - sort it into a catagory for us yaknow?
		public static void UpdateItemClassification( string sResRef, string sSkillName, string sClassification, bool bTag )
		{
			// A new CraftConfig is built on every call, so the ReOrg value read here is whatever
			// that constructor supplies at this moment.
			CraftConfig bw_config = new CraftConfig();

			// if we are doing it, we OBVI only do it when we need to, otherwise, it is NOT an easy OnSave/OnClose to do this sort of thing!
			if ( bw_config.ReOrg == "TRUE" && sResRef != "" )
			{
				NWN2ItemBlueprint ItemBP = null;

				// find and return the item section...

				if ( bTag )
				{
					// bTag decides whether sResRef is matched against item tags or against
					// resrefs.
					ItemBP = BlueprintSearch.FindItemBlueprintByTag( sResRef );
				}
				else
				{
					ItemBP = BlueprintSearch.FindItemBlueprintByResRef( sResRef, true, true, true );
				}

				// With no matching blueprint there is nothing to classify, so the method returns
				// silently with no message.
				if ( ItemBP == null ) return;

				// "|" separates levels of the classification path. For example, skill "Smithing"
				// with classification "Ingredients" gives "Legends Craft|Smithing|Ingredients",
				// and an empty skill drops that level to give "Legends Craft|Ingredients".
				if ( sSkillName != "" )
				{
					ItemBP.Classification = "Legends Craft|" + sSkillName + "|" + sClassification;
				}
				else
				{
					ItemBP.Classification = "Legends Craft|" + sClassification;
				}
			}

		}

		/// <summary>
		/// Works as the reverse of Recipe_RefreshComboBox: it takes the display name in the combo
		/// box and writes that item's tag or resref into the label. It scans every item blueprint
		/// in order and stops at the first one whose quote-stripped localized name equals the combo
		/// text, so when names are duplicated the earlier blueprint wins.
		/// </summary>
		public static void RefreshItemDetail( ComboBox comboboxIngredient, Label labelIngTag, bool bTag )
		{
			// Clearing the label on empty text stops a stale tag from staying on screen after the
			// selection is removed.
			if ( comboboxIngredient.Text == "" )
			{
				labelIngTag.Text = "";
			}
			else
			{
				foreach ( NWN2ItemBlueprint item in NWN2GlobalBlueprintManager.GetBlueprintsOfType( NWN2ObjectType.Item ) )
				{
					// The comparison is exact and case-sensitive against the name with quotes
					// stripped, the same form Recipe_RefreshComboBox puts into the combo box. If
					// nothing matches, the label keeps its previous text.
					if ( syvevia.Utility.StripQuotes( item.LocalizedName.ToString() ) == comboboxIngredient.Text )
					{
						if ( bTag )
						{
							labelIngTag.Text = syvevia.Utility.StripQuotes( item.Tag.ToString() );
						}
						else
						{
							labelIngTag.Text = syvevia.Utility.StripQuotes( item.ResourceName.ToString() );
						}
						// Returning at the first match means later blueprints with the same name
						// are never examined.
						return;
					}
				}

			}
		}

		// overloaded version for the SUCCESS and SUCCESS RAND section - OH YEAH :)
		public static void RefreshItemDetail( ComboBox comboboxIngredient, Label labelIngTag, Label labelSuccessIcon, bool bTag )
		{
			// Behaves like the three-argument overload but also fills the icon label. An empty
			// selection clears both labels, and a failed match leaves both unchanged.
			if ( comboboxIngredient.Text == "" )
			{
				labelIngTag.Text = "";
				labelSuccessIcon.Text = "";
			}
			else
			{
				foreach ( NWN2ItemBlueprint item in NWN2GlobalBlueprintManager.GetBlueprintsOfType( NWN2ObjectType.Item ) )
				{
					if ( syvevia.Utility.StripQuotes( item.LocalizedName.ToString() ) == comboboxIngredient.Text )
					{
						if ( bTag )
						{
							labelIngTag.Text = syvevia.Utility.StripQuotes( item.Tag.ToString() );
						}
						else
						{
							labelIngTag.Text = syvevia.Utility.StripQuotes( item.ResourceName.ToString() );
						}

						// The icon is filled in whichever identifier bTag chose for the first
						// label.
						labelSuccessIcon.Text = syvevia.Utility.StripQuotes( item.Icon.ToString() );
						return;
					}
				}

			}
		}

		/// <summary>
		/// Takes a stored tag or resref and shows the matching item's display name in the combo
		/// box, which lets a saved recipe be loaded back into the editor. Empty text or a failed
		/// lookup leaves the combo box as it was.
		/// </summary>
		public static void Recipe_RefreshComboBox( string sText, ComboBox combobox, bool bTag )
		{
			if ( sText != "" )
			{
				INWN2Blueprint NWBlueprint = null;

				// The test here is inverted compared with UpdateItemClassification: false means a
				// resref lookup and true means a tag lookup.
				if ( !bTag )
				{
					NWBlueprint = BlueprintSearch.FindItemBlueprintByResRef( sText, true, true, true );
				}
				else
				{
					NWBlueprint = BlueprintSearch.FindItemBlueprintByTag( sText );
				}

				if ( NWBlueprint != null )
				{
					// The cast assumes the search returned an item blueprint; a blueprint of
					// another type would raise InvalidCastException here.
					NWN2ItemBlueprint NWbp = (NWN2ItemBlueprint)NWBlueprint;
					// Quotes are stripped so the text matches the form that RefreshItemDetail
					// compares against.
					combobox.Text = syvevia.Utility.StripQuotes( NWbp.LocalizedName.ToString() );
				}
			}
		}

		/// <summary>
		/// Switches an ingredient row between free-text entry (two text boxes) and picking from
		/// blueprints (combo box plus label). textboxvis1 true shows the text boxes and hides the
		/// picker; false does the reverse. Both modes clear every value, so switching never carries
		/// old input across.
		/// </summary>
		public static void Recipe_RefreshFields( TextBox textbox1, bool textboxvis1, TextBox textbox2, ComboBox combobox1, Label label1 )
		{

			if ( textboxvis1 )
			{
				textbox1.Text = "";
				textbox1.Visible = true;
				textbox2.Text = "";
				textbox2.Visible = true;

				combobox1.Visible = false;
				// SelectedIndex -1 removes any current selection, so a later RefreshItemDetail
				// does not pick up an old item.
				combobox1.SelectedIndex = -1;

				label1.Visible = false;
				label1.Text = "";
			}
			else
			{
				textbox1.Visible = false;
				textbox1.Text = "";
				textbox2.Visible = false;
				textbox2.Text = "";

				combobox1.SelectedIndex = -1;
				combobox1.Visible = true;


				label1.Text = "";
				label1.Visible = true;
			}

		}

		/// <summary>
		/// Calls the five-argument version first and then handles the stack checkbox. That checkbox
		/// is visible only in free-text mode.
		/// </summary>
		public static void Recipe_RefreshFields( TextBox textbox1, bool textboxvis1, TextBox textbox2, ComboBox combobox1, Label label1, CheckBox checkboxstack )
		{
			Recipe_RefreshFields( textbox1, textboxvis1, textbox2, combobox1, label1 );

			if ( textboxvis1 )
			{
				checkboxstack.Visible = true;
			}
			else
			{
				checkboxstack.Visible = false;
			}

			// The checkbox is unchecked in both modes, so a hidden box never keeps a stale ticked
			// state.
			checkboxstack.Checked = false;
		}




		/// <summary>
		/// Returns false when an ingredient is typed but has no tag, or when the quantity is empty;
		/// otherwise it returns true. For example, ingredient "Ore" with an empty tag fails, while
		/// empty ingredient, empty tag and quantity "2" passes.
		/// </summary>
		public static bool Recipe_VerifyIngredients( TextBox textboxIngredient, TextBox textboxTag, MaskedTextBox textboxQty )
		{
			if ( textboxIngredient.Text != "" && textboxTag.Text == "" )
			{
				return false;
			}

			// Quantity is checked even when the ingredient is empty, so every row needs a
			// quantity.
			if ( textboxQty.Text == "" )
			{
				return false;
			}

			return true;
		}

		// migrated from module tool for use in other implementation as well, makes it easier for maintainance and less likelyhood of bugs etc
		// This is the updated placeable method, Will slowly use this from now on
		// *************************************************************************
		public static NWN2PlaceableBlueprint CreateResourcePlaceable( string sName, string sTag, int iType, bool bInfoActive, string sSkill )
		{

			// Builds a usable resource placeable. sTag becomes the tag, template resref, file name
			// and ResourceName, so it must also be a valid file name. bInfoActive chooses between
			// the two on-used scripts.
			NWN2PlaceableBlueprint NWBlueprint = new NWN2PlaceableBlueprint();
			MasterConfig bw_config = new MasterConfig();
			CraftConfig legends_config = new CraftConfig();

			// Adding the "|" prefix lets the skill sit as a middle level of the classification.
			// For example, "Mining" gives "Legends Craft|Mining|Resource", and an empty skill
			// gives "Legends Craft|Resource".
			if ( sSkill != "" ) sSkill = "|" + sSkill;

			NWBlueprint.BlueprintLocation = NWN2BlueprintLocationType.ErfEmbedded;
			// iType is used as a row index into the placeables 2DA, resolved through its label
			// column.
			NWBlueprint.Appearance = new TwoDAReference( "placeables", "label", true, iType );
			NWBlueprint.LocalizedName = new OEIExoLocString();
			// The name is stored only for the current language and the male gender slot.
			NWBlueprint.LocalizedName.SetString( sName, BWLanguages.CurrentLanguage, BWLanguages.Gender.Male );
			NWBlueprint.Tag = sTag;
			NWBlueprint.TemplateResRef = new OEIResRef( sTag );

			System.Drawing.Color col;
			col = System.Drawing.Color.FromName( "Black" );
			// The same black colour fills all three tint channels.
			OEITintSet colt = new OEITintSet( col, col, col );

			// This block of fixed stats is repeated word for word in CreateStationPlaceable and
			// CreateLearningPlaceable, so a change here has to be copied there to keep them the
			// same.
			NWBlueprint.Plot = true;
			NWBlueprint.Static = false;
			NWBlueprint.Usable = true;
			NWBlueprint.HasInventory = false;
			NWBlueprint.Faction = 0;
			NWBlueprint.Tint = colt;
			NWBlueprint.Interruptable = true;
			NWBlueprint.InventorySize = 136;
			NWBlueprint.OpenLockDC = 18;
			NWBlueprint.CurrentHP = 15;
			NWBlueprint.FortitudeSave = 16;
			NWBlueprint.Hardness = 5;
			NWBlueprint.HitPoints = 15;
			NWBlueprint.DisarmDC = 15;
			NWBlueprint.TrapDetectable = true;
			NWBlueprint.TrapDisarmable = true;
			NWBlueprint.TrapOneShot = true;
			NWBlueprint.TrapActive = true;
			NWBlueprint.TrapRecoverable = true;
			NWBlueprint.Classification = "Legends Craft" + sSkill + "|Resource";

			// This empty resref is replaced in both branches below.
			OEIResRef sOnUsed = new OEIResRef();
			if ( bInfoActive )
			{
				sOnUsed = new OEIResRef( "leg_craft_resource" );
			}
			else
			{
				sOnUsed = new OEIResRef( "leg_craft_useresource" );
			}
			// The numeric resource type for script sources is used to search the repository by
			// resref plus type.
			ushort nssResType = BWResourceTypes.GetResourceType( "nss" );
			IResourceEntry nssRes;

			// The script comes from the active campaign repository only when CampaignLevel is
			// exactly "TRUE" and a campaign is open. Otherwise it comes from the module
			// repository, and whatever FindResource returns is assigned as the handler.
			if ( bw_config.CampaignLevel == "TRUE" && NWN2Toolset.NWN2.Data.Campaign.NWN2CampaignManager.Instance.ActiveCampaign != null )
			{
				NWN2Toolset.NWN2.Data.Campaign.NWN2Campaign campaign = new NWN2Toolset.NWN2.Data.Campaign.NWN2Campaign();
				campaign = NWN2Toolset.NWN2.Data.Campaign.NWN2CampaignManager.Instance.ActiveCampaign;
				nssRes = campaign.Repository.FindResource( sOnUsed, nssResType );
			}
			else
			{
				nssRes = NWN2ToolsetMainForm.App.Module.Repository.FindResource( sOnUsed, nssResType );
			}
			NWBlueprint.OnUsed = nssRes;

			// Storage is chosen separately from the script lookup above, by
			// CraftConfig.CampaignBlue. Exactly "FALSE" stores the blueprint in the module temp
			// directory and the module's Placeables; any other value uses the active campaign's
			// directory and Placeables.
			if ( legends_config.CampaignBlue == "FALSE" )
			{
				string strRepositoryPath = NWN2ToolsetMainForm.App.Module.TempDirectory;

				// The file name is sTag plus ".utp", so two blueprints with the same tag share the
				// same file.
				NWBlueprint.Resource = new DirectoryResourceEntry( sTag + ".utp", new DirectoryResourceRepository( strRepositoryPath ) );

				NWN2ToolsetMainForm.App.Module.Placeables.Add( NWBlueprint );
			}
			else
			{
				NWN2Toolset.NWN2.Data.Campaign.NWN2Campaign campaign = new NWN2Toolset.NWN2.Data.Campaign.NWN2Campaign();
				campaign = NWN2Toolset.NWN2.Data.Campaign.NWN2CampaignManager.Instance.ActiveCampaign;
				string strRepositoryCampPath = campaign.Repository.DirectoryName;

				NWBlueprint.Resource = new DirectoryResourceEntry( sTag + ".utp", new DirectoryResourceRepository( strRepositoryCampPath ) );
				campaign.Placeables.Add( NWBlueprint );
			}

			// ResourceName has to match the file name set above.
			NWBlueprint.ResourceName = new OEIResRef( sTag );

			// Serialization writes into the DirectoryResourceEntry assigned above, so Resource
			// must be set before this call. The repository is disposed only after the write is
			// done.
			NWBlueprint.OEISerialize();
			NWBlueprint.Resource.Repository.Dispose();

			return NWBlueprint;
		}

		// migrated from module tool for use in other implementation as well, makes it easier for maintainance and less likelyhood of bugs etc
		// This is the updated creature method, Will slowly use this from now on
		// *************************************************************************
		public static NWN2CreatureBlueprint CreateResourceCreature( string sName, string sTag, int iType, bool bAIActive, string sSkill )
		{

			// Builds a creature to be skinned. Compared with the placeables, it uses the
			// appearance 2DA, stores the name in FirstName, sets fixed 2DA rows for walk rate,
			// class and sound set with class level 1, and files under "Skinnable Animal".
			// bAIActive chooses the on-death script.
			NWN2CreatureBlueprint NWBlueprint = new NWN2CreatureBlueprint();
			MasterConfig bw_config = new MasterConfig();
			CraftConfig legends_config = new CraftConfig();

			if ( sSkill != "" ) sSkill = "|" + sSkill;

			NWBlueprint.BlueprintLocation = NWN2BlueprintLocationType.ErfEmbedded;
			// iType is a row index into the appearance 2DA.
			NWBlueprint.AppearanceType = new TwoDAReference( "appearance", "label", true, iType );
			NWBlueprint.FirstName = new OEIShared.Utils.OEIExoLocString();
			NWBlueprint.FirstName.SetString( sName, OEIShared.Utils.BWLanguages.CurrentLanguage, OEIShared.Utils.BWLanguages.Gender.Male );
			NWBlueprint.Tag = sTag;
			NWBlueprint.TemplateResRef = new OEIResRef( sTag );

			System.Drawing.Color col;
			col = System.Drawing.Color.FromName( "Black" );
			OEITintSet colt = new OEITintSet( col, col, col );

			NWBlueprint.Plot = true;
			NWBlueprint.Tint = colt;
			NWBlueprint.Classification = "Legends Craft" + sSkill + "|Skinnable Animal";
			NWBlueprint.WalkRate = new TwoDAReference( "creaturespeed", "label", true, 4 );
			NWN2ClassInfo NWClass = new NWN2ClassInfo();
			NWClass.Class = new TwoDAReference( "classes", "label", true, 20 );
			NWClass.Level = 1;
			NWBlueprint.Classes.Add( NWClass );
			NWBlueprint.Classes.Remove( 0 );
			NWBlueprint.SoundSetFile = new TwoDAReference( "soundset", "label", true, 531 );

			OEIResRef sOnDeath = new OEIResRef();
			if ( bAIActive )
			{
				sOnDeath = new OEIResRef( "leg_ai_ondeath" );
			}
			else
			{
				sOnDeath = new OEIResRef( "leg_craft_ondeath" );
			}
			ushort nssResType = BWResourceTypes.GetResourceType( "nss" );
			IResourceEntry nssRes;

			// Follows the same campaign-or-module rule as the placeable script lookup.
			if ( bw_config.CampaignLevel == "TRUE" && NWN2Toolset.NWN2.Data.Campaign.NWN2CampaignManager.Instance.ActiveCampaign != null )
			{
				NWN2Toolset.NWN2.Data.Campaign.NWN2Campaign campaign = new NWN2Toolset.NWN2.Data.Campaign.NWN2Campaign();
				campaign = NWN2Toolset.NWN2.Data.Campaign.NWN2CampaignManager.Instance.ActiveCampaign;
				nssRes = campaign.Repository.FindResource( sOnDeath, nssResType );
			}
			else
			{
				nssRes = NWN2ToolsetMainForm.App.Module.Repository.FindResource( sOnDeath, nssResType );
			}
			NWBlueprint.OnDeath = nssRes;

			// Follows the same CampaignBlue rule, with ".utc" files added to the Creatures
			// collection.
			if ( legends_config.CampaignBlue == "FALSE" )
			{
				string strRepositoryPath = NWN2ToolsetMainForm.App.Module.TempDirectory;

				NWBlueprint.Resource = new DirectoryResourceEntry( sTag + ".utc", new DirectoryResourceRepository( strRepositoryPath ) );

				NWN2ToolsetMainForm.App.Module.Creatures.Add( NWBlueprint );
			}
			else
			{
				NWN2Toolset.NWN2.Data.Campaign.NWN2Campaign campaign = new NWN2Toolset.NWN2.Data.Campaign.NWN2Campaign();
				campaign = NWN2Toolset.NWN2.Data.Campaign.NWN2CampaignManager.Instance.ActiveCampaign;
				string strRepositoryCampPath = campaign.Repository.DirectoryName;

				NWBlueprint.Resource = new DirectoryResourceEntry( sTag + ".utc", new DirectoryResourceRepository( strRepositoryCampPath ) );
				campaign.Creatures.Add( NWBlueprint );
			}

			NWBlueprint.ResourceName = new OEIResRef( sTag );

			// As with placeables, the write has to come after Resource and ResourceName are set,
			// and before the repository is disposed.
			NWBlueprint.OEISerialize();
			NWBlueprint.Resource.Repository.Dispose();

			return NWBlueprint;
		}

		// Craft Station Placeable
		public static NWN2PlaceableBlueprint CreateStationPlaceable( string sName, string sTag, int iType, string sSkill )
		{

			// Builds a crafting station placeable. It is identical to CreateResourcePlaceable
			// except that there is no script flag: the on-used script is always the open-station
			// one, and the classification ends in "Stations".
			NWN2PlaceableBlueprint NWBlueprint = new NWN2PlaceableBlueprint();
			MasterConfig bw_config = new MasterConfig();
			CraftConfig legends_config = new CraftConfig();

			if ( sSkill != "" ) sSkill = "|" + sSkill;

			NWBlueprint.BlueprintLocation = NWN2BlueprintLocationType.ErfEmbedded;
			NWBlueprint.Appearance = new TwoDAReference( "placeables", "label", true, iType );
			NWBlueprint.LocalizedName = new OEIExoLocString();
			NWBlueprint.LocalizedName.SetString( sName, BWLanguages.CurrentLanguage, BWLanguages.Gender.Male );
			NWBlueprint.Tag = sTag;
			NWBlueprint.TemplateResRef = new OEIResRef( sTag );

			System.Drawing.Color col;
			col = System.Drawing.Color.FromName( "Black" );
			OEITintSet colt = new OEITintSet( col, col, col );

			NWBlueprint.Plot = true;
			NWBlueprint.Static = false;
			NWBlueprint.Usable = true;
			NWBlueprint.HasInventory = false;
			NWBlueprint.Faction = 0;
			NWBlueprint.Tint = colt;
			NWBlueprint.Interruptable = true;
			NWBlueprint.InventorySize = 136;
			NWBlueprint.OpenLockDC = 18;
			NWBlueprint.CurrentHP = 15;
			NWBlueprint.FortitudeSave = 16;
			NWBlueprint.Hardness = 5;
			NWBlueprint.HitPoints = 15;
			NWBlueprint.DisarmDC = 15;
			NWBlueprint.TrapDetectable = true;
			NWBlueprint.TrapDisarmable = true;
			NWBlueprint.TrapOneShot = true;
			NWBlueprint.TrapActive = true;
			NWBlueprint.TrapRecoverable = true;
			NWBlueprint.Classification = "Legends Craft" + sSkill + "|Stations";

			// Because this resref is fixed, every station built here runs the same on-used script.
			OEIResRef sOnUsed = new OEIResRef( "leg_craft_openstation" );
			ushort nssResType = BWResourceTypes.GetResourceType( "nss" );
			IResourceEntry nssRes;

			if ( bw_config.CampaignLevel == "TRUE" && NWN2Toolset.NWN2.Data.Campaign.NWN2CampaignManager.Instance.ActiveCampaign != null )
			{
				NWN2Toolset.NWN2.Data.Campaign.NWN2Campaign campaign = new NWN2Toolset.NWN2.Data.Campaign.NWN2Campaign();
				campaign = NWN2Toolset.NWN2.Data.Campaign.NWN2CampaignManager.Instance.ActiveCampaign;
				nssRes = campaign.Repository.FindResource( sOnUsed, nssResType );
			}
			else
			{
				nssRes = NWN2ToolsetMainForm.App.Module.Repository.FindResource( sOnUsed, nssResType );
			}
			NWBlueprint.OnUsed = nssRes;

			if ( legends_config.CampaignBlue == "FALSE" )
			{
				string strRepositoryPath = NWN2ToolsetMainForm.App.Module.TempDirectory;

				NWBlueprint.Resource = new DirectoryResourceEntry( sTag + ".utp", new DirectoryResourceRepository( strRepositoryPath ) );

				NWN2ToolsetMainForm.App.Module.Placeables.Add( NWBlueprint );
			}
			else
			{
				NWN2Toolset.NWN2.Data.Campaign.NWN2Campaign campaign = new NWN2Toolset.NWN2.Data.Campaign.NWN2Campaign();
				campaign = NWN2Toolset.NWN2.Data.Campaign.NWN2CampaignManager.Instance.ActiveCampaign;
				string strRepositoryCampPath = campaign.Repository.DirectoryName;

				NWBlueprint.Resource = new DirectoryResourceEntry( sTag + ".utp", new DirectoryResourceRepository( strRepositoryCampPath ) );
				campaign.Placeables.Add( NWBlueprint );
			}

			NWBlueprint.ResourceName = new OEIResRef( sTag );

			NWBlueprint.OEISerialize();
			NWBlueprint.Resource.Repository.Dispose();

			return NWBlueprint;
		}

		// Recipe Training Placeable
		// *************************************************************************
		public static NWN2PlaceableBlueprint CreateLearningPlaceable( string sName, string sTag, int iType, string sSkill )
		{

			// Builds a recipe training placeable with the same fixed stats as the other
			// placeables, a fixed recipe-training on-used script and the "Training"
			// classification.
			NWN2PlaceableBlueprint NWBlueprint = new NWN2PlaceableBlueprint();
			MasterConfig bw_config = new MasterConfig();
			CraftConfig legends_config = new CraftConfig();

			if ( sSkill != "" ) sSkill = "|" + sSkill;

			NWBlueprint.BlueprintLocation = NWN2BlueprintLocationType.ErfEmbedded;
			NWBlueprint.Appearance = new TwoDAReference( "placeables", "label", true, iType );
			NWBlueprint.LocalizedName = new OEIExoLocString();
			NWBlueprint.LocalizedName.SetString( sName, BWLanguages.CurrentLanguage, BWLanguages.Gender.Male );
			NWBlueprint.Tag = sTag;
			NWBlueprint.TemplateResRef = new OEIResRef( sTag );

			System.Drawing.Color col;
			col = System.Drawing.Color.FromName( "Black" );
			OEITintSet colt = new OEITintSet( col, col, col );

			NWBlueprint.Plot = true;
			NWBlueprint.Static = false;
			NWBlueprint.Usable = true;
			NWBlueprint.HasInventory = false;
			NWBlueprint.Faction = 0;
			NWBlueprint.Tint = colt;
			NWBlueprint.Interruptable = true;
			NWBlueprint.InventorySize = 136;
			NWBlueprint.OpenLockDC = 18;
			NWBlueprint.CurrentHP = 15;
			NWBlueprint.FortitudeSave = 16;
			NWBlueprint.Hardness = 5;
			NWBlueprint.HitPoints = 15;
			NWBlueprint.DisarmDC = 15;
			NWBlueprint.TrapDetectable = true;
			NWBlueprint.TrapDisarmable = true;
			NWBlueprint.TrapOneShot = true;
			NWBlueprint.TrapActive = true;
			NWBlueprint.TrapRecoverable = true;
			NWBlueprint.Classification = "Legends Craft" + sSkill + "|Training";

			OEIResRef sOnUsed = new OEIResRef( "leg_craft_recipetraining" );
			ushort nssResType = BWResourceTypes.GetResourceType( "nss" );
			IResourceEntry nssRes;

			// Follows the same campaign-or-module script lookup as the other placeable creators.
			if ( bw_config.CampaignLevel == "TRUE" && NWN2Toolset.NWN2.Data.Campaign.NWN2CampaignManager.Instance.ActiveCampaign != null )
			{
				NWN2Toolset.NWN2.Data.Campaign.NWN2Campaign campaign = new NWN2Toolset.NWN2.Data.Campaign.NWN2Campaign();
				campaign = NWN2Toolset.NWN2.Data.Campaign.NWN2CampaignManager.Instance.ActiveCampaign;
				nssRes = campaign.Repository.FindResource( sOnUsed, nssResType );
			}
			else
			{
				nssRes = NWN2ToolsetMainForm.App.Module.Repository.FindResource( sOnUsed, nssResType );
			}
			NWBlueprint.OnUsed = nssRes;

			if ( legends_config.CampaignBlue == "FALSE" )
			{
				string strRepositoryPath = NWN2ToolsetMainForm.App.Module.TempDirectory;

				NWBlueprint.Resource = new DirectoryResourceEntry( sTag + ".utp", new DirectoryResourceRepository( strRepositoryPath ) );

				NWN2ToolsetMainForm.App.Module.Placeables.Add( NWBlueprint );
			}
			else
			{
				NWN2Toolset.NWN2.Data.Campaign.NWN2Campaign campaign = new NWN2Toolset.NWN2.Data.Campaign.NWN2Campaign();
				campaign = NWN2Toolset.NWN2.Data.Campaign.NWN2CampaignManager.Instance.ActiveCampaign;
				string strRepositoryCampPath = campaign.Repository.DirectoryName;

				NWBlueprint.Resource = new DirectoryResourceEntry( sTag + ".utp", new DirectoryResourceRepository( strRepositoryCampPath ) );
				campaign.Placeables.Add( NWBlueprint );
			}

			NWBlueprint.ResourceName = new OEIResRef( sTag );

			NWBlueprint.OEISerialize();
			NWBlueprint.Resource.Repository.Dispose();

			return NWBlueprint;
		}

		// Creature training placeable
		// *************************************************************************
		public static NWN2CreatureBlueprint CreateLearningCreature( string sName, string sTag, int iType, DataGridView dataGridRecipes, string sSkillID, string sConvo, string sSkill )
		{
			// Builds a recipe trainer NPC. It has the same creature setup as
			// CreateResourceCreature but files under "Recipe Trainers", gets the conversation
			// named by sConvo instead of a death script, and carries local variables for its skill
			// and for every recipe ticked in the grid.
			NWN2CreatureBlueprint NWBlueprint = new NWN2CreatureBlueprint();
			MasterConfig bw_config = new MasterConfig();
			CraftConfig legends_config = new CraftConfig();

			if ( sSkill != "" ) sSkill = "|" + sSkill;

			NWBlueprint.BlueprintLocation = NWN2BlueprintLocationType.ErfEmbedded;
			NWBlueprint.AppearanceType = new TwoDAReference( "appearance", "label", true, iType );
			NWBlueprint.FirstName = new OEIShared.Utils.OEIExoLocString();
			NWBlueprint.FirstName.SetString( sName, OEIShared.Utils.BWLanguages.CurrentLanguage, OEIShared.Utils.BWLanguages.Gender.Male );
			NWBlueprint.Tag = sTag;
			NWBlueprint.TemplateResRef = new OEIResRef( sTag );

			System.Drawing.Color col;
			col = System.Drawing.Color.FromName( "Black" );
			OEITintSet colt = new OEITintSet( col, col, col );

			NWBlueprint.Plot = true;
			NWBlueprint.Tint = colt;
			NWBlueprint.Classification = "Legends Craft" + sSkill + "|Recipe Trainers";
			NWBlueprint.WalkRate = new TwoDAReference( "creaturespeed", "label", true, 4 );
			NWN2ClassInfo NWClass = new NWN2ClassInfo();
			NWClass.Class = new TwoDAReference( "classes", "label", true, 20 );
			NWClass.Level = 1;
			NWBlueprint.Classes.Add( NWClass );
			NWBlueprint.Classes.Remove( 0 );
			NWBlueprint.SoundSetFile = new TwoDAReference( "soundset", "label", true, 531 );

			// The conversation is found by resref plus the dialog resource type, following the
			// same campaign-or-module rule as the script lookups.
			ushort dlgResType = BWResourceTypes.GetResourceType( "dlg" );
			OEIResRef dlgConvoRes = new OEIResRef( sConvo );
			IResourceEntry dlgRes;

			if ( bw_config.CampaignLevel == "TRUE" && NWN2Toolset.NWN2.Data.Campaign.NWN2CampaignManager.Instance.ActiveCampaign != null )
			{
				NWN2Toolset.NWN2.Data.Campaign.NWN2Campaign campaign = new NWN2Toolset.NWN2.Data.Campaign.NWN2Campaign();
				campaign = NWN2Toolset.NWN2.Data.Campaign.NWN2CampaignManager.Instance.ActiveCampaign;
				dlgRes = campaign.Repository.FindResource( dlgConvoRes, dlgResType );
			}
			else
			{
				dlgRes = NWN2ToolsetMainForm.App.Module.Repository.FindResource( dlgConvoRes, dlgResType );
			}
			NWBlueprint.Conversation = dlgRes;

			// Kick off variables, some of this is old rubbish which is a PITA to work with for me to update!
			string sRVCount = "0";
			// The skill id is passed as text and saved as an Integer variable with the "NPC"
			// scope.
			BlueprintVars.UpdateBluePrintVariable( NWBlueprint, "LEG_CRAFT_Skill", "Integer", sSkillID, "NPC" );

			int iKnown = 0;
			// Recipe variables are numbered from 1 with no gaps, counting only ticked rows. For
			// example, with rows 1 and 3 ticked out of four, LEG_CRAFT_Recipe1 gets row 1's
			// RecipeID, LEG_CRAFT_Recipe2 gets row 3's, and the count is 2.
			for ( int i = 0; i < dataGridRecipes.Rows.Count; i++ )
			{
				// Convert.ToBoolean treats a null cell value as false, so an empty RecipeTrain
				// cell counts as unticked.
				if ( Convert.ToBoolean( dataGridRecipes.Rows[i].Cells["RecipeTrain"].Value ) )
				{
					iKnown = iKnown + 1;
					BlueprintVars.UpdateBluePrintVariable( NWBlueprint, "LEG_CRAFT_Recipe" + Convert.ToString( iKnown ), "Integer",
						dataGridRecipes.Rows[i].Cells["RecipeID"].Value.ToString(), "NPC" );
				}
			}
			// The count variable is written only when at least one recipe is ticked; a trainer
			// with none gets no count variable.
			if ( iKnown > 0 )
			{
				BlueprintVars.UpdateBluePrintVariable( NWBlueprint, "LEG_CRAFT_RecipeCount", "Integer", Convert.ToString( iKnown ), "NPC" );
			}

			// Less than what is already registered in the blueprint
			if ( iKnown < Convert.ToInt32( sRVCount ) )
			{
				for ( int i = iKnown + 1; i <= Convert.ToInt32( sRVCount ); i++ )
				{
					BlueprintVars.RemoveBluePrintVariable( NWBlueprint, "LEG_CRAFT_Recipe" + Convert.ToString( i ), "Integer", "NPC" );
				}
			}

			// Follows the same CampaignBlue storage rule as CreateResourceCreature.
			if ( legends_config.CampaignBlue == "FALSE" )
			{
				string strRepositoryPath = NWN2ToolsetMainForm.App.Module.TempDirectory;

				NWBlueprint.Resource = new DirectoryResourceEntry( sTag + ".utc", new DirectoryResourceRepository( strRepositoryPath ) );

				NWN2ToolsetMainForm.App.Module.Creatures.Add( NWBlueprint );
			}
			else
			{
				NWN2Toolset.NWN2.Data.Campaign.NWN2Campaign campaign = new NWN2Toolset.NWN2.Data.Campaign.NWN2Campaign();
				campaign = NWN2Toolset.NWN2.Data.Campaign.NWN2CampaignManager.Instance.ActiveCampaign;
				string strRepositoryCampPath = campaign.Repository.DirectoryName;

				NWBlueprint.Resource = new DirectoryResourceEntry( sTag + ".utc", new DirectoryResourceRepository( strRepositoryCampPath ) );
				campaign.Creatures.Add( NWBlueprint );
			}

			NWBlueprint.ResourceName = new OEIResRef( sTag );

			NWBlueprint.OEISerialize();
			NWBlueprint.Resource.Repository.Dispose();

			return NWBlueprint;
		}

		// Basic Trainer OBJ
		// *************************************************************************
		public static NWN2CreatureBlueprint CreateBasicTrainerCreature( string sName, string sTag, int iType, string sSkill )
		{
			// Builds a basic skill trainer NPC with the same creature defaults. It has no script,
			// conversation or variables, so it needs no MasterConfig and only reads CampaignBlue.
			NWN2CreatureBlueprint NWBlueprint = new NWN2CreatureBlueprint();
			CraftConfig legends_config = new CraftConfig();

			if ( sSkill != "" ) sSkill = "|" + sSkill;

			NWBlueprint.BlueprintLocation = NWN2BlueprintLocationType.ErfEmbedded;
			NWBlueprint.AppearanceType = new TwoDAReference( "appearance", "label", true, iType );
			NWBlueprint.FirstName = new OEIShared.Utils.OEIExoLocString();
			NWBlueprint.FirstName.SetString( sName, OEIShared.Utils.BWLanguages.CurrentLanguage, OEIShared.Utils.BWLanguages.Gender.Male );
			NWBlueprint.Tag = sTag;
			NWBlueprint.TemplateResRef = new OEIResRef( sTag );

			System.Drawing.Color col;
			col = System.Drawing.Color.FromName( "Black" );
			OEITintSet colt = new OEITintSet( col, col, col );

			NWBlueprint.Plot = true;
			NWBlueprint.Tint = colt;
			// Only the final level of the classification differs from the other creature creators.
			NWBlueprint.Classification = "Legends Craft" + sSkill + "|Basic Skill Trainers";
			NWBlueprint.WalkRate = new TwoDAReference( "creaturespeed", "label", true, 4 );
			NWN2ClassInfo NWClass = new NWN2ClassInfo();
			NWClass.Class = new TwoDAReference( "classes", "label", true, 20 );
			NWClass.Level = 1;
			NWBlueprint.Classes.Add( NWClass );
			NWBlueprint.Classes.Remove( 0 );
			NWBlueprint.SoundSetFile = new TwoDAReference( "soundset", "label", true, 531 );

			if ( legends_config.CampaignBlue == "FALSE" )
			{
				string strRepositoryPath = NWN2ToolsetMainForm.App.Module.TempDirectory;

				NWBlueprint.Resource = new DirectoryResourceEntry( sTag + ".utc", new DirectoryResourceRepository( strRepositoryPath ) );

				NWN2ToolsetMainForm.App.Module.Creatures.Add( NWBlueprint );
			}
			else
			{
				NWN2Toolset.NWN2.Data.Campaign.NWN2Campaign campaign = new NWN2Toolset.NWN2.Data.Campaign.NWN2Campaign();
				campaign = NWN2Toolset.NWN2.Data.Campaign.NWN2CampaignManager.Instance.ActiveCampaign;
				string strRepositoryCampPath = campaign.Repository.DirectoryName;

				NWBlueprint.Resource = new DirectoryResourceEntry( sTag + ".utc", new DirectoryResourceRepository( strRepositoryCampPath ) );
				campaign.Creatures.Add( NWBlueprint );
			}
			NWBlueprint.ResourceName = new OEIResRef( sTag );

			NWBlueprint.OEISerialize();
			NWBlueprint.Resource.Repository.Dispose();

			return NWBlueprint;
		}

		public static void TradeskillRefreshComboBox( ComboBox combobox, string sValue )
		{
			// The combo box text is set directly, without checking that the value is one of its
			// items.
			combobox.Text = sValue;
		}

		/// <summary>
		/// Appends a row for each placeable and then each creature blueprint that carries a
		/// variable named sVar with integer value 1; the grid is not cleared first. Each row is
		/// resref, quote-stripped name and a type label, so placeables always come before NPCs.
		/// </summary>
		public static void PopulatePlaceableTable( DataGridView datagrid, string sVar )
		{
			NWN2ScriptVariable tmpVar = new NWN2ScriptVariable();
			tmpVar.Name = sVar;
			// The probe variable is compared through Contains, so a match depends on how
			// NWN2ScriptVariable defines equality for this name and value.
			tmpVar.ValueInt = 1;

			foreach ( NWN2PlaceableBlueprint item in
						NWN2GlobalBlueprintManager.GetBlueprintsOfType( NWN2ObjectType.Placeable ) )
			{
				if ( item.Variables.Contains( tmpVar ) )
				{
					// A grid with fewer columns (the station list has two) takes only the first
					// values, as .NET's grid does by itself; Mono's throws on the extra one.
					datagrid.Rows.Add( new object[] { item.ResourceName, syvevia.Utility.StripQuotes( item.LocalizedName.ToString() ), "Placeable" }.Take( datagrid.ColumnCount ).ToArray() );
				}
			}

			foreach ( NWN2CreatureBlueprint item in
						NWN2GlobalBlueprintManager.GetBlueprintsOfType( NWN2ObjectType.Creature ) )
			{
				// Creatures use the same probe variable and are added after all placeables,
				// labelled "NPC".
				if ( item.Variables.Contains( tmpVar ) )
				{
					datagrid.Rows.Add( new object[] { item.ResourceName, syvevia.Utility.StripQuotes( item.LocalizedName.ToString() ), "NPC" }.Take( datagrid.ColumnCount ).ToArray() );
				}
			}
		}

		// Basically a method to check if a resource exists????
		public static bool CheckItemExistsWithMsg( string sResRef )
		{
			// Searches item blueprints by resref only. A match shows a modal error and returns
			// true, so callers should treat true as "stop, this already exists"; false returns
			// without any message.
			INWN2Blueprint NWBlueprint = NWN2GlobalBlueprintManager.FindBlueprint( NWN2ObjectType.Item, new OEIResRef( sResRef ) );

			if ( NWBlueprint != null )
			{
				MessageBox.Show( "An item with the Tag/Resref of " + sResRef + " already exists!", "Item Exists", MessageBoxButtons.OK, MessageBoxIcon.Error );
				return true;
			}
			return false;
		}

	} // END OF CRAFT 
}
