using System;

namespace TelleRo.Cms.EF.Entities.Attributes
{
    /// <summary>
    /// Задаёт Kind значения DateTime, прочитанного из базы данных.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DateTimeKindAttribute : Attribute
    {
        public DateTimeKindAttribute(DateTimeKind kind)
        {
            this.Kind = kind;
        }

        public DateTimeKind Kind { get; private set; }

        /// <summary>
        /// Присваивает отмеченным свойствам DateTime и DateTime? сущности Kind атрибута.
        /// </summary>
        public static void Apply(object entity)
        {
            if (entity == null)
            {
                return;
            }

            foreach (var property in entity.GetType().GetProperties())
            {
                var attribute = (DateTimeKindAttribute)GetCustomAttribute(property, typeof(DateTimeKindAttribute));
                if (attribute == null)
                {
                    continue;
                }

                // A DateTime? holding a value boxes as a DateTime; one holding null stays null.
                var value = property.GetValue(entity);
                if (value is DateTime)
                {
                    property.SetValue(entity, DateTime.SpecifyKind((DateTime)value, attribute.Kind));
                }
            }
        }
    }
}
