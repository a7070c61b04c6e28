/*
 * Extends the Janus masked edit box with date handling. The constructor caps MaxDate at 1 January
 * of the following year. OnEnter fills an empty date mask with the server date and opens the
 * drop-down for Date masks, OnButtonClick shows a Persian calendar drop-down, and OnLeave flags
 * and refocuses a date past MaxDate. Ctrl shortcuts for clipboard, select-all and undo are handled
 * in OnKeyDown after the base handler runs. IsDate, IsDouble and IsGregorian are plain flags read
 * by these overrides; only the IsDouble setter changes the control itself, by resetting Text.
 */
using TorvoVel.Common;
using System;
using System.Runtime.CompilerServices;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Controls
{
    public class EditBox : Janus.Windows.GridEX.EditControls.MaskedEditBox
    {
        public string DefultText;
        private Keys shortCutKey;
        int maxLength;
        double maxValue;
        private bool isDate, isDouble, isGregorian;
        public bool IsOutOfDate;
        public static TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX.GridExPersianCalendarDropDown FormDate;
        public EditBox()
        {
            // MaxDate is fixed when the control is built: in year N it becomes 1 January of N+1.
            // OnLeave then rejects any later date, while that midnight itself still passes the
            // strict tick comparison.
            this.MaxDate = new DateTime(DateTime.Now.Year + 1, 1, 1);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Runs after the base handler, so these calls act on whatever state the base left;
            // only the first matching Ctrl combination is handled.
            if (e.Control && e.KeyCode == Keys.V)
                this.Paste();
            else if (e.Control && e.KeyCode == Keys.C)
                this.Copy();
            else if (e.Control && e.KeyCode == Keys.X)
                this.Cut();
            else if (e.Control && e.KeyCode == Keys.A)
                this.SelectAll();
            else if (e.Control && e.KeyCode == Keys.Z)
                this.Undo();
        }

        /// <summary>
        /// The designer default; it matches the value InitializeComponent assigns to ShortCutKey.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(Keys.LButton | Keys.MButton | Keys.Back | Keys.Control)]
        public Keys ShortCutKey
        {
            get
            {
                return this.shortCutKey;
            }
            set
            {
                this.shortCutKey = value;
            }
        }

        public int MaxLength
        {
            get
            {
                return this.maxLength;
            }
            set
            {
                this.maxLength = value;
            }
        }
        public double MaxValue
        {
            get
            {
                return this.maxValue;
            }
            set
            {
                this.maxValue = value;
            }
        }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);            
        }
        protected override void OnButtonClick(EventArgs e)
        {
            base.OnButtonClick(e);
            // The drop-down is a new local instance that hides the static FormDate field. It
            // starts at the current value when that is a DateTime and at the local clock
            // otherwise. It opens beside the control at an x offset equal to the control's width,
            // and focus goes to its text strip.
            if (this.FormatMask == Janus.Windows.GridEX.EditControls.FormatMask.Date)
            {                
                TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX.GridExPersianCalendarDropDown FormDate = new TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX.GridExPersianCalendarDropDown();
                FormDate.Value = this.Value as DateTime? ?? DateTime.Now;
                FormDate.Show(this, (short)this.Width, 0);
                FormDate.striptxtCalender.Select();
            }
        }
        public bool IsDate
        {
            get
            {
                return this.isDate;
            }
            set
            {
                this.isDate = value;                
            }
        }
        public bool IsDouble
        {
            get
            {
                return this.isDouble;
            }
            set
            {
                this.isDouble = value;
                // Turning IsDouble on overwrites any existing text with "0"; turning it off leaves
                // the text alone.
                if (value)
                    this.Text = "0";
            }
        }
        public bool IsGregorian
        {
            get
            {
                return this.isGregorian;
            }
            set
            {
                this.isGregorian = value;
            }
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
            this.ShortCutKey = Keys.LButton | Keys.MButton | Keys.Back | Keys.Control;
            this.TextDateFormat = Janus.Windows.GridEX.TextDateFormat.Short;
        }
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            // IsOutOfDate is touched only when IsDate is set and Value holds a DateTime. For a
            // date past MaxDate, focus is pulled back so the user has to correct it before moving
            // on.
            if (this.IsDate)
                if (this.Value is DateTime)                    
                    if (((DateTime)this.Value).Ticks > this.MaxDate.Ticks)
                    {
                        MessageBox.Show("این تاریخ جلوتر از تاریخ مجاز می باشد", "زمان خارج از محدوده", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.IsOutOfDate = true;
                        this.Focus();
                    }
                    else
                        this.IsOutOfDate = false;
            
        }
        private void EditBox_KeyPress(object sender, KeyPressEventArgs e)
        { 
        }

        protected override void OnTextBoxTextChanged(EventArgs e)
        {
            base.OnTextBoxTextChanged(e);            
        }

        protected override void OnClick(EventArgs e)
        {            
            base.OnClick(e);
            // Only for date boxes not using the Date mask: when the value is today, Value is
            // replaced by the first 10 characters of its date string, dropping the time part.
            if (this.IsDate && this.FormatMask != Janus.Windows.GridEX.EditControls.FormatMask.Date)
                if (this.Value is DateTime)
                    if (DateTime.Parse(Convert.ToString(this.Value)).Date == DateTime.Now.Date)
                        this.Value = DateTime.Parse(Convert.ToString(this.Value)).Date.ToString().Substring(0, 10);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // An empty mask in either separator style is filled with the date from
            // Globality.ServerPublicDate, cut to 10 characters. It is then selected, so typing
            // replaces it.
            if (this.IsDate)
                if (this.Text == "____/__/__")
                {
                    this.Text = Globality.ServerPublicDate.Date.ToString().Substring(0, 10);
                    this.SelectAll();
                }
                else if (this.Text == "____-__-__")
                {
                    this.Text = Globality.ServerPublicDate.Date.ToString().Substring(0, 10);
                    this.SelectAll();
                }

            // Runs regardless of IsDate, so any box with the Date mask opens its drop-down on
            // entry.
            if (this.FormatMask == Janus.Windows.GridEX.EditControls.FormatMask.Date)
                this.ShowDropDown();
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // For non-Gregorian boxes, Escape reassigns Value to itself and repaints instead of
            // reaching the base handler. Every other key, and every key in Gregorian mode, goes to
            // the base.
            if (this.IsGregorian)
            {
                base.OnKeyUp(e);
            }
            else
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        this.Value = this.Value;
                        this.Invalidate();
                        break;
                    default:
                        base.OnKeyUp(e);
                        break;
                }
            }
        }
    }
}
