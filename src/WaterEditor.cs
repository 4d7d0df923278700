using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Windows.Forms;

namespace SceneCreator
{
    /// <summary>
    /// Editor that switches watering on or off; the single parameter is ON or OFF.
    /// </summary>
    public class WaterEditor : CommandEditor
    {
        public WaterEditor(Command c)
            : base(c, 1)
        {
            // Defaults to off when the parameter is empty.
            if (LinkedCommand.Params[0] == "") LinkedCommand.Params[0] = "OFF";
        }

        public override string getRawCommand()
        {
            // Example: on gives CTSET=WATER|ON.
            return "CTSET=WATER|" + LinkedCommand.Params[0];
        }

        [Browsable(true), Category("Настройки"), Description("Включить или выключить полив"), DisplayName("Действие"), TypeConverter(typeof(MyEnumConverter))]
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
