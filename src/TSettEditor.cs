/*
 * Edits the five parameters of one window-section temperature command as five byte properties.
 * Each getter reads a parameter with Convert.ToByte, and each setter writes the byte back as
 * decimal text. getRawCommand joins the five texts after a fixed prefix. Each property's
 * ShouldSerialize method returns false.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Windows.Forms;

namespace SceneCreator
{
    /// <summary>
    /// Editor for the opening temperatures of a window section: parameter 0 is the section number,
    /// parameters 1 to 4 its four opening temperatures.
    /// </summary>
    public class TSettEditor : CommandEditor
    {
        /// <summary>
        /// Asks the base to pad the parameter list to five entries, so the indexes 0 to 4 below
        /// exist.
        /// </summary>
        public TSettEditor(Command c)
            : base(c, 5)
        {
            // Every parameter defaults to "0" so the byte conversions never see empty text.
            if (LinkedCommand.Params[0] == "") LinkedCommand.Params[0] = "0";
            if (LinkedCommand.Params[1] == "") LinkedCommand.Params[1] = "0";
            if (LinkedCommand.Params[2] == "") LinkedCommand.Params[2] = "0";
            if (LinkedCommand.Params[3] == "") LinkedCommand.Params[3] = "0";
            if (LinkedCommand.Params[4] == "") LinkedCommand.Params[4] = "0";
        }

        /// <summary>
        /// The five texts are joined in parameter order without checking their values.
        /// </summary>
        public override string getRawCommand()
        {
            // Example: section 1 opening at 20, 22, 24 and 26 gives CTSET=LOGIC|TSETT|1|20|22|24|26.
            return "CTSET=LOGIC|TSETT|" + LinkedCommand.Params[0] + "|" + LinkedCommand.Params[1] + "|" + LinkedCommand.Params[2] + "|" + LinkedCommand.Params[3] + "|" + LinkedCommand.Params[4];
        }

        /// <summary>
        /// NumericUpDown editing with the range 0 to 255 in steps of 1, the full byte range.
        /// </summary>
        [Browsable(true), Category("Настройки"), Description("Номер секции окон"), DisplayName("Номер секции"), TypeConverter(typeof(NumericUpDownTypeConverter)), Editor(typeof(NumericUpDownTypeEditor), typeof(UITypeEditor)), MinMax(0, Byte.MaxValue, 1)]
        public Byte ListNumber
        {
            get
            {
                // A loaded text outside 0 to 255 makes this getter throw OverflowException, and a
                // non-number makes it throw FormatException.
                return Convert.ToByte(LinkedCommand.Params[0]);
            }
            set
            {
                // A byte gives plain digits, so the line can be parsed back.
                LinkedCommand.Params[0] = value.ToString();
            }

        }
        /// <summary>
        /// Returning false tells the grid that this value has no changed state to show.
        /// </summary>
        public bool ShouldSerializeListNumber() { return false; }

        /// <summary>
        /// The first of the section's four opening temperatures, in parameter 1.
        /// </summary>
        [Browsable(true), Category("Настройки"), Description("Первая температура открытия секции"), DisplayName("Температура 1"), TypeConverter(typeof(NumericUpDownTypeConverter)), Editor(typeof(NumericUpDownTypeEditor), typeof(UITypeEditor)), MinMax(0, Byte.MaxValue, 1)]
        public Byte Temperature1
        {
            get
            {
                // Fails like ListNumber does on text that is not a byte.
                return Convert.ToByte(LinkedCommand.Params[1]);
            }
            set
            {
                LinkedCommand.Params[1] = value.ToString();
            }

        }
        /// <summary>
        /// Same rule as ShouldSerializeListNumber.
        /// </summary>
        public bool ShouldSerializeTemperature1() { return false; }

        /// <summary>
        /// The second opening temperature, in parameter 2.
        /// </summary>
        [Browsable(true), Category("Настройки"), Description("Вторая температура открытия секции"), DisplayName("Температура 2"), TypeConverter(typeof(NumericUpDownTypeConverter)), Editor(typeof(NumericUpDownTypeEditor), typeof(UITypeEditor)), MinMax(0, Byte.MaxValue, 1)]
        public Byte Temperature2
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
        /// <summary>
        /// Same rule as the other ShouldSerialize methods.
        /// </summary>
        public bool ShouldSerializeTemperature2() { return false; }

        /// <summary>
        /// The third opening temperature, in parameter 3.
        /// </summary>
        [Browsable(true), Category("Настройки"), Description("Третья температура открытия секции"), DisplayName("Температура 3"), TypeConverter(typeof(NumericUpDownTypeConverter)), Editor(typeof(NumericUpDownTypeEditor), typeof(UITypeEditor)), MinMax(0, Byte.MaxValue, 1)]
        public Byte Temperature3
        {
            get
            {
                return Convert.ToByte(LinkedCommand.Params[3]);
            }
            set
            {
                LinkedCommand.Params[3] = value.ToString();
            }

        }
        /// <summary>
        /// Same rule as the other ShouldSerialize methods.
        /// </summary>
        public bool ShouldSerializeTemperature3() { return false; }

        /// <summary>
        /// The fourth opening temperature, in parameter 4.
        /// </summary>
        [Browsable(true), Category("Настройки"), Description("Четвёртая температура открытия секции"), DisplayName("Температура 4"), TypeConverter(typeof(NumericUpDownTypeConverter)), Editor(typeof(NumericUpDownTypeEditor), typeof(UITypeEditor)), MinMax(0, Byte.MaxValue, 1)]
        public Byte Temperature4
        {
            get
            {
                // Parameter 4 is the last one the constructor pads to.
                return Convert.ToByte(LinkedCommand.Params[4]);
            }
            set
            {
                LinkedCommand.Params[4] = value.ToString();
            }

        }
        /// <summary>
        /// Same rule as the other ShouldSerialize methods.
        /// </summary>
        public bool ShouldSerializeTemperature4() { return false; }
       
    }
}
