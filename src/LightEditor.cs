/*
 * Edits an on/off command with one slot: State converts between ModuleMode and the text "1" or "0"
 * in Params[0], and getRawCommand appends that text to a fixed header.
 */
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Windows.Forms;

namespace SceneCreator
{
    public class LightEditor : CommandEditor
    {
        public LightEditor(Command c)
            : base(c, 1)
        {
            if (LinkedCommand.Params[0] == "") LinkedCommand.Params[0] = "0";
        }

        public override string getRawCommand()
        {
            // Example: State On gives "CTSET=LOGIC|LIGHT|ACTIVE|1"; Off gives the same string
            // ending in "0".
            return "CTSET=LOGIC|LIGHT|ACTIVE|" + LinkedCommand.Params[0];
        }
        

        [Browsable(true), Category("Настройки"), Description("Действие"), DisplayName("Действие"), TypeConverter(typeof(MyEnumConverter))]
        public ModuleMode State
        {
            get
            {
                if (LinkedCommand.Params[0] == "1") return ModuleMode.On; else return ModuleMode.Off;
            }
            set
            {
                if (value == ModuleMode.On) LinkedCommand.Params[0] = "1"; else LinkedCommand.Params[0] = "0";
            }
        }
        /// <summary>
        /// Returning false means the grid never shows State in bold.
        /// </summary>
        public bool ShouldSerializeState() { return false; }
       
    }
}
