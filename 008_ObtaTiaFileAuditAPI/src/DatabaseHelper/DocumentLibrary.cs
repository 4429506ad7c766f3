/*
 * Gives threads shared access to one set of database connection settings by guarding the
 * connection string, provider and password with a reader/writer lock. Updates overwrite all three
 * fields under the write lock. Readers, under the read lock, get either a copy of the settings or
 * a connection, adapter or command builder made by the wrapped settings, so a read never sees a
 * half-applied update. TableNotification is a read-only holder for one table's name, success flag
 * and error text.
 */
using System.Data.Common;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.Base;

using System.Threading;
using ObtaTia.DocumentLibrary;

namespace ObtaTia.FileAuditAPI.DatabaseHelper
{
	/// <summary>
	/// Only the DatabaseConnectionSettings property is a data member. Data-contract deserialization
	/// doesn't run the constructor, which is why each member creates the lock when it finds it
	/// null.
	/// </summary>
	[DataContract]
	public class SyncDatabaseConnectionSettings
	{
		private ReaderWriterLockSlim _lock;
		private DatabaseConnectionSettings _databaseConnection;
		public SyncDatabaseConnectionSettings(string connectionString, string databaseProvider, string password)
		{
			_lock = new ReaderWriterLockSlim();
			_databaseConnection = new DatabaseConnectionSettings();
			UpdateDatabaseConnectionSettings(connectionString, databaseProvider, password);
		}

		public void UpdateDatabaseConnectionSettings(string connectionString, string databaseProvider, string password)
		{
			if (_lock == null)
			{
				_lock = new ReaderWriterLockSlim();
			}
			_lock.EnterWriteLock();

			if (_databaseConnection == null)
			{
				_databaseConnection = new DatabaseConnectionSettings();
			}
			_databaseConnection.ConnectionString = connectionString;
			_databaseConnection.DatabaseProvider = databaseProvider;
			_databaseConnection.Password = password;
			_lock.ExitWriteLock();
		}

		[DataMember]
		public DatabaseConnectionSettings DatabaseConnectionSettings
		{
			get
			{
				if (_lock == null)
				{
					_lock = new ReaderWriterLockSlim();
				}
				_lock.EnterReadLock();
				try
				{
					// A new instance is returned, so edits made by the caller never reach the
					// shared settings.
					return new DatabaseConnectionSettings(_databaseConnection.ConnectionString, _databaseConnection.DatabaseProvider, _databaseConnection.Password);
				}
				finally
				{
					_lock.ExitReadLock();
				}
			}
			// Lets the serializer restore state. The three values are copied into the existing
			// settings object rather than keeping the passed instance.
			private set
			{
				if (_lock == null)
				{
					_lock = new ReaderWriterLockSlim();
				}
				_lock.EnterWriteLock();

				if (_databaseConnection == null)
				{
					_databaseConnection = new DatabaseConnectionSettings();
				}
				_databaseConnection.ConnectionString = value.ConnectionString;
				_databaseConnection.DatabaseProvider = value.DatabaseProvider;
				_databaseConnection.Password = value.Password;
				_lock.ExitWriteLock();
			}
		}

		public string GetConnectionStringWithPassword()
		{
			if (_lock == null)
			{
				_lock = new ReaderWriterLockSlim();
			}
			_lock.EnterReadLock();
			try
			{
				return _databaseConnection.GetConnectionStringWithPassword();
			}
			finally
			{
				_lock.ExitReadLock();
			}
		}

		public DbConnectionEx GetConnectionEx()
		{
			if (_lock == null)
			{
				_lock = new ReaderWriterLockSlim();
			}
			_lock.EnterReadLock();
			try
			{
				// The connection is built while the read lock is held, but it is used after the
				// lock is released, and a later update does not change it.
				return _databaseConnection.GetConnectionEx();
			}
			finally
			{
				_lock.ExitReadLock();
			}
		}
		public DbConnection GetConnection()
		{
			if (_lock == null)
			{
				_lock = new ReaderWriterLockSlim();
			}
			_lock.EnterReadLock();
			try
			{
				return _databaseConnection.GetConnection();
			}
			finally
			{
				_lock.ExitReadLock();
			}
		}
		public DbDataAdapter GetDataAdapter()
		{
			if (_lock == null)
			{
				_lock = new ReaderWriterLockSlim();
			}
			_lock.EnterReadLock();
			try
			{
				return _databaseConnection.GetDataAdapter();
			}
			finally
			{
				_lock.ExitReadLock();
			}
		}
		public DbCommandBuilder GetCommandBuilder()
		{
			if (_lock == null)
			{
				_lock = new ReaderWriterLockSlim();
			}
			_lock.EnterReadLock();
			try
			{
				return _databaseConnection.GetCommandBuilder();
			}
			finally
			{
				_lock.ExitReadLock();
			}
		}
	}


	/// <summary>
	/// Holds the same table, success and error values that BuildNotification passes.
	/// </summary>
	public class TableNotification
	{
		private string TableName_;
		private bool Suceeded_;
		private string Error_;

		public TableNotification(string tableName, bool suceeded, string error)
		{
			TableName_ = tableName;
			Suceeded_ = suceeded;
			Error_ = error;
		}
		public string TableName
		{
			get { return TableName_; }
		}
		public bool Suceeded
		{
			get { return Suceeded_; }
		}
		public string Error
		{
			get { return Error_; }
		}
	}
}
