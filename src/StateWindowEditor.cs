/*
 * Edits a command for one window with three text slots: Params[0] is its number (0 to 15 in a
 * spinner), Params[1] is "OPEN" or "CLOSE", and Params[2] is an opening percentage kept with a
 * trailing "%". getRawCommand always sends number and action, and adds the percentage only for a
 * non-close action with a non-empty value.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Windows.Forms;

namespace SceneCreator
{
    public class StateWindowEditor : CommandEditor
    {
        public StateWindowEditor(Command c)
            : base(c, 3)
        {
            if (LinkedCommand.Params[0] == "") LinkedCommand.Params[0] = "0";
            if (LinkedCommand.Params[1] == "") LinkedCommand.Params[1] = "OPEN";
            if (LinkedCommand.Params[2] == "") LinkedCommand.Params[2] = "100%";
        }

        public override string getRawCommand()
        {
            string c = "CTSET=STATE|WINDOW|" + LinkedCommand.Params[0] + "|" + LinkedCommand.Params[1];
            // Example: window 3 OPEN at "50%" gives "CTSET=STATE|WINDOW|3|OPEN|50%", while CLOSE
            // gives "CTSET=STATE|WINDOW|3|CLOSE" and the stored percentage is kept but not sent.
            if (LinkedCommand.Params[1] != "CLOSE" && LinkedCommand.Params[2] != "") c += "|" + LinkedCommand.Params[2];
            return c;
        }
        [Browsable(true), Category("Настройки"), Description("Номер фрамуги"), DisplayName("Номер фрамуги"), TypeConverter(typeof(NumericUpDownTypeConverter)), Editor(typeof(NumericUpDownTypeEditor), typeof(UITypeEditor)), MinMax(0, 15, 1)]
        public Byte ListNumber
        {
            get
            {
                return Convert.ToByte(LinkedCommand.Params[0]);
            }
            set
            {
                LinkedCommand.Params[0] = value.ToString();
            }

        }
        public bool ShouldSerializeListNumber() { return false; }

        [Browsable(true), Category("Настройки"), Description("Действие"), DisplayName("Действие"), TypeConverter(typeof(MyEnumConverter))]
        public WindowAction State
        {
            get
            {
                // Only "OPEN" reads as Open; any other text shows as Close.
                if (LinkedCommand.Params[1] == "OPEN") return WindowAction.Open; else return WindowAction.Close;
            }
            set
            {
                if (value == WindowAction.Open) LinkedCommand.Params[1] = "OPEN"; else LinkedCommand.Params[1] = "CLOSE";
            }
        }
        public bool ShouldSerializeState() { return false; }

        [Browsable(true), Category("Настройки"), Description("Процент открытия"), DisplayName("Процент открытия")]
        public String Percent
        {
            get
            {
                // Shows "100%" when the slot is empty, though getRawCommand then omits the
                // percentage altogether.
                if (LinkedCommand.Params[2] == "") return "100%"; else return LinkedCommand.Params[2];
                
            }
            set
            {
                LinkedCommand.Params[2] = value;
                // The suffix is added only when missing: "40" is stored as "40%", while "40%"
                // stays as typed.
                if (!value.EndsWith("%")) LinkedCommand.Params[2] += "%";
            }
        }
        public bool ShouldSerializePercent() { return false; }
       
    }
}
