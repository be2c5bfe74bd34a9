/*
 * Marks a class as backing an SAP Business One user table and builds, when constructed, a
 * UserTableMDModel that describes the table and holds a new instance of T as its sample. Equal
 * then checks whether a table definition read from the company matches that description.
 * IUserTable2Attribute lets code read these attributes without knowing T.
 */
using ZALBETO.SBO.Interfaces;
using ZALBETO.SBO.Models;

namespace ZALBETO.SBO.Attributes;

[AttributeUsage(AttributeTargets.Class)]
public class UserTable2Attribute<T> : Attribute, IUserTable2Attribute 
    where T: IUserMetaDataWithTable, new()
{
    public UserTableMDModel MasterData { get; internal set; }

    public UserTable2Attribute(string tableName, string description, int child = 0, bool archivable = false,
        bool displayMenu = true, bool applyAuthorization = true)
    {
        // A leading '@' means the caller gave the full table name, so the four-character check and
        // the prefix are skipped.
        var fullName = tableName.StartsWith('@');
        // Short names must be exactly four characters: "abc" throws, while "@abc" passes because
        // it starts with '@'.
        if (tableName.Length != 4 && !fullName)
            throw new ArgumentException("Table name must be exactly 4 characters");

        MasterData = new UserTableMDModel()
        {
            FullName = fullName,
            DisplayMenu = displayMenu ? SAPbobsCOM.BoYesNoEnum.tYES : SAPbobsCOM.BoYesNoEnum.tNO,
            TableName = fullName ? tableName.Replace("@", "").ToUpper() : $"MIRALIO_{tableName}{child}".Replace("@", "").ToUpper(),
            Description = description,
            Archivable = archivable ? SAPbobsCOM.BoYesNoEnum.tYES : SAPbobsCOM.BoYesNoEnum.tNO,
            ApplyAuthorization = applyAuthorization ? SAPbobsCOM.BoYesNoEnum.tYES : SAPbobsCOM.BoYesNoEnum.tNO,
            Sample = new T()
        };
    }

    /// <summary>
    /// Works like the first constructor, but the caller sets fullName; with true, a name without
    /// '@' is kept whole and upper-cased at any length.
    /// </summary>
    public UserTable2Attribute(string tableName, string description, bool fullName, int child = 0, bool archivable = false,
        bool displayMenu = true, bool applyAuthorization = true)
    {
        if (tableName.Length != 4 && !fullName)
            throw new ArgumentException("Table name must be exactly 4 characters");

        MasterData = new UserTableMDModel()
        {
            FullName = fullName,
            DisplayMenu = displayMenu ? SAPbobsCOM.BoYesNoEnum.tYES : SAPbobsCOM.BoYesNoEnum.tNO,
            TableName =  fullName ? tableName.Replace("@", "").ToUpper() : $"MIRALIO_{tableName}{child}".Replace("@", "").ToUpper(),
            Description = description,
            Archivable = archivable ? SAPbobsCOM.BoYesNoEnum.tYES : SAPbobsCOM.BoYesNoEnum.tNO,
            ApplyAuthorization = applyAuthorization ? SAPbobsCOM.BoYesNoEnum.tYES : SAPbobsCOM.BoYesNoEnum.tNO,
            Sample = new T()
        };
    }

    /// <summary>
    /// True only when name, description, authorization, archive and menu settings all match;
    /// FullName and Sample are not compared.
    /// </summary>
    public bool Equal(SAPbobsCOM.UserTablesMD metaData) =>
        metaData.TableName == MasterData.TableName &&
        metaData.TableDescription == MasterData.Description &&
        metaData.ApplyAuthorization == MasterData.ApplyAuthorization &&
        metaData.Archivable == MasterData.Archivable &&
        metaData.DisplayMenu == MasterData.DisplayMenu;
}

/// <summary>
/// Exposes MasterData, Equal and the Attribute base members through one non-generic type, so
/// attributes with different T can be handled together.
/// </summary>
public interface IUserTable2Attribute
{
    UserTableMDModel MasterData { get; }
    bool Equal(SAPbobsCOM.UserTablesMD metaData);
    bool Equals(object? obj);
    int GetHashCode();
    bool IsDefaultAttribute();
    bool Match(object? obj);
    object TypeId { get; }
}
