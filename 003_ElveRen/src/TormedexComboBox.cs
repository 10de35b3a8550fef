/*
 * Extends the WinForms combo box to raise an ItemHover event for the selected entry of its open
 * drop-down list, and to show a tooltip when item or box text is wider than the space for it. It
 * reads the native list handle with GetComboBoxInfo and wraps it in a SubClassing NativeWindow.
 * That wrapper forwards messages to dropDownList_SubClassedWndProc only while SubClassed is true,
 * which OnDropDown sets and OnDropDownClosed clears. The handler asks the list for its selection
 * and item rectangle, then calls OnItemHover. OnItemHover measures the text with the shared
 * Graphics and shows or hides the tooltip before raising ItemHover. The mouse, focus and close
 * overrides apply the same width test to the box's own Text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;

/* 
 * Class: TormedexComboBox
 *  Default ComboBox is extended to support tooltips with full text and item hover works.
 * 
 * Support classes:
 *  ItemHoverEventArgs
 *      Specifies the parameters that come with ItemHover event:
 *          ItemIndex => zero based index of item over which mouse is hovered
 *          ItemRect => boundaries of item
 *          FromScrolling => indicates whether this ItemHover event is caused by scrolling in drop down list
 * 
 *  SubClassing
 *      Provides easy to use subclassing capabilities for WinForms applications. Basically subclassing window procedure is very similar to overriding WndProc.
 *      ItemHover events are fired from WndProc so this is used for subclassing the drop down list inside TormedexComboBox.
 * 
 * */
namespace ElveRen
{
    public class TormedexComboBox : ComboBox
    {
        #region Native
        /// <summary>
        /// Win32 message codes that are matched against, or sent to, the drop-down list. LB_ERR is
        /// the failure result checked after each list query.
        /// </summary>
        const int WM_KEYDOWN = 0x100;
        const int WM_KEYUP = 0x101;
        const int WM_CHAR = 0x102;
        const int WM_MOUSEMOVE = 0x200;
        const int LB_GETCURSEL = 0x188;
        const int WM_HSCROLL = 0x114;
        const int WM_VSCROLL = 0x115;
        const int LB_GETITEMRECT = 0x198;
        const int LB_ERR = -1;

        /// <summary>
        /// Filled by GetComboboxInfo. Its hwndList is the window the SubClassing wrapper attaches
        /// to, and both SendMessage queries target it.
        /// </summary>
        COMBOBOXINFO cbi;

        /// <summary>
        /// Sequential layout lets the ref SendMessage overload fill the four edges directly from
        /// LB_GETITEMRECT.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        [Serializable]
        struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        struct COMBOBOXINFO
        {
            public int cbSize;
            public RECT rcItem;
            public RECT rcButton;
            public int stateButton;
            public IntPtr hwndCombo;
            public IntPtr hwndEdit;
            public IntPtr hwndList;
        }

