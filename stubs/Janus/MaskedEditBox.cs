// Stand-in for Janus.Windows.GridEX.EditControls.MaskedEditBox (Janus masked edit box): a TextBox
// with a Value, a date mode (FormatMask.Date) whose drop-down is a month calendar, and a small drop
// button that calls the overridable OnButtonClick.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Janus.Windows.GridEX.EditControls
{
    public enum FormatMask { Custom, Date }

    public class MaskedEditBox : TextBox
    {
        private FormatMask formatMask;
        private readonly Button button = new Button { Dock = DockStyle.Right, Width = 18, Text = "▾", Visible = false, TabStop = false, Cursor = Cursors.Default };
        private ToolStripDropDown dropDown;

        public MaskedEditBox()
        {
            button.Click += (s, e) => OnButtonClick(EventArgs.Empty);
            Controls.Add(button);
        }

        public DateTime MaxDate { get; set; } = DateTimePicker.MaximumDateTime;
        public TextDateFormat TextDateFormat { get; set; }

        public FormatMask FormatMask
        {
            get { return formatMask; }
            set { formatMask = value; button.Visible = value == FormatMask.Date; }
        }

        /// <summary>In date mode the text as a DateTime (null when it is not a date); otherwise the text.</summary>
        public object Value
        {
            get
            {
                if (formatMask != FormatMask.Date) return Text;
                DateTime d;
                return DateTime.TryParse(Text, out d) ? (object)d : null;
            }
            set
            {
                Text = value is DateTime d && formatMask == FormatMask.Date ? d.ToString("d") : Convert.ToString(value);
            }
        }

        protected virtual void OnButtonClick(EventArgs e) { }

        protected virtual void OnTextBoxTextChanged(EventArgs e) { }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            OnTextBoxTextChanged(e);
        }

        /// <summary>Date mode: opens a month calendar under the box; picking a day sets Value.</summary>
        public void ShowDropDown()
        {
            if (formatMask != FormatMask.Date || (dropDown != null && dropDown.Visible)) return;
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (MaxDate > cal.MinDate && MaxDate < cal.MaxDate) cal.MaxDate = MaxDate;
            if (Value is DateTime cur && cur >= cal.MinDate && cur <= cal.MaxDate) cal.SetDate(cur);
            dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            dropDown.Items.Add(new ToolStripControlHost(cal) { Margin = Padding.Empty, Padding = Padding.Empty });
            cal.DateSelected += (s, e) => { Value = e.Start; dropDown.Close(); };
            dropDown.Show(this, new Point(0, Height));
        }
    }
}
