/*
 * Tests the register control without a window or message loop. Helpers find a bit's cell among the
 * control's child labels, call the protected WinForms event methods through reflection to fake
 * clicks and hovers, and record both change events as strings in the order they are raised. Each
 * test then checks colours, values, event logs or layout through the public surface, touching
 * private state only to read the tooltip component.
 */
namespace BitRegister.Tests
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Reflection;
	using System.Windows.Forms;
	using Xunit;

	/// <summary>
	/// One test for each job of the control, driven as a host drives it: public properties,
	/// methods and events, with clicks and hovers raised on the cells the way WinForms raises them.
	/// </summary>
	public class BitRegisterTests
	{
		/// <summary>
		/// Finds the label whose TabIndex equals the bit number, so it depends on each cell's
		/// TabIndex being its bit; it throws when no label matches.
		/// </summary>
		private static Label Cell(BitRegister register, int bit)
		{
			foreach (Control c in register.Controls)
			{
				if ((c is Label) && (c.TabIndex == bit))
					return ((Label)c);
			}
			throw new ArgumentException("No cell for bit " + bit);
		}

		/// <summary>
		/// Calls a protected method such as OnClick with empty args, which raises the same event a
		/// real click or hover would.
		/// </summary>
		private static void Raise(Control cell, string method)
		{
			cell.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(cell, new object[] { EventArgs.Empty });
		}

		/// <summary>
		/// Entries read "user" or "value", then the address and value in decimal, kept in the order
		/// the events fire.
		/// </summary>
		private static List<string> Record(BitRegister register)
		{
			List<string> events = new List<string>();
			register.RegisterChangedByUser += (a, v) => events.Add("user " + a + " " + v);
			register.RegisterValueChanged += (a, v) => events.Add("value " + a + " " + v);
			return (events);
		}

		[Fact]
		public void ValuePaintsSetBitsInActiveColourAndOthersInInactiveColour()
		{
			BitRegister register = new BitRegister();
			register.BitActiveColor = Color.Blue;
			register.BitInactiveColor = Color.White;

			// 0x8005 sets bits 0, 2 and 15, so only those three cells are expected in the active
			// colour.
			register.Value = 0x8005;

			for (int bit = 0; bit < 16; bit++)
				Assert.Equal((bit == 0 || bit == 2 || bit == 15) ? Color.Blue : Color.White, Cell(register, bit).BackColor);
			Assert.True(register.UpdateRegister(0x8005));
		}

		[Fact]
		public void MaskedCellsAreGreyAndAnAllMaskedValueReportsFalse()
		{
			BitRegister register = new BitRegister();
			register.Mask = 0x0003;

			// 0x0001 has no set bit outside mask 0x0003, so the update is expected to report
			// false.
			Assert.False(register.UpdateRegister(0x0001));
			Assert.Equal(Color.Gainsboro, Cell(register, 0).BackColor);
			Assert.Equal(Color.Gainsboro, Cell(register, 1).BackColor);
			Assert.Equal(register.BitInactiveColor, Cell(register, 2).BackColor);
		}

		[Fact]
		public void ReadWriteClicksToggleBitsAndReportTheWholeValue()
		{
			BitRegister register = new BitRegister();
			register.Access = BitRegister.mRegAccess.ReadWrite;
			register.Address = 0x0010;
			register.Mask = 0x0002;
			List<string> events = Record(register);

			// Trace: bit 0 gives 1, bit 2 gives 5, and masked bit 1 gives no event and no change.
			Raise(Cell(register, 0), "OnClick");
			Raise(Cell(register, 2), "OnClick");
			Raise(Cell(register, 1), "OnClick");
			Assert.Equal(new[] { "user 16 1", "user 16 5" }, events);
			Assert.Equal(5, register.Value);

			Raise(Cell(register, 0), "OnClick");
			Assert.Equal("user 16 4", events[2]);
			Assert.Equal(4, register.Value);

			// Clicks act on the current Value, so after setting 6 a click on bit 0 reports 7.
			register.Value = 0x0006;
			Raise(Cell(register, 0), "OnClick");
			Assert.Equal("user 16 7", events[3]);
		}

		[Fact]
		public void ReadOnlyClickReportsTheBitWeightAndKeepsTheValue()
		{
			// Access is left at its default, which this test treats as read-only.
			BitRegister register = new BitRegister();
			register.Address = 0x0011;
			register.Value = 0x0001;
			List<string> events = Record(register);

			Raise(Cell(register, 3), "OnClick");

			// A read-only click reports the clicked bit's weight, 1 shifted left 3 = 8, not the
			// register value.
			Assert.Equal(new[] { "user 17 8" }, events);
			Assert.Equal(1, register.Value);
		}

		[Fact]
		public void OnlyReadOnlyRegistersNotifyValueUpdates()
		{
			BitRegister register = new BitRegister();
			register.Address = 0x0011;
			List<string> events = Record(register);

			register.Value = 0x1234;
			register.Access = BitRegister.mRegAccess.ReadWrite;
			register.Value = 0x0F0F;

			// 0x1234 is 4660; the second write raises nothing once the access is ReadWrite.
			Assert.Equal(new[] { "value 17 4660" }, events);
		}

		[Fact]
		public void ResetClearsValueAndColoursSilentlyAndKeepsTheMask()
		{
			BitRegister register = new BitRegister();
			register.Mask = 0x0001;
			register.Value = 0x0003;
			List<string> events = Record(register);

			register.ResetRegister();

			Assert.Equal(0, register.Value);
			for (int bit = 0; bit < 16; bit++)
				Assert.Equal(SystemColors.Control, Cell(register, bit).BackColor);
			Assert.Empty(events);
			// The mask survives the reset, so 0x0001 still reports false.
			Assert.False(register.UpdateRegister(0x0001));
		}

		[Fact]
		public void TitleBitNamesAndBackColorLabelTheControl()
		{
			BitRegister register = new BitRegister();
			Control title = null;
			foreach (Control c in register.Controls)
			{
				if (c is Panel)
					title = c.Controls[0];
			}

			register.Title = "STATUS";
			register.BitName03 = "EN";
			register.BitName15 = "ERR";
			register.BackColor = Color.Navy;

			Assert.Equal("STATUS", title.Text);
			Assert.Equal("EN", Cell(register, 3).Text);
			Assert.Equal("ERR", Cell(register, 15).Text);
			Assert.Equal(Color.Navy, title.BackColor);
		}

		[Fact]
		public void HoverBindsTheCellsToolTipTextAndAnEmptyTextBindsNothing()
		{
			BitRegister register = new BitRegister();
			// The tooltip component is private, so it is read by reflection to inspect its
			// bindings.
			ToolTip toolTip = (ToolTip)typeof(BitRegister)
				.GetField("toolTip", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(register);
			register.ToolTip05 = "Enable";

			Raise(Cell(register, 5), "OnMouseHover");
			Assert.Equal("Enable", toolTip.GetToolTip(Cell(register, 5)));
			Assert.Equal("", toolTip.GetToolTip(Cell(register, 6)));

			// An empty text leaves the earlier binding in place, so the cell still shows "Enable".
			register.ToolTip05 = "";
			Raise(Cell(register, 5), "OnMouseHover");
			Assert.Equal("Enable", toolTip.GetToolTip(Cell(register, 5)));
		}

		[Fact]
		public void ByteLayoutMovesTheLowCellsToTheTopRowAndWordMovesThemBack()
		{
			BitRegister register = new BitRegister();

			// In byte layout the low eight cells sit in the top row (Top 3); word layout puts them
			// back at Top 25.
			register.Type = BitRegister.mRegType.Byte;
			for (int bit = 0; bit < 8; bit++)
				Assert.Equal(3, Cell(register, bit).Top);

			register.Type = BitRegister.mRegType.Word;
			for (int bit = 0; bit < 8; bit++)
				Assert.Equal(25, Cell(register, bit).Top);
		}
	}
}
