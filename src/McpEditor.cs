using System;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Windows.Forms;

namespace SceneCreator
{
    /// <summary>
    /// Editor for an MCP command: parameter 0 is MODE or WRITE, 1 the MCP number, 2 the channel
    /// number, 3 the direction (OUT, IN) or level (ON, OFF).
    /// </summary>
    public class McpEditor : CommandEditor
    {
        public McpEditor(Command c)
            : base(c, 4)
        {
            // Defaults set channel 0 of MCP 0 to output; "0" keeps the byte conversions off empty
            // text.
            if (LinkedCommand.Params[0] == "") LinkedCommand.Params[0] = "MODE";
            if (LinkedCommand.Params[1] == "") LinkedCommand.Params[1] = "0";
            if (LinkedCommand.Params[2] == "") LinkedCommand.Params[2] = "0";
            if (LinkedCommand.Params[3] == "") LinkedCommand.Params[3] = "OUT";
        }

        public override string getRawCommand()
        {
            // Example: channel 5 of MCP 0 switched on gives CTSET=MCP|WRITE|0|5|ON.
            return "CTSET=MCP|" + LinkedCommand.Params[0] + "|" + LinkedCommand.Params[1] + "|" + LinkedCommand.Params[2] + "|" + LinkedCommand.Params[3];
        }

        [Browsable(true), Category("Настройки"), Description("Операция с МСР"), DisplayName("Операция"), TypeConverter(typeof(MyEnumConverter))]
        public McpOp Op
        {
            get
            {
                // Only WRITE reads as Write; any other text reads as Mode.
                if (LinkedCommand.Params[0] == "WRITE") return McpOp.Write; else return McpOp.Mode;
            }
            set
            {
                if (value == McpOp.Write) LinkedCommand.Params[0] = "WRITE"; else LinkedCommand.Params[0] = "MODE";
            }
        }
        public bool ShouldSerializeOp() { return false; }

        [Browsable(true), Category("Настройки"), Description("Номер МСР"), DisplayName("Номер МСР"), TypeConverter(typeof(NumericUpDownTypeConverter)), Editor(typeof(NumericUpDownTypeEditor), typeof(UITypeEditor)), MinMax(0, Byte.MaxValue, 1)]
        public Byte McpNumber
        {
            get
            {
                return Convert.ToByte(LinkedCommand.Params[1]);
            }
            set
            {
                LinkedCommand.Params[1] = value.ToString();
            }

        }
        public bool ShouldSerializeMcpNumber() { return false; }

        [Browsable(true), Category("Настройки"), Description("Номер канала МСР"), DisplayName("Номер канала"), TypeConverter(typeof(NumericUpDownTypeConverter)), Editor(typeof(NumericUpDownTypeEditor), typeof(UITypeEditor)), MinMax(0, Byte.MaxValue, 1)]
        public Byte ChannelNumber
        {
            get
            {
                return Convert.ToByte(LinkedCommand.Params[2]);
            }
            set
            {
                LinkedCommand.Params[2] = value.ToString();
            }

        }
        public bool ShouldSerializeChannelNumber() { return false; }

        /// <summary>
        /// The converter offers In and Out for the Mode operation, On and Off for Write.
        /// </summary>
        [Browsable(true), Category("Настройки"), Description("Направление канала или уровень сигнала"), DisplayName("Параметр"), TypeConverter(typeof(McpParamConverter))]
        public McpParam Param
        {
            get
            {
                // The stored text is one of the pattern's tokens, the upper-case enum names.
                return (McpParam)Enum.Parse(typeof(McpParam), LinkedCommand.Params[3], true);
            }
            set
            {
                LinkedCommand.Params[3] = value.ToString().ToUpperInvariant();
            }
        }
        public bool ShouldSerializeParam() { return false; }
       
    }
}
