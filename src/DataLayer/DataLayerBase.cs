/*
 * Gives each derived data class its own SqlConnection. The connection is created unopened, with
 * its connection string read from the Main.ConnectionString app setting, and derived classes open
 * and close it around each call through MainConnection.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;

namespace MyDMS.BusinessLayer.DataLayer
{
	/// <summary>
	/// Summary description for DataLayerBase.
	/// </summary>
	internal abstract class DataLayerBase : IDisposable
	{
		private SqlConnection _mainConnection;
		private bool _isDisposed;

		public DataLayerBase()
		{
			InitClass();
		}

		protected SqlConnection MainConnection
		{
			get {return _mainConnection;}
		}

		private void InitClass()
		{
			_mainConnection = new SqlConnection();
			_mainConnection.ConnectionString = ConfigurationManager.AppSettings["Main.ConnectionString"];
			_isDisposed = false;
		}

		/// <summary>
		/// Free the resources used by the data layer
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool bIsDisposing)
		{
			// Guards against disposing twice; after disposal MainConnection returns null.
			if (!_isDisposed)
			{
				if (bIsDisposing)
				{
					_mainConnection.Dispose();
					_mainConnection = null;
				}
			}
			_isDisposed = true;
		}
	}
}