        [DllImport("user32")]
        static extern bool GetComboBoxInfo(IntPtr hwndCombo, ref COMBOBOXINFO info);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(HandleRef hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(HandleRef hWnd, uint Msg, IntPtr wParam, ref RECT lParam);
        #endregion

        #region Public

        /// <summary>
        /// r is reused for every item-rectangle query. g is created once and measures all text in
        /// the control's Font.
        /// </summary>
        RECT r;
        Graphics g;
        ToolTip toolTip;

        bool showTooltipForLongItems;

        SubClassing dropDownList;

        /// <summary>
        /// Occurs when mouse is hovered over item in drop down list.
        /// </summary>
        [Browsable(true), Description("Occurs when mouse is hovered over item in drop down list."), Category("Behavior")]
        public event ItemHoverEventHandler ItemHover;
        // Clients should specify a handler for this event in referenced ComboBox instance. 
        public delegate void ItemHoverEventHandler(object sender, ItemHoverEventArgs e);

        /// <summary>
        /// For a DataRowView item with a DisplayMember, that column's value is the text; otherwise
        /// ToString is used. When more items exist than MaxDropDownItems, the scrollbar width is
        /// subtracted from the available width. For example, with a DropDownWidth of 120 and a
        /// 17-pixel scrollbar, a 110-pixel text shows the tooltip. With no item (index -1), the
        /// empty text measures 0 and the tooltip is hidden.
        /// </summary>
        protected virtual void OnItemHover(object sender, ItemHoverEventArgs e)
        {
            //set tooltip
            if (this.ShowTooltipForLongItems)
            {
                string itemText = string.Empty;
                if (e.ItemIndex != -1)
                    if (this.Items[e.ItemIndex] is System.Data.DataRowView)
                        //databinding source was set
                        if (this.DisplayMember != string.Empty)
                            itemText = (((System.Data.DataRowView)this.Items[e.ItemIndex]).Row[this.DisplayMember].ToString());
                        else
                            itemText = this.Items[e.ItemIndex].ToString();
                    else
                        itemText = this.Items[e.ItemIndex].ToString();
                int width = System.Convert.ToInt32(g.MeasureString(itemText, this.Font).Width);
                int dropdownWidth = this.DropDownWidth;
                if (this.Items.Count > this.MaxDropDownItems)
                    //vertical scrolling bar is displayed so free width depends on existence of 
                    //vertical scrollbar
                    dropdownWidth -= SystemInformation.VerticalScrollBarWidth;
                if (width >= dropdownWidth)
                {
                    // The tooltip is placed relative to the box, so adding Height moves it down
                    // past the box to the item's row in the list. Show is skipped when the text
                    // assigned through SetToolTip already equals the item text.
                    if (this.toolTip.GetToolTip(this) != itemText)
                        this.toolTip.Show(itemText, this, e.ItemRect.X, e.ItemRect.Top + this.Height);
                }
                else
                    this.toolTip.Hide(this);
            }
            //fire event
            if (this.ItemHover != null)
                ItemHover(sender, e);
        }

        /// <summary>
        /// Indicates whether tooltip is shown for long items.
        /// </summary>
        [Browsable(true), DefaultValue(true), Description("Indicates whether tooltip is shown for long items."), Category("Behavior")]
        public bool ShowTooltipForLongItems
        {
            get { return showTooltipForLongItems; }
            set { showTooltipForLongItems = value; }
        }
        #endregion

        #region Constructor and Destructor

        /// <summary>
        /// Reading Handle inside GetComboboxInfo and calling CreateGraphics both create the native
        /// window during construction. The wrapper starts unsubclassed, so list messages pass
        /// straight through until the drop-down opens.
        /// </summary>
        public TormedexComboBox()
        {
            this.g = CreateGraphics();
            this.showTooltipForLongItems = true;
            this.toolTip = new ToolTip();
            this.toolTip.ShowAlways = true;
            GetComboboxInfo();
            this.dropDownList = new SubClassing(cbi.hwndList, false);
            dropDownList.SubClassedWndProc += new SubClassing.SubClassWndProcEventHandler(dropDownList_SubClassedWndProc);
        }

        /// <summary>
        /// Runs before the list's own processing of the message, so the selection it reads is the
        /// one in place before this key or mouse message is handled.
        /// </summary>
        void dropDownList_SubClassedWndProc(ref Message m)
        {
            if (m.Msg == WM_KEYDOWN ||
                m.Msg == WM_KEYUP ||
                m.Msg == WM_CHAR ||
                m.Msg == WM_MOUSEMOVE)
            {
                // A list with no selection returns LB_ERR, and no event is raised.
                int currentlySelected = (int)SendMessage(new HandleRef(this, cbi.hwndList), LB_GETCURSEL, IntPtr.Zero, IntPtr.Zero);
                if (currentlySelected == LB_ERR)
                    return;
                if ((int)SendMessage(new HandleRef(dropDownList, cbi.hwndList), LB_GETITEMRECT, (IntPtr)currentlySelected, ref r) == LB_ERR)
                    return;
                // Converts Win32 edges to a Rectangle. For example, Left 0, Top 32, Right 150,
                // Bottom 48 gives width 150 and height 16.
                this.OnItemHover(this, new ItemHoverEventArgs(currentlySelected, false, new Rectangle(r.Left, r.Top, r.Right - r.Left, r.Bottom - r.Top)));
            }
            else if (m.Msg == WM_HSCROLL || m.Msg == WM_VSCROLL)
            {
                // Scroll messages report the same selection data with FromScrolling set to true.
                int currentlySelected = (int)SendMessage(new HandleRef(dropDownList, cbi.hwndList), LB_GETCURSEL, IntPtr.Zero, IntPtr.Zero);
                if (currentlySelected == LB_ERR)
                    return;
                if ((int)SendMessage(new HandleRef(this, cbi.hwndList), LB_GETITEMRECT, (IntPtr)currentlySelected, ref r) == LB_ERR)
                    return;
                this.OnItemHover(this, new ItemHoverEventArgs(currentlySelected, true, new Rectangle(r.Left, r.Top, r.Right - r.Left, r.Bottom - r.Top)));
            }
        }

        ~TormedexComboBox()
        {
            g.Dispose();
            dropDownList.ReleaseHandle();
        }

        #endregion

        #region Other Methods

        bool GetComboboxInfo()
        {
            cbi.cbSize = Marshal.SizeOf(cbi);
            // Without user32 (Mono off Windows) there is no native list to watch, so the list
            // handle stays zero and no ItemHover comes from the list.
            try { return GetComboBoxInfo(Handle, ref cbi); }
            catch (TypeLoadException) { return false; }
        }

        /// <summary>
        /// Enables forwarding while the list is open. RemoveAll clears the text set by SetToolTip,
        /// so the box's own tooltip neither covers the list nor suppresses item tooltips through
        /// the equality check.
        /// </summary>
        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            this.dropDownList.SubClassed = true;
            this.toolTip.Hide(this);
            this.toolTip.RemoveAll();
        }

