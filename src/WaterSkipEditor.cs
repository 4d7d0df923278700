/*
 * Edits a command that offers no real choice: State is read-only in the grid and always shows the
 * fixed text "Да", while getRawCommand sends Params[0], which is "SKIP" unless the command was
 * loaded with other text.
 */
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Windows.Forms;

namespace SceneCreator
{
    public class WaterSkipEditor : CommandEditor
    {
        public WaterSkipEditor(Command c)
            : base(c, 1)
        {
            if (LinkedCommand.Params[0] == "") LinkedCommand.Params[0] = "SKIP";
        }

        public override string getRawCommand()
        {
            return "CTSET=WATER|"+LinkedCommand.Params[0];
        }
        [Browsable(true), Category("Настройки"), Description("Пропустить полив"), DisplayName("Пропустить полив"),ReadOnly(true)]
        public string State
        {
            get
            {
                return "Да";
            }
            set
            {
                // Any assignment stores "SKIP", whatever value is passed.
                LinkedCommand.Params[0] = "SKIP";
            }

        }
        public bool ShouldSerializeState() { return false; }
       
    }
}
