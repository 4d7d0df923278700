/*
 * Edits an on/off command: State maps Params[0] between "1"/"0" and ModuleMode, shown with
 * description text through MyEnumConverter, and getRawCommand appends the stored text to a fixed
 * header.
 */
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Windows.Forms;

namespace SceneCreator
{
    public class CO2Editor : CommandEditor
    {
        public CO2Editor(Command c)
            : base(c, 1)
        {
            if (LinkedCommand.Params[0] == "") LinkedCommand.Params[0] = "0";
        }

        public override string getRawCommand()
        {
            return "CTSET=CO2|ACTIVE|" + LinkedCommand.Params[0];
        }
        

        [Browsable(true), Category("Настройки"), Description("Действие"), DisplayName("Действие"), TypeConverter(typeof(MyEnumConverter))]
        public ModuleMode State
        {
            get
            {
                // Any text except "1" reads as Off, so an unexpected stored value shows as Off but
                // is sent unchanged until State is set.
                if (LinkedCommand.Params[0] == "1") return ModuleMode.On; else return ModuleMode.Off;
            }
            set
            {
                if (value == ModuleMode.On) LinkedCommand.Params[0] = "1"; else LinkedCommand.Params[0] = "0";
            }
        }
        public bool ShouldSerializeState() { return false; }
       
    }
}
