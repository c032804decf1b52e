/*
 * Provides a toolset dialog that turns a creature blueprint into an advanced skill trainer by
 * storing LEG_CRAFT local variables on it. On load it fills the skill list from the craft
 * database's skills table. When editing, it copies the selected blueprint's stored values back
 * into the controls, or closes if the selection holds no such trainer. Finish resolves the chosen
 * skill name to its ID and creates a creature when bNewNPC is set. It then writes the
 * conversation, last name and variables onto myObjectCreature, so the constructor flag decides
 * which path both Load and Finish take.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using NWN2Toolset;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Campaign;
using NWN2Toolset.NWN2.Data.Templates;
using NWN2Toolset.NWN2.Views;
using OEIShared.IO;
using OEIShared.UI;
using OEIShared.Utils;
using syvevia;

namespace ZaldeVio
{
	public class Advance_Trainer : Form
	{
		/// <summary>
		/// True means Finish builds a new creature; false means Load must find an existing advanced
		/// trainer in the blueprint selection. The parameterless constructor leaves it false.
		/// </summary>
		private bool bNewNPC;

		private IContainer components;

		private GroupBox groupBox1;

		private MaskedTextBox textBoxPrice;

		private Label label3;

		private ComboBox comboBoxSkill;

		private Label label2;

		private TextBox textBoxTrainerName;

		private Label label1;

		private GroupBox groupBox2;

		private CheckBox checkBoxLevel10;

		private CheckBox checkBoxLevel9;

		private CheckBox checkBoxLevel8;

		private CheckBox checkBoxLevel7;

		private CheckBox checkBoxLevel6;

		private CheckBox checkBoxLevel5;

		private CheckBox checkBoxLevel4;

		private CheckBox checkBoxLevel3;

		private CheckBox checkBoxLevel2;

		private Button buttonAdvanceTrainerCancel;

		private Button buttonAdvanceTrainerFinish;

		/// <summary>
		/// Supplies the connection string; each query opens its own short-lived connection from it.
		/// </summary>
		private SQLConnect mysConnect = new SQLConnect();

		private MasterConfig myMasterConfig = new MasterConfig();

		/// <summary>
		/// CraftDBPrefix names the table as prefix plus "_skills", and ReOrg controls reclassifying
		/// existing creatures in Finish.
		/// </summary>
		private CraftConfig myConfig = new CraftConfig();

		/// <summary>
		/// The blueprint Finish writes to: Load swaps in the selected creature, or Finish replaces
		/// it with a newly created one.
		/// </summary>
		private NWN2CreatureBlueprint myObjectCreature = new NWN2CreatureBlueprint();

		/// <summary>
		/// Filled by the name lookup in Finish and written as the LEG_CRAFT_Skill variable.
		/// </summary>
		private string sSkillID;

		private string sSkillName;

		public Advance_Trainer()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Pass true to author a new trainer, false to edit the blueprint currently selected in the
		/// toolset.
		/// </summary>
		public Advance_Trainer(bool bNewNPC)
		{
			InitializeComponent();
			this.bNewNPC = bNewNPC;
		}

		/// <summary>
		/// Runs once when the form loads; both database reads report MySqlException in a message
		/// box and carry on rather than abort.
		/// </summary>
		private void Advance_Trainer_Load(object sender, EventArgs e)
		{
			MySqlConnection con = new MySqlConnection(mysConnect.ConString);
			try
			{
				// Every skill name is added; the combo is Sorted, so list order comes from the
				// control, not the query.
				string commandText = "SELECT SkillName FROM `" + myConfig.CraftDBPrefix + "_skills`;";
				MySqlCommand cmd = new MySqlCommand(commandText, con);
				con.Open();
				MySqlDataReader objReader = cmd.ExecuteReader();
				while (objReader.Read())
				{
					comboBoxSkill.Items.Add(objReader.GetString(0));
				}
				objReader.Close();
				con.Close();
			}
			catch (MySqlException ex)
			{
				MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			finally
			{
				// Runs after the explicit Close in the try block too; closing an already closed
				// connection is allowed.
				con.Close();
			}
			if (!bNewNPC)
			{
				// Walks the toolset's current blueprint selection; the first advanced trainer
				// found is loaded and the method returns.
				IEnumerator enumerator = NWN2ToolsetMainForm.App.BlueprintView.Selection.GetEnumerator();
				enumerator.Reset();
				while (enumerator.MoveNext())
				{
					NWN2CreatureBlueprint myCreature = new NWN2CreatureBlueprint();
					// Exact type comparison, so only items whose runtime type is
					// NWN2CreatureBlueprint itself are considered.
					if (enumerator.Current.GetType() == myCreature.GetType())
					{
						myCreature = (NWN2CreatureBlueprint)enumerator.Current;
						if (myCreature != null)
						{
							string sAdvanceTrainer = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_CRAFT_AdvanceSkill", "Integer", "NPC");
							// A non-empty LEG_CRAFT_AdvanceSkill marks the creature as an advanced
							// trainer; Finish always writes "1" there.
							if (sAdvanceTrainer != "")
							{
								// The variable is reused to hold the stored skill ID, which is
								// then matched against SkillID in the table.
								sAdvanceTrainer = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_CRAFT_Skill", "Integer", "NPC");
								textBoxTrainerName.Text = Utility.StripQuotes(myCreature.LocalizedName.ToString());
								con = new MySqlConnection(mysConnect.ConString);
								try
								{
									string commandText = "SELECT SkillName FROM `" + myConfig.CraftDBPrefix + "_skills` WHERE `SkillID`=@SkillID;";
									MySqlCommand cmd = new MySqlCommand(commandText, con);
									cmd.Parameters.AddWithValue("@SkillID", sAdvanceTrainer);
									con.Open();
									MySqlDataReader objReader = cmd.ExecuteReader();
									// If several rows match, the last name read ends up in the
									// combo.
									while (objReader.Read())
									{
										sSkillName = objReader.GetString(0);
										comboBoxSkill.Text = sSkillName;
									}
									objReader.Close();
									con.Close();
								}
								catch (MySqlException ex)
								{
									MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
								}
								finally
								{
									con.Close();
								}
								string sTrainingPrice = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_CRAFT_TrainingPrice", "Integer", "NPC");
								if (sTrainingPrice != "")
								{
									textBoxPrice.Text = sTrainingPrice;
								}
								// Any stored value other than the string "0" checks the box;
								// Finish writes either "0" or a level value, so saving and
								// reopening keeps the boxes' state.
								if (BlueprintVars.GetBluePrintVariable(myCreature, "LEG_CRAFT_TrainerLevel2", "Integer", "NPC") != "0")
								{
									checkBoxLevel2.Checked = true;
								}
								if (BlueprintVars.GetBluePrintVariable(myCreature, "LEG_CRAFT_TrainerLevel3", "Integer", "NPC") != "0")
								{
									checkBoxLevel3.Checked = true;
								}
								if (BlueprintVars.GetBluePrintVariable(myCreature, "LEG_CRAFT_TrainerLevel4", "Integer", "NPC") != "0")
								{
									checkBoxLevel4.Checked = true;
								}
								if (BlueprintVars.GetBluePrintVariable(myCreature, "LEG_CRAFT_TrainerLevel5", "Integer", "NPC") != "0")
								{
									checkBoxLevel5.Checked = true;
								}
								if (BlueprintVars.GetBluePrintVariable(myCreature, "LEG_CRAFT_TrainerLevel6", "Integer", "NPC") != "0")
								{
									checkBoxLevel6.Checked = true;
								}
								if (BlueprintVars.GetBluePrintVariable(myCreature, "LEG_CRAFT_TrainerLevel7", "Integer", "NPC") != "0")
								{
									checkBoxLevel7.Checked = true;
								}
								if (BlueprintVars.GetBluePrintVariable(myCreature, "LEG_CRAFT_TrainerLevel8", "Integer", "NPC") != "0")
								{
									checkBoxLevel8.Checked = true;
								}
								if (BlueprintVars.GetBluePrintVariable(myCreature, "LEG_CRAFT_TrainerLevel9", "Integer", "NPC") != "0")
								{
									checkBoxLevel9.Checked = true;
								}
								if (BlueprintVars.GetBluePrintVariable(myCreature, "LEG_CRAFT_TrainerLevel10", "Integer", "NPC") != "0")
								{
									checkBoxLevel10.Checked = true;
								}
								// Keeps the selected blueprint so Finish edits it in place instead
								// of a fresh object.
								myObjectCreature = myCreature;
								return;
							}
						}
					}
				}
				// Reached when no selected item was a creature carrying the advance flag; the
				// dialog closes from inside its own load.
				MessageBox.Show("Select an Existing NPC from the Blueprints List", "No Recipe", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				Hide();
				Close();
			}
		}

		private void buttonAdvanceTrainerCancel_Click(object sender, EventArgs e)
		{
			Hide();
			Close();
		}

		/// <summary>
		/// Order matters: the skill ID lookup must succeed before any creature is created or
		/// modified.
		/// </summary>
		private void buttonAdvanceTrainerFinish_Click(object sender, EventArgs e)
		{
			MySqlConnection con = new MySqlConnection(mysConnect.ConString);
			try
			{
				// Matches the combo's text exactly; the combo is not restricted to its list, so
				// typed text is looked up as entered.
				string commandText = "SELECT `SkillID` FROM `" + myConfig.CraftDBPrefix + "_skills` WHERE `SkillName` = @SkillName;";
				MySqlCommand cmd = new MySqlCommand(commandText, con);
				cmd.Parameters.AddWithValue("@SkillName", comboBoxSkill.Text);
				con.Open();
				MySqlDataReader objReader = cmd.ExecuteReader();
				objReader.Read();
				object objValue = objReader.GetValue(0);
				if (objValue != null && objValue != DBNull.Value)
				{
					sSkillID = objValue.ToString();
				}
				objReader.Close();
				con.Close();
			}
			catch (MySqlException ex)
			{
				// The lookup comes first, so a failed one leaves the form open with nothing created
				// or written.
				MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			finally
			{
				con.Close();
			}
			// For a new NPC the creature is built here; e.g. skill "Smithing" gives classification
			// "Legends Craft|Smithing|Advanced Skill Trainers", and an empty skill drops the
			// middle part.
			if (bNewNPC)
			{
				myObjectCreature = Craft.CreateBasicTrainerCreature(textBoxTrainerName.Text, Utility.GetCleanTagString(textBoxTrainerName.Text), 595, comboBoxSkill.Text);
				if (comboBoxSkill.Text == "")
				{
					myObjectCreature.Classification = "Legends Craft|Advanced Skill Trainers";
				}
				else
				{
					myObjectCreature.Classification = "Legends Craft|" + comboBoxSkill.Text + "|Advanced Skill Trainers";
				}
			}
			else if (myConfig.ReOrg == "TRUE")
			{
				if (comboBoxSkill.Text == "")
				{
					myObjectCreature.Classification = "Legends Craft|Advanced Skill Trainers";
				}
				else
				{
					myObjectCreature.Classification = "Legends Craft|" + comboBoxSkill.Text + "|Advanced Skill Trainers";
				}
			}
			// Targets the dialog resource leg_craft_advancetraining of type dlg.
			ushort res_type = BWResourceTypes.GetResourceType("dlg");
			OEIResRef resRef = new OEIResRef("leg_craft_advancetraining");
			IResourceEntry resEntry = null;
			// The dialog is looked up in the active campaign's repository when CampaignLevel is
			// "TRUE" and a campaign is open, and in the module's otherwise. It must exist in
			// whichever one is searched.
			if (myMasterConfig.CampaignLevel == "TRUE" && NWN2CampaignManager.Instance.ActiveCampaign != null)
			{
				NWN2Campaign myCampaign = NWN2CampaignManager.Instance.ActiveCampaign;
				resEntry = myCampaign.Repository.FindResource(resRef, res_type);
			}
			else
			{
				resEntry = NWN2ToolsetMainForm.App.Module.Repository.FindResource(resRef, res_type);
			}
			myObjectCreature.Conversation = resEntry;
			// For skill "Smithing" the last name becomes "(Advanced Smithing Trainer)" wrapped in
			// red color tags.
			myObjectCreature.LastName.SetString("<color=red>(Advanced " + comboBoxSkill.Text + " Trainer)</color>", BWLanguages.CurrentLanguage, BWLanguages.Gender.Male);
			BlueprintVars.UpdateBluePrintVariable(myObjectCreature, "LEG_CRAFT_Skill", "Integer", sSkillID, "NPC");
			// This "1" is what Load tests to recognise the creature as an advanced trainer later.
			BlueprintVars.UpdateBluePrintVariable(myObjectCreature, "LEG_CRAFT_AdvanceSkill", "Integer", "1", "NPC");
			BlueprintVars.UpdateBluePrintVariable(myObjectCreature, "LEG_CRAFT_SkillTrain", "String", comboBoxSkill.Text, "NPC");
			// Stored as the masked box's text; the "0000" mask accepts up to four digits.
			BlueprintVars.UpdateBluePrintVariable(myObjectCreature, "LEG_CRAFT_TrainingPrice", "Integer", textBoxPrice.Text, "NPC");
			// Each level box writes a fixed value when checked and "0" when not, so every level
			// variable is always rewritten: 20, 45, 76, 110, 139, 169, 204, 245 and 294 for levels
			// 2 through 10.
			if (checkBoxLevel2.Checked)
			{
				BlueprintVars.UpdateBluePrintVariable(myObjectCreature, "LEG_CRAFT_TrainerLevel2", "Integer", "20", "NPC");
			}
			else
			{
				BlueprintVars.UpdateBluePrintVariable(myObjectCreature, "LEG_CRAFT_TrainerLevel2", "Integer", "0", "NPC");
			}
			if (checkBoxLevel3.Checked)
			{
				BlueprintVars.UpdateBluePrintVariable(myObjectCreature, "LEG_CRAFT_TrainerLevel3", "Integer", "45", "NPC");
			}
			else
			{
				BlueprintVars.UpdateBluePrintVariable(myObjectCreature, "LEG_CRAFT_TrainerLevel3", "Integer", "0", "NPC");
			}
			if (checkBoxLevel4.Checked)
			{
				BlueprintVars.UpdateBluePrintVariable(myObjectCreature, "LEG_CRAFT_TrainerLevel4", "Integer", "76", "NPC");
			}
			else
			{
				BlueprintVars.UpdateBluePrintVariable(myObjectCreature, "LEG_CRAFT_TrainerLevel4", "Integer", "0", "NPC");
			}
			if (checkBoxLevel5.Checked)
			{
				BlueprintVars.UpdateBluePrintVariable(myObjectCreature, "LEG_CRAFT_TrainerLevel5", "Integer", "110", "NPC");
			}
			else
			{
				BlueprintVars.UpdateBluePrintVariable(myObjectCreature, "LEG_CRAFT_TrainerLevel5", "Integer", "0", "NPC");
			}
			if (checkBoxLevel6.Checked)
			{
				BlueprintVars.UpdateBluePrintVariable(myObjectCreature, "LEG_CRAFT_TrainerLevel6", "Integer", "139", "NPC");
			}
			else
			{
				BlueprintVars.UpdateBluePrintVariable(myObjectCreature, "LEG_CRAFT_TrainerLevel6", "Integer", "0", "NPC");
			}
			if (checkBoxLevel7.Checked)
			{
				BlueprintVars.UpdateBluePrintVariable(myObjectCreature, "LEG_CRAFT_TrainerLevel7", "Integer", "169", "NPC");
			}
			else
			{
				BlueprintVars.UpdateBluePrintVariable(myObjectCreature, "LEG_CRAFT_TrainerLevel7", "Integer", "0", "NPC");
			}
			if (checkBoxLevel8.Checked)
			{
				BlueprintVars.UpdateBluePrintVariable(myObjectCreature, "LEG_CRAFT_TrainerLevel8", "Integer", "204", "NPC");
			}
			else
			{
				BlueprintVars.UpdateBluePrintVariable(myObjectCreature, "LEG_CRAFT_TrainerLevel8", "Integer", "0", "NPC");
			}
			if (checkBoxLevel9.Checked)
			{
				BlueprintVars.UpdateBluePrintVariable(myObjectCreature, "LEG_CRAFT_TrainerLevel9", "Integer", "245", "NPC");
			}
			else
			{
				BlueprintVars.UpdateBluePrintVariable(myObjectCreature, "LEG_CRAFT_TrainerLevel9", "Integer", "0", "NPC");
			}
			if (checkBoxLevel10.Checked)
			{
				BlueprintVars.UpdateBluePrintVariable(myObjectCreature, "LEG_CRAFT_TrainerLevel10", "Integer", "294", "NPC");
			}
			else
			{
				BlueprintVars.UpdateBluePrintVariable(myObjectCreature, "LEG_CRAFT_TrainerLevel10", "Integer", "0", "NPC");
			}
			Hide();
			Close();
		}

		/// <summary>
		/// Disposes the designer container when disposing is true, then lets the Form base release
		/// the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: builds both group boxes, gives the price box its four-digit mask, and
		/// wires Load plus the Cancel and Finish click handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.textBoxPrice = new System.Windows.Forms.MaskedTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBoxSkill = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxTrainerName = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.checkBoxLevel10 = new System.Windows.Forms.CheckBox();
			this.checkBoxLevel9 = new System.Windows.Forms.CheckBox();
			this.checkBoxLevel8 = new System.Windows.Forms.CheckBox();
			this.checkBoxLevel7 = new System.Windows.Forms.CheckBox();
			this.checkBoxLevel6 = new System.Windows.Forms.CheckBox();
			this.checkBoxLevel5 = new System.Windows.Forms.CheckBox();
			this.checkBoxLevel4 = new System.Windows.Forms.CheckBox();
			this.checkBoxLevel3 = new System.Windows.Forms.CheckBox();
			this.checkBoxLevel2 = new System.Windows.Forms.CheckBox();
			this.buttonAdvanceTrainerCancel = new System.Windows.Forms.Button();
			this.buttonAdvanceTrainerFinish = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			base.SuspendLayout();
			this.groupBox1.Controls.Add(this.textBoxPrice);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.comboBoxSkill);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.textBoxTrainerName);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(485, 111);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Advancement Trainer";
			this.textBoxPrice.Location = new System.Drawing.Point(102, 75);
			this.textBoxPrice.Mask = "0000";
			this.textBoxPrice.Name = "textBoxPrice";
			this.textBoxPrice.Size = new System.Drawing.Size(36, 20);
			this.textBoxPrice.TabIndex = 5;
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(62, 78);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(34, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Price:";
			this.comboBoxSkill.FormattingEnabled = true;
			this.comboBoxSkill.Location = new System.Drawing.Point(102, 50);
			this.comboBoxSkill.Name = "comboBoxSkill";
			this.comboBoxSkill.Size = new System.Drawing.Size(259, 21);
			this.comboBoxSkill.Sorted = true;
			this.comboBoxSkill.TabIndex = 3;
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(36, 53);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(60, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Trade Skill:";
			this.textBoxTrainerName.Location = new System.Drawing.Point(102, 24);
			this.textBoxTrainerName.Name = "textBoxTrainerName";
			this.textBoxTrainerName.Size = new System.Drawing.Size(259, 20);
			this.textBoxTrainerName.TabIndex = 1;
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(22, 27);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(74, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Trainer Name:";
			this.groupBox2.Controls.Add(this.checkBoxLevel10);
			this.groupBox2.Controls.Add(this.checkBoxLevel9);
			this.groupBox2.Controls.Add(this.checkBoxLevel8);
			this.groupBox2.Controls.Add(this.checkBoxLevel7);
			this.groupBox2.Controls.Add(this.checkBoxLevel6);
			this.groupBox2.Controls.Add(this.checkBoxLevel5);
			this.groupBox2.Controls.Add(this.checkBoxLevel4);
			this.groupBox2.Controls.Add(this.checkBoxLevel3);
			this.groupBox2.Controls.Add(this.checkBoxLevel2);
			this.groupBox2.Location = new System.Drawing.Point(12, 129);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(485, 147);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Levels";
			this.checkBoxLevel10.AutoSize = true;
			this.checkBoxLevel10.Location = new System.Drawing.Point(233, 88);
			this.checkBoxLevel10.Name = "checkBoxLevel10";
			this.checkBoxLevel10.Size = new System.Drawing.Size(126, 17);
			this.checkBoxLevel10.TabIndex = 18;
			this.checkBoxLevel10.Text = "Legendary (Level 10)";
			this.checkBoxLevel10.UseVisualStyleBackColor = true;
			this.checkBoxLevel9.AutoSize = true;
			this.checkBoxLevel9.Location = new System.Drawing.Point(233, 65);
			this.checkBoxLevel9.Name = "checkBoxLevel9";
			this.checkBoxLevel9.Size = new System.Drawing.Size(134, 17);
			this.checkBoxLevel9.TabIndex = 17;
			this.checkBoxLevel9.Text = "Grand Master (Level 9)";
			this.checkBoxLevel9.UseVisualStyleBackColor = true;
			this.checkBoxLevel8.AutoSize = true;
			this.checkBoxLevel8.Location = new System.Drawing.Point(233, 42);
			this.checkBoxLevel8.Name = "checkBoxLevel8";
			this.checkBoxLevel8.Size = new System.Drawing.Size(102, 17);
			this.checkBoxLevel8.TabIndex = 16;
			this.checkBoxLevel8.Text = "Master (Level 8)";
			this.checkBoxLevel8.UseVisualStyleBackColor = true;
			this.checkBoxLevel7.AutoSize = true;
			this.checkBoxLevel7.Location = new System.Drawing.Point(233, 19);
			this.checkBoxLevel7.Name = "checkBoxLevel7";
			this.checkBoxLevel7.Size = new System.Drawing.Size(98, 17);
			this.checkBoxLevel7.TabIndex = 15;
			this.checkBoxLevel7.Text = "Adept (Level 7)";
			this.checkBoxLevel7.UseVisualStyleBackColor = true;
			this.checkBoxLevel6.AutoSize = true;
			this.checkBoxLevel6.Location = new System.Drawing.Point(16, 111);
			this.checkBoxLevel6.Name = "checkBoxLevel6";
			this.checkBoxLevel6.Size = new System.Drawing.Size(100, 17);
			this.checkBoxLevel6.TabIndex = 14;
			this.checkBoxLevel6.Text = "Expert (Level 6)";
			this.checkBoxLevel6.UseVisualStyleBackColor = true;
			this.checkBoxLevel5.AutoSize = true;
			this.checkBoxLevel5.Location = new System.Drawing.Point(16, 88);
			this.checkBoxLevel5.Name = "checkBoxLevel5";
			this.checkBoxLevel5.Size = new System.Drawing.Size(107, 17);
			this.checkBoxLevel5.TabIndex = 13;
			this.checkBoxLevel5.Text = "Veteran (Level 5)";
			this.checkBoxLevel5.UseVisualStyleBackColor = true;
			this.checkBoxLevel4.AutoSize = true;
			this.checkBoxLevel4.Location = new System.Drawing.Point(16, 65);
			this.checkBoxLevel4.Name = "checkBoxLevel4";
			this.checkBoxLevel4.Size = new System.Drawing.Size(127, 17);
			this.checkBoxLevel4.TabIndex = 12;
			this.checkBoxLevel4.Text = "Journeyman (Level 4)";
			this.checkBoxLevel4.UseVisualStyleBackColor = true;
			this.checkBoxLevel3.AutoSize = true;
			this.checkBoxLevel3.Location = new System.Drawing.Point(16, 42);
			this.checkBoxLevel3.Name = "checkBoxLevel3";
			this.checkBoxLevel3.Size = new System.Drawing.Size(121, 17);
			this.checkBoxLevel3.TabIndex = 11;
			this.checkBoxLevel3.Text = "Apprentice (Level 3)";
			this.checkBoxLevel3.UseVisualStyleBackColor = true;
			this.checkBoxLevel2.AutoSize = true;
			this.checkBoxLevel2.Location = new System.Drawing.Point(16, 19);
			this.checkBoxLevel2.Name = "checkBoxLevel2";
			this.checkBoxLevel2.Size = new System.Drawing.Size(104, 17);
			this.checkBoxLevel2.TabIndex = 10;
			this.checkBoxLevel2.Text = "Novice (Level 2)";
			this.checkBoxLevel2.UseVisualStyleBackColor = true;
			this.buttonAdvanceTrainerCancel.Location = new System.Drawing.Point(12, 282);
			this.buttonAdvanceTrainerCancel.Name = "buttonAdvanceTrainerCancel";
			this.buttonAdvanceTrainerCancel.Size = new System.Drawing.Size(106, 33);
			this.buttonAdvanceTrainerCancel.TabIndex = 25;
			this.buttonAdvanceTrainerCancel.Text = "&Cancel";
			this.buttonAdvanceTrainerCancel.UseVisualStyleBackColor = true;
			this.buttonAdvanceTrainerCancel.Click += new System.EventHandler(buttonAdvanceTrainerCancel_Click);
			this.buttonAdvanceTrainerFinish.Location = new System.Drawing.Point(391, 282);
			this.buttonAdvanceTrainerFinish.Name = "buttonAdvanceTrainerFinish";
			this.buttonAdvanceTrainerFinish.Size = new System.Drawing.Size(106, 33);
			this.buttonAdvanceTrainerFinish.TabIndex = 26;
			this.buttonAdvanceTrainerFinish.Text = "&Finish";
			this.buttonAdvanceTrainerFinish.UseVisualStyleBackColor = true;
			this.buttonAdvanceTrainerFinish.Click += new System.EventHandler(buttonAdvanceTrainerFinish_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(509, 327);
			base.Controls.Add(this.buttonAdvanceTrainerCancel);
			base.Controls.Add(this.buttonAdvanceTrainerFinish);
			base.Controls.Add(this.groupBox2);
			base.Controls.Add(this.groupBox1);
			base.Name = "Advance_Trainer";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Advance Trainer";
			base.Load += new System.EventHandler(Advance_Trainer_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
