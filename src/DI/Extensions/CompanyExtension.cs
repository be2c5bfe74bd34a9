/*
 * Reads the Company's last error as a positive code plus text, and can raise it as a database
 * CoreException.
 */
using ZALBETO.Core;
using ZALBETO.Core.Enums;
using SAPbobsCOM;

namespace ZALBETO.SBO.DI.Extensions
{
    public static class CompanyExtension
    {
        public static (int errorCode, string message) GetError(this Company @this)
        {
            int errorCode = @this.GetLastErrorCode();
            string message = @this.GetLastErrorDescription();
            // For example, -10 becomes 10; zero and positive codes pass through unchanged.
            if (errorCode < 0) errorCode *= -1;

            return (errorCode, message);
        }

        public static void GetError(this Company @this, bool exception)
        {
            var errorData = GetError(@this);

            // An empty message counts as no error, so nothing is thrown even when exception is
            // true.
            if (exception && !string.IsNullOrEmpty(errorData.message))
                throw new CoreException(errorData.errorCode, ZALBETO.Core.Enums.StatusOperationCode.DataBase, errorData.message);
        }
    }
}
