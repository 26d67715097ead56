/*
 * The program's image resources (Properties.Resources), read from Properties/Resources.resx.
 */
namespace DRATEREX.Application.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("DRATEREX.Application.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap DP_Logo_Black920x118_1
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("DP_Logo_Black920x118_1"))); }
        }

        internal static global::System.Drawing.Bitmap DP_Logo_Grey920x118_1
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("DP_Logo_Grey920x118_1"))); }
        }

        internal static global::System.Drawing.Bitmap LampCoolDownAnimnation1
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("LampCoolDownAnimnation1"))); }
        }

        internal static global::System.Drawing.Bitmap LampError1
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("LampError1"))); }
        }

        internal static global::System.Drawing.Bitmap LampOff1
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("LampOff1"))); }
        }

        internal static global::System.Drawing.Bitmap LampOn1
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("LampOn1"))); }
        }

        internal static global::System.Drawing.Bitmap LampWarmUpAnimation1
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("LampWarmUpAnimation1"))); }
        }

        internal static global::System.Drawing.Bitmap MLSController
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("MLSController"))); }
        }

        internal static global::System.Drawing.Bitmap MLSControllerDisconnected
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("MLSControllerDisconnected"))); }
        }

        internal static global::System.Drawing.Bitmap MLSControllerLocked
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("MLSControllerLocked"))); }
        }

        internal static global::System.Drawing.Bitmap MLSControllerVirtual
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("MLSControllerVirtual"))); }
        }

        internal static global::System.Drawing.Bitmap MLSControllerVirtualLocked
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("MLSControllerVirtualLocked"))); }
        }

        internal static global::System.Drawing.Bitmap MLSSource
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("MLSSource"))); }
        }

        internal static global::System.Drawing.Bitmap MLSSourceDisconnected
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("MLSSourceDisconnected"))); }
        }

        internal static global::System.Drawing.Bitmap MLSSourceLocked
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("MLSSourceLocked"))); }
        }

        internal static global::System.Drawing.Bitmap PowerOff
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("PowerOff"))); }
        }

        internal static global::System.Drawing.Bitmap PowerOnGreen
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("PowerOnGreen"))); }
        }

        internal static global::System.Drawing.Bitmap PowerStandby
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("PowerStandby"))); }
        }

        internal static global::System.Drawing.Bitmap ProjectorConnected
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ProjectorConnected"))); }
        }

        internal static global::System.Drawing.Bitmap ProjectorDisconnected
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ProjectorDisconnected"))); }
        }

        internal static global::System.Drawing.Bitmap ProjectorLocked
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ProjectorLocked"))); }
        }

        internal static global::System.Drawing.Bitmap ShutterClosed3
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ShutterClosed3"))); }
        }

        internal static global::System.Drawing.Bitmap ShutterOpen2
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ShutterOpen2"))); }
        }

        internal static global::System.Drawing.Bitmap VirtualMLSSource
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("VirtualMLSSource"))); }
        }

        internal static global::System.Drawing.Bitmap VirtualMLSSourceLocked
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("VirtualMLSSourceLocked"))); }
        }

        internal static global::System.Drawing.Bitmap VirtualProjector2
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("VirtualProjector2"))); }
        }

        internal static global::System.Drawing.Bitmap VirtualProjectorLocked1
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("VirtualProjectorLocked1"))); }
        }
    }
}
