/*
 * Stores per-user client settings as registry values under one subkey of HKEY_CURRENT_USER, and
 * also exposes a shared string resource manager and a lookup table. Each accessor opens the
 * settings key, or creates it, then reads or writes one or two values and closes the key, so no
 * handle is kept between calls. Readers fall back to a default when the key or value is missing or
 * has the wrong type: CanShowUI returns true, GetScreenPosition gives -1 and GetSelectedAdapter
 * returns null.
 */
using System;
using System.Resources;
using System.Reflection;
using Microsoft.Win32;

namespace Client
{
	internal static class ClientConfig
	{
		#region Registry paths
        /// <summary>
        /// This path is relative to HKEY_CURRENT_USER, so each Windows user has separate settings;
        /// the names below are value names inside this key.
        /// </summary>
        private static string Settings				= "SOFTWARE\\Drateto\\UCU\\Settings\\";
        private static string ShowUI				= "UBShowUI";
        private static string XPosition			    = "UBXPos";
		private static string YPosition				= "UBYPos";
		private	static string SelectedAdapter		= "UBSelectedAdapter";
		#endregion

		#region Strings

		/// <summary>
		/// Strings are looked up under the base name "Client.Strings" in the running assembly, so a
		/// missing resource only shows when a string is requested.
		/// </summary>
		private static ResourceManager _ResourceManager = new ResourceManager("Client.Strings", Assembly.GetExecutingAssembly());

		public static System.Resources.ResourceManager StringResourceManager
		{
			get		{ return _ResourceManager;	}
		}

		#endregion

        /// <summary>
        /// Has 31 entries, so valid indexes are 0 to 30 and any other index throws
        /// IndexOutOfRangeException; values never decrease, e.g. index 10 gives 10 and index 20
        /// gives 100.
        /// </summary>
        public static uint[] dBm2mW = new uint[]{1,1,1,2,2,3,4,5,6,8,
		                                        10,12,16,20,25,30,40,50,63,80,
		                                        100,126,160,200,250,300,400,500,600,800,
		                                        1000};


        // ----------------------------- 
		//   registry methods
		//
		#region Registry

        private static bool OpenOrCreateSettingsKey(ref RegistryKey key) {

            //
            // open (or create) the registry key which has our default settings
            //
            key = Registry.CurrentUser.OpenSubKey(Settings,true);
            // If both opening and creating fail, key stays null and the method returns false;
            // callers test key for null.
            if (key == null) {
                key = Registry.CurrentUser.CreateSubKey(Settings, RegistryKeyPermissionCheck.ReadWriteSubTree);
                if (key == null) {
                    return false;
                }
            }
            return true;
        }


        public static bool CanShowUI() {
            RegistryKey key = null;

            try {
                //
                // open (or create) the registry key which has our default settings
                //
                key = Registry.CurrentUser.OpenSubKey(Settings,true);   
                if (key == null) {
                    key = Registry.CurrentUser.CreateSubKey(Settings, RegistryKeyPermissionCheck.ReadWriteSubTree);
                    if (key == null) {
                        return false;
                    }
                }

                // A missing value makes GetValue return null, and a non-integer value fails the
                // cast; both throw into the catch, so the method returns true and showing the UI
                // is the default.
                int value = (int)(key.GetValue(ShowUI));

                key.Close();
                // Any nonzero DWORD counts as true, which matches the 1 or 0 that SetShowUI
                // writes.
                return (value == 0 ? false : true);
            }
            catch (Exception) {
                if (key != null) {
                    key.Close();
                }            
            }
            return true;
        }

        public static bool SetShowUI(bool show)
        {
            RegistryKey key = null;

            try {
                //
                // open (or create) the registry key which has our default settings
                //
                key = Registry.CurrentUser.OpenSubKey(Settings,true);   
                if (key == null) {
                    key = Registry.CurrentUser.CreateSubKey(Settings, RegistryKeyPermissionCheck.ReadWriteSubTree);
                    if (key == null) {
                        return false;
                    }
                }

                key.SetValue(ShowUI, (show?1:0), RegistryValueKind.DWord);
                key.Close();
                return true;
            }
            catch (Exception) {
                if (key != null) {
                    key.Close();
                }            
            }
            // Reached only when the write threw, so the setting was not saved.
            return false;
        }

        public static bool GetScreenPosition(out int XPos, out int YPos)
        {
            RegistryKey key = null;

            OpenOrCreateSettingsKey(ref key);

            if (key == null) {
                XPos = -1;
                YPos = -1;
                return false;
            }

            // Both coordinates fall back to -1 together, so if X reads but Y throws, X is still
            // set to -1; the method returns true anyway, so callers must check for -1.
            try {
                XPos = (int)(key.GetValue(XPosition));
                YPos = (int)(key.GetValue(YPosition));
            }
            catch (Exception e) {
                Console.WriteLine(e.Message);
                XPos = -1;
		        YPos = -1;
            }


            key.Close();

            return true;
        }

        public static bool SetScreenPosition(int XPos, int YPos)
		{
            RegistryKey key = null;

            OpenOrCreateSettingsKey(ref key);

            if (key == null) {
                return false;
            }

			key.SetValue(XPosition,XPos,RegistryValueKind.DWord);
			key.SetValue(YPosition,YPos,RegistryValueKind.DWord);

            key.Close();

            return true;
        }

		public static string GetSelectedAdapter()
		{
            RegistryKey key = null;

            OpenOrCreateSettingsKey(ref key);

            if (key == null) {
                return null;
            }

            string Adapter = null;

            try { 
			    // Absent values give null, and a value of another kind fails the cast and becomes
			    // null in the catch.
			    Adapter = (string)key.GetValue(SelectedAdapter);
            } catch (Exception e) {
                Console.WriteLine(e.Message);
                Adapter = null;
            }

            key.Close();

            return Adapter;
		}
      
        public static void SetSelectedAdapter(string Adapter)
		{
            RegistryKey key = null;

            OpenOrCreateSettingsKey(ref key);

            if (key == null) {
                return;
            }


			// There is no try block, so a write error reaches the caller; a null Adapter makes
			// SetValue throw ArgumentNullException.
			key.SetValue(SelectedAdapter,Adapter,RegistryValueKind.String);

            key.Close();
      }

		#endregion

    }
}
