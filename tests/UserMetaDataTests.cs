/*
 * Tests the attributes and models that declare user tables, user fields and forms, and the
 * comparisons that decide whether a declaration matches what the company stores. Table and field
 * names are built from a short name by upper-casing it and adding the MIRALIO_ prefix and, for
 * tables, a child number, unless the name is marked full. UserFieldMdModel fills in field type and
 * size from an attribute or from a property on a sample row. The last test reads form attributes
 * back by reflection.
 */
using System.Reflection;
using SAPbobsCOM;
using ZALBETO.SBO.Attributes;
using ZALBETO.SBO.Enums;
using ZALBETO.SBO.Interfaces;
using ZALBETO.SBO.Models;

namespace ZALBETO.SBO.Tests;

public class UserMetaDataTests
{
    /// <summary>
    /// Sample user table row, used as the generic argument and as the object whose properties
    /// supply field types.
    /// </summary>
    public class Row : INoObject
    {
        public BoUTBTableType TableType => BoUTBTableType.bott_NoObject;
        public string Code => "1";
        public string Name { get; set; } = "";
        public List<string> Tags { get; set; } = [];
        public int Quantity { get; set; }
        public DateTime? Due { get; set; }
    }

    /// <summary>
    /// Builds the metadata as the company holds it; the three flags are fixed, so only name and
    /// description vary between comparisons.
    /// </summary>
    private static UserTablesMD Table(string name, string description) => new()
    {
        TableName = name,
        TableDescription = description,
        ApplyAuthorization = BoYesNoEnum.tYES,
        Archivable = BoYesNoEnum.tNO,
        DisplayMenu = BoYesNoEnum.tYES
    };

    [Fact]
    public void Declares_user_tables_and_compares_them_with_the_company()
    {
        // Both forms turn the short name abcd and child 1 into MIRALIO_ABCD1, and the generic one
        // also keeps a Row instance as its sample.
        var table = new UserTableAttribute("abcd", "Routes", child: 1);
        var generic = new UserTable2Attribute<Row>("abcd", "Routes", child: 1);

        Assert.Equal("MIRALIO_ABCD1", table.TableName);
        Assert.Equal("MIRALIO_ABCD1", generic.MasterData.TableName);
        Assert.IsType<Row>(generic.MasterData.Sample);
        Assert.True(table.Equal(Table("MIRALIO_ABCD1", "Routes")));
        Assert.True(generic.Equal(Table("MIRALIO_ABCD1", "Routes")));
        // A different description or a different child number is enough to make the comparison
        // fail.
        Assert.False(table.Equal(Table("MIRALIO_ABCD1", "Other")));
        Assert.False(generic.Equal(Table("MIRALIO_ABCD0", "Routes")));
    }

    [Fact]
    public void Full_table_names_skip_the_prefix_and_short_names_throw()
    {
        // A leading @ marks a full name: it is stripped and upper-cased, gets no prefix and sets
        // FullName, just as fullName: true does.
        Assert.Equal(("ROUTES", true), (new UserTableAttribute("@routes", "Routes").TableName, new UserTableAttribute("@routes", "Routes").FullName));
        Assert.Equal("ROUTES", new UserTableAttribute("routes", "Routes", fullName: true).TableName);
        Assert.Equal("ROUTES", new UserTable2Attribute<Row>("@routes", "Routes").MasterData.TableName);
        Assert.Equal("ROUTES", new UserTable2Attribute<Row>("routes", "Routes", fullName: true).MasterData.TableName);
        // A three-letter short name is refused whether fullName is left out or passed as false.
        Assert.Throws<ArgumentException>(() => new UserTableAttribute("abc", "Short"));
        Assert.Throws<ArgumentException>(() => new UserTableAttribute("abc", "Short", fullName: false));
        Assert.Throws<ArgumentException>(() => new UserTable2Attribute<Row>("abc", "Short"));
        Assert.Throws<ArgumentException>(() => new UserTable2Attribute<Row>("abc", "Short", fullName: false));
    }

    [Fact]
    public void Declares_user_fields_and_compares_them_with_the_company()
    {
        var field = new UserFieldAttribute("weight", "Weight", BoFieldTypes.db_Numeric, size: 10, mandatory: true);
        var stored = new UserFieldsMD
        {
            Name = "MIRALIO_WEIGHT",
            Description = "Weight",
            Type = BoFieldTypes.db_Numeric,
            SubType = BoFldSubTypes.st_None,
            Mandatory = BoYesNoEnum.tYES,
            EditSize = 11
        };

        // The stored name matches with or without the prefix, and an EditSize of 11 is accepted
        // for a declared size of 10 while 9 is not.
        Assert.True(field.Equals(stored));
        stored.Name = "WEIGHT";
        Assert.True(field.Equals(stored));
        stored.EditSize = 9;
        Assert.False(field.Equals(stored));
    }

