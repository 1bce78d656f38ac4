// STAND-IN for Pritebex.DCWlan, the maker's wireless-adapter library, which talks to the adapter's
// driver: a device that can't be had here. It is not the real library. The simulated device's state
// is one XML file, named by the environment variable DCWLAN_DEVICE, else device.xml beside this
// assembly; a missing file means no adapters. Every look-up reads the file afresh, so editing it
// while the program runs changes what the program shows, and the profile calls write it back.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Pritebex.DCWlan
{
    public enum DCConnectionStatus { DCAdapterDisconnected, DCAdapterConnecting, DCAdapterConnected }

    public enum DCSignalStrength { DCSignalNone, DCSignalWeak, DCSignalGood, DCSignalStrong, DCSignalExcellent }

    public enum DCNetworkType { Infrastructure, Adhoc }

    public enum DCProfileUserType { AllUser, GroupUser }

    public enum DCAuthMethod { Open, Shared }

    public enum DCEncryptionMethod { None, WEP }

    public enum DCKeyType { Hex, Ascii }

    public class DCEncryptionKey
    {
        public string key;
    }

    public class DCSignal
    {
        public DCSignalStrength strength;
    }

    /// <summary>
    /// A network in range of an adapter.
    /// </summary>
    public class DCNetwork
    {
        public string ssid;
        public DCNetworkType networkType;
        public DCSignal signal;
    }

    /// <summary>
    /// The driver's diagnostic readings of an adapter's link.
    /// </summary>
    public class DCReadings
    {
        public uint rcvDataRate;
        public uint xmitDataRate;
        public int rcvRssi;
        public uint powerLevel;
        public uint wirelessMode;
    }

    public class DCProfile : IDisposable
    {
        public string profileName;
        public string ssid;
        public bool autoConnect;
        public DCNetworkType networkType;
        public DCProfileUserType userType;
        public DCAuthMethod authMethod;
        public DCEncryptionMethod encryptionMethod;
        public DCKeyType keyType;
        /// <summary>
        /// The four WEP keys; a profile read from the device always has all four.
        /// </summary>
        public DCEncryptionKey[] wepKeys;
        /// <summary>
        /// The index in wepKeys of the key in use.
        /// </summary>
        public int wepKeyIndex;

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// An adapter as the device reported it when it was looked up.
    /// </summary>
    public class DCAdapter
    {
        public Guid guid;
        public string dcAdapterGuid;
        public string dcAdapterName;
        public DCConnectionStatus connectionStatus;
        public string currentSSID;
        public DCSignal currentSignal;
        public DCReadings readings;
        public DCNetwork[] networks;

        public static DCAdapter[] GetAdapters()
        {
            XDocument device = Load();
            if (device == null)
            {
                return new DCAdapter[0];
            }
            return device.Root.Elements("adapter").Select(a => new DCAdapter(a)).ToArray();
        }

        private DCAdapter(XElement a)
        {
            guid = new Guid((string)a.Attribute("guid"));
            dcAdapterGuid = guid.ToString("B");
            dcAdapterName = (string)a.Attribute("name");
            connectionStatus = Parse<DCConnectionStatus>(a, "status");
            currentSSID = (string)a.Attribute("ssid") ?? "";
            currentSignal = new DCSignal { strength = Parse<DCSignalStrength>(a, "signal") };

            readings = new DCReadings();
            readings.rcvDataRate = (uint)Number(a, "rxRate");
            readings.xmitDataRate = (uint)Number(a, "txRate");
            readings.rcvRssi = (int)Number(a, "rssi");
            readings.powerLevel = (uint)Number(a, "power");
            readings.wirelessMode = (uint)Number(a, "mode");

            networks = a.Elements("network").Select(n => new DCNetwork
            {
                ssid = (string)n.Attribute("ssid"),
                networkType = Parse<DCNetworkType>(n, "type"),
                signal = new DCSignal { strength = Parse<DCSignalStrength>(n, "signal") }
            }).ToArray();
        }

        /// <summary>
        /// Throws when the adapter holds no profile of that name.
        /// </summary>
        public DCProfile GetProfile(string name)
        {
            return ToProfile(FindProfile(AdapterElement(Load()), name));
        }

        /// <summary>
        /// The profiles in priority order, the first connected to first.
        /// </summary>
        public DCProfile[] GetProfileArray()
        {
            return AdapterElement(Load()).Elements("profile").Select(ToProfile).ToArray();
        }

        public void CreateProfile(DCProfile profile)
        {
            XDocument device = Load();
            AdapterElement(device).Add(ToElement(profile));
            Save(device);
        }

        /// <summary>
        /// Replaces the profile of the same name, keeping its place in the priority list.
        /// </summary>
        public void SetProfile(DCProfile profile)
        {
            XDocument device = Load();
            FindProfile(AdapterElement(device), profile.profileName).ReplaceWith(ToElement(profile));
            Save(device);
        }

        /// <summary>
        /// Moves the named profile to that index of the whole priority list, or to its end when
        /// the index is past it.
        /// </summary>
        public void SetProfilePosition(string name, uint position)
        {
            XDocument device = Load();
            XElement adapter = AdapterElement(device);
            XElement profile = FindProfile(adapter, name);
            profile.Remove();

            XElement[] others = adapter.Elements("profile").ToArray();
            if (position < others.Length)
            {
                others[position].AddBeforeSelf(profile);
            }
            else
            {
                adapter.Add(profile);
            }
            Save(device);
        }

        private XElement AdapterElement(XDocument device)
        {
            XElement adapter = device == null ? null : device.Root.Elements("adapter")
                .FirstOrDefault(a => new Guid((string)a.Attribute("guid")) == guid);
            if (adapter == null)
            {
                throw new InvalidOperationException("The adapter " + dcAdapterName + " is gone.");
            }
            return adapter;
        }

        private static XElement FindProfile(XElement adapter, string name)
        {
            XElement profile = adapter.Elements("profile").FirstOrDefault(p => (string)p.Attribute("name") == name);
            if (profile == null)
            {
                throw new ArgumentException("No profile named " + name + ".");
            }
            return profile;
        }

        private static DCProfile ToProfile(XElement p)
        {
            DCProfile profile = new DCProfile();
            profile.profileName = (string)p.Attribute("name");
            profile.ssid = (string)p.Attribute("ssid");
            profile.autoConnect = (bool)p.Attribute("autoConnect");
            profile.networkType = Parse<DCNetworkType>(p, "networkType");
            profile.userType = Parse<DCProfileUserType>(p, "userType");
            profile.authMethod = Parse<DCAuthMethod>(p, "auth");
            profile.encryptionMethod = Parse<DCEncryptionMethod>(p, "encryption");
            profile.keyType = Parse<DCKeyType>(p, "keyType");
            profile.wepKeys = new DCEncryptionKey[4];
            for (int i = 0; i < profile.wepKeys.Length; i++)
            {
                profile.wepKeys[i] = new DCEncryptionKey { key = (string)p.Attribute("key" + (i + 1)) ?? "" };
            }
            profile.wepKeyIndex = (int)Number(p, "keyIndex");
            return profile;
        }

        /// <summary>
        /// Keys are written as key1 to key4.
        /// </summary>
        private static XElement ToElement(DCProfile profile)
        {
            XElement p = new XElement("profile",
                new XAttribute("name", profile.profileName),
                new XAttribute("ssid", profile.ssid),
                new XAttribute("autoConnect", profile.autoConnect),
                new XAttribute("networkType", profile.networkType),
                new XAttribute("userType", profile.userType),
                new XAttribute("auth", profile.authMethod),
                new XAttribute("encryption", profile.encryptionMethod),
                new XAttribute("keyType", profile.keyType),
                new XAttribute("keyIndex", profile.wepKeyIndex));
            for (int i = 0; profile.wepKeys != null && i < profile.wepKeys.Length; i++)
            {
                p.Add(new XAttribute("key" + (i + 1), profile.wepKeys[i].key));
            }
            return p;
        }

        private static T Parse<T>(XElement e, string name)
        {
            string value = (string)e.Attribute(name);
            return value == null ? default(T) : (T)Enum.Parse(typeof(T), value);
        }

        /// <summary>
        /// A missing reading is 0; "0x" marks a hexadecimal one.
        /// </summary>
        private static long Number(XElement e, string name)
        {
            string value = (string)e.Attribute(name) ?? "0";
            return value.StartsWith("0x") ? Convert.ToInt64(value.Substring(2), 16) : long.Parse(value);
        }

        private static string DevicePath()
        {
            string path = Environment.GetEnvironmentVariable("DCWLAN_DEVICE");
            if (String.IsNullOrEmpty(path))
            {
                path = Path.Combine(Path.GetDirectoryName(typeof(DCAdapter).Assembly.Location), "device.xml");
            }
            return path;
        }

        private static XDocument Load()
        {
            string path = DevicePath();
            return File.Exists(path) ? XDocument.Load(path) : null;
        }

        private static void Save(XDocument device)
        {
            device.Save(DevicePath());
        }
    }
}
