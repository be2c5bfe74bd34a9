/*
 * Attribute that stores the form ids passed as params in FormsId.
 */
using System;

namespace ZALBETO.SBO.Attributes;

public class FormExtensionAttribute(params int[] formsId) : Attribute
{
	public readonly int[] FormsId = formsId;
}
