using System;
using System.IO;
using System.Reflection;
using DRATEREX.Application.Forms;
using DRATEREX.Projector.SiliconOptix;
using Xunit;

namespace DeviceTests
{
    /// <summary>
    /// The SiliconOptix processor calls (SO.RpcClient.dll, SO.FSProtocol.dll through DllImport) answered by the stand-in
    /// libraries (stubs/SiliconOptix): the CPU Details form's board-name query, and a warp file downloaded to the processor's drive.
    /// </summary>
    public class SiliconOptixTests
    {
        [Fact]
        public void ProcessorAnswersTheBoardNameAndTakesAWarpFile()
        {
            IntPtr handle;
            Assert.Equal(0u, RpcClientApi.RpcOpen("COM", 3, IntPtr.Zero, 0, out handle));
            Assert.NotEqual(IntPtr.Zero, handle);
            try
            {
                using (var form = new ProcessorInfoForm())
                {
                    var args = new object[] { handle, null };
                    uint code = (uint)typeof(ProcessorInfoForm).GetMethod("ByGetBoardName", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
                    Assert.Equal(0u, code);
                    Assert.Equal("SO-STANDIN COM:3", (string)args[1]);
                }

                string drive = Environment.GetEnvironmentVariable("SO_STANDIN_DRIVE") ?? "/tmp/so-standin-drive";
                string grid = Path.GetTempFileName();
                File.WriteAllText(grid, "warp grid " + Guid.NewGuid());
                Assert.Equal(0u, FileSystemApi.FSAttach(handle));
                Assert.Equal(0u, FileSystemApi.FSDeleteFile("canvas.twf"));
                Assert.False(File.Exists(Path.Combine(drive, "canvas.twf")));
                Assert.Equal(0u, FileSystemApi.FSDownloadFile(grid, "canvas.twf"));
                Assert.Equal(0u, FileSystemApi.FSAttach(IntPtr.Zero));
                Assert.Equal(File.ReadAllText(grid), File.ReadAllText(Path.Combine(drive, "canvas.twf")));
                File.Delete(grid);
            }
            finally
            {
                RpcClientApi.RpcClose(handle);
            }
        }
    }
}
