/*
 * Immutable record of one table's build result: its name, whether the step succeeded, and the
 * error text, all set once in the constructor.
 */
namespace ObtaTia.FileAuditLibrary.DatabaseHelper
{
    public class TableNotification
    {
        string _TableName;
        bool _Suceeded;
        string _Error;

        public TableNotification(string tableName, bool suceeded, string error)
        {
            _TableName = tableName;
            _Suceeded = suceeded;
            _Error = error;
        }

        public string TableName
        {
            get { return _TableName; }
        }

        public bool Suceeded
        {
            get { return _Suceeded; }
        }

        public string Error
        {
            get { return _Error; }
        }
    }
}
