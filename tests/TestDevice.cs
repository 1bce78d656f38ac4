/*
 * Prepares isolated state for each test and provides reflection helpers for the test classes. The
 * environment variable, the registry key and the handler singleton are process-wide, which is why
 * the assembly attribute turns off parallel test runs. Tests depend on the constructor having run
 * before any dialog opens, and Dispose removes only the temp file.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Client.Tests
{
    /// <summary>
    /// Gives each test its own copy of the sample device, an empty settings key and no chosen
    /// adapter, and reaches the forms' private handlers and controls.
    /// </summary>
    public abstract class TestDevice : IDisposable
    {
        protected const string WifiStationGuid = "3f2504e0-4f89-11d3-9a0c-0305e82c3301";
        protected const string SettingsKey = "SOFTWARE\\Drateto\\UCU\\Settings";
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own temp path.
        /// </summary>
        protected readonly string DevicePath = Path.GetTempFileName();

        protected TestDevice()
        {
            // Overwrite is required because GetTempFileName has already created an empty file at
            // that path.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "device.xml"), DevicePath, true);
            Environment.SetEnvironmentVariable("DCWLAN_DEVICE", DevicePath);
            // Passing false means a missing key is not an error.
            Registry.CurrentUser.DeleteSubKeyTree(SettingsKey, false);
            // The handler is a singleton, so without this the adapter chosen by an earlier test
            // would carry over.
            WlanHandler.GetInstance().Adapter = null;
        }

        public void Dispose()
        {
            File.Delete(DevicePath);
        }

        protected static string Str(string key)
        {
            return ClientConfig.StringResourceManager.GetString(key);
        }

        /// <summary>
        /// Replaces text in the device file, as a user editing it would.
        /// </summary>
        protected void EditDevice(string from, string to)
        {
            string xml = File.ReadAllText(DevicePath);
            // Fails when the text is absent, so an edit that changes nothing cannot pass silently.
            // Replace changes every occurrence.
            Assert.Contains(from, xml);
            File.WriteAllText(DevicePath, xml.Replace(from, to));
        }

        protected static void ChooseWifiStation()
        {
            WlanHandler handler = WlanHandler.GetInstance();
            // Array.Find returns null when no adapter has that GUID, which leaves no adapter
            // chosen.
            handler.Adapter = Array.Find(handler.Adapters, a => a.guid.ToString() == WifiStationGuid);
        }

        protected static string[] Items(System.Windows.Forms.ListBox list)
        {
            return list.Items.Cast<object>().Select(item => item.ToString()).ToArray();
        }

        protected static string[] ProfileNames()
        {
            return WlanHandler.GetInstance().VAdapter.GetProfileArray().Select(p => p.profileName).ToArray();
        }

        protected static object Call(object target, string method, params object[] args)
        {
            // Only non-public instance methods are searched. A misspelled name makes GetMethod
            // return null, so Invoke fails with a null reference, and an overloaded name is
            // ambiguous.
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        protected static T Get<T>(object target, string field)
        {
            // Searches public fields as well as non-public ones. The cast throws if the field's
            // value is not a T.
            return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(target);
        }
    }
}
