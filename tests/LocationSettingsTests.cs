/*
 * Checks that RegistrySettings keeps the six account values under one current-user registry key
 * and reads them back, and that AccountForm fills its controls from those values and writes them
 * back only when OK is chosen. StoreAll puts known values in place, and Field reaches private
 * controls and fields by name through reflection; OpenCellIDClientTests uses Field too.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Syrorel.Net.LocationSettings;
using Xunit;

// The parts share one registry key and WinForms, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Syrorel.Net.Tests
{
    public class LocationSettingsTests
    {
        /// <summary>
        /// Reads a private instance field of the owner's runtime type; for an unknown name GetField
        /// returns null, so the call fails with a NullReferenceException rather than returning a
        /// default.
        /// </summary>
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Each value gets the given prefix plus a suffix per setting, so a later read shows which
        /// call stored it: "a" gives "a-mpid", "a-mppw" and so on, while the data source is the
        /// same fixed name every time.
        /// </summary>
        internal static void StoreAll(string value)
        {
            var settings = new RegistrySettings();
            settings.MapPointAppID = value + "-mpid";
            settings.MapPointPassword = value + "-mppw";
            settings.MapPointDataSource = "NavTech.EU";
            settings.OpenCellID = value + "-ocid";
            settings.SkyhookUser = value + "-user";
            settings.SkyhookRealm = value + "-realm";
            settings.SaveApplicationKeyValues();
        }

        [Fact]
        public void RegistrySettingsRoundTripAndNeverStoredValuesAreEmpty()
        {
            // Passing false lets the delete succeed when the key was never made, so the test
            // starts with no stored values either way.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Syrorel.net\LocationServices", false);
            var fresh = new RegistrySettings();
            Assert.Equal(new[] { "", "", "", "", "", "" }, new[] { fresh.MapPointAppID, fresh.MapPointPassword,
                fresh.MapPointDataSource, fresh.OpenCellID, fresh.SkyhookUser, fresh.SkyhookRealm });

            StoreAll("a");
            var loaded = new RegistrySettings();
            Assert.Equal(new[] { "a-mpid", "a-mppw", "NavTech.EU", "a-ocid", "a-user", "a-realm" }, new[] { loaded.MapPointAppID,
                loaded.MapPointPassword, loaded.MapPointDataSource, loaded.OpenCellID, loaded.SkyhookUser, loaded.SkyhookRealm });
        }

        private static void EditAndClose(Action<AccountForm> close)
        {
            var form = new AccountForm();
            // The edits happen in Shown, once the dialog is up, and close decides how it ends;
            // ShowDialog returns only after that.
            form.Shown += (s, e) =>
            {
                Field<TextBox>(form, "txtOpenCellIDAppID").Text = "edited";
                Field<TextBox>(form, "txtSkyhookRealm").Text = "edited-realm";
                close(form);
            };
            form.ShowDialog();
        }

        [Fact]
        public void AccountFormShowsStoredValuesAndSavesOnlyOnOk()
        {
            StoreAll("b");
            var shown = new AccountForm();
            Assert.Equal(new[] { "b-mpid", "b-mppw", "NavTech.EU", "b-ocid", "b-user", "b-realm" }, new[] {
                Field<TextBox>(shown, "txtMapPointAppID").Text, Field<TextBox>(shown, "txtMapPointPassword").Text,
                Field<DomainUpDown>(shown, "dupDataSource").Text, Field<TextBox>(shown, "txtOpenCellIDAppID").Text,
                Field<TextBox>(shown, "txtSkyhookUser").Text, Field<TextBox>(shown, "txtSkyhookRealm").Text });
            // The key is fetched before Dispose, to show that disposing the form also disposes the
            // registry key its settings opened.
            var keyOfShown = Field<RegistryKey>(Field<RegistrySettings>(shown, "_registrySettings"), "_openCellIDKey");
            shown.Dispose();
            Assert.Throws<ObjectDisposedException>(() => keyOfShown.GetValue("appID"));

            // Cancel and a plain Close must both leave the stored App ID as StoreAll("b") wrote
            // it.
            EditAndClose(form => Field<MenuItem>(form, "miCancel").PerformClick());
            EditAndClose(form => form.Close());
            Assert.Equal("b-ocid", new RegistrySettings().OpenCellID);

            EditAndClose(form => Field<MenuItem>(form, "miOkay").PerformClick());
            var saved = new RegistrySettings();
            Assert.Equal(new[] { "b-mpid", "b-mppw", "NavTech.EU", "edited", "b-user", "edited-realm" }, new[] { saved.MapPointAppID,
                saved.MapPointPassword, saved.MapPointDataSource, saved.OpenCellID, saved.SkyhookUser, saved.SkyhookRealm });
        }
    }
}
