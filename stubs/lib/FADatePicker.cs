// Stand-in for FarsiLibrary's FADatePicker (FarsiLibrary.Win.Controls), which no registry serves:
// a DateTimePicker with the three members GetData uses. Its check box tells whether a date is chosen.
using System;
using System.Windows.Forms;

namespace FarsiLibrary.Win.Controls
{
    public class FADatePicker : DateTimePicker
    {
        public event EventHandler SelectedDateTimeChanged;

        public FADatePicker()
        {
            ShowCheckBox = true;
            Checked = false;
        }

        /// <summary>
        /// True while no date is chosen (the check box is cleared).
        /// </summary>
        public bool IsNull
        {
            get { return !Checked; }
        }

        public DateTime SelectedDateTime
        {
            get { return Value; }
            set
            {
                Value = value;
                Checked = true;
                OnValueChanged(EventArgs.Empty);
            }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            base.OnValueChanged(eventargs);
            if (SelectedDateTimeChanged != null)
            {
                SelectedDateTimeChanged(this, eventargs);
            }
        }
    }
}
