/*
 * Edits a single-slot mode command: State maps Params[0] between "AUTO"/"MANUAL" and Mode, and
 * getRawCommand sends the text after a fixed header.
 */
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Windows.Forms;

namespace SceneCreator
{
    public class WaterModeEditor : CommandEditor
    {
        public WaterModeEditor(Command c)
            : base(c, 1)
        {
            if (LinkedCommand.Params[0] == "") LinkedCommand.Params[0] = "AUTO";
        }

        public override string getRawCommand()
        {
            // Example: the default slot gives "CTSET=WATER|MODE|AUTO".
            return "CTSET=WATER|MODE|" + LinkedCommand.Params[0];
        }
        [Browsable(true), Category("Настройки"), Description("Режим полива"), DisplayName("Режим полива"), TypeConverter(typeof(MyEnumConverter))]
        public Mode State
        {
            get
            {
                // Any text other than "AUTO" shows as Manual.
                if (LinkedCommand.Params[0] == "AUTO") return Mode.Auto; else return Mode.Manual;
            }
            set
            {
                if (value == Mode.Auto) LinkedCommand.Params[0] = "AUTO"; else LinkedCommand.Params[0] = "MANUAL";
            }

        }
        /// <summary>
        /// Returning false keeps the grid from drawing State in bold.
        /// </summary>
        public bool ShouldSerializeState() { return false; }
       
    }
}
