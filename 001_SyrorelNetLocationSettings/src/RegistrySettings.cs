using System;
using Microsoft.Win32;

namespace Syrorel.Net.LocationSettings
{
	/// <summary>
	/// Class to handle registry values
	/// </summary>
	public class RegistrySettings : IDisposable
	{
		/// <summary>
		/// These two names make up the path Software\Syrorel.net\LocationServices under the
		/// current user hive.
		/// </summary>
		private const string CompanyName = "Syrorel.net";
		private const string ApplicationGroupName = "LocationServices";

		// MapPoint registry keys
		private RegistryKey _mapPointKey;
		private string _mapPointAppID;
		private string _mapPointPassword;
		private string _mapPointDataSource;

		// OpenCellID registry keys
		private RegistryKey _openCellIDKey;
		private string _openCellID;

		// Skyhook Wireless registry keys
		private RegistryKey _skyhookWirelessKey;
		private string _skyhookUser;
		private string _skyhookRealm;

		#region Public Properities

		/// <summary>
		/// MapPoint AppID
		/// </summary>
		public string MapPointAppID
		{
			get {return _mapPointAppID;}
			set {_mapPointAppID = value;}
		}
	
		/// <summary>
		/// MapPoint Password
		/// </summary>
		public string MapPointPassword
		{
			get {return _mapPointPassword;}
			set {_mapPointPassword = value;}
		}

		/// <summary>
		/// MapPoint Preferred data source - MapPoint.NA, MapPoint.EU, NavTech.NA, NavTech.EU
		/// </summary>
		public string MapPointDataSource
		{
			get {return _mapPointDataSource;}
			set {_mapPointDataSource = value;}
		}

		/// <summary>
		/// OpenCellID.org AppID
		/// </summary>
		public string OpenCellID
		{
			get {return _openCellID;}
			set {_openCellID = value;}
		}

		/// <summary>
		/// Skyhook Wireless UserID
		/// </summary>
		public string SkyhookUser
		{
			get {return _skyhookUser;}
			set {_skyhookUser = value;}
		}

		/// <summary>
		/// Skyhook Wireless Realm
		/// </summary>
		public string SkyhookRealm
		{
			get {return _skyhookRealm;}
			set {_skyhookRealm = value;}
		}
		#endregion

		/// <summary>
		/// Check if registry keys exists, create if need be, get key handlers.
		/// </summary>
		private void EnsureApplicationKeysExists()
		{
			// CreateSubKey opens the key when it exists and creates it when it does not, so the
			// first run and later runs take the same path.
			RegistryKey applicationKey = Registry.CurrentUser.CreateSubKey( string.Format(@"Software\{0}\{1}", CompanyName, ApplicationGroupName) ) ;
			
			// Create Subkeys
			_mapPointKey = applicationKey.CreateSubKey("MapPoint");
			// Each service has its own subkey, so the value name appID occurs in both MapPoint and
			// OpenCellID.org without clashing.
			_openCellIDKey = applicationKey.CreateSubKey("OpenCellID.org");
			_skyhookWirelessKey = applicationKey.CreateSubKey("SkyhookWireless");
			applicationKey.Close();
		}

		/// <summary>
		/// Load registry values
		/// </summary>
		public void LoadApplicationKeyValues()
		{
			// A missing value falls back to an empty string, so every property is non-null after
			// loading. A value stored as a non-string type would make the cast throw.
			_mapPointAppID = (string)_mapPointKey.GetValue("appID", string.Empty);
			_mapPointPassword = (string)_mapPointKey.GetValue("password", string.Empty);
			_mapPointDataSource = (string)_mapPointKey.GetValue("datasource", string.Empty);
			_openCellID = (string)_openCellIDKey.GetValue("appID", string.Empty);
			_skyhookUser = (string)_skyhookWirelessKey.GetValue("userID", string.Empty);
			_skyhookRealm = (string)_skyhookWirelessKey.GetValue("realm", string.Empty);
		}

		/// <summary>
		/// Save registry values
		/// </summary>
		public void SaveApplicationKeyValues()
		{
			// Each value is stored as a string and overwrites what was there before. The password
			// is stored in the same plain form as the other values.
			_mapPointKey.SetValue("appID", _mapPointAppID, RegistryValueKind.String);
			_mapPointKey.SetValue("password", _mapPointPassword , RegistryValueKind.String);
			_mapPointKey.SetValue("datasource", _mapPointDataSource , RegistryValueKind.String);
			_openCellIDKey.SetValue("appID", _openCellID, RegistryValueKind.String);
			_skyhookWirelessKey.SetValue("userID", _skyhookUser, RegistryValueKind.String);
			_skyhookWirelessKey.SetValue("realm", _skyhookRealm, RegistryValueKind.String);
		}

		/// <summary>
		/// Close the subkeys opened by the constructor
		/// </summary>
		public void Dispose()
		{
			_mapPointKey.Close();
			_openCellIDKey.Close();
			_skyhookWirelessKey.Close();
		}

		/// <summary>
		/// Constructor for RegistrySettings
		/// </summary>
		public RegistrySettings()
		{
			// Make sure registry values exist
			EnsureApplicationKeysExists();
			
			// Load registry values
			LoadApplicationKeyValues();
		}
	}
}
