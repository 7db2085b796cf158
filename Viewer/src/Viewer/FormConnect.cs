/*
 * Dialog that asks for a host name and a port, prefilled with localhost and 9387. OK and Cancel,
 * or Enter and Escape, close it with the matching DialogResult, after which the caller reads the
 * two values.
 */
namespace Viewer
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class FormConnect : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelHostName;
		private System.Windows.Forms.TextBox textBoxHostName;
		private System.Windows.Forms.Label labelPort;
		private System.Windows.Forms.TextBox textBoxPort;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.ComponentModel.Container components = null;

		public FormConnect()
		{
			InitializeComponent();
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
			this.labelHostName = new System.Windows.Forms.Label();
			this.textBoxHostName = new System.Windows.Forms.TextBox();
			this.labelPort = new System.Windows.Forms.Label();
			this.textBoxPort = new System.Windows.Forms.TextBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// labelHostName
			//
			this.labelHostName.Location = new System.Drawing.Point(8, 16);
			this.labelHostName.Name = "labelHostName";
			this.labelHostName.Size = new System.Drawing.Size(64, 16);
			this.labelHostName.TabIndex = 0;
			this.labelHostName.Text = "Host name";
			//
			// textBoxHostName
			//
			this.textBoxHostName.Location = new System.Drawing.Point(80, 16);
			this.textBoxHostName.Name = "textBoxHostName";
			this.textBoxHostName.Size = new System.Drawing.Size(152, 20);
			this.textBoxHostName.TabIndex = 1;
			this.textBoxHostName.Text = "localhost";
			//
			// labelPort
			//
			this.labelPort.Location = new System.Drawing.Point(8, 48);
			this.labelPort.Name = "labelPort";
			this.labelPort.Size = new System.Drawing.Size(64, 16);
			this.labelPort.TabIndex = 2;
			this.labelPort.Text = "Port";
			//
			// textBoxPort
			//
			this.textBoxPort.Location = new System.Drawing.Point(80, 48);
			this.textBoxPort.Name = "textBoxPort";
			this.textBoxPort.Size = new System.Drawing.Size(152, 20);
			this.textBoxPort.TabIndex = 3;
			this.textBoxPort.Text = "9387";
			//
			// buttonOK
			//
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(72, 88);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 4;
			this.buttonOK.Text = "OK";
			//
			// buttonCancel
			//
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(157, 88);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 5;
			this.buttonCancel.Text = "Cancel";
			//
			// FormConnect
			//
			this.AcceptButton = this.buttonOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(242, 122);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.buttonCancel,
																		  this.buttonOK,
																		  this.textBoxPort,
																		  this.labelPort,
																		  this.textBoxHostName,
																		  this.labelHostName});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormConnect";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Connect";
			this.ResumeLayout(false);
		}

		public string GetHostName()
		{
			return textBoxHostName.Text;
		}

		public int GetPort()
		{
			// int.Parse throws FormatException for non-numeric text and OverflowException for
			// values outside the int range.
			return int.Parse(textBoxPort.Text);
		}
	}
}
