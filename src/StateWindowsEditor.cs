/*
 * Edits the same window command format as StateWindowEditor, but the target in Params[0] is
 * exposed by no property, so it keeps its loaded text, or "ALL" when empty. State and Percent edit
 * the action and percentage slots, and getRawCommand emits them in that format.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Windows.Forms;

namespace SceneCreator
{
    public class StateWindowsEditor : CommandEditor
    {
        public StateWindowsEditor(Command c)
            : base(c, 3)
        {
            if (LinkedCommand.Params[0] == "") LinkedCommand.Params[0] = "ALL";
            if (LinkedCommand.Params[1] == "") LinkedCommand.Params[1] = "OPEN";
            if (LinkedCommand.Params[2] == "") LinkedCommand.Params[2] = "100%";
        }

        public override string getRawCommand()
        {
            // Example: default slots give "CTSET=STATE|WINDOW|ALL|OPEN|100%", and CLOSE gives
            // "CTSET=STATE|WINDOW|ALL|CLOSE".
            string c = "CTSET=STATE|WINDOW|" + LinkedCommand.Params[0] + "|" + LinkedCommand.Params[1];
            if (LinkedCommand.Params[1] != "CLOSE" && LinkedCommand.Params[2] != "") c += "|" + LinkedCommand.Params[2];
            return c;
        }
        [Browsable(true), Category("Настройки"), Description("Действие"), DisplayName("Действие"), TypeConverter(typeof(MyEnumConverter))]
        public WindowAction State
        {
            get
            {
                // Any text other than "OPEN" is treated as Close.
                if (LinkedCommand.Params[1] == "OPEN") return WindowAction.Open; else return WindowAction.Close;
            }
            set
            {
                if (value == WindowAction.Open) LinkedCommand.Params[1] = "OPEN"; else LinkedCommand.Params[1] = "CLOSE";
            }
        }
        public bool ShouldSerializeState() { return false; }

        [Browsable(true), Category("Настройки"), Description("Процент открытия"), DisplayName("Процент открытия")]
        public String Percent
        {
            get
            {
                if (LinkedCommand.Params[2] == "") return "100%"; else return LinkedCommand.Params[2];

            }
            set
            {
                LinkedCommand.Params[2] = value;
                // Appends "%" when missing, so "75" is stored as "75%".
                if (!value.EndsWith("%")) LinkedCommand.Params[2] += "%";
            }
        }
        /// <summary>
        /// Returning false keeps the grid from showing Percent in bold.
        /// </summary>
        public bool ShouldSerializePercent() { return false; }
       
    }
}
