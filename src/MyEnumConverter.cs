/*
 * Enum converter used by the State properties: it shows each member by its DescriptionAttribute
 * text when present, otherwise by name, and turns grid text back into a member by matching
 * descriptions first and names second.
 */
using System;
using System.ComponentModel;

namespace SceneCreator
{
    public class MyEnumConverter : EnumConverter
    {
        private Type type;
        public MyEnumConverter(Type type)
            : base(type)
        {
            this.type = type;
        }
        
        public override object
        ConvertTo(ITypeDescriptorContext context,
                  System.Globalization.CultureInfo culture,
                  object value, Type destType)
        {
            try
            {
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
                // A value with no member name makes GetField fail, and the first declared member
                // is returned instead.
                return Enum.GetValues(type).GetValue(0);
            }
        }

        public override object
              ConvertFrom(ITypeDescriptorContext context,
                          System.Globalization.CultureInfo culture,
                          object value)
        {
            // GetFields also returns the enum's value__ instance field; it has no
            // DescriptionAttribute, so the null check skips it.
            foreach (System.Reflection.FieldInfo fi in type.GetFields())
            {
                DescriptionAttribute dna =
                  (DescriptionAttribute)Attribute.GetCustomAttribute(fi, typeof(DescriptionAttribute));

                if ((dna != null) && ((string)value == dna.Description))
                    return Enum.Parse(type, fi.Name);
            }

            // Text matching no description is parsed as a member name, so typing the plain name
            // also works; unknown text makes Enum.Parse throw.
            return Enum.Parse(type, (string)value);
        }
    }
}
