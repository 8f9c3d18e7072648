using System;
using System.Windows.Forms;

namespace TelreRo.Common.Forms.Controls
{
    /// <summary>A DateTimePicker whose Value may be null or DBNull (shown blank), for binding to nullable database dates.</summary>
    public class NullableDateTimePicker : DateTimePicker
    {
        bool isNull;
        bool settingDate;
        DateTimePickerFormat dateFormat;
        string customFormat;

        /// <summary>The date, or null when there is none; DBNull is taken as null.</summary>
        public new object Value
        {
            get => isNull ? null : (object)base.Value;
            set
            {
                if (settingDate)
                    return; // a binding re-reading its source while Mono recreates the handle for a Format change
                bool blank = value == null || value is DBNull;
                // A blank keeps the current date underneath, so a later close-up or
                // NonNullableValue still has a date.
                DateTime date = blank ? base.Value : Convert.ToDateTime(value);
                // This also covers going to or from blank while the date stays the same. In that
                // case ValueChanged is raised by hand, since base.Value raises nothing.
                bool changed = blank != isNull || date != base.Value;
                settingDate = true;
                try
                {
                    ShowBlank(blank);
                    if (date != base.Value)
                        base.Value = date;
                    else if (changed)
                        OnValueChanged(EventArgs.Empty);
                }
                finally { settingDate = false; }
            }
        }

        /// <summary>The date held by the picker, whether or not Value is null.</summary>
        public DateTime NonNullableValue
        {
            get => base.Value;
            set
            {
                settingDate = true;
                try { base.Value = value; }
                finally { settingDate = false; }
            }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            // A user picking a date while the picker is blank makes the date show again, while
            // code setting it under settingDate keeps the blank.
            if (isNull && !settingDate)
            {
                settingDate = true;
                ShowBlank(false);
                settingDate = false;
            }
            base.OnValueChanged(eventargs);
        }

        protected override void OnCloseUp(EventArgs eventargs)
        {
            // Closing the drop-down on a blank picker adopts the shown date, even if the user did
            // not change it.
            if (isNull)
                Value = base.Value;
            base.OnCloseUp(eventargs);
        }

        void ShowBlank(bool blank)
        {
            if (blank == isNull)
                return;
            isNull = blank;
            if (blank)
            {
                // The format in use is saved so that unblanking restores it; a single space as the
                // custom format draws an empty box.
                dateFormat = Format;
                customFormat = CustomFormat;
                CustomFormat = " ";
                Format = DateTimePickerFormat.Custom;
            }
            else
            {
                CustomFormat = customFormat;
                Format = dateFormat;
            }
        }
    }
}
