using System.Collections.Generic;
using System.Linq;
using Moq;
using NortaRia.Interface;
using Xunit;

namespace NortaRia.Tests
{
    public class ActionTests : HostedTest
    {
        [Fact]
        public void SelectStartStopAndWait_ReachAvdActionAndCheckWait()
        {
            var avd = Part(i => i.DroidAvdAction);
            var wait = Part(i => i.DroidCheckWait);
            var action = Proxy.DroidInstanceAPI.Action;

            action.SelectByIndex(2);
            action.SelectByName("avd2");
            action.SelectByTitle("Pixel");
            action.SelectRandom();
            action.SelectRandom("avd*");
            action.SelectRandom(new List<string> { "avd1", "avd3" });
            action.Start();
            action.Start(true);
            action.Start("gpu");
            action.Start(true, "angle_indirect");
            action.Stop();
            action.WaitForUserAction(5);
            action.WaitForUserAction(6, "a;b");

            string name;
            avd.Verify(a => a.SelectByIndex(2));
            avd.Verify(a => a.SelectByName("avd2", true));
            avd.Verify(a => a.SelectByTitle("Pixel", out name));
            avd.Verify(a => a.SelectByRandom(string.Empty, out name));
            avd.Verify(a => a.SelectByRandom("avd*", out name));
            avd.Verify(a => a.SelectByRandom(It.Is<IEnumerable<string>>(s => s.SequenceEqual(new[] { "avd1", "avd3" })), out name));
            avd.Verify(a => a.StartVd(false), Times.Once);
            avd.Verify(a => a.StartVd(true), Times.Once);
            avd.Verify(a => a.StartVd(false, "gpu"));
            avd.Verify(a => a.StartVd(true, "angle_indirect"));
            avd.Verify(a => a.StopVd(false));
            wait.Verify(w => w.WaitForUserAction(5, string.Empty));
            wait.Verify(w => w.WaitForUserAction(6, "a;b"));
        }

        [Fact]
        public void Stop_WithoutAvdAction_DoesNothing()
        {
            Instance.Setup(i => i.DroidAvdAction).Returns((IDroidAvdAction)null);

            Proxy.DroidInstanceAPI.Action.Stop();
        }

        [Fact]
        public void EmulatorOperations_ReachAvdOperation_AndReturnItsIndex()
        {
            var operation = Part(i => i.DroidAvdOperation);
            int created = 4, cloned = 5, imported = 6;
            operation.Setup(o => o.CreateVd("Pixel_6_API_33", out created));
            operation.Setup(o => o.CloneVd(out cloned));
            operation.Setup(o => o.ImportVd("/in/avd", out imported));
            var action = Proxy.DroidInstanceEmulatorAPI.Action;

            Assert.Equal(4, action.Create("Pixel_6_API_33"));
            Assert.Equal(5, action.Clone());
            Assert.Equal(6, action.Import("/in/avd"));
            action.RenameTo("t0");
            action.Rename(1, "t1");
            action.Rename("avd2", "t2");
            action.Export("/out/avd");
            action.DeleteByIndex(7);
            action.DeleteByName("avd8");
            action.DeleteByTitle("t9");
            action.FactoryReset(true);

            operation.Verify(o => o.RenameVd("t0"));
            operation.Verify(o => o.RenameVd(1, "t1"));
            operation.Verify(o => o.RenameVd("avd2", "t2"));
            operation.Verify(o => o.ExportVd("/out/avd"));
            operation.Verify(o => o.DeleteVd(7));
            operation.Verify(o => o.DeleteVd("avd8"));
            operation.Verify(o => o.DeleteVdByTitle("t9"));
            operation.Verify(o => o.FactoryReset(true));
        }
    }
}
