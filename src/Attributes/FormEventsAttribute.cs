/*
 * Attribute that stores the SAP UI event types passed as params in EventsType.
 */
using System;
using SAPbouiCOM;

namespace ZALBETO.SBO.Attributes;

public class FormEventsAttribute : Attribute
{
	public readonly BoEventTypes[] EventsType;

	public FormEventsAttribute(params BoEventTypes[] eventType) => EventsType = eventType;
}
