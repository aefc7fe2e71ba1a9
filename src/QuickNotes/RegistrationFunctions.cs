/*
 * Runs product activation and the activation check by passing the stored encrypted ID from
 * SettingsManager to a BerylLib.Functions instance. A successful activation writes the ID returned
 * by the library back into SettingsManager.EncryptedID, and the check reads that same setting.
 */
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using BerylLib;

namespace QuickNotes
{
    class RegistrationFunctions
    {
        BerylLib.Functions beryl = new BerylLib.Functions();

        public RegistrationFunctions()
        {
        }

        public bool ActivateProduct(string ActivationKey)
        {
            string key = ActivationKey;
            string eKey = SettingsManager.EncryptedID.ToString();
            string ID = string.Empty;
            string TimeStamp = string.Empty;

            // TimeStamp is discarded. The stored ID changes only when the library call returns
            // true, so a failed activation leaves the previous value untouched.
            if (beryl.ActivateProduct(key, eKey, out ID, out TimeStamp))
            {
                SettingsManager.EncryptedID = ID;
                return true;
            }
            else
                return false;
        }

        public bool IsProductActivated()
        {
            // Reads the same setting that ActivateProduct writes, so after a successful activation
            // the check receives the new ID.
            string eKey = SettingsManager.EncryptedID.ToString();
            return beryl.CheckIfActivated(eKey);
        }
    }
}
