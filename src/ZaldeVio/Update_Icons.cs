/*
 * A dialog that sets the Icon column of each recipe row not named DELETED from the icon of the
 * toolset item blueprint whose resref matches the row's ResultRef. On load it counts those recipes
 * and shows the number. The first Update click reads each recipe's ID and ResultRef, looks up the
 * blueprint, and writes one UPDATE per match while advancing a progress bar. The count read at
 * load sets the per-row progress step, so Load has to run before Update. After a run the same
 * button reads Finish and closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using syvevia;
using NWN2Toolset.NWN2.Data.Blueprints;
using MySql.Data.MySqlClient;
using OEIShared.UI;


namespace ZaldeVio
{
    public class Update_Icons : Form
    {
        /// <summary>
        /// False until one update pass has run; it then turns the Update button into a close
        /// button. It is set even when that pass ended in a MySqlException.
        /// </summary>
        private bool bRunDone;
        SQLConnect mysConnect = new SQLConnect();
        MasterConfig myMasterConfig = new MasterConfig();
        CraftConfig myConfig = new CraftConfig();
        /// <summary>
        /// Text of the COUNT result from load. It stays empty if the count query failed, and
        /// TryParse then yields 0 in the update handler.
        /// </summary>
        string sRecipeCount = "";

        public Update_Icons()
        {
            InitializeComponent();
        }

        private void buttonUpdateIconsCancel_Click(object sender, EventArgs e)
        {
            this.Hide();  // For compatibility
            Close();  // Preferred over this.Hide
        }

        private void Update_Icons_Load(object sender, EventArgs e)
        {
            MySqlConnection myConnection = new MySqlConnection(mysConnect.ConString);
            try
            {
                string MyQuery = "SELECT COUNT(`RecipeID`) FROM `" + myConfig.CraftDBPrefix + "_recipes` WHERE `RecipeName` != 'DELETED'";
                MySqlCommand myCommand = new MySqlCommand(MyQuery, myConnection);
                myConnection.Open();
                // COUNT returns exactly one row, so a single Read is enough before taking column
                // 0.
                MySqlDataReader myReader = myCommand.ExecuteReader();
                myReader.Read();
                sRecipeCount = myReader.GetValue(0).ToString();
                myReader.Close();
                myConnection.Close();
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message,
                                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                myConnection.Close();
            }
            // Centres the label horizontally using integer halves. For example, a Width of 550 and
            // a label 177 wide give X = 275 - 88 = 187.
            labelRecipeCount.Text = "There are " + sRecipeCount + " recipes in the database.";
            labelRecipeCount.Location = new System.Drawing.Point((this.Width / 2) - (labelRecipeCount.Width / 2), labelRecipeCount.Location.Y);
        }

        private void buttonUpdateIconsUpdate_Click(object sender, EventArgs e) // Click "Update"
        {
            if (!bRunDone)
            {
                labelUpdateIconsInfo.Text = "Updating Icons, please wait.";
                labelUpdateIconsInfo.Location = new System.Drawing.Point((this.Width / 2) - (labelUpdateIconsInfo.Width / 2), labelUpdateIconsInfo.Location.Y);
                labelRecipeCount.Visible = false;

                // Calculate progress value
                int iRecipeCount;
                int.TryParse(sRecipeCount, out iRecipeCount);
                // This is integer division, so the step is rounded down. With 30 recipes the step
                // is 3 and the bar reaches only 90 before being forced to 100 below. Above 100
                // recipes the step is 0 and the bar does not move during the loop. A zero or
                // unparsable count also gives 0, which avoids dividing by zero.
                int iValue = iRecipeCount > 0 ? 100 / iRecipeCount : 0;
                string MyQuery;
                NWN2ItemBlueprint myItemBlueprint;
                MySqlConnection myConnection = new MySqlConnection(mysConnect.ConString);

                try
                {
                    MyQuery = "SELECT `RecipeID`, `ResultRef` FROM `" + myConfig.CraftDBPrefix + "_recipes` WHERE `RecipeName` != 'DELETED'";
                    MySqlCommand myCommand = new MySqlCommand(MyQuery, myConnection);
                    myConnection.Open();
                    MySqlDataReader myReader = myCommand.ExecuteReader();
                    while (myReader.Read())
                    {
                        string sRecipeID = myReader.GetString(0);
                        string sResultRef = myReader.GetString(1);

                        // Rows with no matching blueprint keep their current Icon, but they still
                        // advance the bar.
                        myItemBlueprint = syvevia.BlueprintSearch.FindItemBlueprintByResRef(sResultRef, true, true, true);
                        if (myItemBlueprint != null)
                        {
                            string sItemIconString = myItemBlueprint.Icon.ToString();

                            // The stored icon name is the blueprint icon's text with ".tga"
                            // appended. Both values are escaped before being placed into the SQL
                            // string.
                            syvevia.SQLConnect.SQLExecDirect("UPDATE `" + myConfig.CraftDBPrefix + "_recipes` SET " +
                         "`Icon`='" + MySqlHelper.EscapeString(sItemIconString) + ".tga' WHERE `RecipeID`='" + MySqlHelper.EscapeString(sRecipeID) + "';", 0);
                        }

                        // Increment stops at the bar's maximum when more rows are read than counted.
                        progressbarUpdateIcons.Increment(iValue);
                        
                    }
                    myReader.Close();
                    myConnection.Close();
                } catch (MySqlException ex)
                {
                    MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message,
                                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    myConnection.Close();
                }

                // Forces the bar to full whether the loop finished, rounded short, or stopped on
                // an error.
                progressbarUpdateIcons.Value = 100;
                buttonUpdateIconsUpdate.Text = "Finish";
                labelUpdateIconsInfo.Text = "Update Complete.";

                labelUpdateIconsInfo.Location = new System.Drawing.Point((this.Width / 2) - (labelUpdateIconsInfo.Width / 2), labelUpdateIconsInfo.Location.Y);

                bRunDone = true;
            }
            else
            {
                this.Hide();  // For compatibility
                Close();  // Preferred over this.Hide
            }
        }

        // Cleanup any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressbarUpdateIcons = new System.Windows.Forms.ProgressBar();
            this.labelUpdateIconsInfo = new System.Windows.Forms.Label();
            this.buttonUpdateIconsCancel = new System.Windows.Forms.Button();
            this.buttonUpdateIconsUpdate = new System.Windows.Forms.Button();
            this.labelRecipeCount = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // progressbarUpdateIcons
            // 
            this.progressbarUpdateIcons.Location = new System.Drawing.Point(117, 128);
            this.progressbarUpdateIcons.Name = "progressbarUpdateIcons";
            this.progressbarUpdateIcons.Size = new System.Drawing.Size(316, 43);
            this.progressbarUpdateIcons.TabIndex = 0;
            // 
            // labelUpdateIconsInfo
            // 
            this.labelUpdateIconsInfo.AutoSize = true;
            this.labelUpdateIconsInfo.Location = new System.Drawing.Point(83, 62);
            this.labelUpdateIconsInfo.Name = "labelUpdateIconsInfo";
            this.labelUpdateIconsInfo.Size = new System.Drawing.Size(384, 13);
            this.labelUpdateIconsInfo.TabIndex = 1;
            this.labelUpdateIconsInfo.Text = "Proceed with updating icon for each recipe using current toolset item blueprints?" +
    "";
            // 
            // buttonUpdateIconsCancel
            // 
            this.buttonUpdateIconsCancel.Location = new System.Drawing.Point(159, 241);
            this.buttonUpdateIconsCancel.Name = "buttonUpdateIconsCancel";
            this.buttonUpdateIconsCancel.Size = new System.Drawing.Size(106, 33);
            this.buttonUpdateIconsCancel.TabIndex = 62;
            this.buttonUpdateIconsCancel.Text = "&Cancel";
            this.buttonUpdateIconsCancel.UseVisualStyleBackColor = true;
            this.buttonUpdateIconsCancel.Click += new System.EventHandler(this.buttonUpdateIconsCancel_Click);
            // 
            // buttonUpdateIconsUpdate
            // 
            this.buttonUpdateIconsUpdate.Location = new System.Drawing.Point(286, 241);
            this.buttonUpdateIconsUpdate.Name = "buttonUpdateIconsUpdate";
            this.buttonUpdateIconsUpdate.Size = new System.Drawing.Size(106, 33);
            this.buttonUpdateIconsUpdate.TabIndex = 63;
            this.buttonUpdateIconsUpdate.Text = "Update";
            this.buttonUpdateIconsUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdateIconsUpdate.Click += new System.EventHandler(this.buttonUpdateIconsUpdate_Click);
            // 
            // labelRecipeCount
            // 
            this.labelRecipeCount.AutoSize = true;
            this.labelRecipeCount.Location = new System.Drawing.Point(187, 93);
            this.labelRecipeCount.Name = "labelRecipeCount";
            this.labelRecipeCount.Size = new System.Drawing.Size(177, 13);
            this.labelRecipeCount.TabIndex = 64;
            this.labelRecipeCount.Text = "There are x recipes in the database.";
            // 
            // Update_Icons
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 348);
            this.Controls.Add(this.labelRecipeCount);
            this.Controls.Add(this.buttonUpdateIconsUpdate);
            this.Controls.Add(this.buttonUpdateIconsCancel);
            this.Controls.Add(this.labelUpdateIconsInfo);
            this.Controls.Add(this.progressbarUpdateIcons);
            this.Name = "Update_Icons";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update Icons";
            this.Load += new System.EventHandler(this.Update_Icons_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ProgressBar progressbarUpdateIcons;
        private Label labelUpdateIconsInfo;
        private Button buttonUpdateIconsCancel;
        private Button buttonUpdateIconsUpdate;
        private Label labelRecipeCount;
    }

}
