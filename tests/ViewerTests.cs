using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ControllerNet;
using Viewer;
using Xunit;

namespace Tests
{
	// FormMain through its own handlers, with the stand-in and a robot made through ControllerNet
	public class ViewerTests
	{
		[Fact]
		public void FetchFillsTheRobotListAndSelectingFillsTheDetails()
		{
			using (StandIn server = new StandIn())
			using (FormMain form = ConnectedForm(server, "Lister"))
			{
				Invoke(form, "timerFetchData_Tick");
				ListBox robots = Field<ListBox>(form, "listBoxRobots");
				// A list item is expected as "ID - Name / Owner".
				Assert.Equal(new object[] { "1 - Lister / Test Owner" }, robots.Items.Cast<object>());

				robots.SelectedIndex = 0;
				// A second tick is needed: the details are filled only after an item is selected.
				Invoke(form, "timerFetchData_Tick");
				Assert.Equal("1", Field<TextBox>(form, "textBoxID").Text);
				Assert.Equal("Lister", Field<TextBox>(form, "textBoxName").Text);
				Assert.Equal("Test Owner", Field<TextBox>(form, "textBoxOwner").Text);
				// Health and energy are shown as current over maximum, with one decimal place.
				Assert.Equal("100.0 / 100.0", Field<TextBox>(form, "textBoxHealth").Text);
				Assert.Equal("50.0 / 50.0", Field<TextBox>(form, "textBoxEnergy").Text);
			}
		}

		[Fact]
		public void PaintDrawsTheFieldAndTheRobot()
		{
			using (StandIn server = new StandIn())
			using (FormMain form = ConnectedForm(server, "Painted"))
			using (Bitmap bitmap = new Bitmap(1000, 800))
			{
				// a second robot that bought no sensor: it has no beam to draw
				Controller unequipped = new Controller();
				unequipped.Connect("localhost", server.ControllerPort);
				unequipped.EnterSimulation(unequipped.CreateRobot());
				Invoke(form, "timerFetchData_Tick");
				// Setting the offset to (500,400) puts the field's origin at the centre of the
				// 1000 by 800 bitmap.
				typeof(FormMain).GetField("m_renderOffset", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, new Point(500, 400));

				using (Graphics graphics = Graphics.FromImage(bitmap))
				{
					MethodInfo onPaint = typeof(Control).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance);
					// OnPaint is protected on Control, so it is called through reflection. The
					// PaintEventArgs wrap the bitmap's Graphics, so the drawing goes into the
					// bitmap.
					onPaint.Invoke(Field<UserControl>(form, "userControlDisplay"), new object[] { new PaintEventArgs(graphics, new Rectangle(0, 0, 1000, 800)) });
				}

				// the field's border: 40 m x 30 m at 20 pixels a metre around the offset
				Assert.Equal(Color.DarkBlue.ToArgb(), bitmap.GetPixel(500, 100).ToArgb());
				// At 20 px per metre, 40 m by 30 m spans x 100 to 900 and y 100 to 700. So
				// (500,100) is on the top edge, (100,400) is on the left edge, and (500,200) is
				// inside the field.
				Assert.Equal(Color.DarkBlue.ToArgb(), bitmap.GetPixel(100, 400).ToArgb());
				Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(500, 200).ToArgb());
				// the robot's body, round its position
				Vec position = new Vec(10 * System.Math.Cos(2.4), 10 * System.Math.Sin(2.4));
				bool drawn = false;
				for (int x = -20; x <= 20; x++)
				{
					for (int y = -20; y <= 20; y++)
					{
						// The robot's position is converted to pixels at 20 px per metre about the
						// offset. A 41 by 41 pixel square around it is then searched for any dark
						// green pixel.
						drawn |= bitmap.GetPixel(500 + (int)(position.x * 20) + x, 400 + (int)(position.y * 20) + y).ToArgb() == Color.DarkGreen.ToArgb();
					}
				}
				Assert.True(drawn);
			}
		}

		static FormMain ConnectedForm(StandIn server, string robotName)
		{
			Controller controller = new Controller();
			controller.Connect("localhost", server.ControllerPort);
			int robotID = controller.CreateRobot();
			controller.SetName(robotID, robotName);
			controller.SetOwner(robotID, "Test Owner");
			controller.PurchaseSensor(robotID, "Sensor.10.60");
			controller.PurchaseBattery(robotID, "Battery.50");
			controller.EnterSimulation(robotID);

			FormMain form = new FormMain();
			ViewerClient client = new ViewerClient();
			client.Connect("localhost", server.ViewerPort);
			// The form uses this pre-connected client, so the test needs no connect through the
			// form's own controls.
			typeof(FormMain).GetField("m_client", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, client);
			return form;
		}

		static void Invoke(FormMain form, string handler)
		{
			// Handlers take a sender and EventArgs; null and EventArgs.Empty are passed.
			typeof(FormMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, System.EventArgs.Empty });
		}

		static T Field<T>(FormMain form, string name)
		{
			// A wrong name makes GetField return null, and a wrong T makes the cast throw
			// InvalidCastException.
			return (T)typeof(FormMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}
	}
}
