/*
 * Builds a window with two register controls stacked top to bottom and runs it. A user click on
 * CONTROL is printed and its value is copied into STATUS. Setting STATUS's value raises its
 * value-changed notification, which is printed too. Both registers live in static fields so that
 * the static event handlers can reach STATUS after Main has returned control to the message loop.
 */
namespace Example
{
	using System;
	using System.Windows.Forms;

	#region Example program.
	/// <summary>
	/// Hosts two registers in one window. A click on a CONTROL cell writes the new value into
	/// STATUS, and every event is printed to standard output.
	/// </summary>
	public static class Program
	{
		#region Fields.
		private static BitRegister.BitRegister mControl = new BitRegister.BitRegister();
		private static BitRegister.BitRegister mStatus = new BitRegister.BitRegister();
		#endregion

		#region Methods.
		[STAThread]
		public static void Main()
		{
			mControl.Title = "CONTROL";
			mControl.Address = 0x0010;
			mControl.Access = BitRegister.BitRegister.mRegAccess.ReadWrite;
			mControl.BitName00 = "EN";
			mControl.BitName01 = "RST";
			mControl.BitName15 = "LOCK";
			mControl.ToolTip00 = "Enable the device";
			mControl.ToolTip01 = "Reset the device";
			mControl.ToolTip15 = "Locked: writes are ignored";
			// Masks bit 15 (LOCK); the tests expect a masked cell to be drawn grey and a click on
			// it to raise no event.
			mControl.Mask = 0x8000;
			mControl.Value = 0x0001;
			mControl.RegisterChangedByUser += new BitRegister.RegisterChangedHandler(Control_RegisterChangedByUser);

			mStatus.Title = "STATUS";
			mStatus.Address = 0x0011;
			mStatus.Access = BitRegister.BitRegister.mRegAccess.ReadOnly;
			// Both handlers are attached before Value is set below, so the initial copy from
			// CONTROL is already printed.
			mStatus.RegisterValueChanged += new BitRegister.RegisterChangedHandler(Status_RegisterValueChanged);
			mStatus.RegisterChangedByUser += new BitRegister.RegisterChangedHandler(Status_RegisterChangedByUser);
			mStatus.Value = mControl.Value;

			FlowLayoutPanel panel = new FlowLayoutPanel();
			panel.Dock = DockStyle.Fill;
			panel.FlowDirection = FlowDirection.TopDown;
			panel.Controls.Add(mControl);
			panel.Controls.Add(mStatus);

			Form form = new Form();
			form.Text = "BitRegister example";
			form.ClientSize = new System.Drawing.Size(800, 200);
			form.Controls.Add(panel);
			Application.Run(form);
		}

		/// <summary>
		/// Writes the event name, address and value as four hex digits each, so address 16 with
		/// value 5 prints 0x0010 0x0005.
		/// </summary>
		private static void Print(string name, ushort address, ushort value)
		{
			Console.WriteLine("{0} 0x{1:X4} 0x{2:X4}", name, address, value);
		}
		#endregion

		#region Event Handlers.
		private static void Control_RegisterChangedByUser(ushort address, ushort value)
		{
			Print("RegisterChangedByUser", address, value);
			// Setting STATUS from here is what links the two registers; STATUS then raises its own
			// value-changed notification.
			mStatus.Value = value;
		}

		private static void Status_RegisterValueChanged(ushort address, ushort value)
		{
			Print("RegisterValueChanged", address, value);
		}

		private static void Status_RegisterChangedByUser(ushort address, ushort value)
		{
			Print("RegisterChangedByUser", address, value);
		}
		#endregion
	}
	#endregion
}
