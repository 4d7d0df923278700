/*
 * Edits a scene command with two text slots: Params[0] holds "EXEC" or "STOP" and backs State, and
 * Params[1] holds the scene number (0 to 65535 in a spinner) and backs ListNumber. Unlike the
 * channel editors, the action comes before the number in both the slots and the getRawCommand
 * output.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Windows.Forms;

namespace SceneCreator
{
    public class SceneEditor : CommandEditor
    {
        public SceneEditor(Command c)
            : base(c, 2)
        {
            // Defaults make a new command run scene 0.
            if (LinkedCommand.Params[0] == "") LinkedCommand.Params[0] = "EXEC";
            if (LinkedCommand.Params[1] == "") LinkedCommand.Params[1] = "0";
        }

        public override string getRawCommand()
        {
            // Example: scene 15 stopped gives "CTSET=SCN|STOP|15".
            return "CTSET=SCN|" + LinkedCommand.Params[0] + "|" + LinkedCommand.Params[1];
        }
        [Browsable(true), Category("Настройки"), Description("Номер сценария"), DisplayName("Номер сценария"), TypeConverter(typeof(NumericUpDownTypeConverter)), Editor(typeof(NumericUpDownTypeEditor), typeof(UITypeEditor)), MinMax(0, UInt16.MaxValue, 1)]
        public UInt16 ListNumber
        {
            get
            {
                // Convert.ToUInt16 matches the UInt16 property, so the full 0..65535 spinner range
                // parses back.
                return Convert.ToUInt16(LinkedCommand.Params[1]);
            }
            set
            {
                LinkedCommand.Params[1] = value.ToString();
            }

        }
        public bool ShouldSerializeListNumber() { return false; }

        [Browsable(true), Category("Настройки"), Description("Тип команды"), DisplayName("Тип команды"), TypeConverter(typeof(MyEnumConverter))]        
        public SceneMode State
        {
            get
            {
                // Any text other than "EXEC" reads as Stop.
                if (LinkedCommand.Params[0] == "EXEC") return SceneMode.Exec; else return SceneMode.Stop;
            }
            set
            {
                if (value == SceneMode.Exec) LinkedCommand.Params[0] = "EXEC"; else LinkedCommand.Params[0] = "STOP";
            }
        }
        public bool ShouldSerializeState() { return false; }
       
    }
}
