using System;
using SAPbobsCOM;

namespace ZALBETO.SBO.Attributes;

[AttributeUsage(AttributeTargets.Class)]
public class UserTableAttribute : Attribute
{
	public readonly string TableName;
	public readonly string Description;
	public readonly BoYesNoEnum Archivable;
	public readonly BoYesNoEnum ApplyAuthorization;
	public readonly BoYesNoEnum DisplayMenu;
	public readonly bool FullName = false;

	/// <summary>
	/// Construtor genérico, cria automaticamente o nome da tabela adicionando o prefixo MIRALIO_
	/// </summary>
	/// <param name="tableName">Nome da tabela no banco do SAP (SEM O MIRALIO_)</param>
	/// <param name="description">Descrição da tabela</param>
	/// <param name="child">
	/// 0 para MasterData
	/// 1 para Documento Filho
	/// 2 para Documento Neto
	/// </param>
	/// <param name="archivable">Define se tabela é arquivavel</param>
	/// <param name="displayMenu">Indica se irá haver visão da tabela no SAP</param>
	/// <param name="applyAuthorization">Indica se podera ser aplicado autorização para tabela</param>
	/// <exception cref="ArgumentException"></exception>
	public UserTableAttribute(string tableName, string description, int child = 0, bool archivable = false, bool displayMenu = true, bool applyAuthorization = true)
	{
		// A name starting with '@' is taken as already complete and skips the 4-character check.
		FullName = tableName.StartsWith('@');
		if (tableName.Length != 4 && !FullName) throw new ArgumentException("Table name must be exactly 4 characters");

		DisplayMenu = displayMenu ? BoYesNoEnum.tYES : BoYesNoEnum.tNO;
		// For example, ("ABCD", child 1) gives "MIRALIO_ABCD1". A '@' prefix is always removed.
		TableName = FullName ? tableName.Replace("@", "").ToUpper() : $"MIRALIO_{tableName}{child}".Replace("@", "").ToUpper();
		Description = description;
		Archivable = archivable ? BoYesNoEnum.tYES : BoYesNoEnum.tNO;
		ApplyAuthorization = applyAuthorization ? BoYesNoEnum.tYES : BoYesNoEnum.tNO;
	}

	/// <summary>
	/// Construtor alternativo
	/// </summary>
	/// <param name="tableName">Nome da tabela no banco do SAP</param>
	/// <param name="description">Descrição da tabela</param>
	/// <param name="fullName">Se Verdadeiro não será alterado para MIRALIO_{tableName}</param>
	/// <param name="child">
	/// 0 para MasterData
	/// 1 para Documento Filho
	/// 2 para Documento Neto
	/// </param>
	/// <param name="archivable">Define se tabela é arquivavel</param>
	/// <param name="displayMenu">Indica se irá haver visão da tabela no SAP</param>
	/// <param name="applyAuthorization">Indica se podera ser aplicado autorização para tabela</param>
	/// <exception cref="ArgumentException"></exception>
	public UserTableAttribute(string tableName, string description, bool fullName, int child = 0, bool archivable = false, bool displayMenu = true, bool applyAuthorization = true)
	{
		FullName = fullName;
		// Here the fullName flag decides, not a leading '@'. A short name given with fullName
		// false throws.
		if (tableName.Length != 4 && !FullName) throw new ArgumentException("Table name must be exactly 4 characters");

		DisplayMenu = displayMenu ? BoYesNoEnum.tYES : BoYesNoEnum.tNO;

		TableName = fullName ? tableName.Replace("@", "").ToUpper() : $"MIRALIO_{tableName}{child}".Replace("@", "").ToUpper();
		Description = description;
		Archivable = archivable ? BoYesNoEnum.tYES : BoYesNoEnum.tNO;
		ApplyAuthorization = applyAuthorization ? BoYesNoEnum.tYES : BoYesNoEnum.tNO;
	}

	/// <summary>
	/// Name, description and flags must all match exactly; there is no tolerance the way there is
	/// for field sizes.
	/// </summary>
	public bool Equal(UserTablesMD metaData)
	{
		return metaData.TableName == TableName
			&& metaData.TableDescription == Description
			&& metaData.ApplyAuthorization == ApplyAuthorization
			&& metaData.Archivable == Archivable
			&& metaData.DisplayMenu == DisplayMenu;
	}
}
