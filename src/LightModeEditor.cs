/*
 * Edits a mode command whose only slot, Params[0], holds "AUTO" or "MANUAL"; State maps it to Mode
 * for the grid and getRawCommand sends it after a fixed header.
 */
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Windows.Forms;

namespace SceneCreator
{
    public class LightModeEditor : CommandEditor
    {
        public LightModeEditor(Command c)
            : base(c, 1)
        {
            // An empty slot defaults to "AUTO", so a new command reads as Mode.Auto.
            if (LinkedCommand.Params[0] == "") LinkedCommand.Params[0] = "AUTO";
        }

        public override string getRawCommand()
        {
            return "CTSET=LIGHT|MODE|" + LinkedCommand.Params[0];
        }
        [Browsable(true), Category("Настройки"), Description("Режим досветки"), DisplayName("Режим досветки"), TypeConverter(typeof(MyEnumConverter))]
        public Mode State
        {
            get
            {
                // Any text other than "AUTO" reads as Manual.
                if (LinkedCommand.Params[0] == "AUTO") return Mode.Auto; else return Mode.Manual;
            }
            set
            {
                if (value == Mode.Auto) LinkedCommand.Params[0] = "AUTO"; else LinkedCommand.Params[0] = "MANUAL";
            }

        }
        public bool ShouldSerializeState() { return false; }
       
    }
}
