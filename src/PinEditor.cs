using System;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Windows.Forms;

namespace SceneCreator
{
    /// <summary>
    /// Editor that writes a state to a pin: parameter 0 is the pin number, parameter 1 ON or OFF.
    /// </summary>
    public class PinEditor : CommandEditor
    {
        public PinEditor(Command c)
            : base(c, 2)
        {
            // Defaults to pin 0 switched off; "0" keeps the byte conversion off empty text.
            if (LinkedCommand.Params[0] == "") LinkedCommand.Params[0] = "0";
            if (LinkedCommand.Params[1] == "") LinkedCommand.Params[1] = "OFF";
        }

        public override string getRawCommand()
        {
            // Example: pin 13 switched on gives CTSET=PIN|13|ON.
            return "CTSET=PIN|" + LinkedCommand.Params[0] + "|" + LinkedCommand.Params[1];
        }

        [Browsable(true), Category("Настройки"), Description("Номер пина"), DisplayName("Номер пина"), TypeConverter(typeof(NumericUpDownTypeConverter)), Editor(typeof(NumericUpDownTypeEditor), typeof(UITypeEditor)), MinMax(0, Byte.MaxValue, 1)]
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

        [Browsable(true), Category("Настройки"), Description("Состояние пина"), DisplayName("Действие"), TypeConverter(typeof(MyEnumConverter))]
        public OnOff State
        {
            get
            {
                // Only ON reads as On; any other text reads as Off.
                if (LinkedCommand.Params[1] == "ON") return OnOff.On; else return OnOff.Off;
            }
            set
            {
                if (value == OnOff.On) LinkedCommand.Params[1] = "ON"; else LinkedCommand.Params[1] = "OFF";
            }
        }
        public bool ShouldSerializeState() { return false; }
       
    }
}
