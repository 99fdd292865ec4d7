/*
 * Lets the user edit the account settings of three location services, which a RegistrySettings
 * object keeps under the current user's registry hive. The constructor builds the controls and
 * then copies the stored values into them. OK sets the dialog result and closes the form, and the
 * Closing handler writes the edited values back only in that case. Cancel closes the form without
 * saving anything. The settings object stays alive for the whole life of the form, because it
 * holds the registry subkeys open until Dispose closes them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Syrorel.Net.LocationSettings
{
	public class AccountForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox txtOpenCellIDAppID;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtMapPointPassword;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem miOkay;
		private System.Windows.Forms.MenuItem miCancel;
		private System.Windows.Forms.TextBox txtMapPointAppID;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtSkyhookRealm;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtSkyhookUser;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.DomainUpDown dupDataSource;

		/// <summary>
		/// Its constructor creates or opens the registry subkeys and loads their values, before the
		/// form's constructor body runs.
		/// </summary>
		private RegistrySettings _registrySettings = new RegistrySettings();
		private System.ComponentModel.IContainer components = null;

		public AccountForm()
		{
			InitializeComponent();

			// This must follow InitializeComponent, because the controls it fills do not exist
			// before that call.
			LoadApplicationKeyValues();
		}

		#region Event handler for buttons
		/// <summary>
		/// Handle OK button click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void miOkay_Click(object sender, System.EventArgs e)
		{
			// DialogResult must be set before Close, because the Closing handler reads it to
			// decide whether to save.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Handle Cancel button click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void miCancel_Click(object sender, System.EventArgs e)
		{
			// Leaving the result as Cancel makes the Closing handler skip the save, so the edits
			// are discarded.
			this.DialogResult = DialogResult.Cancel;
			this.Close();		
		}
		#endregion

		#region Form close event
		/// <summary>
		/// Save values if Dialog result is OK
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void AccountForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Closing fires however the form is closed, but only an OK result writes to the
			// registry.
			if (DialogResult == DialogResult.OK)
				SaveApplicationKeyValues();
		}
		#endregion

		#region Load and save registry setting values
		/// <summary>
		/// Fill text boxes with registry values
		/// </summary>
		private void LoadApplicationKeyValues()
		{
			// This reads the registry again. A value that is missing comes back as an empty
			// string, so every control gets text.
			_registrySettings.LoadApplicationKeyValues();
			txtMapPointAppID.Text = _registrySettings.MapPointAppID;
			txtMapPointPassword.Text = _registrySettings.MapPointPassword;
			dupDataSource.Text = _registrySettings.MapPointDataSource;
			txtOpenCellIDAppID.Text = _registrySettings.OpenCellID;
			txtSkyhookUser.Text = _registrySettings.SkyhookUser;
			txtSkyhookRealm.Text = _registrySettings.SkyhookRealm;
		}

		/// <summary>
		/// Save text box values into registry
		/// </summary>
		private void SaveApplicationKeyValues()
		{
			_registrySettings.MapPointAppID = txtMapPointAppID.Text;
			_registrySettings.MapPointPassword = txtMapPointPassword.Text;
			_registrySettings.MapPointDataSource = dupDataSource.Text;
			_registrySettings.OpenCellID = txtOpenCellIDAppID.Text;
			_registrySettings.SkyhookUser = txtSkyhookUser.Text;
			_registrySettings.SkyhookRealm = txtSkyhookRealm.Text;
			// Every property is assigned first, so this single call writes all six values as
			// registry strings.
			_registrySettings.SaveApplicationKeyValues();
		}
		#endregion

		#region Dispose for form
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			if( disposing )
			{
				// This closes the three registry subkeys that the settings object opened when it
				// was created.
				_registrySettings.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.txtOpenCellIDAppID = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtMapPointPassword = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.miOkay = new System.Windows.Forms.MenuItem();
			this.miCancel = new System.Windows.Forms.MenuItem();
			this.txtMapPointAppID = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtSkyhookRealm = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtSkyhookUser = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.dupDataSource = new System.Windows.Forms.DomainUpDown();
			this.SuspendLayout();
			// 
			// txtOpenCellIDAppID
			// 
			this.txtOpenCellIDAppID.Location = new System.Drawing.Point(2, 188);
			this.txtOpenCellIDAppID.Name = "txtOpenCellIDAppID";
			this.txtOpenCellIDAppID.Size = new System.Drawing.Size(234, 21);
			this.txtOpenCellIDAppID.TabIndex = 19;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(2, 168);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(234, 20);
			this.label5.Text = "OpenCellID.org App ID";
			// 
			// txtMapPointPassword
			// 
			this.txtMapPointPassword.Location = new System.Drawing.Point(2, 147);
			this.txtMapPointPassword.Name = "txtMapPointPassword";
			this.txtMapPointPassword.Size = new System.Drawing.Size(234, 21);
			this.txtMapPointPassword.TabIndex = 18;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(2, 127);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(234, 20);
			this.label4.Text = "MapPoint Password";
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.Add(this.miOkay);
			this.mainMenu.MenuItems.Add(this.miCancel);
			// 
			// miOkay
			// 
			this.miOkay.Text = "OK";
			this.miOkay.Click += new System.EventHandler(this.miOkay_Click);
			// 
			// miCancel
			// 
			this.miCancel.Text = "Cancel";
			this.miCancel.Click += new System.EventHandler(this.miCancel_Click);
			// 
			// txtMapPointAppID
			// 
			this.txtMapPointAppID.Location = new System.Drawing.Point(2, 106);
			this.txtMapPointAppID.Name = "txtMapPointAppID";
			this.txtMapPointAppID.Size = new System.Drawing.Size(234, 21);
			this.txtMapPointAppID.TabIndex = 17;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(2, 86);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(234, 20);
			this.label3.Text = "MapPoint App ID";
			// 
			// txtSkyhookRealm
			// 
			this.txtSkyhookRealm.Location = new System.Drawing.Point(2, 65);
			this.txtSkyhookRealm.Name = "txtSkyhookRealm";
			this.txtSkyhookRealm.Size = new System.Drawing.Size(234, 21);
			this.txtSkyhookRealm.TabIndex = 16;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(2, 45);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(234, 20);
			this.label2.Text = "Skyhook Wireless Realm";
			// 
			// txtSkyhookUser
			// 
			this.txtSkyhookUser.Location = new System.Drawing.Point(2, 24);
			this.txtSkyhookUser.Name = "txtSkyhookUser";
			this.txtSkyhookUser.Size = new System.Drawing.Size(234, 21);
			this.txtSkyhookUser.TabIndex = 15;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(2, 4);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(237, 20);
			this.label1.Text = "Skyhook Wireless User Name";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(3, 212);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(233, 20);
			this.label6.Text = "Preferred MapPoint Data Source";
			// 
			// dupDataSource
			// 
			this.dupDataSource.Items.Add("MapPoint.NA");
			this.dupDataSource.Items.Add("MapPoint.EU");
			this.dupDataSource.Items.Add("NavTech.NA");
			this.dupDataSource.Items.Add("NavTech.EU");
			this.dupDataSource.Location = new System.Drawing.Point(4, 236);
			this.dupDataSource.Name = "dupDataSource";
			this.dupDataSource.Size = new System.Drawing.Size(232, 22);
			this.dupDataSource.TabIndex = 26;
			// 
			// AccountForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.dupDataSource);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.txtOpenCellIDAppID);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.txtMapPointPassword);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.txtMapPointAppID);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtSkyhookRealm);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtSkyhookUser);
			this.Controls.Add(this.label1);
			this.Menu = this.mainMenu;
			this.Name = "AccountForm";
			this.Text = "Accounts";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.AccountForm_Closing);
			this.ResumeLayout(false);
		}
		#endregion

	}
}
