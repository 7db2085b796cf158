using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Viewer
{
    public class UserControlDisplay : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

		public UserControlDisplay()
        {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
			// Components stay null until the designer adds some.
			if (disposing && (components != null) ) {
                components.Dispose();
            }
			base.Dispose(disposing);
        }

        /// <summary>
        /// Empty on purpose: the background is never erased, so painting must cover the whole
        /// client area or stale pixels stay visible.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
        }

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
 
			this.Name = "UserControlDisplay";
			this.Size = new System.Drawing.Size(312, 288);
		}
	}
}
