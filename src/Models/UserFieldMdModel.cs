/*
 * Describes a user field either completely, from a UserFieldAttribute, or partially, from a bare
 * name. GetInterface then fills a partial model's type, subtype and size from a property's type.
 * Complete models pass through GetInterface untouched. Both paths return the same instance, so the
 * caller's object is the one changed.
 */
using ZALBETO.Core;
using ZALBETO.Core.Extensions;
using ZALBETO.SBO.Attributes;
using ZALBETO.SBO.Interfaces;
using Microsoft.CSharp.RuntimeBinder;
using System.Reflection;

namespace ZALBETO.SBO.Models
{
    public class UserFieldMdModel : IUserFieldMdModel
    {
        public string FieldName { get; internal set; }

        /// <summary>
        /// The stored alias carries the MIRALIO_ prefix; FieldName stays unprefixed.
        /// </summary>
        public string NamespaceFieldName { get => $"MIRALIO_{FieldName}"; }

        public string Description { get; internal set; }

        public SAPbobsCOM.BoFieldTypes FieldType { get; internal set; }

        public SAPbobsCOM.BoFldSubTypes SubType { get; internal set; }

        public string LinkedTable { get; internal set; }

        public SAPbobsCOM.BoYesNoEnum Mandatory { get; internal set; }

        public int EditSize { get; internal set; }

        public string DefaultValue { get; }

        /// <summary>
        /// True for models built from a name; only the attribute constructor clears it, which makes
        /// GetInterface skip type inference.
        /// </summary>
        private bool _partialData = true;

        public UserFieldMdModel(UserFieldAttribute attribute)
        {
            FieldName = attribute.FieldName;
            Description = attribute.Description;
            FieldType = attribute.FieldType;
            SubType = attribute.SubType;
            LinkedTable = attribute.LinkedTable;
            Mandatory = attribute.Mandatory;
            EditSize = attribute.EditSize;

            _partialData = false;
        }

        /// <summary>
        /// EditSize keeps its default of 0 here, so numeric, decimal and date fields inferred later
        /// keep size 0.
        /// </summary>
        public UserFieldMdModel(string name)
        {
            FieldName = name.ToUpper();
            Description = name.AddSpaces();
        }

        public IUserFieldMdModel GetInterface(object sample, PropertyInfo propertyInfo)
        {
            if (!_partialData) return this;

            // Dynamic.GetType classifies the property type; only its List result gets separate
            // handling here.
            var dynamicType = Dynamic.GetType(propertyInfo.PropertyType);
            switch (dynamicType)
            {
                // List properties are stored as a plain alphanumeric field of size 50; integers,
                // decimals (as prices) and dates take their field type and keep their size; other
                // types, strings included, are stored as lists are.
                case ZALBETO.Core.DynamicType.List:
                    FieldType = SAPbobsCOM.BoFieldTypes.db_Alpha;
                    SubType = SAPbobsCOM.BoFldSubTypes.st_None;
                    EditSize = 50;

                    return this;

                default:
                    // Nullable wrappers are unwrapped first, so int? maps like int; an enum
                    // reports its underlying type code, so an int-based enum becomes numeric,
                    // while bool and char fall to the alphanumeric case.
                    var type = Nullable.GetUnderlyingType(propertyInfo.PropertyType) ?? propertyInfo.PropertyType;
                    (FieldType, SubType, EditSize) = Type.GetTypeCode(type) switch
                    {
                        TypeCode.Int16 or TypeCode.Int32 or TypeCode.Int64 => (SAPbobsCOM.BoFieldTypes.db_Numeric, SAPbobsCOM.BoFldSubTypes.st_None, EditSize),
                        TypeCode.Single or TypeCode.Double or TypeCode.Decimal => (SAPbobsCOM.BoFieldTypes.db_Float, SAPbobsCOM.BoFldSubTypes.st_Price, EditSize),
                        TypeCode.DateTime => (SAPbobsCOM.BoFieldTypes.db_Date, SAPbobsCOM.BoFldSubTypes.st_None, EditSize),
                        _ => (SAPbobsCOM.BoFieldTypes.db_Alpha, SAPbobsCOM.BoFldSubTypes.st_None, 50)
                    };

                    return this;
            }
        }

        /// <summary>
        /// Reads the property's current value from the sample by reflection.
        /// </summary>
        private dynamic? GetDefaultValue<T>(T sample, PropertyInfo propertyInfo)
            where T: IUserMetaDataWithTable
        {
            return propertyInfo.GetValue(sample);
        }
    }
}
