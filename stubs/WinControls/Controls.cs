// Stand-in for the controls of the third-party WinControls UI library (namespace
// Telerik.WinControls.UI), which no registry serves. Each control is the WinForms control that
// does the work, with only the members the program uses; styling members are accepted and not
// drawn. See README.md.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Primitives;

namespace Telerik.WinControls.UI
{
    [Flags]
    public enum SizingMode { None = 0, RightBottom = 1, UpDown = 2, UpDownAndRightBottom = 3 }

    public enum TabScrollButtonsPosition { LeftTop, RightBottom, BothSides }

    public class RadPopupClosedEventArgs : EventArgs
    {
    }

    public delegate void RadPopupClosedEventHandler(object sender, RadPopupClosedEventArgs args);

    public class RadButton : Button, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement(new RadElement(new FillPrimitive(), new BorderPrimitive()));
        public DisplayStyle DisplayStyle { get; set; }
        public string ThemeName { get; set; }
        public string ThemeClassName { get; set; }

        public ContentAlignment ImageAlignment
        {
            get { return ImageAlign; }
            set { ImageAlign = value; }
        }

        public ContentAlignment TextAlignment
        {
            get { return TextAlign; }
            set { TextAlign = value; }
        }

        public RadElement GetChildAt(int index)
        {
            return RootElement.GetChildAt(index);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RadTextBox : TextBox, ISupportInitialize
    {
        public string ThemeName { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RadComboBoxItem : RadItem
    {
        public object Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>The items of a <see cref="RadComboBox"/>, kept in the combo box's own list.</summary>
    public class RadComboBoxItemCollection
    {
        private readonly ComboBox.ObjectCollection items;

        internal RadComboBoxItemCollection(ComboBox.ObjectCollection items)
        {
            this.items = items;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public RadComboBoxItem this[int index]
        {
            get { return (RadComboBoxItem)items[index]; }
        }

        public void Add(RadComboBoxItem item)
        {
            items.Add(item);
        }

        public void Clear()
        {
            items.Clear();
        }
    }

    /// <summary>
    /// A drop-down list of <see cref="RadComboBoxItem"/>s. SelectedItem takes an item or an item's
    /// text and gives back the selected item.
    /// </summary>
    public class RadComboBox : ComboBox, ISupportInitialize
    {
        public RadComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Items = new RadComboBoxItemCollection(base.Items);
        }

        public new RadComboBoxItemCollection Items { get; }
        public RootRadElement RootElement { get; } = new RootRadElement();
        public SizingMode DropDownSizingMode { get; set; }
        public string ThemeName { get; set; }

        public event EventHandler DropDownOpened;
        public new event RadPopupClosedEventHandler DropDownClosed;

        public new object SelectedItem
        {
            get { return base.SelectedItem; }
            set
            {
                int index = -1;
                for (int i = 0; i < Items.Count; i++)
                {
                    if (value is string ? Items[i].Text == (string)value : Items[i] == value)
                    {
                        index = i;
                        break;
                    }
                }
                SelectedIndex = index;
            }
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            DropDownOpened?.Invoke(this, e);
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
            DropDownClosed?.Invoke(this, new RadPopupClosedEventArgs());
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A tab of a <see cref="RadTabStrip"/>; its page is <see cref="ContentPanel"/>.</summary>
    public class TabItem : RadItem
    {
        public TabItem() : base(new FillPrimitive(), new BorderPrimitive())
        {
        }

        public TabPage ContentPanel { get; } = new TabPage();
        public ContentAlignment Alignment { get; set; }
        public Padding BorderThickness { get; set; }
        public bool CanFocus { get; set; }
        public string Class { get; set; }
        public bool StretchHorizontally { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public TextImageRelation TextImageRelation { get; set; }

        public override string Text
        {
            get { return ContentPanel.Text; }
            set { ContentPanel.Text = value; }
        }

        public bool IsSelected
        {
            get { return ContentPanel.Parent is TabControl && ((TabControl)ContentPanel.Parent).SelectedTab == ContentPanel; }
            set
            {
                if (value && ContentPanel.Parent is TabControl)
                {
                    ((TabControl)ContentPanel.Parent).SelectedTab = ContentPanel;
                }
            }
        }
    }

    /// <summary>The tabs of a <see cref="RadTabStrip"/>.</summary>
    public class RadTabItemCollection
    {
        private readonly TabControl owner;

        internal RadTabItemCollection(TabControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(RadItem[] items)
        {
            foreach (RadItem item in items)
            {
                owner.TabPages.Add(((TabItem)item).ContentPanel);
            }
        }
    }

    /// <summary>A tab control: choosing a tab shows that tab's content panel.</summary>
    public class RadTabStrip : TabControl, ISupportInitialize
    {
        public RadTabStrip()
        {
            Items = new RadTabItemCollection(this);
        }

        public RadTabItemCollection Items { get; }
        public int ScrollOffsetStep { get; set; }
        public TabScrollButtonsPosition TabScrollButtonsPosition { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