    [Fact]
    public void Field_types_map_to_the_DI_types_and_unsupported_ones_throw()
    {
        // Each constructor picks the DI type itself: a price subtype gives db_Float, Md5 a
        // 32-character alpha field, Number a numeric field of size 0, and a linked table a numeric
        // field of size 2.
        var price = new UserFieldAttribute("cost", "Cost", BoFldSubTypes.st_Price);
        var md5 = new UserFieldAttribute("hash", "Hash", FieldType.Md5);
        var number = new UserFieldAttribute("count", "Count", FieldType.Number);
        var linked = new UserFieldAttribute("card", "Card", "OCRD");
        // With only a name, UsePropertyInfo is set and the camel-case name is split into the
        // description item Code.
        var named = new UserFieldAttribute("itemCode");

        Assert.Equal((BoFieldTypes.db_Float, BoFldSubTypes.st_Price), (price.FieldType, price.SubType));
        Assert.Equal((BoFieldTypes.db_Alpha, 32), (md5.FieldType, md5.EditSize));
        Assert.Equal((BoFieldTypes.db_Numeric, 0), (number.FieldType, number.EditSize));
        Assert.Equal((BoFieldTypes.db_Numeric, 2, "OCRD"), (linked.FieldType, linked.EditSize, linked.LinkedTable));
        Assert.Equal(("ITEMCODE", "MIRALIO_ITEMCODE", "item Code", true), (named.FieldName, named.NamespaceFieldName, named.Description, named.UsePropertyInfo));
        // st_None and FieldType.YesOrNo have no mapping in these constructors and throw.
        Assert.Throws<ArgumentOutOfRangeException>(() => new UserFieldAttribute("x", "X", BoFldSubTypes.st_None));
        Assert.Throws<ArgumentOutOfRangeException>(() => new UserFieldAttribute("x", "X", FieldType.YesOrNo));
    }

    [Fact]
    public void Field_models_take_their_type_from_the_attribute_or_the_property()
    {
        var tags = typeof(Row).GetProperty(nameof(Row.Tags))!;
        var name = typeof(Row).GetProperty(nameof(Row.Name))!;
        var fromAttribute = new UserFieldMdModel(new UserFieldAttribute("tags", "Tags", BoFieldTypes.db_Memo, 200));

        var declared = fromAttribute.GetInterface(new Row(), tags);
        Assert.Equal(("TAGS", BoFieldTypes.db_Memo, 200), (declared.FieldName, declared.FieldType, declared.EditSize));

        // Without an attribute the property type decides: a string list and a string both become
        // 50-character alpha fields, int becomes numeric and DateTime? becomes a date.
        var list = new UserFieldMdModel("tags").GetInterface(new Row(), tags);
        Assert.Equal((BoFieldTypes.db_Alpha, BoFldSubTypes.st_None, 50), (list.FieldType, list.SubType, list.EditSize));

        var plain = new UserFieldMdModel("name").GetInterface(new Row(), name);
        Assert.Equal(("NAME", "name", BoFieldTypes.db_Alpha, 50), (plain.FieldName, plain.Description, plain.FieldType, plain.EditSize));
        Assert.Equal(BoFieldTypes.db_Numeric, new UserFieldMdModel("quantity").GetInterface(new Row(), typeof(Row).GetProperty(nameof(Row.Quantity))!).FieldType);
        Assert.Equal(BoFieldTypes.db_Date, new UserFieldMdModel("due").GetInterface(new Row(), typeof(Row).GetProperty(nameof(Row.Due))!).FieldType);
    }

    /// <summary>
    /// Declares a form only for the attribute checks; its members just return fixed results.
    /// </summary>
    [FormEvents(SAPbouiCOM.BoEventTypes.et_FORM_LOAD, SAPbouiCOM.BoEventTypes.et_ITEM_PRESSED)]
    [FormExtension(133, 139)]
    private class Routes : IUserForm
    {
        public ISboConnection Connection => null!;
        public SAPbouiCOM.Form Form => new();
        public bool ActivateForm(ref SAPbouiCOM.ItemEvent val) => true;
        public bool AddDataForm(ref SAPbouiCOM.BusinessObjectInfo info) => true;
        public bool UpdateDataForm(ref SAPbouiCOM.BusinessObjectInfo info) => true;
        public bool CloseForm(ref SAPbouiCOM.BusinessObjectInfo info) => true;
        public void CreateMenu() { }
        public void Dispose() { }
    }

    /// <summary>
    /// Auto-increment row whose Code stays null until SetCode converts the value it is given.
    /// </summary>
    private class Counter : INoObjectAutoIncrement
    {
        public BoUTBTableType TableType => BoUTBTableType.bott_NoObjectAutoIncrement;
        public int? Code { get; private set; }
        public string Name { get; set; } = "";
        public void SetCode(object code) => Code = Convert.ToInt32(code);
    }

    [Fact]
    public void Declares_forms_and_user_table_rows()
    {
        Assert.Equal(new[] { SAPbouiCOM.BoEventTypes.et_FORM_LOAD, SAPbouiCOM.BoEventTypes.et_ITEM_PRESSED },
            typeof(Routes).GetCustomAttribute<FormEventsAttribute>()!.EventsType);
        Assert.Equal(new[] { 133, 139 }, typeof(Routes).GetCustomAttribute<FormExtensionAttribute>()!.FormsId);
        // Without arguments the attribute holds an empty list of form ids.
        Assert.Empty(new FormExtensionAttribute().FormsId);

        IUserMetaDataWithTable row = new Counter();
        ((INoObjectAutoIncrement)row).SetCode("12");
        // The string "12" passed to SetCode comes back as the integer 12 through Convert.ToInt32.
        Assert.Equal(12, ((INoObjectAutoIncrement)row).Code);
        Assert.IsAssignableFrom<IUserMetaData>(new Row());
    }
}
