/*
 * A modal credentials dialog. The constructor copies the retriever's stored user name and password
 * into the two text boxes, and the OK click writes the boxes back to the retriever. Subclasses
 * reuse this layout and change only labelMessage, which is protected for that reason.
 */
using System;
using System.Windows.Forms;

namespace MetadataPlugIn
{
    /// <summary>
    /// The service user name and password, shown from the retriever's stored values and saved back
    /// to them on OK. WrongCredentials and EvaluationEnd share this layout with their own message.
    /// </summary>
    public class Options : Form
    {
        MetadataRetriever m_retriever;

        public Options(MetadataRetriever retriever)
        {
            InitializeComponent();
            // Focus starts on OK, so no text caret is made before a field is picked: Mono blinks
            // a caret from whichever window thread runs next, and the lookup's progress window
            // runs on another thread than this dialog.
            this.ActiveControl = this.buttonOK;
            m_retriever = retriever;
            // Both fields start with the retriever's current values, so pressing OK without
            // editing saves them unchanged.
            textBoxUsername.Text = retriever.StoredGD3Username;
            textBoxPassword.Text = retriever.StoredGD3Password;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Enter also saves, because AcceptButton performs the OK button's click. Cancel and
            // Escape close the dialog without writing, so the stored values stay as they were.
            m_retriever.StoredGD3Username = textBoxUsername.Text;
            m_retriever.StoredGD3Password = textBoxPassword.Text;
        }

        private void InitializeComponent()
        {
            this.labelMessage = new System.Windows.Forms.Label();
            this.labelUsername = new System.Windows.Forms.Label();
            this.textBoxUsername = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new System.Drawing.Point(12, 9);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(320, 40);
            this.labelMessage.Text = "Enter the user name and password of your BRIBEVO account.";
            // 
            // labelUsername
            // 
            this.labelUsername.AutoSize = true;
            this.labelUsername.Location = new System.Drawing.Point(12, 58);
            this.labelUsername.Name = "labelUsername";
            this.labelUsername.Text = "User name:";
            // 
            // textBoxUsername
            // 
            this.textBoxUsername.Location = new System.Drawing.Point(100, 55);
            this.textBoxUsername.Name = "textBoxUsername";
            this.textBoxUsername.Size = new System.Drawing.Size(232, 20);
            this.textBoxUsername.TabIndex = 0;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(12, 87);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Text = "Password:";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(100, 84);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new System.Drawing.Size(232, 20);
            this.textBoxPassword.TabIndex = 1;
            this.textBoxPassword.UseSystemPasswordChar = true;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(176, 118);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(257, 118);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            // 
            // Options
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(344, 153);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.labelUsername);
            this.Controls.Add(this.textBoxUsername);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Options";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BRIBEVO Metadata Plugin Options";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.Label labelUsername;
        private System.Windows.Forms.TextBox textBoxUsername;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
