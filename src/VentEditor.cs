/*
 * Maps a two-slot command to two grid properties: ListNumber reads and writes the channel text in
 * Params[0] through a spinner bounded to 0..2, and State turns Params[1] into ModuleChannelMode,
 * with "1" meaning On. getRawCommand concatenates header, channel and flag with "|".
 */
using System;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Windows.Forms;

namespace SceneCreator
{
    public class VentEditor : CommandEditor
    {
        public VentEditor(Command c)
            : base(c, 2)
        {
            // Empty slots become "0", that is channel 0 and Off.
            if (LinkedCommand.Params[0] == "") LinkedCommand.Params[0] = "0";
            if (LinkedCommand.Params[1] == "") LinkedCommand.Params[1] = "0";
        }

        public override string getRawCommand()
        {
            // Example: channel 2 On gives "CTSET=LOGIC|VENT|ACTIVE|2|1".
            return "CTSET=LOGIC|VENT|ACTIVE|" + LinkedCommand.Params[0] + "|" + LinkedCommand.Params[1];
        }
        [Browsable(true), Category("Настройки"), Description("Номер канала вентиляции"), DisplayName("Номер канала"), TypeConverter(typeof(NumericUpDownTypeConverter)), Editor(typeof(NumericUpDownTypeEditor), typeof(UITypeEditor)), MinMax(0, 2, 1)]
        public Byte ListNumber
        {
            get
            {
                // Convert.ToByte needs numeric text; values written by the setter are the decimal
                // digits of a Byte, so they read back unchanged.
                return Convert.ToByte(LinkedCommand.Params[0]);
            }
            set
            {
                LinkedCommand.Params[0] = value.ToString();
            }

        }
        public bool ShouldSerializeListNumber() { return false; }

        [Browsable(true), Category("Настройки"), Description("Действие"), DisplayName("Действие"), TypeConverter(typeof(MyEnumConverter))]
        public ModuleChannelMode State
        {
            get
            {
                if (LinkedCommand.Params[1] == "1") return ModuleChannelMode.On; else return ModuleChannelMode.Off;
            }
            set
            {
                if (value == ModuleChannelMode.On) LinkedCommand.Params[1] = "1"; else LinkedCommand.Params[1] = "0";
            }
        }
        public bool ShouldSerializeState() { return false; }

    }
}
