/*
 * Builds a MySQL connection string from configuration values and runs single SQL statements that
 * return no rows. One chosen MySQL error number can be swallowed. It also shows a small modal
 * prompt that asks for one line of text. SQLExecDirect makes a new SQLConnect on each call, so the
 * connection string is rebuilt from MasterConfig every time a statement runs.
 */
using System;
using MySql.Data.MySqlClient;
using System.Windows.Forms;

namespace syvevia
{
    public class SQLConnect
    {
        /// <summary>
        /// Caches the built connection string for this instance only. An empty or null value means
        /// it has not been built yet.
        /// </summary>
        private string _ConString;

        public string ConString
        {
            get
            {
                // The string is built on first read and reused by later reads on the same object.
                if (_ConString == "" || _ConString == null)
                {
                    MasterConfig myConfig = new MasterConfig();

                    // The keys are joined in a fixed order, each one ending in a semicolon. For
                    // example, server a, port b, database c, user d and password e give
                    // "SERVER=a;PORT=b;DATABASE=c;UID=d;PASSWORD=e;".
                    string mConnection = "SERVER=";
                    mConnection = String.Concat(mConnection, myConfig.Server);
                    mConnection = String.Concat(mConnection, ";PORT=");
                    mConnection = String.Concat(mConnection, myConfig.Port);
                    mConnection = String.Concat(mConnection, ";DATABASE=");
                    mConnection = String.Concat(mConnection, myConfig.Database);
                    mConnection = String.Concat(mConnection, ";UID=");
                    mConnection = String.Concat(mConnection, myConfig.Uid);
                    mConnection = String.Concat(mConnection, ";PASSWORD=");
                    mConnection = String.Concat(mConnection, myConfig.Password);
                    mConnection = String.Concat(mConnection, ";");

                    _ConString = mConnection;
                }
                return _ConString;
            }
        }

        /// <summary>
        /// iIgnore names one MySQL error number to suppress. The default of 0 suppresses nothing.
        /// </summary>
        public static void SQLExecDirect(string sSQL, int iIgnore = 0)
        {
            try
            {
                SQLConnect myConnect = new SQLConnect();
                // The using blocks dispose the command and the connection even when Open or
                // ExecuteNonQuery throws.
                using (MySqlConnection conn = new MySqlConnection(myConnect.ConString))
                {
                    using (MySqlCommand cmd = new MySqlCommand(sSQL, conn))
                    {
                        // Always call Open before accessing data.
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (MySqlException myException)
            {
                // The error is rethrown unless iIgnore is nonzero and equals the error's Number.
                // For example, with iIgnore = 5 an error numbered 5 is swallowed and any other is
                // rethrown. Exceptions that are not MySqlException are never caught here.
                if (iIgnore == 0 || myException.Number != iIgnore)
                {
                    throw;
                }
            }
        }
    }

    public class PluginForm
    {
        /// <summary>
        /// value is both input and output. It fills the text box first and afterwards receives the
        /// box's text, even when the user presses Cancel, so callers must check the returned
        /// DialogResult.
        /// </summary>
        public static DialogResult InputBox(string title, string promptText, ref string value)
        {
            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = title;
            label.Text = promptText;
            textBox.Text = value;

            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(9, 20, 372, 13);
            textBox.SetBounds(12, 36, 372, 20);
            buttonOk.SetBounds(228, 72, 75, 23);
            buttonCancel.SetBounds(309, 72, 75, 23);

            label.AutoSize = true;
            textBox.Anchor |= AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            form.ClientSize = new System.Drawing.Size(396, 107);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            // The width becomes the larger of 300 and the label's right edge plus 10. A label
            // ending at 409 gives 419, and one ending at 200 gives 300.
            form.ClientSize = new System.Drawing.Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            // With these settings, Enter closes the dialog with OK and Esc closes it with Cancel.
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            DialogResult dialogResult = form.ShowDialog();
            value = textBox.Text;
            // The text is copied out before Dispose, because the text box belongs to the form
            // being disposed.
            form.Dispose();
            return dialogResult;
        }
    }
}
