/*
 * Enum converter for a property grid whose drop-down list depends on the edited object: for an
 * McpEditor it offers In/Out when Op is McpOp.Mode and On/Off otherwise, with no free text
 * allowed. Values are shown by their DescriptionAttribute text and parsed back by matching that
 * text first and the member name second.
 */
using System;
using System.ComponentModel;

namespace SceneCreator
{
    public class McpParamConverter : EnumConverter
    {
        private Type type;
        public McpParamConverter(Type type)
            : base(type)
        {
            this.type = type;
        }

        public override bool
              GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            // Only McpEditor instances force a list; other objects get the EnumConverter answer.
            McpEditor mce = context.Instance as McpEditor;
            if (mce != null)
                return true;
            else
                return base.GetStandardValuesSupported(context);
        }

        public override bool
              GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // Exclusive means the grid offers only the listed values, with no editable text box.
            return true;
        }

        public override TypeConverter.StandardValuesCollection
              GetStandardValues(ITypeDescriptorContext context)
        {
            // Any other instance gets the base converter's list.
            McpEditor mce = context.Instance as McpEditor;
            if (mce == null) return base.GetStandardValues(context);
            if(mce.Op==McpOp.Mode)
            {
                object[] arr = {McpParam.In, McpParam.Out};
                return new TypeConverter.StandardValuesCollection(arr);
            }
            else
            {
                object[] arr = { McpParam.On, McpParam.Off };
                return new TypeConverter.StandardValuesCollection(arr);
            }
        }



        public override object
              ConvertTo(ITypeDescriptorContext context,
                        System.Globalization.CultureInfo culture,
                        object value, Type destType)
        {
            try
            {
                // Enum.GetName yields the member name, e.g. McpParam.On gives "On", and GetField
                // finds that member so its DescriptionAttribute can be read.
                System.Reflection.FieldInfo fi = type.GetField(Enum.GetName(type, value));
                DescriptionAttribute dna =
                (DescriptionAttribute)Attribute.GetCustomAttribute(fi, typeof(DescriptionAttribute));

                if (dna != null)
                    return dna.Description;
                else
                    return value.ToString();
            }
            catch
            {
                // An undefined value gives a null name, GetField throws, and the first declared
                // enum value is returned instead of a string.
                return Enum.GetValues(type).GetValue(0);
            }
        }

        public override object
              ConvertFrom(ITypeDescriptorContext context,
                          System.Globalization.CultureInfo culture,
                          object value)
        {
            foreach (System.Reflection.FieldInfo fi in type.GetFields())
            {
                DescriptionAttribute dna =
                  (DescriptionAttribute)Attribute.GetCustomAttribute(fi, typeof(DescriptionAttribute));

                if ((dna != null) && ((string)value == dna.Description))
                    return Enum.Parse(type, fi.Name);
            }

            // Text that matched no description is parsed as a member name; text matching neither
            // makes Enum.Parse throw.
            return Enum.Parse(type, (string)value);
        }
    }
}
