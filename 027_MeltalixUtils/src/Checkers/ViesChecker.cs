/*
 * Checks a VAT number in VIES for a country code and returns its validity, name and address as a
 * ViesItem. Errors reported by the service become an exception, and any exception ends in an error
 * dialog with a null return.
 */
using Common.ApiServices.ViesItems;
using Common.UI;
using Meltalix.Data.Items;
using System;

namespace Meltalix.Utils.Checkers
{
    public class ViesChecker
    {
        public static ViesItem ViesCheck(string code, string nip)
        {
            try
            {
                var api = new Common.ApiServices.ViesApi();
                // CheckVatNumber takes the number first and the code second, the reverse of this
                // method's parameters.
                var result = api.CheckVatNumber(nip, code);
                if (result.ErrorWrappers?.Count > 0)
                {
                    string error;
                    // When the first error code is known, its text from ErrorList is used.
                    // Otherwise the raw code becomes the message.
                    if (Common.ApiServices.ViesApi.ErrorList.TryGetValue(result.ErrorWrappers[0].Error, out error))
                        throw new Exception(Common.ApiServices.ViesApi.ErrorList[result.ErrorWrappers[0].Error]);
                    else
                        throw new Exception(result.ErrorWrappers[0].Error);
                }
                return new ViesItem(result.Valid, result.Name, result.Address);
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
                return null;
            }
        }
    }
}
