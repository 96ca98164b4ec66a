/*
 * Reports available disk space on the drive that holds a path, running the drive query on a
 * thread-pool task so callers can await it off the main thread.
 */
using Talneto.BaselineZ.Platform.Unity.Utils;
using System;
using System.IO;
using System.Threading.Tasks;
using UnityEngine;

namespace Assets.Talneto.BaselineZPlatform.Platform.Core.Utils
{
    public static class DiskUtil
    {
        public static Task<float> GetFreeSpaceGB(string path)
        {
            return Task.Run(() =>
            {
                // Uses binary gigabytes, so 5368709120 bytes give 5.0; exceptions from the drive
                // query fault the returned task.
                return GetFreeSpaceBytes(path) / 1024f / 1024f / 1024f;
            });

        }

        static long GetFreeSpaceBytes(string path)
        {
            // Relative paths resolve against the working directory before the root, such as a
            // drive letter, is taken.
            var root = Path.GetPathRoot(Path.GetFullPath(path));
            var drive = new DriveInfo(root);
            return drive.AvailableFreeSpace;
        }

        public static Task<bool> HasEnoughFreeSpace(string path, long requiredBytes)
        {
            return Task.Run(() =>
            {
                try
                {
                    // The comparison is inclusive, so free space equal to requiredBytes passes.
                    return GetFreeSpaceBytes(path) >= requiredBytes;
                }
                catch (Exception ex)
                {
                    DebugTools.LogWarning("Disk space check failed: " + ex.Message);
                    return true; // fail open (don't block everything)
                }
            });

        }
    }
}
