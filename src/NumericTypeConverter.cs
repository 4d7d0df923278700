/*
 * Numeric editing for the property grid: MinMaxAttribute declares a range, step and decimal places
 * on a property, NumericUpDownTypeConverter clamps typed text to that range, and
 * NumericUpDownTypeEditor shows a NumericUpDown drop-down set up from the same attribute. Both
 * find the attribute through context.PropertyDescriptor and convert results to the property's own
 * type, so a Byte or UInt16 property receives exactly that type.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Drawing;

namespace SceneCreator
{
    public class NumericUpDownTypeConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return true;
        }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            try
            {
                String v;
                // Non-string input is converted to the property's type and then to text, so all
                // input goes through one decimal parse.
                if (!(value is String))
                {
                    v = Convert.ChangeType(value, context.PropertyDescriptor.PropertyType).ToString();
                }
                else v = value as String;

                decimal dValue;
                // Unparseable text becomes 1 before clamping.
                if (!decimal.TryParse(v, out dValue)) dValue = 1;
                MinMaxAttribute atr = (MinMaxAttribute)context.PropertyDescriptor.Attributes[typeof(MinMaxAttribute)];
                if (atr != null)
                {
                    // Example: "300" for a Byte with MinMax(0, 255, 1) clamps to 255, so the
                    // conversion below cannot overflow.
                    dValue = atr.PutInRange(dValue);
                }

                return Convert.ChangeType(dValue, context.PropertyDescriptor.PropertyType);

            }
            catch { return base.ConvertFrom(context, culture, value); }
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            object sValue;
            try
            {
                // Text output goes through the property's type first; other targets are converted
                // directly, and failures fall back to the base converter.
                sValue = (destinationType == typeof(string)) ? Convert.ChangeType(value, context.PropertyDescriptor.PropertyType).ToString() : Convert.ChangeType(value, destinationType);
            }
            catch { sValue = base.ConvertTo(context, culture, value, destinationType); }
            return sValue;
        }
    }

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class MinMaxAttribute : Attribute
    {
        public decimal Min { get; private set; }
        public decimal Max { get; private set; }
        public decimal Increment { get; private set; }
        public int DecimalPlaces { get; private set; }

        public MinMaxAttribute(UInt16 max)
            : this(Decimal.Zero, max, Decimal.One)
        { }

        /// <summary>
        /// Integer ranges always have DecimalPlaces 0.
        /// </summary>
        public MinMaxAttribute(int min, int max, int increment = 1)
            : this(min, max, increment, 0)
        { }

        public MinMaxAttribute(decimal min, decimal max, decimal increment = 1, int decimalPlaces = 0)
        {
            Min = min;
            Max = max;
            Increment = increment;
            DecimalPlaces = decimalPlaces;
        }

        public bool IsInRange(object value)
        {
            decimal d = (decimal)Convert.ChangeType(value, typeof(decimal));
            return ((d <= Max) && (d >= Min));
        }

        public decimal PutInRange(object value)
        {
            decimal d = (decimal)Convert.ChangeType(value, typeof(decimal));

            // With Min 0 and Max 2, 7 becomes 2 and -1 becomes 0; values in range pass unchanged.
            if (d > Max) d = Max; else if (d < Min) d = Min;
            return d;
        }
    }

    // Class for displaying a NumericUpDown control in the PropertyGrid
    public class NumericUpDownTypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Read-only properties get no drop-down button; without an instance the base style
            // applies.
            return (context == null || context.Instance == null)
                ? base.GetEditStyle(context)
                : context.PropertyDescriptor.IsReadOnly
                    ? UITypeEditorEditStyle.None
                    : UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            try
            {
                // Without these services no drop-down can be shown, so the value is returned
                // unchanged.
                if (context == null || context.Instance == null || provider == null) return value;

                IWindowsFormsEditorService service = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
                if (service == null) return value;

                // Properties without MinMax keep their value and get no spinner.
                MinMaxAttribute minMax = (MinMaxAttribute)context.PropertyDescriptor.Attributes[typeof(MinMaxAttribute)];

                if (minMax != null)
                {
                    // Value is clamped first because NumericUpDown throws when Value is set
                    // outside Minimum..Maximum.
                    using (NumericUpDown numUpDown = new NumericUpDown() { Size = new Size(60, 120), Minimum = minMax.Min, Maximum = minMax.Max, Increment = minMax.Increment, DecimalPlaces = minMax.DecimalPlaces, Value = (minMax.PutInRange(value)) })
                    {
                        // Blocks until the drop-down closes, so Value below holds the user's final
                        // choice.
                        service.DropDownControl(numUpDown);
                        context.OnComponentChanged();



                        // The spinner's decimal becomes the property's type, e.g. 2m to Byte 2.
                        return Convert.ChangeType(numUpDown.Value, context.PropertyDescriptor.PropertyType);
                    }
                }
            }
            catch { }
            // Reached when there is no MinMax or any step above threw.
            return value;
        }
    }
}
