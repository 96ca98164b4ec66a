/*
 * Checks the disk-space helper: a real temp folder reports free space above zero, and a path that
 * cannot be queried is reported as having enough room.
 */
using System.IO;
using System.Threading.Tasks;
using Assets.Talneto.BaselineZPlatform.Platform.Core.Utils;
using Xunit;

namespace Talneto.Tests.App
{
    public class DiskUtilTests
    {
        [Fact]
        public async Task FreeSpaceOfARealFolderIsAboveZero()
        {
            Assert.True(await DiskUtil.GetFreeSpaceGB(Path.GetTempPath()) > 0);
        }

        [Fact]
        public async Task BadPathReportsEnoughSpace()
        {
            // The embedded null character makes the path invalid, and the check still answers true
            // even when long.MaxValue is required.
            Assert.True(await DiskUtil.HasEnoughFreeSpace("bad\0path", long.MaxValue));
        }
    }
}
