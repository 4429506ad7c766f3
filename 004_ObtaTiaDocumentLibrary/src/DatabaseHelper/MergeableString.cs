namespace ObtaTia.DocumentLibrary.DatabaseHelper
{
    /// <summary>
    /// The StringMerger under the name the query builders use.
    /// </summary>
    public class MergeableString : StringMerger
    {
        public MergeableString()
        {
        }

        public MergeableString(string value) : base(value)
        {
        }
    }
}