        /// <summary>
        /// Forwarding stops once the list closes. The box text is then compared with ClientSize
        /// width: a 140-pixel text in a 120-pixel box gets a hover tooltip.
        /// </summary>
        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);

            this.dropDownList.SubClassed = false;

            if (this.ShowTooltipForLongItems)
            {
                if (System.Convert.ToInt32(g.MeasureString(this.Text, this.Font).Width) > this.ClientSize.Width)
                    toolTip.SetToolTip(this, this.Text);
                else
                    this.toolTip.Hide(this);
            }
            else
                this.toolTip.Hide(this);
        }

        /// <summary>
        /// A style change can give the control a new list window. The info is therefore reread and
        /// a fresh, unsubclassed wrapper is attached to the new hwndList.
        /// </summary>
        protected override void OnDropDownStyleChanged(EventArgs e)
        {
            base.OnDropDownStyleChanged(e);
            GetComboboxInfo();
            this.dropDownList = new SubClassing(cbi.hwndList, false);
            dropDownList.SubClassedWndProc += new SubClassing.SubClassWndProcEventHandler(dropDownList_SubClassedWndProc);
        }

        /// <summary>
        /// Skipped while the list is open so item tooltips are not replaced. The equality check
        /// avoids reassigning the same text on every mouse move.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (this.ShowTooltipForLongItems && !this.DroppedDown)
            {
                if (System.Convert.ToInt32(g.MeasureString(this.Text, this.Font).Width) > this.ClientSize.Width)
                {
                    if (this.toolTip.GetToolTip(this) != this.Text)
                        this.toolTip.SetToolTip(this, this.Text);
                }
                else
                    this.toolTip.Hide(this);
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            if (this.ShowTooltipForLongItems && !this.DroppedDown)
            {
                if (System.Convert.ToInt32(g.MeasureString(this.Text, this.Font).Width) > this.ClientSize.Width)
                    toolTip.SetToolTip(this, this.Text);
                else
                    this.toolTip.Hide(this);
            }
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            this.toolTip.Hide(this);
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Unlike the mouse paths, which assign a hover tooltip, focus shows the tooltip at once at
        /// the box's lower-left corner.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (this.ShowTooltipForLongItems && !this.DroppedDown)
                if (System.Convert.ToInt32(g.MeasureString(this.Text, this.Font).Width) > this.ClientSize.Width)
                    this.toolTip.Show(this.Text, this, 0, this.Height);
                else
                    this.toolTip.Hide(this);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            this.toolTip.Hide(this);
            base.OnLostFocus(e);
        }

        #endregion
    }

    #region Support Classes

    /// <summary>
    /// Carries the list's selected index, its rectangle in list client coordinates, and whether a
    /// scroll message caused the event.
    /// </summary>
    public class ItemHoverEventArgs : EventArgs
    {
        #region Private
        int itemIndex;
        Rectangle itemRect;
        bool fromScrolling;
        #endregion

        #region Public Properties
        /// <summary>
        /// Zero based index of item over which mouse is hovered.
        /// </summary>
        public int ItemIndex { get { return itemIndex; } set { itemIndex = value; } }
        /// <summary>
        /// Boundaries of item.
        /// </summary>
        public Rectangle ItemRect { get { return itemRect; } set { itemRect = value; } }
        /// <summary>
        /// Indicates whether this ItemHover event is caused by scrolling in drop down list.
        /// </summary>
        public bool FromScrolling { get { return fromScrolling; } set { fromScrolling = value; } }
        #endregion

        public ItemHoverEventArgs(int itemIndex, bool fromScrolling, Rectangle itemRect)
        {
            this.itemIndex = itemIndex;
            this.fromScrolling = fromScrolling;
            this.itemRect = itemRect;
        }
    }

    /// <summary>
    /// Attaches to an existing window with AssignHandle so its messages reach WndProc. Each message
    /// still goes to base.WndProc after any handler, and a handler can alter the message by ref
    /// before that default processing.
    /// </summary>
    public class SubClassing : NativeWindow
    {
        #region Private Members
        bool subClassed;
        #endregion

        #region Events
        // Clients should specify a handler for this event in referenced ComboBox instance. 
        public delegate void SubClassWndProcEventHandler(ref Message m);
        public event SubClassWndProcEventHandler SubClassedWndProc;
        #endregion

        #region Public Members
        public SubClassing(IntPtr handle, bool subClassed)
        {
            base.AssignHandle(handle);
            this.subClassed = subClassed;
        }

        public bool SubClassed
        {
            get { return subClassed; }
            set { subClassed = value; }
        }

        protected override void WndProc(ref Message m)
        {
            if (this.SubClassed)
                OnSubClassedWndProc(ref m);
            base.WndProc(ref m);
        }

        /// <summary>
        /// Splits or packs 16-bit halves. For 0x00200010, HiWord gives 32 and LoWord gives 16, and
        /// MakeLong(16, 32) rebuilds it. LoWord(-1) gives 65535 because of the mask.
        /// </summary>
        public int HiWord(int number)
        {
            return ((number >> 16) & 0xffff);
        }
        public int LoWord(int number)
        {
            return (number & 0xffff);
        }
        public int MakeLong(int loWord, int hiWord)
        {
            return ((hiWord << 16) | (loWord & 0xffff));
        }
        public IntPtr MakeLParam(int loWord, int hiWord)
        {
            return (IntPtr)((hiWord << 16) | (loWord & 0xffff));
        }
        #endregion

        #region Event Handlers Methods
        /// <summary>
        /// Raised only when at least one handler is subscribed.
        /// </summary>
        void OnSubClassedWndProc(ref Message m)
        {
            if (this.SubClassedWndProc != null)
                SubClassedWndProc(ref m);
        }
        #endregion
    }

    #endregion
}
