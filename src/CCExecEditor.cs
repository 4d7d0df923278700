/*
 * Edits a command whose single parameter is a number from 0 to 255, stored as text in Params[0]
 * and shown as a Byte in a drop-down spinner; getRawCommand emits that text after a fixed header.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Windows.Forms;

namespace SceneCreator
{
    public class CCExecEditor : CommandEditor
    {
        public CCExecEditor(Command c)
            : base(c, 1)
        {
            // An empty slot would make Convert.ToByte in ListNumber throw, so it starts as "0".
            if (LinkedCommand.Params[0] == "") LinkedCommand.Params[0] = "0";
        }

        public override string getRawCommand()
        {
            // Example: ListNumber set to 12 stores "12", giving "CTSET=CC|EXEC|12".
            return "CTSET=CC|EXEC|" + LinkedCommand.Params[0];
        }
        [Browsable(true), Category("Настройки"), Description("Номер составной команды, которую надо выполнить"), DisplayName("Номер команды"), TypeConverter(typeof(NumericUpDownTypeConverter)), Editor(typeof(NumericUpDownTypeEditor), typeof(UITypeEditor)),MinMax(0,Byte.MaxValue,1)]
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
       
    }
}
