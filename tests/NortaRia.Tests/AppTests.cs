using Moq;
using Xunit;

namespace NortaRia.Tests
{
    public class AppTests : HostedTest
    {
        [Fact]
        public void Apps_ReachAppAndApk_AndReturnTheirResults()
        {
            var app = Part(i => i.DroidApp);
            var apk = Part(i => i.DroidApk);
            app.Setup(a => a.IsInstalled("com.a")).Returns(true);
            app.Setup(a => a.GetListPackages(null)).Returns(new[] { "com.a", "android" });
            app.Setup(a => a.GetListPackages("-s")).Returns(new[] { "android" });
            app.Setup(a => a.GetListPackages("-3")).Returns(new[] { "com.a" });
            app.Setup(a => a.Top).Returns("com.top");
            app.Setup(a => a.TopPid).Returns(1234u);
            app.Setup(a => a.AppDir("com.a")).Returns("/data/app/com.a");
            app.Setup(a => a.DataDir("com.a")).Returns("/data/data/com.a");
            app.Setup(a => a.Uid("com.a")).Returns("10057");
            app.Setup(a => a.GetApplicationsInfo()).Returns("all-info");
            app.Setup(a => a.GetLaunchableApplicationsInfo()).Returns("launchable-info");
            var api = Proxy.DroidInstanceAPI.App;

            api.Open("com.a");
            api.Open("com.a", ".Main");
            api.Open("com.a", ".Main", "VIEW");
            api.OpenAsRoot("com.b", ".Root");
            api.OpenAsRoot("com.b", ".Root", "EDIT");
            api.Close("com.c");
            api.CloseAll();
            api.Clean("com.d");
            api.CleanCache("com.e");
            api.InstallApk("/a.apk");
            api.InstallApk("/b.apk", true, true);
            api.Delete("com.f");

            Assert.True(api.IsInstalled("com.a"));
            Assert.False(api.IsInstalled("com.z"));
            Assert.Equal(new[] { "com.a", "android" }, api.GetListPackages());
            Assert.Equal(new[] { "android" }, api.GetListSystemPackages());
            Assert.Equal(new[] { "com.a" }, api.GetListUserPackages());
            Assert.Equal("com.top", api.Top);
            Assert.Equal(1234u, api.TopPid);
            Assert.Equal("/data/app/com.a", api.AppDir("com.a"));
            Assert.Equal("/data/data/com.a", api.DataDir("com.a"));
            Assert.Equal("10057", api.Uid("com.a"));
            Assert.Equal("all-info", api.GetApplicationsInfo());
            Assert.Equal("launchable-info", api.GetLaunchableApplicationsInfo());
            app.Verify(a => a.StartApp("com.a"));
            app.Verify(a => a.StartApp("com.a", ".Main"));
            app.Verify(a => a.StartApp("com.a", ".Main", "VIEW"));
            app.Verify(a => a.StartAppAsRoot("com.b", ".Root"));
            app.Verify(a => a.StartAppAsRoot("com.b", ".Root", "EDIT"));
            app.Verify(a => a.StopApp("com.c"));
            app.Verify(a => a.CloseAll());
            app.Verify(a => a.CleanApp("com.d"));
            app.Verify(a => a.CleanAppCache("com.e"));
            apk.Verify(a => a.InstallApk("/a.apk", false, false));
            apk.Verify(a => a.InstallApk("/b.apk", true, true));
            apk.Verify(a => a.RemoveApk("com.f"));
        }

        [Fact]
        public void Notifications_AllMeansNullPackage()
        {
            var app = Part(i => i.DroidApp);
            app.Setup(a => a.GetNotifications(null)).Returns("all");
            app.Setup(a => a.GetNotifications("com.a")).Returns("of com.a");
            var api = Proxy.DroidInstanceAPI.App;

            Assert.Equal("all", api.GetAllNotifications());
            Assert.Equal("of com.a", api.GetAppNotifications("com.a"));
            api.ClearAllNotifications();
            api.ClearAppNotifications("com.b");

            app.Verify(a => a.ClearNotifications(null));
            app.Verify(a => a.ClearNotifications("com.b"));
        }

        [Fact]
        public void AppData_BackupAndRestore_ReachApp()
        {
            var app = Part(i => i.DroidApp);
            var api = Proxy.DroidInstanceAPI.App;

            api.BackupAppData("com.a", "/b1");
            api.BackupAppData("com.a", "/b2", true);
            api.BackupAppData("com.a", "/b3", true, "google");
            api.RestoreAppData("com.a", "/r1");
            api.RestoreAppData("com.a", "/r2", true);
            api.RestoreAppData("com.a", "/r3", true, true);
            api.RestoreDetachedAppData("com.a", "/d", false, true);

            app.Verify(a => a.BackupAppData("com.a", "/b1"));
            app.Verify(a => a.BackupAppData("com.a", "/b2", true, null));
            app.Verify(a => a.BackupAppData("com.a", "/b3", true, "google"));
            app.Verify(a => a.RestoreAppData("com.a", "/r1"));
            app.Verify(a => a.RestoreAppData("com.a", "/r2", true, false));
            app.Verify(a => a.RestoreAppData("com.a", "/r3", true, true));
            app.Verify(a => a.RestoreDetachedAppData("com.a", "/d", false, true));
        }

