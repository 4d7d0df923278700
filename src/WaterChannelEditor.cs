using System;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Windows.Forms;

namespace SceneCreator
{
    /// <summary>
    /// Editor for watering on one channel: parameter 0 is ON or OFF, parameter 1 the channel
    /// number.
    /// </summary>
    public class WaterChannelEditor : CommandEditor
    {
        public WaterChannelEditor(Command c)
            : base(c, 2)
        {
            // Defaults to channel 0 switched off; "0" keeps the byte conversion off empty text.
            if (LinkedCommand.Params[0] == "") LinkedCommand.Params[0] = "OFF";
            if (LinkedCommand.Params[1] == "") LinkedCommand.Params[1] = "0";
        }

        public override string getRawCommand()
        {
            // Example: channel 4 switched on gives CTSET=WATER|ON|4.
            return "CTSET=WATER|" + LinkedCommand.Params[0] + "|" + LinkedCommand.Params[1];
        }

        [Browsable(true), Category("Настройки"), Description("Номер канала полива"), DisplayName("Номер канала"), TypeConverter(typeof(NumericUpDownTypeConverter)), Editor(typeof(NumericUpDownTypeEditor), typeof(UITypeEditor)), MinMax(0, Byte.MaxValue, 1)]
        public Byte ListNumber
        {
            get
            {
                return Convert.ToByte(LinkedCommand.Params[1]);
            }
            set
            {
                LinkedCommand.Params[1] = value.ToString();
            }

        }
        public bool ShouldSerializeListNumber() { return false; }

        [Browsable(true), Category("Настройки"), Description("Включить или выключить полив на канале"), DisplayName("Действие"), TypeConverter(typeof(MyEnumConverter))]
        public OnOff State
        {
            get
            {
                // Only ON reads as On; any other text reads as Off.
                if (LinkedCommand.Params[0] == "ON") return OnOff.On; else return OnOff.Off;
            }
            set
            {
                if (value == OnOff.On) LinkedCommand.Params[0] = "ON"; else LinkedCommand.Params[0] = "OFF";
            }
        }
        public bool ShouldSerializeState() { return false; }
       
    }
}
