/*
 * Exposes a fixed two-string skin description through a read-only property.
 */
namespace DevExpress.UserSkins
{
    public class MyMetro
    {
        #region Public Methods and Operators

        public MyMetro()
        {
        }

        #endregion

        #region Public Properties

        public string[] SkinInfo1
        {
            get
            {
                // Built anew on each read, so a caller's edits never carry over.
                return new string[] { "MyMetro", "mymetro." };
            }
        }

        #endregion
    }
}