        [Fact]
        public void Cookies_ReachApp_AndReturnItsResults()
        {
            var app = Part(i => i.DroidApp);
            app.Setup(a => a.GetCookie("com.a")).Returns("[all]");
            app.Setup(a => a.GetCookie("com.a", "x.org", "sid", true, false, true)).Returns("[sid]");
            app.Setup(a => a.ImportCookie("com.a", "[c]", true)).Returns("");
            app.Setup(a => a.DeleteCookie("com.a", "x.org", null, false, true, false)).Returns("deleted");
            app.Setup(a => a.GetCookiePath("com.a")).Returns("/cookies");
            var api = Proxy.DroidInstanceAPI.App;

            Assert.Equal("[all]", api.GetCookie("com.a"));
            Assert.Equal("[sid]", api.GetCookie("com.a", "x.org", "sid", true, false, true));
            Assert.Equal("", api.ImportCookie("com.a", "[c]", true));
            Assert.Equal("deleted", api.DeleteCookie("com.a", "x.org", secureOnly: true));
            Assert.Equal("/cookies", api.GetCookiePath("com.a"));
        }

        [Fact]
        public void Accounts_ReachApp_AndReturnItsResults()
        {
            var app = Part(i => i.DroidApp);
            app.Setup(a => a.AddAccount("u", "google", "pw")).Returns(true);
            app.Setup(a => a.AddAccount("v", "google", "pw", "meta")).Returns(true);
            app.Setup(a => a.RemoveAccount("u", "google")).Returns(true);
            app.Setup(a => a.GetAccounts("com.a")).Returns("u,v");
            app.Setup(a => a.GetAccounts("com.a", "google")).Returns("u");
            var api = Proxy.DroidInstanceAPI.App;

            Assert.True(api.AddAccount("u", "google", "pw"));
            Assert.True(api.AddAccount("v", "google", "pw", "meta"));
            Assert.True(api.RemoveAccount("u", "google"));
            Assert.False(api.RemoveAccount("w", "google"));
            Assert.Equal("u,v", api.GetAccounts("com.a"));
            Assert.Equal("u", api.GetAccounts("com.a", "google"));
        }

        [Fact]
        public void UrlFlutterAndScript_ReachApp()
        {
            var app = Part(i => i.DroidApp);
            var api = Proxy.DroidInstanceAPI.App;

            api.OpenUrl("https://a.example", "com.browser");
            api.OpenUrl("https://b.example");
            api.PatchFlutterLib("com.f", "localhost:8080");
            api.RestoreFlutterLib("com.f");
            api.InjectScript("com.browser", "alert(1)");

            app.Verify(a => a.OpenUrl("https://a.example", "com.browser"));
            app.Verify(a => a.OpenUrl("https://b.example", null));
            app.Verify(a => a.PatchFlutterLib("com.f", "localhost:8080"));
            app.Verify(a => a.RestoreFlutterLib("com.f"));
            app.Verify(a => a.InjectScript("com.browser", "alert(1)"));
        }

        [Fact]
        public void FakeCamera_ReachesApp()
        {
            var app = Part(i => i.DroidApp);
            var api = Proxy.DroidInstanceAPI.App;

            api.SetVideoForFakeCamera("com.cam", "/v1.mp4");
            api.SetVideoForFakeCamera("com.cam", "/v2.mp4", true, false, true);
            api.SetVideoForFakeCamera("com.cam", "/v3.mp4", false, true, false, true);
            api.SetFakeCameraFraming("com.cam", 0.25, 0.75, 1.5, 90, true);
            api.ResetFakeCameraFraming("com.cam");

            app.Verify(a => a.SetVideoForFakeCamera("com.cam", "/v1.mp4"));
            app.Verify(a => a.SetVideoForFakeCamera("com.cam", "/v2.mp4", true, false, true));
            app.Verify(a => a.SetVideoForFakeCamera("com.cam", "/v3.mp4", false, true, false, true));
            app.Verify(a => a.SetFakeCameraFraming("com.cam", 0.25, 0.75, 1.5, 90, true));
            app.Verify(a => a.ResetFakeCameraFraming("com.cam"));
        }
    }
}
