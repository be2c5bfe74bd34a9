/*
 * Finds contact persons by name, ignoring case, and either selects the match or prepares a line
 * for a new one.
 */
using SAPbobsCOM;

namespace ZALBETO.SBO.Extensions
{
    public static class ContactEmployeeExtension
    {
        public static bool Select(this SAPbobsCOM.ContactEmployees @this, string id)
        {
            for (int i = 0; i < @this.Count; i++)
            {
                @this.SetCurrentLine(i);
                if (@this.Name.Equals(id, StringComparison.InvariantCultureIgnoreCase))
                    return true;
            }

            // With no match, the last line is reused if its name is empty, otherwise a line is
            // added; Name is set to id, and false tells the caller the line is new.
            if (!string.IsNullOrEmpty(@this.Name))
            {
                @this.Add();
                @this.SetCurrentLine(@this.Count - 1);
            }
            @this.Name = id;

            return false;
        }

        public static int GetInternalCode(this SAPbobsCOM.ContactEmployees @this, string id)
        {
            for (int i = 0; i < @this.Count; i++)
            {
                @this.SetCurrentLine(i);
                if (@this.Name.Equals(id, StringComparison.InvariantCultureIgnoreCase))
                    return @this.InternalCode;
            }
            return 0;
        }
    }
}
