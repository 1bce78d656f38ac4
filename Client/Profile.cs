/*
 * Holds one wireless network profile as plain fields behind get/set properties, with no
 * validation, so any combination of values can be stored.
 */
using Pritebex.DCWlan;

namespace Client
{
	internal class Profile
	{
		// General
		private bool		autoConnect;
		private string		name;

		// Network
		private string					ssid;
		/// <summary>
		/// nwInfra and nwAdhoc are independent flags, so both can be true or both false.
		/// </summary>
		private bool					nwInfra;
		private bool					nwAdhoc;

		// Security
		private DCAuthMethod			authMethod;
		private DCEncryptionMethod		encMethod;
		private DCKeyType				keyType;
		private DCEncryptionKey[]		wepKeys;
		/// <summary>
		/// Nothing checks this against the length of wepKeys; keeping it in range is up to whoever
		/// sets both.
		/// </summary>
		private int						wepKeyIndex;
		
		public bool AutoConnect
		{
			get		{ return autoConnect; }
			set		{ autoConnect = value; }
		}

		public string Name
		{
			get		{ return name; }
			set		{ name = value; }
		}

		public string Ssid
		{
			get		{ return ssid; }
			set		{ ssid = value; }
		}

		public bool NwInfra
		{
			get		{ return nwInfra; }
			set		{ nwInfra = value; }
		}

		public bool NwAdhoc
		{
			get		{ return nwAdhoc; }
			set		{ nwAdhoc = value; }
		}

		public DCAuthMethod AuthMethod
		{
			get		{ return authMethod; }
			set		{ authMethod = value; }
		}

		public DCEncryptionMethod EncMethod
		{
			get		{ return encMethod; }
			set		{ encMethod = value; }
		}

		public DCKeyType KeyType
		{
			get		{ return keyType; }
			set		{ keyType = value; }
		}

		/// <summary>
		/// The array is stored and returned by reference, so element changes made by any holder are
		/// seen by all.
		/// </summary>
		public DCEncryptionKey[] WepKeys
		{
			get		{ return wepKeys;  }
			set		{ wepKeys = value; }
		}

		public int WepKeyIndex
		{
			get		{ return wepKeyIndex; }
			set		{ wepKeyIndex = value; }
		}
		
		public Profile()
		{
		}
	}
}
