// Stand-in for Telerik UI for WinForms, which no registry here serves: only the members that the
// console's forms use, on plain Windows Forms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
	/// <summary>
	/// RadAutoSizeMode
	/// </summary>
	[Flags]
	public enum RadAutoSizeMode
	{
		Auto = 1,
		WrapAroundChildren = 2
	}

	/// <summary>
	/// RadElement: the root element of a control; MinSize is the control's minimum size.
	/// </summary>
	public class RadElement
	{
		private readonly Control control;

		public RadElement(Control control)
		{
			this.control = control;
		}

		public RadAutoSizeMode AutoSizeMode { get; set; }

		public bool StretchVertically { get; set; }

		public string ToolTipText { get; set; }

		public bool ApplyShapeToControl { get; set; }

		public Size MinSize
		{
			get { return control.MinimumSize; }
			set { control.MinimumSize = value; }
		}
	}
}

namespace Telerik.WinControls.Themes
{
	/// <summary>
	/// Office2007SilverTheme
	/// </summary>
	public class Office2007SilverTheme : Component
	{
	}
}

namespace Telerik.WinControls.UI
{
	/// <summary>
	/// RadForm
	/// </summary>
	public class RadForm : Form, ISupportInitialize
	{
		public RadForm()
		{
			RootElement = new RadElement(this);
		}

		public RadElement RootElement { get; private set; }

		public string ThemeName { get; set; }

		public void BeginInit() { }

		public void EndInit() { }
	}

	/// <summary>
	/// RadButton
	/// </summary>
	public class RadButton : Button, ISupportInitialize
	{
		public RadButton()
		{
			RootElement = new RadElement(this);
		}

		public RadElement RootElement { get; private set; }

		public string ThemeName { get; set; }

		public bool AllowShowFocusCues { get; set; }

		public void BeginInit() { }

		public void EndInit() { }
	}

	/// <summary>
	/// RadTextBox: a TextBox that takes a transparent BackColor.
	/// </summary>
	public class RadTextBox : TextBox, ISupportInitialize
	{
		public RadTextBox()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			RootElement = new RadElement(this);
		}

		public RadElement RootElement { get; private set; }

		/// <summary>
		/// Selects length characters from start; a negative length selects backwards from start.
		/// </summary>
		public new void Select(int start, int length)
		{
			if (length < 0)
			{
				length = Math.Min(-length, start);
				start -= length;
			}
			base.Select(start, length);
		}

		public void BeginInit() { }

		public void EndInit() { }
	}
}
