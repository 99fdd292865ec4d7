namespace Syrorel.Net.OpenCellID.Client
{
    partial class Form1
    {
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem miExit;
        private System.Windows.Forms.ListView lvPositionData;
        private System.Windows.Forms.ColumnHeader chElement;
        private System.Windows.Forms.ColumnHeader chValue;
        private System.Windows.Forms.Timer locationTimer;
        private System.Windows.Forms.MenuItem miOptions;
        private System.Windows.Forms.MenuItem miGetLocation;

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.miExit = new System.Windows.Forms.MenuItem();
            this.lvPositionData = new System.Windows.Forms.ListView();
            this.chElement = new System.Windows.Forms.ColumnHeader();
            this.chValue = new System.Windows.Forms.ColumnHeader();
            this.locationTimer = new System.Windows.Forms.Timer();
            this.miOptions = new System.Windows.Forms.MenuItem();
            this.miGetLocation = new System.Windows.Forms.MenuItem();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.miExit);
            this.mainMenu1.MenuItems.Add(this.miOptions);
            // 
            // miExit
            // 
            this.miExit.Text = "Exit";
            this.miExit.Click += new System.EventHandler(this.miExit_Click);
            // 
            // lvPositionData
            // 
            this.lvPositionData.Columns.Add(this.chElement);
            this.lvPositionData.Columns.Add(this.chValue);
            this.lvPositionData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvPositionData.Location = new System.Drawing.Point(0, 0);
            this.lvPositionData.Name = "lvPositionData";
            this.lvPositionData.Size = new System.Drawing.Size(240, 268);
            this.lvPositionData.TabIndex = 0;
            this.lvPositionData.View = System.Windows.Forms.View.Details;
            // 
            // chElement
            // 
            this.chElement.Text = "Element";
            this.chElement.Width = 100;
            // 
            // chValue
            // 
            this.chValue.Text = "Value";
            this.chValue.Width = 120;
            // 
            // locationTimer
            // 
            this.locationTimer.Enabled = true;
            this.locationTimer.Interval = 5000;
            this.locationTimer.Tick += new System.EventHandler(this.locationTimer_Tick);
            // 
            // miOptions
            // 
            this.miOptions.MenuItems.Add(this.miGetLocation);
            this.miOptions.Text = "&Options";
            // 
            // miGetLocation
            // 
            this.miGetLocation.Checked = true;
            this.miGetLocation.Text = "&Get Location";
            this.miGetLocation.Click += new System.EventHandler(this.miGetLocation_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.lvPositionData);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.Text = "OpenCellID";
            this.ResumeLayout(false);
        }
    }
}
