// Stand-in for the BerylLib licence library, which is not to be had here. Like a licence server
// that can't be reached, it refuses every key and every ID: nothing activates the product.
namespace BerylLib
{
    public class Functions
    {
        public bool ActivateProduct(string key, string encryptedID, out string ID, out string TimeStamp)
        {
            ID = string.Empty;
            TimeStamp = string.Empty;
            return false;
        }

        public bool CheckIfActivated(string encryptedID)
        {
            return false;
        }
    }
}
