using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using ZALBETO.Core.Extensions;

namespace ZALBETO.SBO.Bom.Attachment2;

//Linhas do Attachment2, contem o Detail
public class Line
{
	[XmlElement(ElementName = "row")]
	public List<LineDetails> Details { get; set; } = [];

	/// <summary>
	/// Appends one attachment row; the name and extension come from fileName, not from the content.
	/// </summary>
	public void AddContent(dynamic data, DataType type, string fileName, string? freeText)
	{
		// For DataType.Bytes, data must be a byte array, or Convert.ToBase64String fails at
		// runtime; for DataType.Base64 it is a string, encoded as UTF-8.
		var obj = new LineDetails
		{
			FileContent = type switch
			{
				DataType.Bytes => Convert.ToBase64String(data),
				DataType.Base64 => ((string)data).ToBase64(),
				DataType.Text => data,
				DataType.Url => data,
				_ => throw new NotImplementedException(type.ToString())
			},
			FileType = type
		};
		(var name, var ext) = new FileInfo(fileName).GetFileNameDetails();
		// The file name and extension are stored apart, as the FileName and FileExt elements
		// expect.
		obj.FileName = name;
		obj.FileExt = ext;
		obj.FreeText = freeText;
		Details.Add(obj);
	}

	/// <summary>
	/// A type that is not handled throws NotImplementedException inside AddContent.
	/// </summary>
	public enum DataType
	{
		Bytes,
		Base64,
		Url,
		Text
	}
}
