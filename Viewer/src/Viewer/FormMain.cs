/*
 * Runs the viewer window. After a connect dialog succeeds, a timer repeatedly pulls queued log
 * messages and a fresh simulation state from the client, rebuilds the robot list only when the set
 * of robot IDs changes, and fills the details panel for the selected robot. The display control
 * paints the latest simulation through a reusable back buffer. It uses a pixel offset changed by
 * left-button dragging and a scale changed by the mouse wheel. Any error while fetching drops the
 * client and all derived state, so the user must connect again.
 */
namespace Viewer
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.Collections.Specialized;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class FormMain : System.Windows.Forms.Form
	{
		// Networking
		ViewerClient m_client = null;
					   
		// Simulation
		Simulation m_simulation = null;

		// Display
		Point m_renderOffset = new Point(0, 0);
		/// <summary>
		/// Pixels per simulation unit; the mouse wheel moves it in steps of 1 with a floor of 4.
		/// </summary>
		double m_renderScale = 20.0;
		/// <summary>
		/// Offscreen bitmap reused across paints; it is replaced only when the visible area grows
		/// beyond it, so it never shrinks.
		/// </summary>
		Bitmap m_backBuffer = null;

		/// <summary>
		/// True only between a left-button press and release on the display, while dragging pans
		/// the view.
		/// </summary>
		bool m_movingDisplay = false;
		Point m_lastMousePosition;

		/// <summary>
		/// Maps list box row index to robot ID; it is rebuilt together with the list items so keys
		/// stay equal to row positions.
		/// </summary>
		Hashtable m_listBoxIndexToRobotID = new Hashtable();
		/// <summary>
		/// ID of the robot shown in the details panel, or -1 for none.
		/// </summary>
		int m_selectedRobotID = -1;

		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem menuItemFileConnect;
		private System.Windows.Forms.MenuItem menuItemFileExit;
		private System.Windows.Forms.MenuItem menuItemFileSeparator1;
		private System.Windows.Forms.Splitter splitterMessageLog;
		private System.Windows.Forms.Panel panelInfo;
		private System.Windows.Forms.Splitter splitterInfo;
		private System.Windows.Forms.RichTextBox richTextBox;
		private System.Windows.Forms.Timer timerFetchData;
		private UserControlDisplay userControlDisplay;
		private System.Windows.Forms.Panel panelDisplayBorder;
		private System.Windows.Forms.ListBox listBoxRobots;
		private System.Windows.Forms.GroupBox groupBoxRobots;
		private System.Windows.Forms.GroupBox groupBoxDetails;
		private System.Windows.Forms.MenuItem menuItemFile;
		private System.Windows.Forms.Label labelID;
		private System.Windows.Forms.TextBox textBoxID;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.Label labelOwner;
		private System.Windows.Forms.TextBox textBoxOwner;
		private System.Windows.Forms.Label labelEnergy;
		private System.Windows.Forms.TextBox textBoxEnergy;
		private System.Windows.Forms.Label labelHealth;
		private System.Windows.Forms.TextBox textBoxHealth;
		private System.Windows.Forms.MenuItem menuItemHelp;
		private System.Windows.Forms.MenuItem menuItemAbout;
		private System.ComponentModel.IContainer components;
		
		public FormMain()
		{
			InitializeComponent();
			// Wheel scrolling on the display changes the zoom; this handler is hooked up here,
			// outside InitializeComponent.
			this.userControlDisplay.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.userControlDisplay_MouseWheel);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.menuItemFile = new System.Windows.Forms.MenuItem();
			this.menuItemFileConnect = new System.Windows.Forms.MenuItem();
			this.menuItemFileSeparator1 = new System.Windows.Forms.MenuItem();
			this.menuItemFileExit = new System.Windows.Forms.MenuItem();
			this.richTextBox = new System.Windows.Forms.RichTextBox();
			this.splitterMessageLog = new System.Windows.Forms.Splitter();
			this.panelInfo = new System.Windows.Forms.Panel();
			this.groupBoxDetails = new System.Windows.Forms.GroupBox();
			this.labelName = new System.Windows.Forms.Label();
			this.textBoxID = new System.Windows.Forms.TextBox();
			this.labelID = new System.Windows.Forms.Label();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.labelOwner = new System.Windows.Forms.Label();
			this.textBoxOwner = new System.Windows.Forms.TextBox();
			this.labelEnergy = new System.Windows.Forms.Label();
			this.textBoxEnergy = new System.Windows.Forms.TextBox();
			this.labelHealth = new System.Windows.Forms.Label();
			this.textBoxHealth = new System.Windows.Forms.TextBox();
			this.groupBoxRobots = new System.Windows.Forms.GroupBox();
			this.listBoxRobots = new System.Windows.Forms.ListBox();
			this.splitterInfo = new System.Windows.Forms.Splitter();
			this.timerFetchData = new System.Windows.Forms.Timer(this.components);
			this.userControlDisplay = new UserControlDisplay();
			this.panelDisplayBorder = new System.Windows.Forms.Panel();
			this.menuItemHelp = new System.Windows.Forms.MenuItem();
			this.menuItemAbout = new System.Windows.Forms.MenuItem();
			this.panelInfo.SuspendLayout();
			this.groupBoxDetails.SuspendLayout();
			this.groupBoxRobots.SuspendLayout();
			this.panelDisplayBorder.SuspendLayout();
			this.SuspendLayout();
			//
			// mainMenu
			//
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItemFile,
																					  this.menuItemHelp});
			//
			// menuItemFile
			//
			this.menuItemFile.Index = 0;
			this.menuItemFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.menuItemFileConnect,
																						 this.menuItemFileSeparator1,
																						 this.menuItemFileExit});
			this.menuItemFile.Text = "&File";
			//
			// menuItemFileConnect
			//
			this.menuItemFileConnect.Index = 0;
			this.menuItemFileConnect.Text = "&Connect";
			this.menuItemFileConnect.Click += new System.EventHandler(this.menuItemFileConnect_Click);
			//
			// menuItemFileSeparator1
			//
			this.menuItemFileSeparator1.Index = 1;
			this.menuItemFileSeparator1.Text = "-";
			//
			// menuItemFileExit
			//
			this.menuItemFileExit.Index = 2;
			this.menuItemFileExit.Text = "E&xit";
			this.menuItemFileExit.Click += new System.EventHandler(this.menuItemFileExit_Click);
			//
			// richTextBox
			//
			this.richTextBox.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.richTextBox.Location = new System.Drawing.Point(0, 342);
			this.richTextBox.Name = "richTextBox";
			this.richTextBox.ReadOnly = true;
			this.richTextBox.Size = new System.Drawing.Size(688, 96);
			this.richTextBox.TabIndex = 2;
			this.richTextBox.Text = "";
			//
			// splitterMessageLog
			//
			this.splitterMessageLog.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitterMessageLog.Location = new System.Drawing.Point(0, 339);
			this.splitterMessageLog.Name = "splitterMessageLog";
			this.splitterMessageLog.Size = new System.Drawing.Size(688, 3);
			this.splitterMessageLog.TabIndex = 4;
			this.splitterMessageLog.TabStop = false;
			//
			// panelInfo
			//
			this.panelInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelInfo.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.groupBoxDetails,
																					this.groupBoxRobots});
			this.panelInfo.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelInfo.Location = new System.Drawing.Point(0, 0);
			this.panelInfo.Name = "panelInfo";
			this.panelInfo.Size = new System.Drawing.Size(184, 339);
			this.panelInfo.TabIndex = 1;
			//
			// groupBoxDetails
			//
			this.groupBoxDetails.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.labelName,
																						  this.textBoxID,
																						  this.labelID,
																						  this.textBoxName,
																						  this.labelOwner,
																						  this.textBoxOwner,
																						  this.labelEnergy,
																						  this.textBoxEnergy,
																						  this.labelHealth,
																						  this.textBoxHealth});
			this.groupBoxDetails.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBoxDetails.Location = new System.Drawing.Point(0, 112);
			this.groupBoxDetails.Name = "groupBoxDetails";
			this.groupBoxDetails.Size = new System.Drawing.Size(180, 223);
			this.groupBoxDetails.TabIndex = 3;
			this.groupBoxDetails.TabStop = false;
			this.groupBoxDetails.Text = "Robot details";
			//
			// labelName
			//
			this.labelName.Location = new System.Drawing.Point(8, 40);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(48, 16);
			this.labelName.TabIndex = 2;
			this.labelName.Text = "Name";
			//
			// textBoxID
			//
			this.textBoxID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxID.Location = new System.Drawing.Point(56, 16);
			this.textBoxID.Name = "textBoxID";
			this.textBoxID.ReadOnly = true;
			this.textBoxID.Size = new System.Drawing.Size(112, 20);
			this.textBoxID.TabIndex = 1;
			this.textBoxID.Text = "";
			//
			// labelID
			//
			this.labelID.Location = new System.Drawing.Point(8, 16);
			this.labelID.Name = "labelID";
			this.labelID.Size = new System.Drawing.Size(48, 16);
			this.labelID.TabIndex = 0;
			this.labelID.Text = "ID";
			//
			// textBoxName
			//
			this.textBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxName.Location = new System.Drawing.Point(56, 40);
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.ReadOnly = true;
			this.textBoxName.Size = new System.Drawing.Size(112, 20);
			this.textBoxName.TabIndex = 1;
			this.textBoxName.Text = "";
			//
			// labelOwner
			//
			this.labelOwner.Location = new System.Drawing.Point(8, 64);
			this.labelOwner.Name = "labelOwner";
			this.labelOwner.Size = new System.Drawing.Size(48, 16);
			this.labelOwner.TabIndex = 2;
			this.labelOwner.Text = "Owner";
			//
			// textBoxOwner
			//
			this.textBoxOwner.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxOwner.Location = new System.Drawing.Point(56, 64);
			this.textBoxOwner.Name = "textBoxOwner";
			this.textBoxOwner.ReadOnly = true;
			this.textBoxOwner.Size = new System.Drawing.Size(112, 20);
			this.textBoxOwner.TabIndex = 1;
			this.textBoxOwner.Text = "";
			//
			// labelEnergy
			//
			this.labelEnergy.Location = new System.Drawing.Point(8, 112);
			this.labelEnergy.Name = "labelEnergy";
			this.labelEnergy.Size = new System.Drawing.Size(48, 16);
			this.labelEnergy.TabIndex = 2;
			this.labelEnergy.Text = "Energy";
			//
			// textBoxEnergy
			//
			this.textBoxEnergy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxEnergy.Location = new System.Drawing.Point(56, 112);
			this.textBoxEnergy.Name = "textBoxEnergy";
			this.textBoxEnergy.ReadOnly = true;
			this.textBoxEnergy.Size = new System.Drawing.Size(112, 20);
			this.textBoxEnergy.TabIndex = 1;
			this.textBoxEnergy.Text = "";
			//
			// labelHealth
			//
			this.labelHealth.Location = new System.Drawing.Point(8, 88);
			this.labelHealth.Name = "labelHealth";
			this.labelHealth.Size = new System.Drawing.Size(48, 16);
			this.labelHealth.TabIndex = 2;
			this.labelHealth.Text = "Health";
			//
			// textBoxHealth
			//
			this.textBoxHealth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxHealth.Location = new System.Drawing.Point(56, 88);
			this.textBoxHealth.Name = "textBoxHealth";
			this.textBoxHealth.ReadOnly = true;
			this.textBoxHealth.Size = new System.Drawing.Size(112, 20);
			this.textBoxHealth.TabIndex = 1;
			this.textBoxHealth.Text = "";
			//
			// groupBoxRobots
			//
			this.groupBoxRobots.Controls.AddRange(new System.Windows.Forms.Control[] {
																						 this.listBoxRobots});
			this.groupBoxRobots.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBoxRobots.Location = new System.Drawing.Point(0, 0);
			this.groupBoxRobots.Name = "groupBoxRobots";
			this.groupBoxRobots.Size = new System.Drawing.Size(180, 112);
			this.groupBoxRobots.TabIndex = 2;
			this.groupBoxRobots.TabStop = false;
			this.groupBoxRobots.Text = "Robots";
			//
			// listBoxRobots
			//
			this.listBoxRobots.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.listBoxRobots.Location = new System.Drawing.Point(8, 16);
			this.listBoxRobots.Name = "listBoxRobots";
			this.listBoxRobots.Size = new System.Drawing.Size(160, 82);
			this.listBoxRobots.TabIndex = 1;
			this.listBoxRobots.SelectedIndexChanged += new System.EventHandler(this.listBoxRobots_SelectedIndexChanged);
			//
			// splitterInfo
			//
			this.splitterInfo.Location = new System.Drawing.Point(184, 0);
			this.splitterInfo.Name = "splitterInfo";
			this.splitterInfo.Size = new System.Drawing.Size(3, 339);
			this.splitterInfo.TabIndex = 3;
			this.splitterInfo.TabStop = false;
			//
			// timerFetchData
			//
			this.timerFetchData.Tick += new System.EventHandler(this.timerFetchData_Tick);
			//
			// userControlDisplay
			//
			this.userControlDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userControlDisplay.Location = new System.Drawing.Point(0, 0);
			this.userControlDisplay.Name = "userControlDisplay";
			this.userControlDisplay.Size = new System.Drawing.Size(497, 335);
			this.userControlDisplay.TabIndex = 5;
			this.userControlDisplay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.userControlDisplay_MouseUp);
			this.userControlDisplay.MouseMove += new System.Windows.Forms.MouseEventHandler(this.userControlDisplay_MouseMove);
			this.userControlDisplay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.userControlDisplay_MouseDown);
			this.userControlDisplay.Paint += new System.Windows.Forms.PaintEventHandler(this.userControlDisplay_Paint);
			//
			// panelDisplayBorder
			//
			this.panelDisplayBorder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelDisplayBorder.Controls.AddRange(new System.Windows.Forms.Control[] {
																							 this.userControlDisplay});
			this.panelDisplayBorder.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelDisplayBorder.Location = new System.Drawing.Point(187, 0);
			this.panelDisplayBorder.Name = "panelDisplayBorder";
			this.panelDisplayBorder.Size = new System.Drawing.Size(501, 339);
			this.panelDisplayBorder.TabIndex = 0;
			//
			// menuItemHelp
			//
			this.menuItemHelp.Index = 1;
			this.menuItemHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.menuItemAbout});
			this.menuItemHelp.Text = "&Help";
			//
			// menuItemAbout
			//
			this.menuItemAbout.Index = 0;
			this.menuItemAbout.Text = "&About";
			this.menuItemAbout.Click += new System.EventHandler(this.menuItemAbout_Click);
			//
			// FormMain
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(688, 438);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.panelDisplayBorder,
																		  this.splitterInfo,
																		  this.panelInfo,
																		  this.splitterMessageLog,
																		  this.richTextBox});
			this.Menu = this.mainMenu;
			this.Name = "FormMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Battle Viewer";
			this.panelInfo.ResumeLayout(false);
			this.groupBoxDetails.ResumeLayout(false);
			this.groupBoxRobots.ResumeLayout(false);
			this.panelDisplayBorder.ResumeLayout(false);
			this.ResumeLayout(false);
		}
			
		/// <summary>
		/// Windows Forms needs a single-threaded apartment on the UI thread.
		/// </summary>
		[STAThread()]
		static void Main() 
		{
			Application.Run(new FormMain());
		}

		void LogMessage(string Message)
		{            
			richTextBox.AppendText(Message + "\n");
			
			// Moves the caret to the end and scrolls there only when the log does not have focus,
			// so reading older lines in it is not interrupted.
			if (!richTextBox.Focused)
			{
				richTextBox.SelectionStart = richTextBox.TextLength;
				richTextBox.Focus();
				richTextBox.ScrollToCaret();
				
				// Give control back to display, so that mouse scrolling works
				userControlDisplay.Focus();
			}
		}

		void menuItemFileConnect_Click(object sender, System.EventArgs e)
		{
			// Only one connection at a time; Connect stays refused until an error path resets
			// m_client to null.
			if (m_client != null)
			{
				MessageBox.Show(this,
								"Already connected",
								"Error", 
								MessageBoxButtons.OK, 
								MessageBoxIcon.Error);

				return;
			}

			FormConnect dialog = new FormConnect();
			dialog.ShowDialog(this);
			
			if (dialog.DialogResult == DialogResult.OK)
			{
				try
				{                    
					m_client = new ViewerClient();
					m_client.Connect(dialog.GetHostName(), dialog.GetPort());

					LogMessage("Connected to '" + 
							  dialog.GetHostName() + 
							  "' on port " + 
							  dialog.GetPort());

					// Polling starts only after a successful connect.
					timerFetchData.Enabled = true;
				}
				catch (Exception exception)
				{
					MessageBox.Show(this, exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

					// Releases a client that was created but whose Connect threw, so the next
					// attempt starts fresh.
					if (m_client != null)
					{
						m_client.Dispose();
						m_client = null;
					}
				}
			}

			dialog.Dispose();
		}

		void menuItemFileExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

        private void menuItemAbout_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show(this,
							"Battle Viewer v1.0\n\nCopyright (c) 2004 Example Vendor\n\nhttp://www.vendor.example",
							"Battle Viwer", 
							MessageBoxButtons.OK, 
							MessageBoxIcon.Information);
		}

        /// <summary>
        /// Runs on each timer tick to poll the server; returns at once when not connected.
        /// </summary>
        private void timerFetchData_Tick(object sender, System.EventArgs e)
		{
			if (m_client == null)
			{
				return;
			}

			try
			{
				// Get log messages
				StringCollection list = m_client.GetQueuedMessages();
				
				foreach (string message in list)
				{
					LogMessage(message);
				}

				// Refresh robot list
				string idsString = "";
				// The previous state's ID string is captured before it is replaced, so a change in
				// which robots exist can be detected.
				if (m_simulation != null)
				{
					idsString = m_simulation.GetRobotIDsString();
				}

				// Get simulation state
				m_simulation = m_client.GetSimulationState();

				// Rebuilds the list only on a change; otherwise the list box keeps its rows and
				// current selection between ticks.
				if (idsString != m_simulation.GetRobotIDsString())
				{
					listBoxRobots.Items.Clear();
					m_listBoxIndexToRobotID.Clear();

					foreach (Robot robot in m_simulation.Robots)
					{
						// The row count is read before Add, so key 0 goes with the first row, 1
						// with the second, and so on.
						m_listBoxIndexToRobotID.Add(listBoxRobots.Items.Count, robot.ID);
						listBoxRobots.Items.Add(robot.ID + " - " + robot.Name + " / " + robot.Owner);
					}
				}

				// Refresh robot details
				Robot selectedRobot = m_simulation.GetRobotByID(m_selectedRobotID);
				// When no robot is found for the selected ID, including -1, the panel is cleared
				// and the selection reset.
				if (selectedRobot != null)
				{
					textBoxID.Text = selectedRobot.ID.ToString();
					textBoxName.Text = selectedRobot.Name;
					textBoxOwner.Text = selectedRobot.Owner;
					textBoxEnergy.Text = selectedRobot.Energy.ToString("f1") + " / " + 
						selectedRobot.BatteryCapacity.ToString("f1");
					// Health is shown against a fixed maximum of 100.0.
					textBoxHealth.Text = selectedRobot.Health.ToString("f1") + " / 100.0";
				}
				else
				{
					textBoxID.Text = "";
					textBoxName.Text = "";
					textBoxOwner.Text = "";
					textBoxEnergy.Text = "";
					textBoxHealth.Text = "";
					m_selectedRobotID = -1;
				}
			}
			catch (Exception exception)
			{
				// Any failure in polling ends the session: the timer stops and the client,
				// simulation, list and details are all cleared, so Connect can be used again.
				timerFetchData.Enabled = false;

				// Reset state
				m_client.Dispose();
				m_client = null;
				m_simulation = null;
				listBoxRobots.Items.Clear();
				m_listBoxIndexToRobotID.Clear();
				m_selectedRobotID = -1;

				textBoxID.Text = "";
				textBoxName.Text = "";
				textBoxOwner.Text = "";
				textBoxEnergy.Text = "";
				textBoxHealth.Text = "";
				
				MessageBox.Show(this, 
								exception.Message, 
								"Error", 
								MessageBoxButtons.OK, 
								MessageBoxIcon.Error);
			}

			// Repaints after every tick, including the error path, where the null simulation
			// leaves a blank white field.
			userControlDisplay.Refresh();
		}

		private void userControlDisplay_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Recreate back buffer if size has changed
			if (m_backBuffer == null || 
				m_backBuffer.Width < (int)e.Graphics.VisibleClipBounds.Width ||
				m_backBuffer.Height < (int)e.Graphics.VisibleClipBounds.Height)
			{
				if (m_backBuffer != null)
				{
					m_backBuffer.Dispose();
				}

				// Sized to the current visible area; when the area later shrinks, the larger
				// bitmap is kept and only its top-left part is visible.
				m_backBuffer = new Bitmap((int)e.Graphics.VisibleClipBounds.Width, 
										(int)e.Graphics.VisibleClipBounds.Height);
			}

			// Draw to back buffer
			Graphics g = Graphics.FromImage(m_backBuffer);
			
			// Clears the whole bitmap so no part of the previous frame remains under the new
			// drawing.
			g.FillRectangle(Brushes.White, g.VisibleClipBounds);

			if (m_simulation != null)
			{
				m_simulation.Render(g, m_renderOffset, m_renderScale);
			}

			// Draw back buffer to screen
			e.Graphics.DrawImage(m_backBuffer, 0, 0);
			g.Dispose();
		}

		private void userControlDisplay_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}

			// Records where the drag starts so MouseMove can pan by the difference.
			m_lastMousePosition.X = e.X;
			m_lastMousePosition.Y = e.Y;
			m_movingDisplay = true;
		}

		private void userControlDisplay_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}

			// Stop moving display around
			m_movingDisplay = false;
		}

		private void userControlDisplay_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (m_movingDisplay)
			{
				// Pans by the movement since the previous event: a move from (100, 50) to (110,
				// 45) adds 10 to the offset's X and -5 to its Y.
				m_renderOffset.X += e.X - m_lastMousePosition.X;
				m_renderOffset.Y += e.Y - m_lastMousePosition.Y;

				m_lastMousePosition.X = e.X;
				m_lastMousePosition.Y = e.Y;

				userControlDisplay.Refresh();
			}
		}

		private void userControlDisplay_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Each wheel event changes the scale by exactly 1 whatever the size of Delta; from 20,
			// one notch up gives 21.
			if (e.Delta > 0)
			{
				m_renderScale += 1;
			}
			else
			{
				m_renderScale -= 1;
			}

			// At 4, scrolling down gives 3, which is raised back to 4.
			if (m_renderScale < 4)
			{
				m_renderScale = 4;
			}

			userControlDisplay.Refresh();
		}

		private void listBoxRobots_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (listBoxRobots.SelectedIndex < 0)
			{
				return;
			}

			// Only stores the ID; the details panel updates on the next timer tick.
			m_selectedRobotID = (int)m_listBoxIndexToRobotID[listBoxRobots.SelectedIndex];
		}
	}
}
