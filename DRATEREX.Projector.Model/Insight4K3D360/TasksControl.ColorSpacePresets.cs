/*
 * Declares four static float tables on TasksControl, each twelve values laid out as four rows of
 * three.
 */
namespace DRATEREX.Projector.Model.Insight4K3D360
{
  using System.Windows.Forms;

  public partial class TasksControl : UserControl, ITasksControl
  {
    #region Csc-matrix data
    /// <summary>
    /// Ones on the diagonal of the first three rows and zeros everywhere else.
    /// </summary>
    static float[] _cspreset1 = 
    {
        1f,0f,0f,
        0f,1f,0f,
        0f,0f,1f,
        0f,0f,0f
    };

    static float[] _cspreset2 = 
    {
	     1f, -0.711f, -0.343f,
	     1f, 1.400f, 0f,
	     1f, 0f, 1.765f,
	     0f, 128f, 128f
     };

    /// <summary>
    /// Shares its first column and last row with the fourth preset; only the other nonzero
    /// coefficients differ.
    /// </summary>
    static float[] _cspreset3 =
    {
	     1.164f, -0.813f, -0.392f,
	     1.164f, 1.596f, 0f,
	     1.164f, 0f, 2.017f,
	     16f, 128f, 128f
     };

    static float[] _cspreset4 = 
    {
	     1.164f, -0.533f, -0.213f,
	     1.164f, 1.793f, 0f,
	     1.164f, 0f, 2.112f,
	     16f, 128f, 128f
     };
    #endregion
  }
}
