// Stand-in for Telerik.WinControls (Telerik UI for WinForms), a commercial control suite that no
// registry serves. Only the types and members FormMain uses, each built on the Windows Forms
// control that does the same work.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum RadDropDownStyle
    {
        DropDown,
        DropDownList
    }

    public enum DisplayStyle
    {
        None,
        Image,
        Text,
        ImageAndText
    }

    /// <summary>
    /// Base of the menu items; a menu item of Windows Forms, so menus and drop-down buttons hold it.
    /// </summary>
    public class RadItem : ToolStripMenuItem
    {
    }
}

namespace Telerik.WinControls.Enumerations
{
    public enum SortStyle
    {
        None,
        Ascending,
        Descending
    }
}

namespace Telerik.WinControls.UI.Data
{
    public class PositionChangedEventArgs : EventArgs
    {
        public PositionChangedEventArgs(int position)
        {
            Position = position;
        }

        public int Position { get; private set; }
    }

    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);
}

namespace Telerik.WinControls.UI
{
    using Telerik.WinControls.Enumerations;
    using Telerik.WinControls.UI.Data;

    public class RadGroupBox : GroupBox, ISupportInitialize
    {
        public string HeaderText
        {
            get { return Text; }
            set { Text = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// NumericUpDown raises ValueChanged only on a change; this one raises it on every set.
    /// </summary>
    public class RadSpinEditor : NumericUpDown
    {
        public new decimal Value
        {
            get { return base.Value; }
            set
            {
                if (base.Value == value)
                {
                    OnValueChanged(EventArgs.Empty);
                }
                else
                {
                    base.Value = value;
                }
            }
        }

        public decimal? NullableValue
        {
            get { return Value; }
            set
            {
                if (value.HasValue)
                {
                    Value = value.Value;
                }
            }
        }

        public HorizontalAlignment TextAlignment
        {
            get { return TextAlign; }
            set { TextAlign = value; }
        }
    }

    public class RadMenu : MenuStrip, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RadMenuItem : RadItem
    {
        public ToolStripItemCollection Items
        {
            get { return DropDownItems; }
        }

        public string HintText
        {
            get { return ShortcutKeyDisplayString; }
            set { ShortcutKeyDisplayString = value; }
        }
    }

    /// <summary>
    /// Drawn as a line; it takes no clicks.
    /// </summary>
    public class RadMenuSeparatorItem : RadItem
    {
        public RadMenuSeparatorItem()
        {
            Enabled = false;
        }

        public ContentAlignment TextAlignment
        {
            get { return TextAlign; }
            set { TextAlign = value; }
        }

        public override Size GetPreferredSize(Size constrainingSize)
        {
            return new Size(20, 6);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.DrawLine(SystemPens.ControlDark, 2, Height / 2, Width - 2, Height / 2);
        }
    }

    public enum StripViewButtons
    {
        None,
        All
    }

    /// <summary>
    /// StripButtons and BackColor are only stored in this stub and change nothing on screen, unlike
    /// Telerik, where they set the buttons and colour of the tab strip.
    /// </summary>
    public class RadPageViewStripElement
    {
        public StripViewButtons StripButtons { get; set; }

        public Color BackColor { get; set; }
    }

    public class RadPageView : TabControl, ISupportInitialize
    {
        private readonly RadPageViewStripElement m_stripElement = new RadPageViewStripElement();

        public RadPageViewPage DefaultPage { get; set; }

        public RadPageViewPage SelectedPage
        {
            get { return (RadPageViewPage)SelectedTab; }
            set { SelectedTab = value; }
        }

        /// <summary>
        /// Child 0 is the strip that shows the page tabs.
        /// </summary>
        public RadPageViewStripElement GetChildAt(int index)
        {
            if (index != 0)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            return m_stripElement;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RadPageViewPage : TabPage
    {
        /// <summary>
        /// Only stored in this stub, unlike Telerik, where it sizes the page's tab item.
        /// </summary>
        public SizeF ItemSize { get; set; }
    }

    public class RadDropDownList : ComboBox, ISupportInitialize
    {
        public new event PositionChangedEventHandler SelectedIndexChanged;

        public new RadDropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? RadDropDownStyle.DropDownList : RadDropDownStyle.DropDown; }
            set { base.DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        /// <summary>
        /// Descending sorts ascending in this stub and reads back as Ascending, unlike Telerik's
        /// RadDropDownList, which sorts its items in descending order.
        /// </summary>
        public SortStyle SortStyle
        {
            get { return Sorted ? SortStyle.Ascending : SortStyle.None; }
            set { Sorted = value != SortStyle.None; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedIndexChanged != null)
            {
                SelectedIndexChanged(this, new PositionChangedEventArgs(SelectedIndex));
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// A button that drops its items down as a menu when clicked.
    /// </summary>
    public class RadDropDownButton : Button, ISupportInitialize
    {
        private readonly ContextMenuStrip m_menu = new ContextMenuStrip();

        public ToolStripItemCollection Items
        {
            get { return m_menu.Items; }
        }

        /// <summary>
        /// Only stored in this stub, so the button looks the same for every value, unlike Telerik,
        /// where it selects image, text or both.
        /// </summary>
        public DisplayStyle DisplayStyle { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            m_menu.Show(this, 0, Height);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
