/*
 * Shows a 16-bit register as a grid of clickable bit cells, colouring each cell by its bit's state
 * and a mask, and reports changes through two events. Callers push a value through Value or
 * UpdateRegister and a mask through Mask or UpdateMask. UpdateRegister repaints every cell from
 * the stored value and mask, and in ReadOnly mode raises RegisterValueChanged. A click runs
 * through a per-label handler into BitClick, which ignores masked bits: in ReadWrite mode it
 * toggles the cell colour and rebuilds the value from the colours, and in ReadOnly mode it only
 * reports the clicked bit's weight. Each cell's bit number is its TabIndex and its weight is its
 * Tag read as hex, so the two must stay in step.
 */
namespace BitRegister
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;
	/// <summary>
	/// Receives the register's Address and a 16-bit value; BitClick in ReadOnly mode passes a
	/// single bit weight here rather than the register value.
	/// </summary>
	public delegate void RegisterChangedHandler(System.UInt16 address, System.UInt16 value);

	#region Base class definition.
	public class BitRegister : System.Windows.Forms.UserControl
	{
		#region Constants.
		/// <summary>
		/// Number of bits in the low byte: labels with a TabIndex below this are bits 0-7, which
		/// the Type setter moves between rows.
		/// </summary>
		private const int BYTE = 8;
		#endregion

		#region Fields.
		/// <summary>
		/// Bits 0-7 sit on the lower row (y=25) and bits 8-15 on the upper row (y=3), with the
		/// highest bit at the left; each label's TabIndex equals its bit number.
		/// </summary>
		private System.Windows.Forms.Label labelBit0;
		private System.Windows.Forms.Label labelBit1;
		private System.Windows.Forms.Label labelBit2;
		private System.Windows.Forms.Label labelBit3;
		private System.Windows.Forms.Label labelBit4;
		private System.Windows.Forms.Label labelBit5;
		private System.Windows.Forms.Label labelBit6;
		private System.Windows.Forms.Label labelBit7;
		private System.Windows.Forms.Label labelBit15;
		private System.Windows.Forms.Label labelBit14;
		private System.Windows.Forms.Label labelBit13;
		private System.Windows.Forms.Label labelBit12;
		private System.Windows.Forms.Label labelBit11;
		private System.Windows.Forms.Label labelBit10;
		private System.Windows.Forms.Label labelBit9;
		private System.Windows.Forms.Label labelBit8;
		/// <summary>
		/// Holds labelRegisterName, so that label is not in this.Controls; every loop below that
		/// filters this.Controls on Label therefore touches only the sixteen bit cells.
		/// </summary>
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label labelRegisterName;
		private System.ComponentModel.IContainer components = null;
		private mRegAccess mRegisterAccess = mRegAccess.ReadOnly;
		private mRegType mRegisterType = mRegType.Word;
		private UInt16 mRegisterAddress = 0;
		private string mRegisterTitle = string.Empty;

		/// <summary>
		/// Mirror the bit labels' texts; only the BitNameNN setters write them, and the getters
		/// return null until a setter has run.
		/// </summary>
		private string mBitName00;
		private string mBitName01;
		private string mBitName02;
		private string mBitName03;
		private string mBitName04;
		private string mBitName05;
		private string mBitName06;
		private string mBitName07;
		private string mBitName08;
		private string mBitName09;
		private string mBitName10;
		private string mBitName11;
		private string mBitName12;
		private string mBitName13;
		private string mBitName14;
		private string mBitName15;
		/// <summary>
		/// Tool tip texts for each bit, read by the matching MouseHover handler; setting one
		/// changes nothing on screen until that cell is hovered again.
		/// </summary>
		private string mToolName00;
		private string mToolName01;
		private string mToolName02;
		private string mToolName03;
		private string mToolName04;
		private string mToolName05;
		private string mToolName06;
		private string mToolName07;
		private string mToolName08;
		private string mToolName09;
		private string mToolName10;
		private string mToolName11;
		private string mToolName12;
		private string mToolName13;
		private string mToolName14;
		private string mToolName15;
		/// <summary>
		/// Last value shown; written by UpdateRegister, BitClick and ResetRegister.
		/// </summary>
		private UInt16 mRegisterValue;
		/// <summary>
		/// A set bit here greys its cell, makes clicks on it do nothing and, in ReadWrite mode,
		/// keeps that bit's stored state when other bits are toggled.
		/// </summary>
		private UInt16 mMask;
		private RegisterChangedHandler RegisterChangedByUserEvent = null;
		private RegisterChangedHandler RegisterValueChangedEvent = null;
		/// <summary>
		/// Created here rather than through components, so Dispose releases it on its own.
		/// </summary>
		private System.Windows.Forms.ToolTip toolTip = new ToolTip();
		private System.Drawing.Color mRegisterActiveColor = System.Drawing.Color.Red;
		private System.Drawing.Color mRegisterInActiveColor = System.Drawing.Color.GreenYellow;
		/// <summary>
		/// Colour of cells after construction or ResetRegister; it matches neither the active nor
		/// the inactive colour, so in ReadWrite mode such a cell reads as 0.
		/// </summary>
		private System.Drawing.Color mRegisterDefaultColor = System.Drawing.SystemColors.Control;
		#endregion

		#region Constructor/Destructor.
		/// <summary>
		/// Initializes all the class objects.
		/// </summary>
		public BitRegister()
		{
			InitializeComponent();
			// Double buffering with all painting in WM_PAINT cuts flicker when many cells change
			// colour at once.
			SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
			SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);

			// Clear the text and colour of the bit labels.
			foreach (Control c in this.Controls)
			{
				// Only the bit cells match, because labelRegisterName lives inside panel1; this
				// wipes the placeholder texts that InitializeComponent gave them.
				if (c is Label)
				{
					c.Text = "";
					c.BackColor = mRegisterDefaultColor;
				}
			}
		}

		/// <summary>
		/// Dispose of resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
				// The tool tip is not in components, so it needs its own Dispose call.
				toolTip.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelBit0 = new System.Windows.Forms.Label();
			this.labelBit1 = new System.Windows.Forms.Label();
			this.labelBit2 = new System.Windows.Forms.Label();
			this.labelBit3 = new System.Windows.Forms.Label();
			this.labelBit4 = new System.Windows.Forms.Label();
			this.labelBit5 = new System.Windows.Forms.Label();
			this.labelBit6 = new System.Windows.Forms.Label();
			this.labelBit7 = new System.Windows.Forms.Label();
			this.labelBit15 = new System.Windows.Forms.Label();
			this.labelBit14 = new System.Windows.Forms.Label();
			this.labelBit13 = new System.Windows.Forms.Label();
			this.labelBit12 = new System.Windows.Forms.Label();
			this.labelBit11 = new System.Windows.Forms.Label();
			this.labelBit10 = new System.Windows.Forms.Label();
			this.labelBit9 = new System.Windows.Forms.Label();
			this.labelBit8 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.labelRegisterName = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelBit0
			// 
			this.labelBit0.AutoSize = true;
			this.labelBit0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelBit0.Font = new System.Drawing.Font("Lucida Console", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelBit0.Location = new System.Drawing.Point(412, 25);
			this.labelBit0.Margin = new System.Windows.Forms.Padding(0);
			this.labelBit0.MaximumSize = new System.Drawing.Size(48, 20);
			this.labelBit0.MinimumSize = new System.Drawing.Size(48, 20);
			this.labelBit0.Name = "labelBit0";
			this.labelBit0.Size = new System.Drawing.Size(48, 20);
			this.labelBit0.TabIndex = 0;
			this.labelBit0.Tag = "1";
			this.labelBit0.Text = "Bit 0";
			this.labelBit0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelBit0.Click += new System.EventHandler(this.labelBit0_Click);
			this.labelBit0.MouseHover += new System.EventHandler(this.labelBit0_MouseHover);
			// 
			// labelBit1
			// 
			this.labelBit1.AutoSize = true;
			this.labelBit1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelBit1.Font = new System.Drawing.Font("Lucida Console", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelBit1.Location = new System.Drawing.Point(365, 25);
			this.labelBit1.Margin = new System.Windows.Forms.Padding(0);
			this.labelBit1.MaximumSize = new System.Drawing.Size(48, 20);
			this.labelBit1.MinimumSize = new System.Drawing.Size(48, 20);
			this.labelBit1.Name = "labelBit1";
			this.labelBit1.Size = new System.Drawing.Size(48, 20);
			this.labelBit1.TabIndex = 1;
			this.labelBit1.Tag = "2";
			this.labelBit1.Text = "Bit 1";
			this.labelBit1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelBit1.Click += new System.EventHandler(this.labelBit1_Click);
			this.labelBit1.MouseHover += new System.EventHandler(this.labelBit1_MouseHover);
			// 
			// labelBit2
			// 
			this.labelBit2.AutoSize = true;
			this.labelBit2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelBit2.Font = new System.Drawing.Font("Lucida Console", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelBit2.Location = new System.Drawing.Point(318, 25);
			this.labelBit2.Margin = new System.Windows.Forms.Padding(0);
			this.labelBit2.MaximumSize = new System.Drawing.Size(48, 20);
			this.labelBit2.MinimumSize = new System.Drawing.Size(48, 20);
			this.labelBit2.Name = "labelBit2";
			this.labelBit2.Size = new System.Drawing.Size(48, 20);
			this.labelBit2.TabIndex = 2;
			this.labelBit2.Tag = "4";
			this.labelBit2.Text = "Bit 2";
			this.labelBit2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelBit2.Click += new System.EventHandler(this.labelBit2_Click);
			this.labelBit2.MouseHover += new System.EventHandler(this.labelBit2_MouseHover);
			// 
			// labelBit3
			// 
			this.labelBit3.AutoSize = true;
			this.labelBit3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelBit3.Font = new System.Drawing.Font("Lucida Console", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelBit3.Location = new System.Drawing.Point(271, 25);
			this.labelBit3.Margin = new System.Windows.Forms.Padding(0);
			this.labelBit3.MaximumSize = new System.Drawing.Size(48, 20);
			this.labelBit3.MinimumSize = new System.Drawing.Size(48, 20);
			this.labelBit3.Name = "labelBit3";
			this.labelBit3.Size = new System.Drawing.Size(48, 20);
			this.labelBit3.TabIndex = 3;
			this.labelBit3.Tag = "8";
			this.labelBit3.Text = "Bit 3";
			this.labelBit3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelBit3.Click += new System.EventHandler(this.labelBit3_Click);
			this.labelBit3.MouseHover += new System.EventHandler(this.labelBit3_MouseHover);
			// 
			// labelBit4
			// 
			this.labelBit4.AutoSize = true;
			this.labelBit4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelBit4.Font = new System.Drawing.Font("Lucida Console", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelBit4.Location = new System.Drawing.Point(224, 25);
			this.labelBit4.Margin = new System.Windows.Forms.Padding(0);
			this.labelBit4.MaximumSize = new System.Drawing.Size(48, 20);
			this.labelBit4.MinimumSize = new System.Drawing.Size(48, 20);
			this.labelBit4.Name = "labelBit4";
			this.labelBit4.Size = new System.Drawing.Size(48, 20);
			this.labelBit4.TabIndex = 4;
			this.labelBit4.Tag = "10";
			this.labelBit4.Text = "Bit 4";
			this.labelBit4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelBit4.Click += new System.EventHandler(this.labelBit4_Click);
			this.labelBit4.MouseHover += new System.EventHandler(this.labelBit4_MouseHover);
			// 
			// labelBit5
			// 
			this.labelBit5.AutoSize = true;
			this.labelBit5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelBit5.Font = new System.Drawing.Font("Lucida Console", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelBit5.Location = new System.Drawing.Point(177, 25);
			this.labelBit5.Margin = new System.Windows.Forms.Padding(0);
			this.labelBit5.MaximumSize = new System.Drawing.Size(48, 20);
			this.labelBit5.MinimumSize = new System.Drawing.Size(48, 20);
			this.labelBit5.Name = "labelBit5";
			this.labelBit5.Size = new System.Drawing.Size(48, 20);
			this.labelBit5.TabIndex = 5;
			this.labelBit5.Tag = "20";
			this.labelBit5.Text = "Bit 5";
			this.labelBit5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelBit5.Click += new System.EventHandler(this.labelBit5_Click);
			this.labelBit5.MouseHover += new System.EventHandler(this.labelBit5_MouseHover);
			// 
			// labelBit6
			// 
			this.labelBit6.AutoSize = true;
			this.labelBit6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelBit6.Font = new System.Drawing.Font("Lucida Console", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelBit6.Location = new System.Drawing.Point(130, 25);
			this.labelBit6.Margin = new System.Windows.Forms.Padding(0);
			this.labelBit6.MaximumSize = new System.Drawing.Size(48, 20);
			this.labelBit6.MinimumSize = new System.Drawing.Size(48, 20);
			this.labelBit6.Name = "labelBit6";
			this.labelBit6.Size = new System.Drawing.Size(48, 20);
			this.labelBit6.TabIndex = 6;
			this.labelBit6.Tag = "40";
			this.labelBit6.Text = "Bit 6";
			this.labelBit6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelBit6.Click += new System.EventHandler(this.labelBit6_Click);
			this.labelBit6.MouseHover += new System.EventHandler(this.labelBit6_MouseHover);
			// 
			// labelBit7
			// 
			this.labelBit7.AutoSize = true;
			this.labelBit7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelBit7.Font = new System.Drawing.Font("Lucida Console", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelBit7.Location = new System.Drawing.Point(83, 25);
			this.labelBit7.Margin = new System.Windows.Forms.Padding(0);
			this.labelBit7.MaximumSize = new System.Drawing.Size(48, 20);
			this.labelBit7.MinimumSize = new System.Drawing.Size(48, 20);
			this.labelBit7.Name = "labelBit7";
			this.labelBit7.Size = new System.Drawing.Size(48, 20);
			this.labelBit7.TabIndex = 7;
			this.labelBit7.Tag = "80";
			this.labelBit7.Text = "Bit 7";
			this.labelBit7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelBit7.Click += new System.EventHandler(this.labelBit7_Click);
			this.labelBit7.MouseHover += new System.EventHandler(this.labelBit7_MouseHover);
			// 
			// labelBit15
			// 
			this.labelBit15.AutoSize = true;
			this.labelBit15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelBit15.Font = new System.Drawing.Font("Lucida Console", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelBit15.Location = new System.Drawing.Point(83, 3);
			this.labelBit15.Margin = new System.Windows.Forms.Padding(0);
			this.labelBit15.MaximumSize = new System.Drawing.Size(48, 20);
			this.labelBit15.MinimumSize = new System.Drawing.Size(48, 20);
			this.labelBit15.Name = "labelBit15";
			this.labelBit15.Size = new System.Drawing.Size(48, 20);
			this.labelBit15.TabIndex = 15;
			this.labelBit15.Tag = "8000";
			this.labelBit15.Text = "Bit 15";
			this.labelBit15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelBit15.Click += new System.EventHandler(this.labelBit15_Click);
			this.labelBit15.MouseHover += new System.EventHandler(this.labelBit15_MouseHover);
			// 
			// labelBit14
			// 
			this.labelBit14.AutoSize = true;
			this.labelBit14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelBit14.Font = new System.Drawing.Font("Lucida Console", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelBit14.Location = new System.Drawing.Point(130, 3);
			this.labelBit14.Margin = new System.Windows.Forms.Padding(0);
			this.labelBit14.MaximumSize = new System.Drawing.Size(48, 20);
			this.labelBit14.MinimumSize = new System.Drawing.Size(48, 20);
			this.labelBit14.Name = "labelBit14";
			this.labelBit14.Size = new System.Drawing.Size(48, 20);
			this.labelBit14.TabIndex = 14;
			this.labelBit14.Tag = "4000";
			this.labelBit14.Text = "Bit 14";
			this.labelBit14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelBit14.Click += new System.EventHandler(this.labelBit14_Click);
			this.labelBit14.MouseHover += new System.EventHandler(this.labelBit14_MouseHover);
			// 
			// labelBit13
			// 
			this.labelBit13.AutoSize = true;
			this.labelBit13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelBit13.Font = new System.Drawing.Font("Lucida Console", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelBit13.Location = new System.Drawing.Point(177, 3);
			this.labelBit13.Margin = new System.Windows.Forms.Padding(0);
			this.labelBit13.MaximumSize = new System.Drawing.Size(48, 20);
			this.labelBit13.MinimumSize = new System.Drawing.Size(48, 20);
			this.labelBit13.Name = "labelBit13";
			this.labelBit13.Size = new System.Drawing.Size(48, 20);
			this.labelBit13.TabIndex = 13;
			this.labelBit13.Tag = "2000";
			this.labelBit13.Text = "Bit 13";
			this.labelBit13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelBit13.Click += new System.EventHandler(this.labelBit13_Click);
			this.labelBit13.MouseHover += new System.EventHandler(this.labelBit13_MouseHover);
			// 
			// labelBit12
			// 
			this.labelBit12.AutoSize = true;
			this.labelBit12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelBit12.Font = new System.Drawing.Font("Lucida Console", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelBit12.Location = new System.Drawing.Point(224, 3);
			this.labelBit12.Margin = new System.Windows.Forms.Padding(0);
			this.labelBit12.MaximumSize = new System.Drawing.Size(48, 20);
			this.labelBit12.MinimumSize = new System.Drawing.Size(48, 20);
			this.labelBit12.Name = "labelBit12";
			this.labelBit12.Size = new System.Drawing.Size(48, 20);
			this.labelBit12.TabIndex = 12;
			this.labelBit12.Tag = "1000";
			this.labelBit12.Text = "Bit 12";
			this.labelBit12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelBit12.Click += new System.EventHandler(this.labelBit12_Click);
			this.labelBit12.MouseHover += new System.EventHandler(this.labelBit12_MouseHover);
			// 
			// labelBit11
			// 
			this.labelBit11.AutoSize = true;
			this.labelBit11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelBit11.Font = new System.Drawing.Font("Lucida Console", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelBit11.Location = new System.Drawing.Point(271, 3);
			this.labelBit11.Margin = new System.Windows.Forms.Padding(0);
			this.labelBit11.MaximumSize = new System.Drawing.Size(48, 20);
			this.labelBit11.MinimumSize = new System.Drawing.Size(48, 20);
			this.labelBit11.Name = "labelBit11";
			this.labelBit11.Size = new System.Drawing.Size(48, 20);
			this.labelBit11.TabIndex = 11;
			this.labelBit11.Tag = "800";
			this.labelBit11.Text = "Bit 11";
			this.labelBit11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelBit11.Click += new System.EventHandler(this.labelBit11_Click);
			this.labelBit11.MouseHover += new System.EventHandler(this.labelBit11_MouseHover);
			// 
			// labelBit10
			// 
			this.labelBit10.AutoSize = true;
			this.labelBit10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelBit10.Font = new System.Drawing.Font("Lucida Console", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelBit10.Location = new System.Drawing.Point(318, 3);
			this.labelBit10.Margin = new System.Windows.Forms.Padding(0);
			this.labelBit10.MaximumSize = new System.Drawing.Size(48, 20);
			this.labelBit10.MinimumSize = new System.Drawing.Size(48, 20);
			this.labelBit10.Name = "labelBit10";
			this.labelBit10.Size = new System.Drawing.Size(48, 20);
			this.labelBit10.TabIndex = 10;
			this.labelBit10.Tag = "400";
			this.labelBit10.Text = "Bit 10";
			this.labelBit10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelBit10.Click += new System.EventHandler(this.labelBit10_Click);
			this.labelBit10.MouseHover += new System.EventHandler(this.labelBit10_MouseHover);
			// 
			// labelBit9
			// 
			this.labelBit9.AutoSize = true;
			this.labelBit9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelBit9.Font = new System.Drawing.Font("Lucida Console", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelBit9.Location = new System.Drawing.Point(365, 3);
			this.labelBit9.Margin = new System.Windows.Forms.Padding(0);
			this.labelBit9.MaximumSize = new System.Drawing.Size(48, 20);
			this.labelBit9.MinimumSize = new System.Drawing.Size(48, 20);
			this.labelBit9.Name = "labelBit9";
			this.labelBit9.Size = new System.Drawing.Size(48, 20);
			this.labelBit9.TabIndex = 9;
			this.labelBit9.Tag = "200";
			this.labelBit9.Text = "Bit 9";
			this.labelBit9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelBit9.Click += new System.EventHandler(this.labelBit9_Click);
			this.labelBit9.MouseHover += new System.EventHandler(this.labelBit9_MouseHover);
			// 
			// labelBit8
			// 
			this.labelBit8.AutoSize = true;
			this.labelBit8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelBit8.Font = new System.Drawing.Font("Lucida Console", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelBit8.Location = new System.Drawing.Point(412, 3);
			this.labelBit8.Margin = new System.Windows.Forms.Padding(0);
			this.labelBit8.MaximumSize = new System.Drawing.Size(48, 20);
			this.labelBit8.MinimumSize = new System.Drawing.Size(48, 20);
			this.labelBit8.Name = "labelBit8";
			this.labelBit8.Size = new System.Drawing.Size(48, 20);
			this.labelBit8.TabIndex = 8;
			this.labelBit8.Tag = "100";
			this.labelBit8.Text = "Bit 8";
			this.labelBit8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelBit8.Click += new System.EventHandler(this.labelBit8_Click);
			this.labelBit8.MouseHover += new System.EventHandler(this.labelBit8_MouseHover);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.labelRegisterName);
			this.panel1.Location = new System.Drawing.Point(1, 2);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(82, 43);
			this.panel1.TabIndex = 17;
			// 
			// labelRegisterName
			// 
			this.labelRegisterName.AutoEllipsis = true;
			this.labelRegisterName.BackColor = System.Drawing.Color.Transparent;
			this.labelRegisterName.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelRegisterName.Location = new System.Drawing.Point(1, 2);
			this.labelRegisterName.Margin = new System.Windows.Forms.Padding(0);
			this.labelRegisterName.MinimumSize = new System.Drawing.Size(79, 15);
			this.labelRegisterName.Name = "labelRegisterName";
			this.labelRegisterName.Size = new System.Drawing.Size(79, 18);
			this.labelRegisterName.TabIndex = 17;
			this.labelRegisterName.Text = "FUNC_CFGA";
			this.labelRegisterName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// BitRegister
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.labelBit7);
			this.Controls.Add(this.labelBit6);
			this.Controls.Add(this.labelBit5);
			this.Controls.Add(this.labelBit4);
			this.Controls.Add(this.labelBit3);
			this.Controls.Add(this.labelBit2);
			this.Controls.Add(this.labelBit1);
			this.Controls.Add(this.labelBit0);
			this.Controls.Add(this.labelBit15);
			this.Controls.Add(this.labelBit14);
			this.Controls.Add(this.labelBit13);
			this.Controls.Add(this.labelBit12);
			this.Controls.Add(this.labelBit11);
			this.Controls.Add(this.labelBit10);
			this.Controls.Add(this.labelBit9);
			this.Controls.Add(this.labelBit8);
			this.MinimumSize = new System.Drawing.Size(445, 24);
			this.Name = "BitRegister";
			this.Size = new System.Drawing.Size(463, 46);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region Events.
		[Category("Action"),
		Description("Fires when the register is changed by the user.")]
		public event RegisterChangedHandler RegisterChangedByUser
		{
			// Handlers are kept in a private delegate field so the On methods can test for null
			// and invoke it directly.
			add { RegisterChangedByUserEvent += value; }
			remove { RegisterChangedByUserEvent -= value; }
		}

		[Category("Action"),
		Description("Fires when the register value has changed.")]
		public event RegisterChangedHandler RegisterValueChanged
		{
			add { RegisterValueChangedEvent += value; }
			remove { RegisterValueChangedEvent -= value; }
		}

		/// <summary>
		/// Public, so owners can raise the event themselves; it does nothing when no handler is
		/// attached.
		/// </summary>
		public void OnRegisterChangedByUser(ushort address, ushort value)
		{
			if (RegisterChangedByUserEvent != null)
				RegisterChangedByUserEvent(address, value);
		}

		/// <summary>
		/// Called by UpdateRegister only in ReadOnly mode; does nothing when no handler is
		/// attached.
		/// </summary>
		public void OnRegisterValueChange(ushort address, ushort value)
		{
			if (RegisterValueChangedEvent != null)
				RegisterValueChangedEvent(address, value);
		}
		#endregion

		#region Properties.
		/// <summary>
		/// ToolTip00 to ToolTip15 only store text; the hover handler for the same bit passes it to
		/// the ToolTip.
		/// </summary>
		[Category("Appearance"),
		Description("Displays a tool tip message when hovered over the control.")]
		public string ToolTip00
		{
			get { return (mToolName00); }
			set { mToolName00 = value; }
		}

		[Category("Appearance"),
		Description("Displays a tool tip message when hovered over the control.")]
		public string ToolTip01
		{
			get { return (mToolName01); }
			set { mToolName01 = value; }
		}

		[Category("Appearance"),
		Description("Displays a tool tip message when hovered over the control.")]
		public string ToolTip02
		{
			get { return (mToolName02); }
			set { mToolName02 = value; }
		}

		[Category("Appearance"),
		Description("Displays a tool tip message when hovered over the control.")]
		public string ToolTip03
		{
			get { return (mToolName03); }
			set { mToolName03 = value; }
		}

		[Category("Appearance"),
		Description("Displays a tool tip message when hovered over the control.")]
		public string ToolTip04
		{
			get { return (mToolName04); }
			set { mToolName04 = value; }
		}

		[Category("Appearance"),
		Description("Displays a tool tip message when hovered over the control.")]
		public string ToolTip05
		{
			get { return (mToolName05); }
			set { mToolName05 = value; }
		}

		[Category("Appearance"),
		Description("Displays a tool tip message when hovered over the control.")]
		public string ToolTip06
		{
			get { return (mToolName06); }
			set { mToolName06 = value; }
		}

		[Category("Appearance"),
		Description("Displays a tool tip message when hovered over the control.")]
		public string ToolTip07
		{
			get { return (mToolName07); }
			set { mToolName07 = value; }
		}

		[Category("Appearance"),
		Description("Displays a tool tip message when hovered over the control.")]
		public string ToolTip08
		{
			get { return (mToolName08); }
			set { mToolName08 = value; }
		}

		[Category("Appearance"),
		Description("Displays a tool tip message when hovered over the control.")]
		public string ToolTip09
		{
			get { return (mToolName09); }
			set { mToolName09 = value; }
		}

		[Category("Appearance"),
		Description("Displays a tool tip message when hovered over the control.")]
		public string ToolTip10
		{
			get { return (mToolName10); }
			set { mToolName10 = value; }
		}

		[Category("Appearance"),
		Description("Displays a tool tip message when hovered over the control.")]
		public string ToolTip11
		{
			get { return (mToolName11); }
			set { mToolName11 = value; }
		}

		[Category("Appearance"),
		Description("Displays a tool tip message when hovered over the control.")]
		public string ToolTip12
		{
			get { return (mToolName12); }
			set { mToolName12 = value; }
		}

		[Category("Appearance"),
		Description("Displays a tool tip message when hovered over the control.")]
		public string ToolTip13
		{
			get { return (mToolName13); }
			set { mToolName13 = value; }
		}

		[Category("Appearance"),
		Description("Displays a tool tip message when hovered over the control.")]
		public string ToolTip14
		{
			get { return (mToolName14); }
			set { mToolName14 = value; }
		}

		[Category("Appearance"),
		Description("Displays a tool tip message when hovered over the control.")]
		public string ToolTip15
		{
			get { return (mToolName15); }
			set { mToolName15 = value; }
		}

		/// <summary>
		/// Only stored and nothing is repainted; it decides what BitClick does and whether
		/// UpdateRegister raises RegisterValueChanged.
		/// </summary>
		[Category("Behavior"),
		Description("Indicates whether the control is ReadOnly or ReadWrite.")]
		public mRegAccess Access
		{
			get { return (mRegisterAccess); }
			set { mRegisterAccess = value; }
		}

		[Category("Behavior"),
		Description("Indicates whether the control displays a byte or word wide register.")]
		public mRegType Type
		{
			get { return (mRegisterType); }
			set
			{
				mRegisterType = value;
				// Moves bits 0-7 up to y=3, onto the same x positions as bits 8-15; bits 0-7 were
				// added to Controls before bits 8-15, so they sit in front and cover them.
				if (mRegisterType == mRegType.Byte)
				{
					foreach (Control c in this.Controls)
					{
						if ((c is Label) && (c.TabIndex < BYTE))
							c.Top = 3;
					}
				}
				else
				{
					// Puts bits 0-7 back at y=25, their position from InitializeComponent.
					foreach (Control c in this.Controls)
					{
						if ((c is Label) && (c.TabIndex < BYTE))
							c.Top = 25;
					}
				}
			}
		}

		[Category("Behavior"),
		Description("User defined to indicate the value of a hardware address.")]
		public UInt16 Address
		{
			// Sent as the address argument of both events; the control uses it for nothing else.
			get { return (mRegisterAddress); }
			set { mRegisterAddress = value; }
		}

		[Category("Appearance"),
		Description("The name of the register displayed next to the control.")]
		public string Title
		{
			get { return (mRegisterTitle); }
			set
			{
				mRegisterTitle = value;
				// Until this is set, the name label keeps the text that InitializeComponent gave
				// it.
				labelRegisterName.Text = mRegisterTitle;
			}
		}

		[Category("Appearance"),
		Description("The name of bit 0.")]
		public string BitName00
		{
			get { return (mBitName00); }
			set
			{
				mBitName00 = value;
				// Each BitNameNN setter writes straight to its label, replacing the text the
				// constructor cleared.
				labelBit0.Text = mBitName00;
			}
		}

		[Category("Appearance"),
		Description("The name of bit 1.")]
		public string BitName01
		{
			get { return (mBitName01); }
			set
			{
				mBitName01 = value;
				labelBit1.Text = mBitName01;
			}
		}

		[Category("Appearance"),
		Description("The name of bit 2.")]
		public string BitName02
		{
			get { return (mBitName02); }
			set
			{
				mBitName02 = value;
				labelBit2.Text = mBitName02;
			}
		}

		[Category("Appearance"),
		Description("The name of bit 3.")]
		public string BitName03
		{
			get { return (mBitName03); }
			set
			{
				mBitName03 = value;
				labelBit3.Text = mBitName03;
			}
		}

		[Category("Appearance"),
		Description("The name of bit 4.")]
		public string BitName04
		{
			get { return (mBitName04); }
			set
			{
				mBitName04 = value;
				labelBit4.Text = mBitName04;
			}
		}

		[Category("Appearance"),
		Description("The name of bit 5.")]
		public string BitName05
		{
			get { return (mBitName05); }
			set
			{
				mBitName05 = value;
				labelBit5.Text = mBitName05;
			}
		}

		[Category("Appearance"),
		Description("The name of bit 6.")]
		public string BitName06
		{
			get { return (mBitName06); }
			set
			{
				mBitName06 = value;
				labelBit6.Text = mBitName06;
			}
		}

		[Category("Appearance"),
		Description("The name of bit 7.")]
		public string BitName07
		{
			get { return (mBitName07); }
			set
			{
				mBitName07 = value;
				labelBit7.Text = mBitName07;
			}
		}

		[Category("Appearance"),
		Description("The name of bit 8.")]
		public string BitName08
		{
			get { return (mBitName08); }
			set
			{
				mBitName08 = value;
				labelBit8.Text = mBitName08;
			}
		}

		[Category("Appearance"),
		Description("The name of bit 9.")]
		public string BitName09
		{
			get { return (mBitName09); }
			set
			{
				mBitName09 = value;
				labelBit9.Text = mBitName09;
			}
		}

		[Category("Appearance"),
		Description("The name of bit 10.")]
		public string BitName10
		{
			get { return (mBitName10); }
			set
			{
				mBitName10 = value;
				labelBit10.Text = mBitName10;
			}
		}

		[Category("Appearance"),
		Description("The name of bit 11.")]
		public string BitName11
		{
			get { return (mBitName11); }
			set
			{
				mBitName11 = value;
				labelBit11.Text = mBitName11;
			}
		}

		[Category("Appearance"),
		Description("The name of bit 12.")]
		public string BitName12
		{
			get { return (mBitName12); }
			set
			{
				mBitName12 = value;
				labelBit12.Text = mBitName12;
			}
		}

		[Category("Appearance"),
		Description("The name of bit 13.")]
		public string BitName13
		{
			get { return (mBitName13); }
			set
			{
				mBitName13 = value;
				labelBit13.Text = mBitName13;
			}
		}

		[Category("Appearance"),
		Description("The name of bit 14.")]
		public string BitName14
		{
			get { return (mBitName14); }
			set
			{
				mBitName14 = value;
				labelBit14.Text = mBitName14;
			}
		}

		[Category("Appearance"),
		Description("The name of bit 15.")]
		public string BitName15
		{
			get { return (mBitName15); }
			set
			{
				mBitName15 = value;
				labelBit15.Text = mBitName15;
			}
		}

		[Category("Appearance"),
		Description("The backcolor use to indicate the bit is active.")]
		public Color BitActiveColor
		{
			// Changing this repaints nothing, and in ReadWrite mode GetRegisterValue compares
			// cells to this exact colour, so cells painted with the old colour read as 0 until
			// UpdateRegister repaints them.
			get { return (mRegisterActiveColor); }
			set { mRegisterActiveColor = value; }
		}

		[Category("Appearance"),
		Description("The backcolor use to indicate the bit is inactive.")]
		public Color BitInactiveColor
		{
			// Like the active colour, this takes effect only on the next UpdateRegister.
			get { return (mRegisterInActiveColor); }
			set { mRegisterInActiveColor = value; }
		}

		[Category("Behavior"),
		Description("The value of the register.")]
		public UInt16 Value
		{
			get { return (mRegisterValue); }
			set 
			{
				if (value < 0) value = 0;
				if (value > ushort.MaxValue)
					value = ushort.MaxValue;
				// UpdateRegister stores the value again, repaints every cell and, in ReadOnly
				// mode, raises RegisterValueChanged.
				mRegisterValue = value;
				UpdateRegister(mRegisterValue);
			}
		}

		[Category("Behavior"),
		Description("The mask of the register.")]
		public UInt16 Mask
		{
			get { return ( mMask ); }
			set 
			{
				if (value < 0) value = 0;
				if (value > ushort.MaxValue)
					value = ushort.MaxValue;
				mMask = value;
				// UpdateMask stores the mask again and repaints through UpdateRegister, so setting
				// Mask can raise RegisterValueChanged too.
				UpdateMask(mMask);
			}
		}

		public override Color BackColor
		{
			get { return (base.BackColor); }
			set
			{
				// The name label's background follows the control's background, in place of the
				// transparent colour set in InitializeComponent.
				base.BackColor = value;
				labelRegisterName.BackColor = value;
			}
		}

		/// <summary>
		/// Hidden from the property grid; the labels set their own fonts in InitializeComponent, so
		/// this font does not reach them.
		/// </summary>
		[Browsable(false)]
		public override System.Drawing.Font Font
		{
			get { return (base.Font); }
			set { base.Font = value; }
		}
		#endregion

		#region Methods.
		/// <summary>
		/// Zeroes the value and paints every cell the default colour without looking at the mask,
		/// and raises no event; the mask is left as it was.
		/// </summary>
		public void ResetRegister()
		{
			mRegisterValue = 0;

			foreach (Control c in this.Controls)
			{
				if (c is Label)
					c.BackColor = mRegisterDefaultColor;
			}
		}

		/// <summary>
		/// Returns true only when data sets at least one unmasked bit. Example: data 0x0005 with
		/// mask 0x0004 gives bit 0 the active colour (result true), greys bit 2 as masked and gives
		/// the other bits the inactive colour.
		/// </summary>
		public bool UpdateRegister(UInt16 data)
		{
			mRegisterValue = data;
			bool result = false;

			foreach (Control c in this.Controls)
			{
				if (c is Label)
				{
					// The Tag holds the weight in hex, so labelBit4's "10" parses to 16, which is
					// 2^4 and matches its TabIndex.
					UInt16 bit = Convert.ToUInt16(c.Tag.ToString(), 16);
					// 2^TabIndex selects this cell's bit; the largest, 2^15 = 32768, still fits a
					// ushort.
					if ((data & (ushort)Math.Pow(2, c.TabIndex)) > 0)
					{
						// A masked cell is grey whatever its bit holds, and it never sets result.
						if ((bit & mMask) == bit) c.BackColor = Color.Gainsboro;
						else
						{
							result = true;
							c.BackColor = mRegisterActiveColor;
						}
					}
					else
					{
						if ((bit & mMask) == bit) c.BackColor = Color.Gainsboro;
						else
							c.BackColor = mRegisterInActiveColor;
					}
				}
			}

			// In ReadWrite mode only BitClick reports changes, through RegisterChangedByUser, so
			// repaints pushed in by callers raise nothing.
			if (mRegisterAccess == mRegAccess.ReadOnly)
				OnRegisterValueChange(mRegisterAddress, mRegisterValue);

			return (result);
		}

		/// <summary>
		/// Stores the mask and greys each masked cell; the UpdateRegister call then repaints all
		/// cells from the value and the new mask.
		/// </summary>
		public void UpdateMask(UInt16 data)
		{
			mMask = data;
			foreach (Control c in this.Controls)
			{
				if (c is Label)
				{
					if ((data & (ushort)Math.Pow(2, c.TabIndex)) > 0)
					{
						c.BackColor = Color.Gainsboro;
					}
				}
			}
			// Reuses the stored value so that unmasked cells get their active or inactive colour
			// back after a mask change.
			UpdateRegister(mRegisterValue);
		}

		/// <summary>
		/// Shared by all sixteen click handlers; the label passed in supplies both the weight (Tag)
		/// and the bit number (TabIndex).
		/// </summary>
		private void BitClick(Label bit)
		{
			UInt16 weight = Convert.ToUInt16(bit.Tag.ToString(), 16);
			// Clicks on masked bits are ignored in both modes, and no event is raised.
			if ((weight & mMask) == weight) return;

			if (mRegisterAccess == mRegAccess.ReadWrite)
			{
				// In ReadWrite mode the cell colour is the bit state. The unmasked bits are rebuilt
				// from the colours below, so a cell painted with any other colour counts as 0;
				// masked bits, painted grey, keep their stored state.
				if (bit.BackColor == mRegisterActiveColor)
					bit.BackColor = mRegisterInActiveColor;
				else
					bit.BackColor = mRegisterActiveColor;
				// Example: value 0x0003 with mask 0x0002, and bit 2 clicked: the cells now read
				// bit 0 (1) plus bit 2 (4) = 5, bit 1 is grey, and 5 | (3 & 2) = 7.
				mRegisterValue = (ushort)(GetRegisterValue() | (mRegisterValue & mMask));
				// Only RegisterChangedByUser fires here; RegisterValueChanged is not raised for
				// clicks.
				this.OnRegisterChangedByUser(mRegisterAddress, mRegisterValue);
			}
			else
			{
				// ReadOnly clicks leave colours and value untouched and send only the clicked
				// bit's weight, such as 0x0010 for bit 4, for the owner to act on.
				this.OnRegisterChangedByUser(mRegisterAddress, (ushort)Math.Pow(2, bit.TabIndex));
			}
		}

		/// <summary>
		/// Sums 2^TabIndex over cells painted exactly the active colour; each TabIndex from 0 to 15
		/// appears once, so the sum equals a bitwise OR and stays within a ushort.
		/// </summary>
		private ushort GetRegisterValue()
		{
			ushort result = 0;
			foreach (Control c in this.Controls)
			{
				if (c is Label)
				{
					if (c.BackColor == mRegisterActiveColor)
						result += (ushort)Math.Pow(2, c.TabIndex);
				}
			}

			return (result);
		}
		#endregion

		#region Event Handlers.
		/// <summary>
		/// Each click handler passes its own field instead of sender, so BitClick works on the same
		/// label whichever way the handler is reached.
		/// </summary>
		private void labelBit0_Click(object sender, System.EventArgs e)
		{
			BitClick(labelBit0);
		}

		private void labelBit1_Click(object sender, System.EventArgs e)
		{
			BitClick(labelBit1);
		}

		private void labelBit2_Click(object sender, System.EventArgs e)
		{
			BitClick(labelBit2);
		}

		private void labelBit3_Click(object sender, System.EventArgs e)
		{
			BitClick(labelBit3);
		}

		private void labelBit4_Click(object sender, System.EventArgs e)
		{
			BitClick(labelBit4);
		}

		private void labelBit5_Click(object sender, System.EventArgs e)
		{
			BitClick(labelBit5);
		}

		private void labelBit6_Click(object sender, System.EventArgs e)
		{
			BitClick(labelBit6);
		}

		private void labelBit7_Click(object sender, System.EventArgs e)
		{
			BitClick(labelBit7);
		}

		private void labelBit8_Click(object sender, System.EventArgs e)
		{
			BitClick(labelBit8);
		}

		private void labelBit9_Click(object sender, System.EventArgs e)
		{
			BitClick(labelBit9);
		}

		private void labelBit10_Click(object sender, System.EventArgs e)
		{
			BitClick(labelBit10);
		}

		private void labelBit11_Click(object sender, System.EventArgs e)
		{
			BitClick(labelBit11);
		}

		private void labelBit12_Click(object sender, System.EventArgs e)
		{
			BitClick(labelBit12);
		}

		private void labelBit13_Click(object sender, System.EventArgs e)
		{
			BitClick(labelBit13);
		}

		private void labelBit14_Click(object sender, System.EventArgs e)
		{
			BitClick(labelBit14);
		}

		private void labelBit15_Click(object sender, System.EventArgs e)
		{
			BitClick(labelBit15);
		}

		private void labelBit0_MouseHover(object sender, System.EventArgs e)
		{
			// A null or empty text skips the call, so the label keeps whatever tip it was last
			// given.
			if (mToolName00 == null || mToolName00 == "") return;
			this.toolTip.SetToolTip((Label)sender, mToolName00);
			// Setting Active keeps the tip enabled; the ToolTip then shows the text after its own
			// delay.
			toolTip.Active = true;
		}

		private void labelBit1_MouseHover(object sender, System.EventArgs e)
		{
			if (mToolName01 == null || mToolName01 == "") return;
			this.toolTip.SetToolTip((Label)sender, mToolName01);
			toolTip.Active = true;
		}

		private void labelBit2_MouseHover(object sender, System.EventArgs e)
		{
			if (mToolName02 == null || mToolName02 == "") return;
			this.toolTip.SetToolTip((Label)sender, mToolName02);
			toolTip.Active = true;
		}

		private void labelBit3_MouseHover(object sender, System.EventArgs e)
		{
			if (mToolName03 == null || mToolName03 == "") return;
			this.toolTip.SetToolTip((Label)sender, mToolName03);
			toolTip.Active = true;
		}

		private void labelBit4_MouseHover(object sender, System.EventArgs e)
		{
			if (mToolName04 == null || mToolName04 == "") return;
			this.toolTip.SetToolTip((Label)sender, mToolName04);
			toolTip.Active = true;
		}

		private void labelBit5_MouseHover(object sender, System.EventArgs e)
		{
			if (mToolName05 == null || mToolName05 == "") return;
			this.toolTip.SetToolTip((Label)sender, mToolName05);
			toolTip.Active = true;
		}

		private void labelBit6_MouseHover(object sender, System.EventArgs e)
		{
			if (mToolName06 == null || mToolName06 == "") return;
			this.toolTip.SetToolTip((Label)sender, mToolName06);
			toolTip.Active = true;
		}

		private void labelBit7_MouseHover(object sender, System.EventArgs e)
		{
			if (mToolName07 == null || mToolName07 == "") return;
			this.toolTip.SetToolTip((Label)sender, mToolName07);
			toolTip.Active = true;
		}

		private void labelBit8_MouseHover(object sender, System.EventArgs e)
		{
			if (mToolName08 == null || mToolName08 == "") return;
			this.toolTip.SetToolTip((Label)sender, mToolName08);
			toolTip.Active = true;
		}

		private void labelBit9_MouseHover(object sender, System.EventArgs e)
		{
			if (mToolName09 == null || mToolName09 == "") return;
			this.toolTip.SetToolTip((Label)sender, mToolName09);
			toolTip.Active = true;
		}

		private void labelBit10_MouseHover(object sender, System.EventArgs e)
		{
			if (mToolName10 == null || mToolName10 == "") return;
			this.toolTip.SetToolTip((Label)sender, mToolName10);
			toolTip.Active = true;
		}

		private void labelBit11_MouseHover(object sender, System.EventArgs e)
		{
			if (mToolName11 == null || mToolName11 == "") return;
			this.toolTip.SetToolTip((Label)sender, mToolName11);
			toolTip.Active = true;
		}

		private void labelBit12_MouseHover(object sender, System.EventArgs e)
		{
			if (mToolName12 == null || mToolName12 == "") return;
			this.toolTip.SetToolTip((Label)sender, mToolName12);
			toolTip.Active = true;
		}

		private void labelBit13_MouseHover(object sender, System.EventArgs e)
		{
			if (mToolName13 == null || mToolName13 == "") return;
			this.toolTip.SetToolTip((Label)sender, mToolName13);
			toolTip.Active = true;
		}

		private void labelBit14_MouseHover(object sender, System.EventArgs e)
		{
			if (mToolName14 == null || mToolName14 == "") return;
			this.toolTip.SetToolTip((Label)sender, mToolName14);
			toolTip.Active = true;
		}

		private void labelBit15_MouseHover(object sender, System.EventArgs e)
		{
			if (mToolName15 == null || mToolName15 == "") return;
			this.toolTip.SetToolTip((Label)sender, mToolName15);
			toolTip.Active = true;
		}
		#endregion

		#region Enumerations.
		/// <summary>
		/// Decides whether clicks toggle bits locally (ReadWrite) or only report the clicked bit's
		/// weight (ReadOnly).
		/// </summary>
		public enum mRegAccess
		{
			ReadOnly,
			ReadWrite
		}

		/// <summary>
		/// Decides whether bits 0-7 share the top row with bits 8-15 (Byte) or take their own row
		/// below (Word).
		/// </summary>
		public enum mRegType
		{
			Byte,
			Word
		}
		#endregion
	}
	#endregion
}
