using System;
using System.Collections.Generic;
using Assets.Talneto.BaselineZ.Platform.Unity.Utils;
using Talneto.BaselineZ.Platform.Unity.Services;
using Talneto.Host;
using Xunit;

namespace Talneto.Tests.App
{
    [Collection(SceneHostCollection.Name)]
    public class UnityThreadHelperServiceTests
    {
        [Fact]
        public void ActionsRunInOrderOnceTheirTimeHasPassedAndOneThatThrowsIsLogged()
        {
            var host = new SceneHost();
            host.Start();
            var ran = new List<string>();
            var helper = Singleton<UnityThreadHelperService>.Instance;
            helper.InvokeAfterTime(0.5f, () => ran.Add("late"));
            helper.InvokeAfterTime(0.1f, () => throw new InvalidOperationException("action failed"));
            helper.InvokeAfterTime(0.1f, () => ran.Add("early"));

            host.RunFrames(3);
            Assert.Empty(ran);
            host.RunFrames(10);
            Assert.Equal(new[] { "early" }, ran);
            Assert.Contains(host.Log, line => line.Contains("action failed"));
            host.RunFrames(20);
            Assert.Equal(new[] { "early", "late" }, ran);
            Assert.Same(helper, Singleton<UnityThreadHelperService>.Instance);
        }
    }
}
