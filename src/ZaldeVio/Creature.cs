/*
 * Edits the crafting setup of a creature blueprint chosen in the toolset's blueprint view, so that
 * the creature becomes a harvestable resource. On load the form takes the first selected creature
 * blueprint. It fills the tradeskill list from the crafting database and the four item lists from
 * all item blueprints, then shows the creature's stored LEG_CRAFT variables. Finish checks the
 * fields, looks up the tradeskill ID, and either creates new item blueprints or reclassifies
 * existing ones. It then writes the variables back to the creature held in myBluePrint, sets its
 * death script and points the corpse placeable's OnUsed at a crafting script. Load must run first,
 * because Finish writes to the blueprint that Load stored.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;
using OEIShared.IO;
using OEIShared.Utils;
using NWN2Toolset;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Templates;
using NWN2Toolset.NWN2.Views;
using System.Collections.Generic;
using syvevia;

namespace ZaldeVio
{
	/// <summary>
	/// Form whose Load and Finish handlers share the fields below. Every control is built in
	/// InitializeComponent, and the event handlers are wired there too.
	/// </summary>
	public class Creature : System.Windows.Forms.Form
	{
		
		/// <summary>
		/// Supplies the connection string for each database query on this form. Every query opens
		/// its own new MySqlConnection from it.
		/// </summary>
		SQLConnect mysConnect = new SQLConnect();
		/// <summary>
		/// Only InfoActive is read from this, in Finish, to choose the corpse OnUsed script.
		/// </summary>
		MasterConfig myMasterConfig = new MasterConfig();
		/// <summary>
		/// Supplies CraftDBPrefix, which is put in front of "_skills" to name the tradeskill table
		/// in all three queries.
		/// </summary>
		CraftConfig myConfig = new CraftConfig();
		/// <summary>
		/// Starts as an empty blueprint and is replaced by the selected creature at the end of
		/// Load. Finish writes every variable and the death script to whatever this holds.
		/// </summary>
		NWN2CreatureBlueprint myBluePrint = new NWN2CreatureBlueprint();
		
		/// <summary>
		/// Only builds the controls. Blueprint data is read later by the Load event, which
		/// InitializeComponent wires up.
		/// </summary>
		public Creature()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// Handles only the first selected object whose runtime type is exactly
		/// NWN2CreatureBlueprint. If no object matches, the loop ends, the error message below is
		/// shown and the form closes itself.
		/// </summary>
		void Creature_Load(object sender, EventArgs e)
		{
			foreach (object selection in NWN2ToolsetMainForm.App.BlueprintView.Selection)
			{
				// This instance only supplies a Type to compare against. It is replaced by the
				// cast when the selection matches.
				NWN2CreatureBlueprint myCreatureBP = new NWN2CreatureBlueprint();
				// GetType equality is exact, so an object of a type derived from
				// NWN2CreatureBlueprint is not accepted here.
				if (selection.GetType() == myCreatureBP.GetType())
				{
					myCreatureBP = (NWN2CreatureBlueprint)selection;
					
					if (myCreatureBP != null)
					{
						// Populate tradeskill list
						MySqlConnection vConnect = new MySqlConnection(mysConnect.ConString);
						try
						{
							// SELECT * returns every column, and the loop reads index 1. So the
							// table's second column must hold the skill name for the list to show
							// names.
							string vQuery = "SELECT * FROM `"+myConfig.CraftDBPrefix+"_skills` ORDER BY `SkillName`";
							MySqlCommand vCommand = new MySqlCommand(vQuery, vConnect);
							vConnect.Open();
							MySqlDataReader dr = vCommand.ExecuteReader();
					        while (dr.Read())
					        {
					        	comboboxTradeSkills.Items.Add(dr.GetString(1));
					        }
							dr.Close();
							// The finally block closes the connection again, which also covers the
							// case where Open or ExecuteReader throws. Closing an already closed
							// MySqlConnection does nothing.
							vConnect.Close();
						}
						catch (MySqlException ex)
						{
							// A database error only shows a message. Loading goes on, so the
							// tradeskill list may stay empty and Finish will then refuse to save.
							MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
						finally
						{
							vConnect.Close();
						}
						
						// Set up item list
						foreach (NWN2ItemBlueprint myListItem in NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2ObjectType.Item, true, true, true))
						{
							// The same stripped display name goes into all four item lists. Only
							// the name is stored, not the resref, so the resref has to be shown
							// separately in the matching label.
							string MyItemString = Utility.StripQuotes(myListItem.LocalizedName.ToString());
							comboboxTool.Items.Add(MyItemString);
							comboboxProduct.Items.Add(MyItemString);
							comboboxFailProduct.Items.Add(MyItemString);
							comboboxBonusProduct.Items.Add(MyItemString);
						}
						
						// Populate fields
						textboxResourceName.Text = Utility.StripQuotes(myCreatureBP.LocalizedName.ToString());
						// Each field shows the raw string stored under the named NPC variable.
						// Finish writes these same keys back, so values survive a round trip
						// through the form.
						textboxMinSkill.Text = BlueprintVars.GetBluePrintVariable(myCreatureBP, "LEG_CRAFT_MinSkill", "Integer", "NPC");
						textboxMaxSkill.Text = BlueprintVars.GetBluePrintVariable(myCreatureBP, "LEG_CRAFT_MaxSkill", "Integer", "NPC");
						textboxMinStrength.Text = BlueprintVars.GetBluePrintVariable(myCreatureBP, "LEG_CRAFT_StrengthMin", "Integer", "NPC");
						textboxMaxStrength.Text = BlueprintVars.GetBluePrintVariable(myCreatureBP, "LEG_CRAFT_StrengthMax", "Integer", "NPC");
						textboxMinProductQty.Text = BlueprintVars.GetBluePrintVariable(myCreatureBP, "LEG_CRAFT_HarvestMin", "Integer", "NPC");
						textboxMaxProductQty.Text = BlueprintVars.GetBluePrintVariable(myCreatureBP, "LEG_CRAFT_HarvestMax", "Integer", "NPC");
						textboxToolDamage.Text = BlueprintVars.GetBluePrintVariable(myCreatureBP, "LEG_CRAFT_ToolDamage", "Integer", "NPC");
						textboxMinFailQty.Text = BlueprintVars.GetBluePrintVariable(myCreatureBP, "LEG_CRAFT_HarvestFailMin", "Integer", "NPC");
						textboxMaxFailQty.Text = BlueprintVars.GetBluePrintVariable(myCreatureBP, "LEG_CRAFT_HarvestFailMax", "Integer", "NPC");
						textboxFailChance.Text = BlueprintVars.GetBluePrintVariable(myCreatureBP, "LEG_CRAFT_HarvestFailChance", "Integer", "NPC");
						textboxBonusMinQty.Text = BlueprintVars.GetBluePrintVariable(myCreatureBP, "LEG_CRAFT_HarvestAddMin", "Integer", "NPC");
						textboxBonusMaxQty.Text = BlueprintVars.GetBluePrintVariable(myCreatureBP, "LEG_CRAFT_HarvestAddMax", "Integer", "NPC");
						textboxBonusChance.Text = BlueprintVars.GetBluePrintVariable(myCreatureBP, "LEG_CRAFT_HarvestAddChance", "Integer", "NPC");
						comboboxAnimation.Text = BlueprintVars.GetBluePrintVariable(myCreatureBP, "LEG_CRAFT_Skill_Method", "String", "NPC");
						
						// Display Tool
						string MyBluePrintVar = BlueprintVars.GetBluePrintVariable(myCreatureBP, "LEG_CRAFT_Skill_Tool", "String", "NPC");
						// Looks up the stored tool resref as an item blueprint. When it is found,
						// the combo box shows the item's name and the label keeps the resref,
						// which Finish reads when an existing tool stays selected.
						INWN2Blueprint myItem = NWN2GlobalBlueprintManager.FindBlueprint(NWN2ObjectType.Item, new OEIResRef(MyBluePrintVar));
						if (myItem != null)
						{
							NWN2ItemBlueprint ToolItem = (NWN2ItemBlueprint)myItem;
							comboboxTool.Text = Utility.StripQuotes(ToolItem.LocalizedName.ToString());
							labelToolResRef.Text = MyBluePrintVar;
						}
						
						// Display Product
						MyBluePrintVar = BlueprintVars.GetBluePrintVariable(myCreatureBP, "LEG_CRAFT_Harvest", "String", "NPC");
						myItem = NWN2GlobalBlueprintManager.FindBlueprint(NWN2ObjectType.Item, new OEIResRef(MyBluePrintVar));
						if (myItem != null)
						{
							NWN2ItemBlueprint ProductItem = (NWN2ItemBlueprint)myItem;
							comboboxProduct.Text = Utility.StripQuotes(ProductItem.LocalizedName.ToString());
							labelProductResRef.Text = MyBluePrintVar;
						}
						
						// Display Fail Product
						MyBluePrintVar = BlueprintVars.GetBluePrintVariable(myCreatureBP, "LEG_CRAFT_HarvestFail", "String", "NPC");
						// Fail and bonus products are optional. An empty variable skips the lookup
						// and leaves both controls blank.
						if (MyBluePrintVar != "")
						{
							myItem = NWN2GlobalBlueprintManager.FindBlueprint(NWN2ObjectType.Item, new OEIResRef(MyBluePrintVar));
							if (myItem != null)
							{
								NWN2ItemBlueprint FailProductItem = (NWN2ItemBlueprint)myItem;
								comboboxFailProduct.Text = Utility.StripQuotes(FailProductItem.LocalizedName.ToString());
								labelFailProductResRef.Text = MyBluePrintVar;
							}
						}
						
						// Display Bonus Product
						MyBluePrintVar = BlueprintVars.GetBluePrintVariable(myCreatureBP, "LEG_CRAFT_HarvestAdd", "String", "NPC");
						if (MyBluePrintVar != "")
						{
							myItem = NWN2GlobalBlueprintManager.FindBlueprint(NWN2ObjectType.Item, new OEIResRef(MyBluePrintVar));
							if (myItem != null)
							{
								NWN2ItemBlueprint BonusProductItem = (NWN2ItemBlueprint)myItem;
								comboboxBonusProduct.Text = Utility.StripQuotes(BonusProductItem.LocalizedName.ToString());
								labelBonusProductResRef.Text = MyBluePrintVar;
							}
						}
						
						// Display Tradeskill
						vConnect = new MySqlConnection(mysConnect.ConString);
						try
						{
							// The stored skill ID is bound as a query parameter; only the
							// configured table prefix is joined into the SQL text.
							string vSkillID = BlueprintVars.GetBluePrintVariable(myCreatureBP, "LEG_CRAFT_Skill", "Integer", "NPC");
							string vQuery = "SELECT `SkillName` FROM `"+myConfig.CraftDBPrefix+"_skills` WHERE `SkillID` = @SkillID;";
							MySqlCommand vCommand = new MySqlCommand(vQuery, vConnect);
							vCommand.Parameters.AddWithValue("@SkillID", vSkillID);
							vConnect.Open();
							MySqlDataReader dr = vCommand.ExecuteReader();
					        // If several rows match, the name from the last row wins. With no row,
					        // the combo box text stays empty.
					        while (dr.Read())
					        {
					        	comboboxTradeSkills.Text = dr.GetString(0);
					        }
							dr.Close();
							vConnect.Close();
						}
						catch (MySqlException ex)
						{
							MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
						finally
						{
							vConnect.Close();
						}
						
						// Kept for Finish, which writes to this blueprint rather than reading the
						// selection again.
						myBluePrint = myCreatureBP;
						// Returning here skips the no-selection message and the close below.
						return;
					}
				}
			}
			// If no valid Creature Blueprint has been selected
			MessageBox.Show("You must select a Creature Blueprint first.", "No Creature", MessageBoxButtons.OK, MessageBoxIcon.Error);
			// Reached only when no selected object was a creature blueprint, so the form shuts
			// itself during its own Load.
			this.Hide();
			Close();
			return;
		}
		
		void buttonToolItemNew_Click(object sender, EventArgs e)
		{
			// The boolean picks the mode: true for New, false for Use Existing. Each item slot
			// passes its own name text box, resref text box, combo box and resref label.
			Craft.Recipe_RefreshFields(textboxTool, true, textboxToolResRef, comboboxTool, labelToolResRef);
		}
		
		void buttonToolItemUseExisting_Click(object sender, EventArgs e)
		{
			// Same slot controls as the New button, with false selecting the existing-item mode.
			Craft.Recipe_RefreshFields(textboxTool, false, textboxToolResRef, comboboxTool, labelToolResRef);
		}
		
		void buttonProductNew_Click(object sender, EventArgs e)
		{
			// Product slots also pass their Stackable check box. Finish reads that box to choose
			// between the two type codes passed to CreateItem.
			Craft.Recipe_RefreshFields(textboxProduct, true, textboxProductResRef, comboboxProduct, labelProductResRef, checkboxProductStack);
		}
		
		void buttonProductUseExisting_Click(object sender, EventArgs e)
		{
			Craft.Recipe_RefreshFields(textboxProduct, false, textboxProductResRef, comboboxProduct, labelProductResRef, checkboxProductStack);
		}
		
		void buttonFailProductNew_Click(object sender, EventArgs e)
		{
			// The fail product slot uses the same pattern, with its own controls and Stackable
			// box.
			Craft.Recipe_RefreshFields(textboxFailProduct, true, textboxFailProductResRef, comboboxFailProduct, labelFailProductResRef, checkboxFailProductStack);
		}
		
		void buttonFailProductUseExisting_Click(object sender, EventArgs e)
		{
			Craft.Recipe_RefreshFields(textboxFailProduct, false, textboxFailProductResRef, comboboxFailProduct, labelFailProductResRef, checkboxFailProductStack);
		}
		
		void buttonBonusProductNew_Click(object sender, EventArgs e)
		{
			// The bonus product slot uses the same pattern, with its own controls and Stackable
			// box.
			Craft.Recipe_RefreshFields(textboxBonusProduct, true, textboxBonusProductResRef, comboboxBonusProduct, labelBonusProductResRef, checkboxBonusProductStack);
		}
		
		void buttonBonusProductUseExisting_Click(object sender, EventArgs e)
		{
			Craft.Recipe_RefreshFields(textboxBonusProduct, false, textboxBonusProductResRef, comboboxBonusProduct, labelBonusProductResRef, checkboxBonusProductStack);
		}
		
		/// <summary>
		/// Runs in three stages. First come the checks, each of which returns with a message on the
		/// first failure. Then the tradeskill ID is looked up. Last, items are created and the
		/// blueprint is written. No item is created and no variable is written until every check
		/// and the lookup have passed.
		/// </summary>
		void buttonHarvestResourceFinish_Click(object sender, EventArgs e)
		{
			#region Collect Fields
			// Validate Fields
			if (textboxResourceName.Text == "")
			{
				MessageBox.Show("You have not entered a Resource Name.", "No Resource Name", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// SelectedIndex -1 means no entry in the list is selected.
			if (comboboxTradeSkills.SelectedIndex == -1)
			{
				MessageBox.Show("You have not selected a Tradeskill.", "No Tradeskill", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if (comboboxAnimation.SelectedIndex == -1)
			{
				MessageBox.Show("You have not selected an Animation.", "No Animation", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if ((textboxMinSkill.Text == "") || (textboxMaxSkill.Text == ""))
			{
				MessageBox.Show("You must set BOTH Minimum Skill and Maximum Skill Required.", "Skill Missing", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// An item counts as given if it is either selected in the combo box or typed as a new
			// name in the text box that the New button reveals.
			if ((comboboxTool.SelectedIndex == -1) && (textboxTool.Text == ""))
			{
				MessageBox.Show("You must choose or create an Item to use as a Tool for this Resource.", "No Tool Item", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if ((comboboxProduct.SelectedIndex == -1) && (textboxProduct.Text == ""))
			{
				MessageBox.Show("You must choose or create an Item to use as a Product for this Resource.", "No Product Item", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// A newly typed item also needs its resref typed in. Existing items take their resref
			// from the label instead.
			if ((textboxTool.Text != "") && (textboxToolResRef.Text == ""))
			{
				MessageBox.Show("You must enter a resref for the Tool Item.", "Missing ResRef", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if ((textboxProduct.Text != "") && (textboxProductResRef.Text == ""))
			{
				MessageBox.Show("You must enter a resref for the Product Item.", "Missing ResRef", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if ((textboxFailProduct.Text != "") && (textboxFailProductResRef.Text == ""))
			{
				MessageBox.Show("You must enter a resref for the Fail Product Item.", "Missing ResRef", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if ((textboxBonusProduct.Text != "") && (textboxBonusProductResRef.Text == ""))
			{
				MessageBox.Show("You must enter a resref for the Bonus Product Item.", "Missing ResRef", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// A fail item given either way needs all three of min, max and chance. With no fail
			// item, the three fields may stay empty.
			if (((textboxFailProduct.Text != "") || (comboboxFailProduct.SelectedIndex != -1)) && ((textboxMaxFailQty.Text == "") || (textboxMinFailQty.Text == "") || (textboxFailChance.Text == "")))
			{
				MessageBox.Show("You must enter a Min, Max and Chance for Fail Items when adding a Fail Item.", "Missing Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if (((textboxBonusProduct.Text != "") || (comboboxBonusProduct.SelectedIndex != -1)) && ((textboxBonusMinQty.Text == "") || (textboxBonusMaxQty.Text == "") || (textboxBonusChance.Text == "")))
			{
				MessageBox.Show("You must enter a Min, Max and Chance for Bonus Items when adding a Bonus Item.", "Missing Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// Fields
			string ResourceAnimation = comboboxAnimation.Text;
			
			// A combo box selection wins over a typed name if both are present. The resref comes
			// from the label for an existing item or from the typed box for a new one, and it goes
			// through GetCleanTagString in both cases.
			string ResourceTool;
			string ResourceToolResRef;
			if (comboboxTool.SelectedIndex != -1)
			{
				ResourceTool = comboboxTool.Text;
				ResourceToolResRef = Utility.GetCleanTagString(labelToolResRef.Text);
			}
			else
			{
				ResourceTool = textboxTool.Text;
				ResourceToolResRef = Utility.GetCleanTagString(textboxToolResRef.Text);
			}
			
			string ResourceProduct;
			string ResourceProductResRef;
			if (comboboxProduct.SelectedIndex != -1)
			{
				ResourceProduct = comboboxProduct.Text;
				ResourceProductResRef = Utility.GetCleanTagString(labelProductResRef.Text);
			}
			else
			{
				ResourceProduct = textboxProduct.Text;
				ResourceProductResRef = Utility.GetCleanTagString(textboxProductResRef.Text);
			}
			
			string ResourceFailProduct;
			string ResourceFailProductResRef;
			// With neither a selection nor a typed name, the fail product and its resref become
			// empty strings, and those empty strings are still written to the creature later.
			if (comboboxFailProduct.SelectedIndex != -1)
			{
				ResourceFailProduct = comboboxFailProduct.Text;
				ResourceFailProductResRef = Utility.GetCleanTagString(labelFailProductResRef.Text);
			}
			else if ((comboboxFailProduct.SelectedIndex == -1) && (textboxFailProduct.Text != ""))
			{
				ResourceFailProduct = textboxFailProduct.Text;
				ResourceFailProductResRef = Utility.GetCleanTagString(textboxFailProductResRef.Text);
			}
			else
			{
				ResourceFailProduct = "";
				ResourceFailProductResRef = "";
			}
			
			string ResourceBonusProduct;
			string ResourceBonusProductResRef;
			// Bonus product follows the same three-way choice as the fail product, ending in empty
			// strings when neither source is set.
			if (comboboxBonusProduct.SelectedIndex != -1)
			{
				ResourceBonusProduct = comboboxBonusProduct.Text;
				ResourceBonusProductResRef = Utility.GetCleanTagString(labelBonusProductResRef.Text);
			}
			else if ((comboboxBonusProduct.SelectedIndex == -1) && (textboxBonusProduct.Text != ""))
			{
				ResourceBonusProduct = textboxBonusProduct.Text;
				ResourceBonusProductResRef = Utility.GetCleanTagString(textboxBonusProductResRef.Text);
			}
			else
			{
				ResourceBonusProduct = "";
				ResourceBonusProductResRef = "";
			}
			string ResourceMinSkill = textboxMinSkill.Text;
			string ResourceMaxSkill = textboxMaxSkill.Text;
			string ResourceMinStrength = textboxMinStrength.Text;
			string ResourceMaxStrength = textboxMaxStrength.Text;
			string ResourceMinProductQty;
			// A blank quantity defaults to "1". For example, min left blank and max "3" stores min
			// 1 and max 3. Other blank numeric fields are stored as empty strings.
			if (textboxMinProductQty.Text == "")
			{
				ResourceMinProductQty = "1";
			}
			else
			{
				ResourceMinProductQty = textboxMinProductQty.Text;
			}
			string ResourceMaxProductQty;
			if (textboxMaxProductQty.Text == "")
			{
				ResourceMaxProductQty = "1";
			}
			else
			{
				ResourceMaxProductQty = textboxMaxProductQty.Text;
			}
			
			string ResourceToolDamage = textboxToolDamage.Text;
			string ResourceFailMin = textboxMinFailQty.Text;
			string ResourceFailMax = textboxMaxFailQty.Text;
			string ResourceFailChance = textboxFailChance.Text;
			string ResourceBonusMin = textboxBonusMinQty.Text;
			string ResourceBonusMax = textboxBonusMaxQty.Text;
			string ResourceBonusChance = textboxBonusChance.Text;

			// Validate ResRefs
			if ((comboboxTool.SelectedIndex == -1) && (ResourceTool != "") && (Craft.CheckItemExistsWithMsg(ResourceToolResRef) == true))
			{
				return;
			}
			if ((comboboxProduct.SelectedIndex == -1) && (ResourceProduct != "") && (Craft.CheckItemExistsWithMsg(ResourceProductResRef) == true))
			{
				return;
			}
			if ((comboboxFailProduct.SelectedIndex == -1) && (ResourceFailProduct != "") && (Craft.CheckItemExistsWithMsg(ResourceFailProductResRef) == true))
			{
				return;
			}
			if ((comboboxBonusProduct.SelectedIndex == -1) && (ResourceBonusProduct != "") && (Craft.CheckItemExistsWithMsg(ResourceBonusProductResRef) == true))
			{
				return;
			}

			// Get Tradeskill ID
			string vSkillID = "";
			// The ID is looked up by the selected name before any item is created. On a database
			// error the form stays open and nothing is created or written to the creature.
			MySqlConnection vConnect = new MySqlConnection(mysConnect.ConString);
			try
			{
				// The selected skill name is bound as a parameter, and the first column of the
				// first row read is taken as the ID.
				string vQuery = "SELECT `SkillID` FROM `"+myConfig.CraftDBPrefix+"_skills` WHERE `SkillName` = @SkillName;";
				MySqlCommand vCommand = new MySqlCommand(vQuery, vConnect);
				vCommand.Parameters.AddWithValue("@SkillName", comboboxTradeSkills.Text);
				vConnect.Open();
				MySqlDataReader dr = vCommand.ExecuteReader();
		        dr.Read();
				object vData = dr.GetValue(0);
				// A NULL value leaves vSkillID empty, and that empty string is still written later
				// as LEG_CRAFT_Skill.
				if ((vData != null) && (vData != System.DBNull.Value))
				{
					vSkillID = vData.ToString();
				}
				dr.Close();
				vConnect.Close();
			}
			catch (MySqlException ex)
			{
				MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			finally
			{
				vConnect.Close();
			}

			// Create any new Items
			if ((comboboxTool.SelectedIndex == -1) && (ResourceTool != ""))
			{
				// New tools are created with the literal type code 22 and category "Too". The
				// product slots pass 143 or 24, depending on their Stackable box. An existing item
				// is reclassified under the tradeskill name instead.
				CreateBlueprint.CreateItem(ResourceTool, ResourceToolResRef, 22, "Too", comboboxTradeSkills.Text, "Craft");
			}
			else
			{
				// The last argument is true only for the tool slot; the three product slots pass
				// false.
				Craft.UpdateItemClassification(ResourceToolResRef, comboboxTradeSkills.Text, "Tools", true);
			}
			if ((comboboxProduct.SelectedIndex == -1) && (ResourceProduct != ""))
			{
				// A checked Stackable box passes 143 and an unchecked one passes 24. The box
				// itself is shown or hidden by the New and Use Existing buttons.
				CreateBlueprint.CreateItem(ResourceProduct, ResourceProductResRef, (checkboxProductStack.Checked == true) ? 143 : 24, "Har", comboboxTradeSkills.Text, "Craft");
			}
			else
			{
				Craft.UpdateItemClassification(ResourceProductResRef, comboboxTradeSkills.Text, "Resource Item", false);
			}
			if ((comboboxFailProduct.SelectedIndex == -1) && (ResourceFailProduct != ""))
			{
				CreateBlueprint.CreateItem(ResourceFailProduct, ResourceFailProductResRef, (checkboxFailProductStack.Checked == true) ? 143 : 24, "Fai", comboboxTradeSkills.Text, "Craft");
			}
			else
			{
				Craft.UpdateItemClassification(ResourceFailProductResRef, comboboxTradeSkills.Text, "Failure Items", false);
			}
			if ((comboboxBonusProduct.SelectedIndex == -1) && (ResourceBonusProduct != ""))
			{
				CreateBlueprint.CreateItem(ResourceBonusProduct, ResourceBonusProductResRef, (checkboxBonusProductStack.Checked == true) ? 143 : 24, "Bon", comboboxTradeSkills.Text, "Craft");
			}
			else
			{
				Craft.UpdateItemClassification(ResourceBonusProductResRef, comboboxTradeSkills.Text, "Bonus Items", false);
			}

			#endregion

			#region Update/Create Creature
			// Every key read in Load is written back here, so reopening the form on this creature
			// shows the saved values. Optional fail and bonus values are written even when they
			// are empty.
			BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_CRAFT_Skill", "Integer", vSkillID, "NPC");
			BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_CRAFT_Skill_Method", "String", ResourceAnimation, "NPC");
			BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_CRAFT_Skill_Tool", "String", ResourceToolResRef, "NPC");
			BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_CRAFT_MinSkill", "Integer", ResourceMinSkill, "NPC");
			BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_CRAFT_MaxSkill", "Integer", ResourceMaxSkill, "NPC");
			BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_CRAFT_HarvestMin", "Integer", ResourceMinProductQty, "NPC");
			BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_CRAFT_HarvestMax", "Integer", ResourceMaxProductQty, "NPC");
			BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_CRAFT_Harvest", "String", ResourceProductResRef, "NPC");
			BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_CRAFT_HarvestFailMin", "Integer", ResourceFailMin, "NPC");
			BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_CRAFT_HarvestFailMax", "Integer", ResourceFailMax, "NPC");
			BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_CRAFT_HarvestFail", "String", ResourceFailProductResRef, "NPC");
			BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_CRAFT_HarvestFailChance", "Integer", ResourceFailChance, "NPC");
			BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_CRAFT_HarvestAdd", "String", ResourceBonusProductResRef, "NPC");
			BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_CRAFT_HarvestAddMin", "Integer", ResourceBonusMin, "NPC");
			BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_CRAFT_HarvestAddMax", "Integer", ResourceBonusMax, "NPC");
			BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_CRAFT_HarvestAddChance", "Integer", ResourceBonusChance, "NPC");
			BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_CRAFT_ToolDamage", "Integer", ResourceToolDamage, "NPC");
			BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_CRAFT_StrengthMin", "Integer", ResourceMinStrength, "NPC");
			BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_CRAFT_StrengthMax", "Integer", ResourceMaxStrength, "NPC");
			
			// Progress bar if such is enabled
			BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_INFO_ProgBarTitle", "String", comboboxTradeSkills.Text, "NPC");
			BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_INFO_ProgBarDuration", "Integer", "5", "NPC");
			BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_INFO_ProgBarCallScript", "String", "leg_craft_useresource", "NPC");
			BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_INFO_ProgBarItem", "String", ResourceToolResRef, "NPC");
			
			BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_INFO_FollowUpDeactivate", "Integer", "1", "NPC");
			// Links the creature to the same placeable resref whose OnUsed script is set at the
			// end of this handler.
			BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_CRAFT_ResourceRef", "String", "leg_craft_sskinnablecorpse", "NPC");
			BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_CRAFT_Timer", "Integer", "60", "NPC");
			// The timer variable and DecayTime are fixed numbers and are not taken from any form
			// field.
			myBluePrint.DecayTime = 60000;
			
			// Masterdeath script on skinnable corpse
			if (myBluePrint != null)
			{
				// An unset or empty OnDeath gets the default script directly. A set script whose
				// name contains none of the three fragments is wrapped by CreateLegendsScript, and
				// the creature is pointed at the returned script. A name already containing a
				// fragment, such as "leg_ai_custom", is left unchanged. These plain patterns make
				// Regex.Match act as a substring test.
				string ScriptOnDeath = "";
				IResourceEntry myDefaultDeath = Scripts.GetScriptResource("leg_all_masterdeath");
				IResourceEntry myDeath = null;
				if (myBluePrint.OnDeath != null)
				{
					ScriptOnDeath = myBluePrint.OnDeath.ToString();
				}
				if (ScriptOnDeath == "")
				{
					myBluePrint.OnDeath = myDefaultDeath;
				}
				else if ((Regex.Match(ScriptOnDeath, "lg_dth").Success == false) && (Regex.Match(ScriptOnDeath, "leg_all_masterdeath").Success == false) && (Regex.Match(ScriptOnDeath, "leg_ai_").Success == false))
				{
					string NewMasterDeathScript = Scripts.CreateLegendsScript(myBluePrint.OnDeath, "leg_all_masterdeath", "dth");
					myDeath = Scripts.GetScriptResource(NewMasterDeathScript);
					myBluePrint.OnDeath = myDeath;
				}
			}
			#endregion
			
			#region Update Corpse on_used
			// Check if Infoscripts are active
			string ResourceInfo = "";
			// The comparison is case sensitive. Any value other than exactly "TRUE" selects the
			// direct use script.
			if (myMasterConfig.InfoActive == "TRUE")
			{
				ResourceInfo = "leg_craft_resource";
			}
			else
			{
				ResourceInfo = "leg_craft_useresource";
			}

			// Update OnUsed
			NWN2PlaceableBlueprint myCorpseBlueprint;
			// Every creature saved here stores this same placeable resref, so changing the
			// placeable's OnUsed affects all of them. If the blueprint is not found, this step is
			// skipped without a message.
			INWN2Blueprint bp = NWN2GlobalBlueprintManager.FindBlueprint(NWN2ObjectType.Placeable, new OEIResRef("leg_craft_sskinnablecorpse"));
			if (bp != null)
			{
				myCorpseBlueprint = (NWN2PlaceableBlueprint)bp;
				IResourceEntry OnUsedResRef = Scripts.GetScriptResource(ResourceInfo);
				myCorpseBlueprint.OnUsed = OnUsedResRef;
			}

			// The form closes only after a full save. Every earlier return leaves it open so the
			// user can correct the fields.
			this.Hide();
			Close();
			#endregion
			return;
		}
		void buttonHarvestCreatureCancel_Click(object sender, EventArgs e)
		{
			// Closes without writing anything to the blueprint. Items are created only by Finish,
			// so none exist yet at this point.
			this.Hide();
			Close();
			return;
		}
		
		void comboboxTool_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Runs when a list entry is chosen. The label passed here is the one Finish reads the
			// existing tool's resref from.
			Craft.RefreshItemDetail(comboboxTool, labelToolResRef, true);
		}
		
		void comboboxProduct_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Same pairing for the product combo box and the label that Finish reads for an
			// existing product.
			Craft.RefreshItemDetail(comboboxProduct, labelProductResRef, true);
		}
		
		void comboboxFailProduct_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Same pairing for the fail product combo box and its resref label.
			Craft.RefreshItemDetail(comboboxFailProduct, labelFailProductResRef, true);
		}
		
		void comboboxBonusProduct_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Same pairing for the bonus product combo box and its resref label.
			Craft.RefreshItemDetail(comboboxBonusProduct, labelBonusProductResRef, true);
		}
		
		#region Windows Forms Designer generated code
		/// <summary>
		/// No component is ever added to this container, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox checkboxBonusProductStack;
		private System.Windows.Forms.CheckBox checkboxFailProductStack;
		private System.Windows.Forms.CheckBox checkboxProductStack;
		private System.Windows.Forms.Label labelBonusProductResRef;
		private System.Windows.Forms.Label labelFailProductResRef;
		private System.Windows.Forms.Label labelProductResRef;
		private System.Windows.Forms.Label labelToolResRef;
		private System.Windows.Forms.MaskedTextBox textboxToolDamage;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox textboxBonusProductResRef;
		private System.Windows.Forms.Button buttonBonusProductUseExisting;
		private System.Windows.Forms.Button buttonBonusProductNew;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.MaskedTextBox textboxBonusChance;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.MaskedTextBox textboxBonusMaxQty;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.MaskedTextBox textboxBonusMinQty;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox textboxFailProductResRef;
		private System.Windows.Forms.Button buttonFailProductUseExisting;
		private System.Windows.Forms.Button buttonFailProductNew;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.MaskedTextBox textboxFailChance;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.MaskedTextBox textboxMaxFailQty;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.MaskedTextBox textboxMinFailQty;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.MaskedTextBox textboxMaxProductQty;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.MaskedTextBox textboxMinProductQty;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.MaskedTextBox textboxMaxStrength;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.MaskedTextBox textboxMinStrength;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.MaskedTextBox textboxMaxSkill;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.MaskedTextBox textboxMinSkill;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox comboboxAnimation;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textboxProductResRef;
		private System.Windows.Forms.Button buttonProductUseExisting;
		private System.Windows.Forms.Button buttonProductNew;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox textboxToolResRef;
		private System.Windows.Forms.Button buttonToolItemUseExisting;
		private System.Windows.Forms.Button buttonToolItemNew;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox comboboxTradeSkills;
		private System.Windows.Forms.TextBox textboxResourceName;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textboxProduct;
		private System.Windows.Forms.TextBox textboxFailProduct;
		private System.Windows.Forms.TextBox textboxBonusProduct;
		private System.Windows.Forms.ComboBox comboboxTool;
		private System.Windows.Forms.ComboBox comboboxProduct;
		private System.Windows.Forms.ComboBox comboboxFailProduct;
		private System.Windows.Forms.ComboBox comboboxBonusProduct;
		private System.Windows.Forms.TextBox textboxTool;
		private System.Windows.Forms.Button buttonHarvestResourceFinish;
		private System.Windows.Forms.Button buttonHarvestCreatureCancel;
		private System.Windows.Forms.Label label25;
		
		/// <summary>
		/// Disposes the container only when called with disposing true and the container exists,
		/// then lets the base form dispose its child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Lays out all controls and wires the event handlers, including Load. Each numeric field
		/// uses the mask "000", so it holds at most three digits and reads back as "" when empty.
		/// Each resref text box is limited to 32 characters. Every new-name text box and resref box
		/// starts hidden and sits at the same position as its combo box or label, so the New and
		/// Use Existing buttons switch which one is visible. The tradeskill and item combo boxes
		/// are Sorted, and only the animation list has fixed entries.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.checkboxBonusProductStack = new System.Windows.Forms.CheckBox();
			this.checkboxFailProductStack = new System.Windows.Forms.CheckBox();
			this.checkboxProductStack = new System.Windows.Forms.CheckBox();
			this.labelBonusProductResRef = new System.Windows.Forms.Label();
			this.labelFailProductResRef = new System.Windows.Forms.Label();
			this.labelProductResRef = new System.Windows.Forms.Label();
			this.labelToolResRef = new System.Windows.Forms.Label();
			this.textboxToolDamage = new System.Windows.Forms.MaskedTextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.textboxBonusProductResRef = new System.Windows.Forms.TextBox();
			this.buttonBonusProductUseExisting = new System.Windows.Forms.Button();
			this.buttonBonusProductNew = new System.Windows.Forms.Button();
			this.label23 = new System.Windows.Forms.Label();
			this.textboxBonusChance = new System.Windows.Forms.MaskedTextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.textboxBonusMaxQty = new System.Windows.Forms.MaskedTextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.textboxBonusMinQty = new System.Windows.Forms.MaskedTextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.textboxFailProductResRef = new System.Windows.Forms.TextBox();
			this.buttonFailProductUseExisting = new System.Windows.Forms.Button();
			this.buttonFailProductNew = new System.Windows.Forms.Button();
			this.label18 = new System.Windows.Forms.Label();
			this.textboxFailChance = new System.Windows.Forms.MaskedTextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.textboxMaxFailQty = new System.Windows.Forms.MaskedTextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.textboxMinFailQty = new System.Windows.Forms.MaskedTextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.textboxMaxProductQty = new System.Windows.Forms.MaskedTextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.textboxMinProductQty = new System.Windows.Forms.MaskedTextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.textboxMaxStrength = new System.Windows.Forms.MaskedTextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.textboxMinStrength = new System.Windows.Forms.MaskedTextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.textboxMaxSkill = new System.Windows.Forms.MaskedTextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.textboxMinSkill = new System.Windows.Forms.MaskedTextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.comboboxAnimation = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.textboxProductResRef = new System.Windows.Forms.TextBox();
			this.buttonProductUseExisting = new System.Windows.Forms.Button();
			this.buttonProductNew = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.textboxToolResRef = new System.Windows.Forms.TextBox();
			this.buttonToolItemUseExisting = new System.Windows.Forms.Button();
			this.buttonToolItemNew = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.comboboxTradeSkills = new System.Windows.Forms.ComboBox();
			this.textboxResourceName = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.textboxProduct = new System.Windows.Forms.TextBox();
			this.textboxFailProduct = new System.Windows.Forms.TextBox();
			this.textboxBonusProduct = new System.Windows.Forms.TextBox();
			this.comboboxTool = new System.Windows.Forms.ComboBox();
			this.comboboxProduct = new System.Windows.Forms.ComboBox();
			this.comboboxFailProduct = new System.Windows.Forms.ComboBox();
			this.comboboxBonusProduct = new System.Windows.Forms.ComboBox();
			this.textboxTool = new System.Windows.Forms.TextBox();
			this.buttonHarvestResourceFinish = new System.Windows.Forms.Button();
			this.buttonHarvestCreatureCancel = new System.Windows.Forms.Button();
			this.label25 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label25);
			this.groupBox1.Controls.Add(this.checkboxBonusProductStack);
			this.groupBox1.Controls.Add(this.checkboxFailProductStack);
			this.groupBox1.Controls.Add(this.checkboxProductStack);
			this.groupBox1.Controls.Add(this.labelBonusProductResRef);
			this.groupBox1.Controls.Add(this.labelFailProductResRef);
			this.groupBox1.Controls.Add(this.labelProductResRef);
			this.groupBox1.Controls.Add(this.labelToolResRef);
			this.groupBox1.Controls.Add(this.textboxToolDamage);
			this.groupBox1.Controls.Add(this.label24);
			this.groupBox1.Controls.Add(this.label22);
			this.groupBox1.Controls.Add(this.textboxBonusProductResRef);
			this.groupBox1.Controls.Add(this.buttonBonusProductUseExisting);
			this.groupBox1.Controls.Add(this.buttonBonusProductNew);
			this.groupBox1.Controls.Add(this.label23);
			this.groupBox1.Controls.Add(this.textboxBonusChance);
			this.groupBox1.Controls.Add(this.label19);
			this.groupBox1.Controls.Add(this.textboxBonusMaxQty);
			this.groupBox1.Controls.Add(this.label20);
			this.groupBox1.Controls.Add(this.textboxBonusMinQty);
			this.groupBox1.Controls.Add(this.label21);
			this.groupBox1.Controls.Add(this.label17);
			this.groupBox1.Controls.Add(this.textboxFailProductResRef);
			this.groupBox1.Controls.Add(this.buttonFailProductUseExisting);
			this.groupBox1.Controls.Add(this.buttonFailProductNew);
			this.groupBox1.Controls.Add(this.label18);
			this.groupBox1.Controls.Add(this.textboxFailChance);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.textboxMaxFailQty);
			this.groupBox1.Controls.Add(this.label15);
			this.groupBox1.Controls.Add(this.textboxMinFailQty);
			this.groupBox1.Controls.Add(this.label16);
			this.groupBox1.Controls.Add(this.textboxMaxProductQty);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.textboxMinProductQty);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.textboxMaxStrength);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.textboxMinStrength);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.textboxMaxSkill);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.textboxMinSkill);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.comboboxAnimation);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.textboxProductResRef);
			this.groupBox1.Controls.Add(this.buttonProductUseExisting);
			this.groupBox1.Controls.Add(this.buttonProductNew);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.textboxToolResRef);
			this.groupBox1.Controls.Add(this.buttonToolItemUseExisting);
			this.groupBox1.Controls.Add(this.buttonToolItemNew);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.comboboxTradeSkills);
			this.groupBox1.Controls.Add(this.textboxResourceName);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.textboxProduct);
			this.groupBox1.Controls.Add(this.textboxFailProduct);
			this.groupBox1.Controls.Add(this.textboxBonusProduct);
			this.groupBox1.Controls.Add(this.comboboxTool);
			this.groupBox1.Controls.Add(this.comboboxProduct);
			this.groupBox1.Controls.Add(this.comboboxFailProduct);
			this.groupBox1.Controls.Add(this.comboboxBonusProduct);
			this.groupBox1.Controls.Add(this.textboxTool);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(865, 450);
			this.groupBox1.TabIndex = 42;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Skinnable Creature";
			// 
			// checkboxBonusProductStack
			// 
			this.checkboxBonusProductStack.AutoSize = true;
			this.checkboxBonusProductStack.Location = new System.Drawing.Point(636, 405);
			this.checkboxBonusProductStack.Name = "checkboxBonusProductStack";
			this.checkboxBonusProductStack.Size = new System.Drawing.Size(74, 17);
			this.checkboxBonusProductStack.TabIndex = 39;
			this.checkboxBonusProductStack.Text = "Stackable";
			this.checkboxBonusProductStack.UseVisualStyleBackColor = true;
			this.checkboxBonusProductStack.Visible = false;
			// 
			// checkboxFailProductStack
			// 
			this.checkboxFailProductStack.AutoSize = true;
			this.checkboxFailProductStack.Location = new System.Drawing.Point(636, 354);
			this.checkboxFailProductStack.Name = "checkboxFailProductStack";
			this.checkboxFailProductStack.Size = new System.Drawing.Size(74, 17);
			this.checkboxFailProductStack.TabIndex = 33;
			this.checkboxFailProductStack.Text = "Stackable";
			this.checkboxFailProductStack.UseVisualStyleBackColor = true;
			this.checkboxFailProductStack.Visible = false;
			// 
			// checkboxProductStack
			// 
			this.checkboxProductStack.AutoSize = true;
			this.checkboxProductStack.Location = new System.Drawing.Point(636, 304);
			this.checkboxProductStack.Name = "checkboxProductStack";
			this.checkboxProductStack.Size = new System.Drawing.Size(74, 17);
			this.checkboxProductStack.TabIndex = 27;
			this.checkboxProductStack.Text = "Stackable";
			this.checkboxProductStack.UseVisualStyleBackColor = true;
			this.checkboxProductStack.Visible = false;
			// 
			// labelBonusProductResRef
			// 
			this.labelBonusProductResRef.AutoSize = true;
			this.labelBonusProductResRef.Location = new System.Drawing.Point(475, 406);
			this.labelBonusProductResRef.Name = "labelBonusProductResRef";
			this.labelBonusProductResRef.Size = new System.Drawing.Size(0, 13);
			this.labelBonusProductResRef.TabIndex = 71;
			// 
			// labelFailProductResRef
			// 
			this.labelFailProductResRef.AutoSize = true;
			this.labelFailProductResRef.Location = new System.Drawing.Point(475, 355);
			this.labelFailProductResRef.Name = "labelFailProductResRef";
			this.labelFailProductResRef.Size = new System.Drawing.Size(0, 13);
			this.labelFailProductResRef.TabIndex = 69;
			// 
			// labelProductResRef
			// 
			this.labelProductResRef.AutoSize = true;
			this.labelProductResRef.Location = new System.Drawing.Point(475, 305);
			this.labelProductResRef.Name = "labelProductResRef";
			this.labelProductResRef.Size = new System.Drawing.Size(0, 13);
			this.labelProductResRef.TabIndex = 67;
			// 
			// labelToolResRef
			// 
			this.labelToolResRef.AutoSize = true;
			this.labelToolResRef.Location = new System.Drawing.Point(475, 255);
			this.labelToolResRef.Name = "labelToolResRef";
			this.labelToolResRef.Size = new System.Drawing.Size(0, 13);
			this.labelToolResRef.TabIndex = 65;
			// 
			// textboxToolDamage
			// 
			this.textboxToolDamage.Location = new System.Drawing.Point(795, 88);
			this.textboxToolDamage.Mask = "000";
			this.textboxToolDamage.Name = "textboxToolDamage";
			this.textboxToolDamage.Size = new System.Drawing.Size(26, 20);
			this.textboxToolDamage.TabIndex = 10;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(715, 91);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(74, 13);
			this.label24.TabIndex = 62;
			this.label24.Text = "Tool Damage:";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(472, 385);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(46, 13);
			this.label22.TabIndex = 61;
			this.label22.Text = "ResRef:";
			// 
			// textboxBonusProductResRef
			// 
			this.textboxBonusProductResRef.Location = new System.Drawing.Point(475, 403);
			this.textboxBonusProductResRef.MaxLength = 32;
			this.textboxBonusProductResRef.Name = "textboxBonusProductResRef";
			this.textboxBonusProductResRef.Size = new System.Drawing.Size(155, 20);
			this.textboxBonusProductResRef.TabIndex = 38;
			this.textboxBonusProductResRef.Visible = false;
			// 
			// buttonBonusProductUseExisting
			// 
			this.buttonBonusProductUseExisting.Location = new System.Drawing.Point(183, 398);
			this.buttonBonusProductUseExisting.Name = "buttonBonusProductUseExisting";
			this.buttonBonusProductUseExisting.Size = new System.Drawing.Size(88, 25);
			this.buttonBonusProductUseExisting.TabIndex = 35;
			this.buttonBonusProductUseExisting.Text = "Use Existing";
			this.buttonBonusProductUseExisting.UseVisualStyleBackColor = true;
			this.buttonBonusProductUseExisting.Click += new System.EventHandler(this.buttonBonusProductUseExisting_Click);
			// 
			// buttonBonusProductNew
			// 
			this.buttonBonusProductNew.Location = new System.Drawing.Point(86, 398);
			this.buttonBonusProductNew.Name = "buttonBonusProductNew";
			this.buttonBonusProductNew.Size = new System.Drawing.Size(91, 25);
			this.buttonBonusProductNew.TabIndex = 34;
			this.buttonBonusProductNew.Text = "New";
			this.buttonBonusProductNew.UseVisualStyleBackColor = true;
			this.buttonBonusProductNew.Click += new System.EventHandler(this.buttonBonusProductNew_Click);
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(274, 385);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(80, 13);
			this.label23.TabIndex = 56;
			this.label23.Text = "Bonus Product:";
			// 
			// textboxBonusChance
			// 
			this.textboxBonusChance.Location = new System.Drawing.Point(620, 161);
			this.textboxBonusChance.Mask = "000";
			this.textboxBonusChance.Name = "textboxBonusChance";
			this.textboxBonusChance.Size = new System.Drawing.Size(26, 20);
			this.textboxBonusChance.TabIndex = 16;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(507, 164);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(98, 13);
			this.label19.TabIndex = 55;
			this.label19.Text = "Chance For Bonus:";
			// 
			// textboxBonusMaxQty
			// 
			this.textboxBonusMaxQty.Location = new System.Drawing.Point(475, 161);
			this.textboxBonusMaxQty.Mask = "000";
			this.textboxBonusMaxQty.Name = "textboxBonusMaxQty";
			this.textboxBonusMaxQty.Size = new System.Drawing.Size(26, 20);
			this.textboxBonusMaxQty.TabIndex = 15;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(355, 164);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(108, 13);
			this.label20.TabIndex = 54;
			this.label20.Text = "Bonus Item Max Qty::";
			// 
			// textboxBonusMinQty
			// 
			this.textboxBonusMinQty.Location = new System.Drawing.Point(323, 161);
			this.textboxBonusMinQty.Mask = "000";
			this.textboxBonusMinQty.Name = "textboxBonusMinQty";
			this.textboxBonusMinQty.Size = new System.Drawing.Size(26, 20);
			this.textboxBonusMinQty.TabIndex = 14;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(210, 164);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(102, 13);
			this.label21.TabIndex = 53;
			this.label21.Text = "Bonus Item Min Qty:";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(472, 334);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(46, 13);
			this.label17.TabIndex = 49;
			this.label17.Text = "ResRef:";
			// 
			// textboxFailProductResRef
			// 
			this.textboxFailProductResRef.Location = new System.Drawing.Point(475, 352);
			this.textboxFailProductResRef.MaxLength = 32;
			this.textboxFailProductResRef.Name = "textboxFailProductResRef";
			this.textboxFailProductResRef.Size = new System.Drawing.Size(155, 20);
			this.textboxFailProductResRef.TabIndex = 32;
			this.textboxFailProductResRef.Visible = false;
			// 
			// buttonFailProductUseExisting
			// 
			this.buttonFailProductUseExisting.Location = new System.Drawing.Point(183, 347);
			this.buttonFailProductUseExisting.Name = "buttonFailProductUseExisting";
			this.buttonFailProductUseExisting.Size = new System.Drawing.Size(88, 25);
			this.buttonFailProductUseExisting.TabIndex = 29;
			this.buttonFailProductUseExisting.Text = "Use Existing";
			this.buttonFailProductUseExisting.UseVisualStyleBackColor = true;
			this.buttonFailProductUseExisting.Click += new System.EventHandler(this.buttonFailProductUseExisting_Click);
			// 
			// buttonFailProductNew
			// 
			this.buttonFailProductNew.Location = new System.Drawing.Point(86, 347);
			this.buttonFailProductNew.Name = "buttonFailProductNew";
			this.buttonFailProductNew.Size = new System.Drawing.Size(91, 25);
			this.buttonFailProductNew.TabIndex = 28;
			this.buttonFailProductNew.Text = "New";
			this.buttonFailProductNew.UseVisualStyleBackColor = true;
			this.buttonFailProductNew.Click += new System.EventHandler(this.buttonFailProductNew_Click);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(274, 334);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(66, 13);
			this.label18.TabIndex = 44;
			this.label18.Text = "Fail Product:";
			// 
			// textboxFailChance
			// 
			this.textboxFailChance.Location = new System.Drawing.Point(620, 131);
			this.textboxFailChance.Mask = "000";
			this.textboxFailChance.Name = "textboxFailChance";
			this.textboxFailChance.Size = new System.Drawing.Size(26, 20);
			this.textboxFailChance.TabIndex = 13;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(507, 134);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(107, 13);
			this.label14.TabIndex = 43;
			this.label14.Text = "Chance For Fail Item:";
			// 
			// textboxMaxFailQty
			// 
			this.textboxMaxFailQty.Location = new System.Drawing.Point(475, 131);
			this.textboxMaxFailQty.Mask = "000";
			this.textboxMaxFailQty.Name = "textboxMaxFailQty";
			this.textboxMaxFailQty.Size = new System.Drawing.Size(26, 20);
			this.textboxMaxFailQty.TabIndex = 12;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(355, 134);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(114, 13);
			this.label15.TabIndex = 42;
			this.label15.Text = "Max Quantity Fail Item:";
			// 
			// textboxMinFailQty
			// 
			this.textboxMinFailQty.Location = new System.Drawing.Point(323, 131);
			this.textboxMinFailQty.Mask = "000";
			this.textboxMinFailQty.Name = "textboxMinFailQty";
			this.textboxMinFailQty.Size = new System.Drawing.Size(26, 20);
			this.textboxMinFailQty.TabIndex = 11;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(210, 134);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(111, 13);
			this.label16.TabIndex = 41;
			this.label16.Text = "Min Quantity Fail Item:";
			// 
			// textboxMaxProductQty
			// 
			this.textboxMaxProductQty.Location = new System.Drawing.Point(666, 88);
			this.textboxMaxProductQty.Mask = "000";
			this.textboxMaxProductQty.Name = "textboxMaxProductQty";
			this.textboxMaxProductQty.Size = new System.Drawing.Size(26, 20);
			this.textboxMaxProductQty.TabIndex = 9;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(571, 91);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(89, 13);
			this.label12.TabIndex = 36;
			this.label12.Text = "Max Product Qty:";
			// 
			// textboxMinProductQty
			// 
			this.textboxMinProductQty.Location = new System.Drawing.Point(520, 88);
			this.textboxMinProductQty.Mask = "000";
			this.textboxMinProductQty.Name = "textboxMinProductQty";
			this.textboxMinProductQty.Size = new System.Drawing.Size(26, 20);
			this.textboxMinProductQty.TabIndex = 8;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(428, 91);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(86, 13);
			this.label13.TabIndex = 34;
			this.label13.Text = "Min Product Qty:";
			// 
			// textboxMaxStrength
			// 
			this.textboxMaxStrength.Location = new System.Drawing.Point(666, 55);
			this.textboxMaxStrength.Mask = "000";
			this.textboxMaxStrength.Name = "textboxMaxStrength";
			this.textboxMaxStrength.Size = new System.Drawing.Size(26, 20);
			this.textboxMaxStrength.TabIndex = 7;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(587, 58);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(73, 13);
			this.label10.TabIndex = 32;
			this.label10.Text = "Max Strength:";
			// 
			// textboxMinStrength
			// 
			this.textboxMinStrength.Location = new System.Drawing.Point(520, 55);
			this.textboxMinStrength.Mask = "000";
			this.textboxMinStrength.Name = "textboxMinStrength";
			this.textboxMinStrength.Size = new System.Drawing.Size(26, 20);
			this.textboxMinStrength.TabIndex = 6;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(444, 58);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(70, 13);
			this.label11.TabIndex = 30;
			this.label11.Text = "Min Strength:";
			// 
			// textboxMaxSkill
			// 
			this.textboxMaxSkill.Location = new System.Drawing.Point(666, 25);
			this.textboxMaxSkill.Mask = "000";
			this.textboxMaxSkill.Name = "textboxMaxSkill";
			this.textboxMaxSkill.Size = new System.Drawing.Size(26, 20);
			this.textboxMaxSkill.TabIndex = 5;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(608, 28);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(52, 13);
			this.label9.TabIndex = 28;
			this.label9.Text = "Max Skill:";
			// 
			// textboxMinSkill
			// 
			this.textboxMinSkill.Location = new System.Drawing.Point(520, 25);
			this.textboxMinSkill.Mask = "000";
			this.textboxMinSkill.Name = "textboxMinSkill";
			this.textboxMinSkill.Size = new System.Drawing.Size(26, 20);
			this.textboxMinSkill.TabIndex = 4;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(465, 28);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(49, 13);
			this.label8.TabIndex = 26;
			this.label8.Text = "Min Skill:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(68, 91);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(56, 13);
			this.label7.TabIndex = 25;
			this.label7.Text = "Animation:";
			// 
			// comboboxAnimation
			// 
			this.comboboxAnimation.FormattingEnabled = true;
			this.comboboxAnimation.Items.AddRange(new object[] {
			"Bash",
			"Bend"});
			this.comboboxAnimation.Location = new System.Drawing.Point(130, 88);
			this.comboboxAnimation.Name = "comboboxAnimation";
			this.comboboxAnimation.Size = new System.Drawing.Size(147, 21);
			this.comboboxAnimation.TabIndex = 3;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(472, 284);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(46, 13);
			this.label5.TabIndex = 23;
			this.label5.Text = "ResRef:";
			// 
			// textboxProductResRef
			// 
			this.textboxProductResRef.Location = new System.Drawing.Point(475, 302);
			this.textboxProductResRef.MaxLength = 32;
			this.textboxProductResRef.Name = "textboxProductResRef";
			this.textboxProductResRef.Size = new System.Drawing.Size(155, 20);
			this.textboxProductResRef.TabIndex = 26;
			this.textboxProductResRef.Visible = false;
			// 
			// buttonProductUseExisting
			// 
			this.buttonProductUseExisting.Location = new System.Drawing.Point(183, 297);
			this.buttonProductUseExisting.Name = "buttonProductUseExisting";
			this.buttonProductUseExisting.Size = new System.Drawing.Size(88, 25);
			this.buttonProductUseExisting.TabIndex = 23;
			this.buttonProductUseExisting.Text = "Use Existing";
			this.buttonProductUseExisting.UseVisualStyleBackColor = true;
			this.buttonProductUseExisting.Click += new System.EventHandler(this.buttonProductUseExisting_Click);
			// 
			// buttonProductNew
			// 
			this.buttonProductNew.Location = new System.Drawing.Point(86, 297);
			this.buttonProductNew.Name = "buttonProductNew";
			this.buttonProductNew.Size = new System.Drawing.Size(91, 25);
			this.buttonProductNew.TabIndex = 22;
			this.buttonProductNew.Text = "New";
			this.buttonProductNew.UseVisualStyleBackColor = true;
			this.buttonProductNew.Click += new System.EventHandler(this.buttonProductNew_Click);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(274, 284);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(47, 13);
			this.label6.TabIndex = 18;
			this.label6.Text = "Product:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(472, 234);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(33, 13);
			this.label4.TabIndex = 17;
			this.label4.Text = "*Tag:";
			// 
			// textboxToolResRef
			// 
			this.textboxToolResRef.Location = new System.Drawing.Point(475, 250);
			this.textboxToolResRef.MaxLength = 32;
			this.textboxToolResRef.Name = "textboxToolResRef";
			this.textboxToolResRef.Size = new System.Drawing.Size(155, 20);
			this.textboxToolResRef.TabIndex = 21;
			this.textboxToolResRef.Visible = false;
			// 
			// buttonToolItemUseExisting
			// 
			this.buttonToolItemUseExisting.Location = new System.Drawing.Point(183, 247);
			this.buttonToolItemUseExisting.Name = "buttonToolItemUseExisting";
			this.buttonToolItemUseExisting.Size = new System.Drawing.Size(88, 25);
			this.buttonToolItemUseExisting.TabIndex = 18;
			this.buttonToolItemUseExisting.Text = "Use Existing";
			this.buttonToolItemUseExisting.UseVisualStyleBackColor = true;
			this.buttonToolItemUseExisting.Click += new System.EventHandler(this.buttonToolItemUseExisting_Click);
			// 
			// buttonToolItemNew
			// 
			this.buttonToolItemNew.Location = new System.Drawing.Point(86, 247);
			this.buttonToolItemNew.Name = "buttonToolItemNew";
			this.buttonToolItemNew.Size = new System.Drawing.Size(91, 25);
			this.buttonToolItemNew.TabIndex = 17;
			this.buttonToolItemNew.Text = "New";
			this.buttonToolItemNew.UseVisualStyleBackColor = true;
			this.buttonToolItemNew.Click += new System.EventHandler(this.buttonToolItemNew_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(274, 234);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(31, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Tool:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(69, 58);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(55, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Tradeskill:";
			// 
			// comboboxTradeSkills
			// 
			this.comboboxTradeSkills.FormattingEnabled = true;
			this.comboboxTradeSkills.Location = new System.Drawing.Point(130, 55);
			this.comboboxTradeSkills.Name = "comboboxTradeSkills";
			this.comboboxTradeSkills.Size = new System.Drawing.Size(147, 21);
			this.comboboxTradeSkills.Sorted = true;
			this.comboboxTradeSkills.TabIndex = 2;
			// 
			// textboxResourceName
			// 
			this.textboxResourceName.Location = new System.Drawing.Point(130, 25);
			this.textboxResourceName.Name = "textboxResourceName";
			this.textboxResourceName.Size = new System.Drawing.Size(174, 20);
			this.textboxResourceName.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(37, 28);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(81, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Creature Name:";
			// 
			// textboxProduct
			// 
			this.textboxProduct.Location = new System.Drawing.Point(277, 302);
			this.textboxProduct.Name = "textboxProduct";
			this.textboxProduct.Size = new System.Drawing.Size(192, 20);
			this.textboxProduct.TabIndex = 25;
			this.textboxProduct.Visible = false;
			// 
			// textboxFailProduct
			// 
			this.textboxFailProduct.Location = new System.Drawing.Point(277, 352);
			this.textboxFailProduct.Name = "textboxFailProduct";
			this.textboxFailProduct.Size = new System.Drawing.Size(192, 20);
			this.textboxFailProduct.TabIndex = 31;
			this.textboxFailProduct.Visible = false;
			// 
			// textboxBonusProduct
			// 
			this.textboxBonusProduct.Location = new System.Drawing.Point(277, 403);
			this.textboxBonusProduct.Name = "textboxBonusProduct";
			this.textboxBonusProduct.Size = new System.Drawing.Size(192, 20);
			this.textboxBonusProduct.TabIndex = 37;
			this.textboxBonusProduct.Visible = false;
			// 
			// comboboxTool
			// 
			this.comboboxTool.FormattingEnabled = true;
			this.comboboxTool.Location = new System.Drawing.Point(277, 250);
			this.comboboxTool.Name = "comboboxTool";
			this.comboboxTool.Size = new System.Drawing.Size(192, 21);
			this.comboboxTool.Sorted = true;
			this.comboboxTool.TabIndex = 19;
			this.comboboxTool.SelectedIndexChanged += new System.EventHandler(this.comboboxTool_SelectedIndexChanged);
			// 
			// comboboxProduct
			// 
			this.comboboxProduct.FormattingEnabled = true;
			this.comboboxProduct.Location = new System.Drawing.Point(277, 302);
			this.comboboxProduct.Name = "comboboxProduct";
			this.comboboxProduct.Size = new System.Drawing.Size(192, 21);
			this.comboboxProduct.Sorted = true;
			this.comboboxProduct.TabIndex = 24;
			this.comboboxProduct.SelectedIndexChanged += new System.EventHandler(this.comboboxProduct_SelectedIndexChanged);
			// 
			// comboboxFailProduct
			// 
			this.comboboxFailProduct.FormattingEnabled = true;
			this.comboboxFailProduct.Location = new System.Drawing.Point(277, 352);
			this.comboboxFailProduct.Name = "comboboxFailProduct";
			this.comboboxFailProduct.Size = new System.Drawing.Size(192, 21);
			this.comboboxFailProduct.Sorted = true;
			this.comboboxFailProduct.TabIndex = 30;
			this.comboboxFailProduct.SelectedIndexChanged += new System.EventHandler(this.comboboxFailProduct_SelectedIndexChanged);
			// 
			// comboboxBonusProduct
			// 
			this.comboboxBonusProduct.FormattingEnabled = true;
			this.comboboxBonusProduct.Location = new System.Drawing.Point(277, 403);
			this.comboboxBonusProduct.Name = "comboboxBonusProduct";
			this.comboboxBonusProduct.Size = new System.Drawing.Size(192, 21);
			this.comboboxBonusProduct.Sorted = true;
			this.comboboxBonusProduct.TabIndex = 36;
			this.comboboxBonusProduct.SelectedIndexChanged += new System.EventHandler(this.comboboxBonusProduct_SelectedIndexChanged);
			// 
			// textboxTool
			// 
			this.textboxTool.Location = new System.Drawing.Point(277, 250);
			this.textboxTool.Name = "textboxTool";
			this.textboxTool.Size = new System.Drawing.Size(192, 20);
			this.textboxTool.TabIndex = 20;
			this.textboxTool.Visible = false;
			// 
			// buttonHarvestResourceFinish
			// 
			this.buttonHarvestResourceFinish.Location = new System.Drawing.Point(771, 485);
			this.buttonHarvestResourceFinish.Name = "buttonHarvestResourceFinish";
			this.buttonHarvestResourceFinish.Size = new System.Drawing.Size(106, 33);
			this.buttonHarvestResourceFinish.TabIndex = 44;
			this.buttonHarvestResourceFinish.Text = "&Finish";
			this.buttonHarvestResourceFinish.UseVisualStyleBackColor = true;
			this.buttonHarvestResourceFinish.Click += new System.EventHandler(this.buttonHarvestResourceFinish_Click);
			// 
			// buttonHarvestCreatureCancel
			// 
			this.buttonHarvestCreatureCancel.Location = new System.Drawing.Point(12, 485);
			this.buttonHarvestCreatureCancel.Name = "buttonHarvestCreatureCancel";
			this.buttonHarvestCreatureCancel.Size = new System.Drawing.Size(106, 33);
			this.buttonHarvestCreatureCancel.TabIndex = 43;
			this.buttonHarvestCreatureCancel.Text = "&Cancel";
			this.buttonHarvestCreatureCancel.UseVisualStyleBackColor = true;
			this.buttonHarvestCreatureCancel.Click += new System.EventHandler(this.buttonHarvestCreatureCancel_Click);
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label25.Location = new System.Drawing.Point(84, 435);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(409, 12);
			this.label25.TabIndex = 45;
			this.label25.Text = "* You can have multiple tools with different durabilities (charges) as long as they have the same tag.";
			// 
			// Creature
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(889, 530);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.buttonHarvestResourceFinish);
			this.Controls.Add(this.buttonHarvestCreatureCancel);
			this.Name = "Creature";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Creature";
			this.Load += new System.EventHandler(this.Creature_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
