/*
 * Provides a read-only label table for camera view kinds, looked up by integer index.
 */
using CmnHlp;

namespace PDProxy
{
  public static class CameraHlp
  {
    // help-arrays
    public static readonly string[] clCameraViewTypDesc = new string[] { "Unspecific", "Perspective Lens", "Fisheye Lens", "Undefined" };
  }
}
